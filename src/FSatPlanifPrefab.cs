/*
 * Holds inspector-assigned references for a satellite planning window: five text fields, an
 * animator, seven TracePoints sets, five GameObjects and a color, with no methods of its own.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class FSatPlanifPrefab : FContentPrefab {
    public Text decompte;
    public Text dateJour;
    public Text heureJour;
    public Text secondesJour;
    public Text heureDepart;
    public Animator animator;

    /// <summary>
    /// These are separate fields rather than a list, so each trace is assigned on its own.
    /// </summary>
    public TracePoints traceEchec;
    public TracePoints traceEchecBigZoom;
    public TracePoints trace01;
    public TracePoints trace02;
    public TracePoints trace03;
    public TracePoints trace04;
    public TracePoints trace05;
    public GameObject courseAsteroideEspace;
    public GameObject courseAsteroideTerre;
    public GameObject courseAsteroideKadic;
    public GameObject courseAsteroideFrance;
    public GameObject satObject;
    public Color colorPoint;
}
