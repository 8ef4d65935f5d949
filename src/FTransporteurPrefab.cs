/*
 * Holds the transporteur view's Inspector references: a preview, a dot, a line image, name and
 * step texts, an ideogram animator and loopAudioSource.
 */
using UnityEngine;
using UnityEngine.UI;
public class FTransporteurPrefab : FContentPrefab
{
    [Header("Composition")]
    public GameObject preview;
    public GameObject dot;
    public Image line;
    public Text lwNamesField;
    public Text transferStepsField;
    public Animator ideogrammesAnimator;
    public AudioSource loopAudioSource;

    // Use this for initialization
    private void Start()
    {

    }
}
