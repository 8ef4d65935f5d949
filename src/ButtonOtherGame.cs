using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ButtonOtherGame : MonoBehaviour
{
    public Text texte;
    private string lien;

    public void OnPointerClick()
    {
        // Clicking does nothing until SetTexte has stored a non-empty link.
        if (this.lien != string.Empty)
        {
            // The loading screen is shown before leaving fullscreen and opening the link.
            FiltresSystem.instance._fChargement.gameObject.SetActive(true);
            Screen.fullScreen = false;
            Application.OpenURL(this.lien);
        }
    }

    /// <summary>
    /// An empty caption clears the text; otherwise an underscore is appended, as "Play" gives
    /// "Play_".
    /// </summary>
    public void SetTexte(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate)
            {
                this.texte.text = toTranslate + "_";
            }
            else
            {
                this.texte.text = MSG.GetWord(toTranslate) + "_";
            }
        }
        else
        {
            this.texte.text = string.Empty;
        }
        this.lien = newLink;
    }
}
