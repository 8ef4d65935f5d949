/*
 * Holds the scene references for a content prefab and, on every frame while ActionsF.memoireLG
 * reports itself open, closes it once it has no LwSelected or that selection's IsVirt returns
 * false.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class FMemoireLGPrefab : FContentPrefab
{

	public GameObject xanaLogo;
	public Text memoryTextField;
	public Text blueTextField;
	public Animator timerAnimator;
	public AudioSource loopAudioSource;
	public Animator animator;
	public Animator brainAnimator;
	public Animator brainGaugeAnimator;
	public Animator miniBrainAnimator;
	public Animator miniBrainAnimator1;
	public Animator miniBrainAnimator2;
	public Animator miniBrainAnimator3;
    public FMemoireLGPrefab()
    {
    }
    public void Update()
    {
        if (ActionsF.memoireLG.IsOpen(true))
        {
            // The null test comes first so that IsVirt is never called on a null selection.
            if (ActionsF.memoireLG.LwSelected == null || !ActionsF.memoireLG.LwSelected.IsVirt())
            {
                ActionsF.memoireLG.Fermer();
            }
        }
    }
}
