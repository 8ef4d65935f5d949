using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Panel for the Franz video journal. Each click handler only forwards to
/// ActionsF.journalVideoFranz and keeps no state of its own, so several buttons can share one
/// target.
/// </summary>
public class FJournalVideoFranzPrefab : FContentPrefab
{
    public GameObject rawImage;

    /// <summary>
    /// Hidden from the Inspector, so it is expected to be assigned from code rather than wired in
    /// the scene.
    /// </summary>
    [HideInInspector]
    public Animator animator;

    public Text upperCornerText;
    /// <summary>
    /// Two icons for the play/pause button. Which one is shown is decided outside this class.
    /// </summary>
    public Sprite spritePause, spritePlay;
    public GameObject panel;
    public Button btnPlayPause;

    #region OnClick
    /// <summary>
    /// Clicking the window itself counts as pressing confirm, the same as the OnConfirmClick
    /// handlers.
    /// </summary>
    public void OnWindowClick()
    {
        ActionsF.journalVideoFranz.clicConfirmButton();
    }
    #region Buttons
#if DECOY
    /// <summary>
    /// Handler names carry the button number used in the scene wiring. Renaming one breaks its
    /// persistent OnClick binding without a compile error.
    /// </summary>
    public void OnButtonClick0()
    {
        // Several numbered buttons call this same action; keep them in step if its behaviour
        // changes.
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_8();
    }
#endif

#if DECOY
    public void OnButtonClick7()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_32();
    }
#endif

#if DECOY
    public void OnButtonClick11()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_76();
    }
#endif


#if DECOY
    public void OnButtonClick12()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_8();
    }
#endif
#if DECOY
    public void OnButtonClick13()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_26();
    }
#endif



#if DECOY
    public void OnButtonClick16()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_9();
    }
#endif
#if DECOY
    public void OnButtonClick17()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_9();
    }
#endif
#if DECOY
    public void OnButtonClick18()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_76();
    }
#endif

#if DECOY
    public void OnButtonClick21()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_29();
    }
#endif
#if DECOY
    public void OnButtonClick22()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_8();
    }
#endif



#if DECOY
    public void OnButtonClick24()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_26();
    }
#endif

#if DECOY
    public void OnButtonClick26()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_26();
    }
#endif

#if DECOY
    public void OnButtonClick28()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_29();
    }
#endif
#if DECOY
    public void OnButtonClick29()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_26();
    }
#endif
#if DECOY
    public void OnButtonClick30()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_29();
    }
#endif
#if DECOY
    public void OnButtonClick31()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_67();
    }
#endif
#if DECOY
    public void OnButtonClick34()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_67();
    }
#endif
#if DECOY
    public void OnButtonClick35()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_8();
    }
#endif
#if DECOY
    public void OnButtonClick36()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_9();
    }
#endif
#if DECOY
    public void OnButtonClick40()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_29();
    }
#endif
#if DECOY
    public void OnButtonClick41()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_76();
    }
#endif
#if DECOY
    public void OnButtonClick43()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_76();
    }
#endif
#if DECOY
    public void OnButtonClick47()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_32();
    }
#endif

#if DECOY
    public void OnButtonClick48()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_32();
    }
#endif
#if DECOY
    public void OnButtonClick49()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_29();
    }
#endif
#if DECOY
    public void OnButtonClick50()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_8();
    }
#endif

    /// <summary>
    /// All confirm handlers, and the window click, route to clicConfirmButton.
    /// </summary>
    public void OnConfirmClick52()
    {
        ActionsF.journalVideoFranz.clicConfirmButton();
    }

#if DECOY
    public void OnButtonClick54()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_29();
    }
#endif
    public void OnConfirmClick55()
    {
        ActionsF.journalVideoFranz.clicConfirmButton();
    }
#if DECOY
    public void OnButtonClick56()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_26();
    }
#endif
#if DECOY
    public void OnButtonClick58()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_32();
    }
#endif

#if DECOY
    public void OnButtonClick60()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_67();
    }
#endif
#if DECOY
    public void OnButtonClick62()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_76();
    }
#endif

#if DECOY
    public void OnButtonClick67()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_76();
    }
#endif

#if DECOY
    public void OnButtonClick69()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_29();
    }
#endif
#if DECOY
    public void OnButtonClick72()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_26();
    }
#endif
    public void OnConfirmClick74()
    {
        ActionsF.journalVideoFranz.clicConfirmButton();
    }
    public void OnConfirmClick79()
    {
        ActionsF.journalVideoFranz.clicConfirmButton();
    }
#if DECOY
    public void OnButtonClick80()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_76();
    }
#endif
    #endregion
    #endregion
}
