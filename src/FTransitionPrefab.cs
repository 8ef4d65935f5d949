/*
 * Collects the references that the transition screen animates: many Animators, gauges, texts and
 * custom panel components, grouped as PdT and VT. It also holds camera and sector lists,
 * RawImages, a Countdown, an analysis ensemble and square colours. Its only behaviour is a click
 * handler that starts a DNA analysis for the currently chosen warrior name held in
 * ActionsF.transition.
 */
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FTransitionPrefab : FContentPrefab
{
    #region Attributions des animations

    [Header("Animations PdT")]
    public Animator baseAnim;
    public Animator casetextevirt;
    public Animator casetextebas;
    public Animator adnMix;
    public Animator blob;
    public Animator chargePurple;
    public Animator icperso;
    public Image poulsApparence;
    public Animator pouls;
    public Animator carrevert;
    public Animator cbvert;
    public Animator icvert;
    public Animator barrecharggauche;
    public Animator aiguilles;
    public GameObject anomalie;
    public VirtFond virtFond;
    public ScannChoiceLG choiceLG;

    [Header("Animations VT")]
    public GameObject frontiere;
    public Image frontiereCharge;
    public Text frontiereChargeTXT;
    public Animator frontiereChargesV;
    public Animator frontiereBlocTXT0;
    public Animator frontiereBlocTXT1;
    public Animator frontiereBlocTXT2;
    public Animator frontiereBlocTXT3;

    public GameObject analysisDoneLight;
    public Text seaLevelInfo;
    public CarreauxSept frontiereCarreauxSept;
    public TableauTransJauges tableauxJauges;
    public TableauxBleus tableauxBleus;
    public GameObject surlum;
    public GameObject attacheCarteScan;
    public List<Animator> scanJaugesListe;

    public List<TransfCase> transfcases;

    public List<GameObject> camListe;
    public List<GameObject> camSectorListe;
    public List<GameObject> camSectorInsideListe;
    public List<MeshFilter> sectorMeshFilterListe;
    public RawImage rawFusion;
    public RawImage rawConfusion;
    public RawImage rawEchange;
    public RawImage rawLyokoMap;

    /// <summary>
    /// These fields are public but hidden from the Inspector, so they cannot be set by hand in the
    /// prefab editor. Any value they hold has to come from code.
    /// </summary>
    [HideInInspector] public GameObject camera_LyokoMap;
    [HideInInspector] public GameObject separatedSectorElements;
    [HideInInspector] public MeshFilter sectorMeshFilter;
    [HideInInspector] public MeshRenderer sectorMeshFilterDissolve;
    [HideInInspector] public GameObject sectorCarthage;
    [HideInInspector] public MeshRenderer sectorCarthageDissolve;
    [HideInInspector] public GameObject sectorSkid;

    public Countdown CRB;
    public AnalysisEnsemble analysisEnsemble;
    public GameObject analysisEnsembleObj;


    #endregion

    public GameObject buttonDna;

    // Use this for initialization
    public void Start()
    {
    }

    /// <summary>
    /// These Color32 values for the squares are chosen in the Inspector under the CARRES header.
    /// </summary>
    [Header("CARRES")]
    public Color32 carreGreen;
    public Color32 carreRed;
    public Color32 carreJaune;
    public Color32 carreBlue;

    #region DnaButton
    public void clickToADN()
    {
        // nomLG_choisi holds the chosen name. An empty string means nothing is selected, so the
        // click is ignored.
        if (ActionsF.transition.nomLG_choisi != string.Empty)
        {
            // Resolves the name through LyokoGuerrier.GetByName and runs Dna_doAnalyze on the
            // result.
            LyokoGuerrier.GetByName(ActionsF.transition.nomLG_choisi).Dna_doAnalyze();
        }
    }
    #endregion

}
