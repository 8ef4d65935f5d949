/*
 * Shows a gauge of DNA correction progress for the warrior named in the shared transition state,
 * updated every frame. In missing mode the gauge copies the fill bar of the data flux panel while
 * that panel is open, and it finishes the load once nearly full. In other modes it follows the
 * warrior's repair quantity divided by 100. Init shows and resets the bar, call plays its appear
 * animation, and raz hides and resets it.
 */
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

public class DnaCorrectionBar : MonoBehaviour {

	public Image jauge;
	public Text txtLG_1, txtLG_2, txtStateName;

	public Animator animator;

	public Color blue;
	public Color green;
	public Color yellow;

	public void setColorBlue(){
		jauge.color = blue;
	}

	public void setColorGreen(){
		jauge.color = green;
	}

	public void setColorYellow(){
		jauge.color = yellow;
	}



	void Start () {
		
	}

    
    void Update () {
		if (jauge.isActiveAndEnabled && ActionsF.transition.nomLG_choisi != string.Empty) {
			if (ActionsF.transition.dnaMode == DnaModes.manquant) {
				if (ActionsF.carthageDataFlux.IsOpen (true)) {
					jauge.fillAmount = ActionsF.carthageDataFlux.graph.fillBar.fillAmount;
					// Anything at 0.99 or above counts as full, so completion runs on each frame
					// the fill stays there.
					if (jauge.fillAmount >= 0.99f) {
						completeCorrectionBarLoad ();
					}
				} else {
					jauge.fillAmount = 0;
				}
			} else {
				jauge.fillAmount = (LyokoGuerrier.GetByName (ActionsF.transition.nomLG_choisi).repairDNA_quantity / 100);
			}
		}
	}

	public void FillToGreen(){
		// Tweens the fill to 1 over one second, whatever its current value.
		jauge.DOFillAmount (1, 1);
	}

	public void completeCorrectionBarLoad(){
        if (ActionsF.transition.nomLG_choisi != string.Empty) {
            LyokoGuerrier lg = LyokoGuerrier.GetByName(ActionsF.transition.nomLG_choisi);
            // A nothing state (no DNA change) gets a full fill and a "..." label instead of a looked-up word.
            if (lg.Dna_getState() == DnaModes.nothing) {
                FillToGreen();
                txtStateName.text = "...";
            } else {
                txtStateName.text = MSG.GetWord("dna_" + lg.Dna_getState().ToString());
            }
            txtLG_1.text = ActionsF.transition.nomLG_choisi;
            // Without a counterpart the second label keeps its earlier text, such as the "..." set
            // by Init.
            if (LyokoGuerrier.GetByName(ActionsF.transition.nomLG_choisi).Dna_getCounterpart() != null) {
                txtLG_2.text = LyokoGuerrier.GetByName(ActionsF.transition.nomLG_choisi).Dna_getCounterpart().nom;
            }
        } else {
            FillToGreen();
        } 
	}

    public void Init() {
        gameObject.SetActive(true);
        txtLG_1.text = "...";
        txtLG_2.text = "...";
        txtStateName.text = "...";
        animator.Play("dnaCorrectionInit", 0, -1);
    }
    public void call() {
        animator.Play("dnaCorrectionAppear", 0, -1);
    }
    public void raz() {
        gameObject.SetActive(false);
        txtLG_1.text = "...";
        txtLG_2.text = "...";
        txtStateName.text = "...";
    }
}
