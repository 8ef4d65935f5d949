/*
 * Holds references to text labels, animators and scene objects in public fields, which Unity
 * serializes so they can be set in the Inspector; Start and Update are empty, so the component
 * runs no logic of its own.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class VirtFond : MonoBehaviour {

    
    public GameObject fleche;
    public Text nomCRD;
    public Text nomCRD2;
    public GameObject lyokosphere;
    public Animator terreTourneBleu;
    public Animator terreTourneBlanche;
    public GameObject carthageMiniBleu;
    public GameObject lyokomapSector;
    public GameObject lyokomapSectorBG;
    public Animator barretteVerteSector;
    public CarreauxSept carreauxSept;

    // Use this for initialization
    void Start () {
        
    }

    // Update is called once per frame
    void Update () {
        

    }
}
