/*
 * A MonoBehaviour with no methods that only holds public references to UI images, texts, animators
 * and scene objects.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnalysisEnsemble : MonoBehaviour {

    public Image melange_portrait_up2D, melange_portrait_up3D;
    public Image melange_portrait_down2D, melange_portrait_down3D;
    public Image fusionPortrait_up, fusionPortrait_down, fusionPortrait3D;
    public Animator echange_flechesInvert;
    public Text echange_txtLG1, echange_txtLG2;
    public Image echange_adnFill, echange_adnFill2, fusion_adnFill;

    public GameObject abase, melange, exchange, bugEarthCode, confusion, fusion;
    public DnaCorrectionBar dnaCorrectionBar;

    /// <summary>
    /// HideInInspector keeps these public fields out of the Inspector, so they cannot be assigned
    /// there the way the fields above can.
    /// </summary>
    [HideInInspector]
    public GameObject basic3D, bugEarthCode3D, exchange3D, confusion3D, fusion3D;
    public Animator baseAdnMix2;

    public GameObject grey;
}
