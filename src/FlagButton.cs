/*
 * Stores a language index on a flag button. A click makes that language current, records the
 * choice and saves preferences, then refreshes the active scene: the intro hides its language
 * picker and shows the legal disclaimer, while the menu rebuilds options and the newsfeed text.
 * Hovering in the intro shows the language's translated name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FlagButton : MonoBehaviour {

    public int langageID;
    public string langageName;

    /// <summary>
    /// Must run before the click and pointer handlers, or the fields keep their defaults of 0 and
    /// null.
    /// </summary>
    public void SetupFlag(int _id)
    {
        langageID = _id;
        langageName = VarG.langagesListe[_id];
    }

    public void OnClick()
    {
        if (SceneManager.GetActiveScene().name == "IntroScene")
        {
            IntroScene.Instance.langageSelection.SetActive(false);
        }
        VarG.langage = VarG.langagesListe[langageID];
        SavedPreferences.langageID.currentValue = langageID;

        XMLHandler.SauvegarderPreferences();

        if (SceneManager.GetActiveScene().name == "IntroScene")
        {
            IntroScene.Instance.showDisclaimerLegal();
        }
        if (SceneManager.GetActiveScene().name == "MenuScene")
        {
            MenuBase.Initialisation(MenuBaseModes.options, false);

            Newsfeed.Instance.UpdateTXT();
        }
    }

    public void OnPointerEnter()
    {
        if (SceneManager.GetActiveScene().name == "IntroScene")
        {
            IntroScene.Instance.setLangageText(MSG.GetWord(langageName));
        }
    }

    public void OnPointerExit()
    {
        if (SceneManager.GetActiveScene().name == "IntroScene")
        {
            // Clears the name that OnPointerEnter showed.
            IntroScene.Instance.setLangageText("");
        }
    }
}
