/*
 * Drives the intro screen as a two-step click flow. Start hides the legal panels and shows either
 * the click-to-start prompt or the language selection. The first confirm fills and shows the
 * disclaimer and legal text; the next fades the music and launches the intro-to-menu transition.
 * Instance is assigned in Start, so showDisclaimerLegal must not run before it.
 */
using System;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class IntroScene : MonoBehaviour {

    public GameObject disclaimer;
    public Text disclaimerTXT;

    public GameObject legal;
    public Text langageTXT;
    public Text legalTXT;

    public Text clickToStart;
    public GameObject confirmButton;

    public GameObject langageSelection;

    /// <summary>
    /// Set only by showDisclaimerLegal; it decides whether clickButton shows the texts or leaves
    /// the scene.
    /// </summary>
    private bool stateDisclaimer;

    public static IntroScene Instance;

    public void clickScreen()
    {
        // Taps count only while the prompt is visible, so once the disclaimer is up, only the
        // confirm button advances.
        if (clickToStart.IsActive())
        {
            clickButton();
        }
    }

    public void setLangageText(string a)
    {
        langageTXT.text = a;
    }

    public void showDisclaimerLegal()
    {
        Instance.clickToStart.gameObject.SetActive(false);
        legal.SetActive(true);
        disclaimer.SetActive(true);
        confirmButton.SetActive(true);
        // '$' in the localized sentences marks a line break.
        disclaimerTXT.text = MSG.GetSentence("disclaimer").Replace("$","\n");
        legalTXT.text = MSG.GetSentence("legal").Replace("$","\n");
        stateDisclaimer = true;
    }

    public void clickButton()
    {
        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonIntroBtnConfirm);
        if (stateDisclaimer)
        {
            BanqueSonore.Instance.sourceMusic.DOFade(0, 1);
            FiltresSystem.instance._fTransition.lancer(TransitionType.introToMenu, false);
        }
        else
        {
            showDisclaimerLegal();
        }
    }

    void Start()
    {
        Instance = this;
        BanqueSonore.Play(BanqueSonore.Instance.sourceMusic,BanqueSonore.Instance.musicIntroScene, true);
        langageTXT.text = string.Empty;
        FiltresSystem.instance._fTransition.gameObject.SetActive(false);
        legal.SetActive(false);
        disclaimer.SetActive(false);
        confirmButton.SetActive(false);
        // Only a saved value of exactly 1 skips language selection; any other value shows it.
        if (SavedPreferences.firstlaunchFinished.currentValue == 1)
        {
            clickToStart.gameObject.SetActive(true);
            langageSelection.SetActive(false);
            clickToStart.text = MSG.GetSentence("clickToStart");
        }
        else
        {
            langageSelection.SetActive(true);
            clickToStart.gameObject.SetActive(false);
        }
    }
}
