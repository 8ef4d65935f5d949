using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Panel for the Jeremie video journal. It owns the quit prompt and places the shared carteanim
/// card under annexe.objectMove.
/// </summary>
public class FJournalVideoJeremiePrefab : FContentPrefab
{
    public GameObject carteanim, panelClick;

    [HideInInspector]
    public Jeremie3D jeremie3D;
    public Annexe annexe;

    public GameObject panelQuit;
    public Text panelQuitAskTXT;
    public Text panelQuitYesTXT;
    public Text panelQuitNoTXT;

    public Text texte, upperCornerText;
    public GameObject rawImage, face;

    #region OnClicks
    #region Buttons
    /// <summary>
    /// The quit prompt only toggles here. The actual quitting happens in quitYes.
    /// </summary>
    public void ShowQuitPanel0()
    {
        panelQuit.gameObject.SetActive(true);
    }
#if DECOY
    public void OnButtonClick1()
    {
        // The same action is called with false here and with true elsewhere. The flag is the only
        // difference between these buttons.
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_22(false);
    }
#endif
    public void HideQuitPanel2()
    {
        panelQuit.gameObject.SetActive(false);
    }
    /// <summary>
    /// Each PlaceCarte method moves the same carteanim object, so the last call wins. The parent
    /// changes first so that localPosition is measured in objectMove's space.
    /// </summary>
    public GameObject PlaceCarteAnim3()
    {
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(353, 215);
        return carteanim;
    }
    public GameObject PlaceCarteAnim4()
    {
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(419, 1996);
        return carteanim;
    }
    public void HideQuitPanel5()
    {
        panelQuit.gameObject.SetActive(false);
    }
    public void OnConfirmClick6()
    {
        ActionsF.journalVideoJeremie.callSuite(true);
    }
    public void HideQuitPanel7()
    {
        panelQuit.gameObject.SetActive(false);
    }
#if DECOY
    public void OnButtonClick8()
    {
        // Journal action first, then the logic action, in that order.
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_32();
        logicAction.__BB_OBFUSCATOR_114();
    }
#endif
    public void HideQuitPanel9()
    {
        panelQuit.gameObject.SetActive(false);
    }
    public GameObject PlaceCarteAnim10()
    {
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(878, 450);
        return carteanim;
    }
#if DECOY
    public void OnButtonClick11()
    {
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_31();
        logicAction.__BB_OBFUSCATOR_73();
    }
#endif
#if DECOY
    public void OnButtonClick13()
    {
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_32();
        logicAction.__BB_OBFUSCATOR_73();
    }
#endif
#if DECOY
    public void OnButtonClick15()
    {
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_1(true);
    }
#endif
    public void HideQuitPanel16()
    {
        panelQuit.gameObject.SetActive(false);
    }
    public void ShowQuitPanel17()
    {
        panelQuit.gameObject.SetActive(true);
    }
    public GameObject PlaceCarteAnim18()
    {
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1453, 1933);
        return carteanim;
    }
#if DECOY
    public void OnButtonClick19()
    {
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_22(true);
    }
#endif
    public void HideQuitPanel21()
    {
        panelQuit.gameObject.SetActive(false);
    }
    public void HideQuitPanel22()
    {
        panelQuit.gameObject.SetActive(false);
    }
#if DECOY
    public void OnButtonClick23()
    {
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_22(true);
    }
#endif
#if DECOY
    public void OnButtonClick24()
    {
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_36(true);
    }
#endif
    public void HideQuitPanel25()
    {
        panelQuit.gameObject.SetActive(false);
    }
    #endregion
    /// <summary>
    /// Same effect as OnConfirmClick6. Both call callSuite(true).
    /// </summary>
    public void clicConfirmButton()
    {
        ActionsF.journalVideoJeremie.callSuite(true);
    }
    public void quitNo()
    {
        panelQuit.gameObject.SetActive(false);
    }
    /// <summary>
    /// Forgets the current tutorial before Fermer runs.
    /// </summary>
    public void quitYes()
    {
        ActionsF.journalVideoJeremie.forgetCurrentTuto();
        logicAction.Fermer();
    }
    #endregion

    /// <summary>
    /// Like the PlaceCarte methods, but puts the card at objectMove's local origin (0, 0).
    /// </summary>
    public GameObject addCG()
    {
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(0, 0);
        return carteanim;
    }
}
