/*
 * Toggles its own object: Initialisation sets the text from MSG.GetWord and hides it, and lancer
 * shows it.
 */
using UnityEngine;
using UnityEngine.UI;

public class FiltreChargement : MonoBehaviour {
	public Text texte;
	public void lancer() {
		this.gameObject.SetActive(true);
	}
	public void Initialisation() {
		texte.text = MSG.GetWord("loading") + "...";
		this.gameObject.SetActive(false);
	}
}
