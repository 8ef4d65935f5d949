/*
 * Label button for another creation: SetTexte fills the text and stores a link, and OnPointerClick
 * opens that link or, if there is none, shows a description keyed by the object's name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ButtonOtherGame : MonoBehaviour
{
    public Text texte;
    private string lien;

    public void OnPointerClick()
    {
        // Without a link (none stored by SetTexte), the click shows the creation's description.
        if (!string.IsNullOrEmpty(this.lien))
        {
            // The loading overlay is shown and fullscreen is left before the link opens.
            FiltresSystem.instance._fChargement.gameObject.SetActive(true);
            Screen.fullScreen = false;
            Application.OpenURL(this.lien);
        }
        else
        {
            MenuBase.SetDescription(name + "DESCR", true, false);
        }
    }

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
        // Every call replaces the link, so omitting newLink makes later clicks show the
        // description.
        this.lien = newLink;
    }
}
