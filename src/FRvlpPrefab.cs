/*
 * Holds the scene references for this content prefab: countdown, date and points texts, two
 * images, an animator, a looping audio source and a radial colour-shift effect. It also holds five
 * colour sets.
 */
using UnityEngine;
using UnityEngine.UI;

public class FRvlpPrefab : FContentPrefab
{
    public Text decomptesec;
    public Text decomptemsec;
    public Text date;
    public Text pointsTXT;
    public Image terre;
    public Image fond;
    public float secondes;
    public float milisecondes;
    public Animator MainAnm;
    /// <summary>
    /// Each set groups four Color32 values, one for each of the Fond, Text, TextOutline and Anim
    /// roles.
    /// </summary>
    public Color32 vertFond, vertText, vertTextOutline, vertAnim;
    public Color32 orangeFond, orangeText, orangeTextOutline, orangeAnim;
    public Color32 blueFond, blueText, blueTextOutline, blueAnim ;
    public Color32 redFond, redText, redTextOutline, redAnim;
    public Color32 grisFond, grisText, grisTextOutline, grisAnim;
    public SpriteColorFX.SpriteColorShiftRadial_rvlp rd;
    public AudioSource rvlpBoucle;
    public bool stopByDebug;
}
