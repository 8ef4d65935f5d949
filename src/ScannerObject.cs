/*
 * Drives one on-screen gauge for a linked Scanner. Each widget adds itself to the static liste in
 * Awake, and only razListe removes entries. SetMatchingScanner must run before UpdateJauges, which
 * reads scannerMatch without a null check. UpdateTimersFast advances every registered widget by
 * one step.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ScannerObject : MonoBehaviour {
	public Animator cercleanim0;

	public Animator cercleanim1;

	public Animator cercleanim2;

	public Animator fxSelection;

	public GameObject box;

	public Image gauges;

	public Text pourcentage;


	public Animator barre_virt;

	public Animator barre_green;

	public static System.Collections.Generic.List<ScannerObject> liste = new System.Collections.Generic.List<ScannerObject>();

	private int currentAvancee;

	private Scanner scannerMatch;

	public void Awake() {
		liste.Add(this);
	}

	public void UpdateJauges(bool direct = false) {
		if (direct) {
			// Leaves the gauge one point behind puissance, so the next Animerscannerpower call
			// catches up in a single step.
			currentAvancee = scannerMatch.puissance - 1;
		}
	}

	public void SetMatchingScanner(int scanner_index) {
		scannerMatch = Scanner.getScanner(scanner_index);
	}

	public static void UpdateTimersFast() {
		foreach(ScannerObject item in liste) {
			item.Animerscannerpower();
		}
	}

	public void Animerscannerpower() {
		if (scannerMatch != null) {
			if (!scannerMatch.activable) {
				box.SetActive(true);
				gauges.gameObject.SetActive(false);
			}
			else {
				box.SetActive(false);
				gauges.gameObject.SetActive(true);
				// The gauge moves at most 3 units per call toward puissance, and only while the
				// scanners are open or opening. For example, with puissance 10 and currentAvancee
				// 2, one call gives 5, the sprite sps_scanner_green_4 and the text "5%".
				if (scannerMatch.puissance != currentAvancee) {
					if (ActionsF.scanners.etat == (uint)FCState.open || ActionsF.scanners.etat == (uint)FCState.opening) {
						for(int i = 3; i > 0; i--) {
							if (scannerMatch.puissance > currentAvancee) {
								currentAvancee++;
							}
							else if (scannerMatch.puissance < currentAvancee) {
								currentAvancee--;
							}
						}
						// At zero or below the gauge is hidden, but the percentage text is still
						// written.
						if (currentAvancee <= 0) {
							gauges.gameObject.SetActive(false);
						}
						else {
							gauges.gameObject.SetActive(true);
							gauges.sprite=(SpriteSheet.getByName(GameScene.scannerGreen_sp, "sps_scanner_green_" + (currentAvancee - 1)));
						}

						pourcentage.text=(currentAvancee + "%");
					}
				}
			}
		}
	}

	public static void razListe() {
		liste.Clear();
	}
}
