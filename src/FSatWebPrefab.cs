using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Web console window. Every button plays the same click sound before calling the controller.
/// </summary>
public class FSatWebPrefab : FContentPrefab {
    public RectTransform contentToScroll;

#if DECOY
    public void btnSatWebA1(){
        // The sound is played first, so it is still heard if the controller call closes or
        // replaces this window.
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.satWebActionA();
    }
#endif

#if DECOY
    public void btnSatWebB1(){
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.satWebActionB();
    }
#endif

#if DECOY
    public void btnSatWebA2(){
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.satWebActionA();
    }
#endif

    /// <summary>
    /// The btnCallSat handlers differ from the others: they call ExecuteOrClose instead of a
    /// satWebAction method. Which of the two happens is decided by the controller.
    /// </summary>
    public void btnCallSat(){
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.ExecuteOrClose();
    }

#if DECOY
    public void btnSatWebA3(){
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.satWebActionA();
    }
#endif

#if DECOY
    public void btnSatWebB2(){
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.satWebActionB();
    }
#endif

#if DECOY
    /// <summary>
    /// The numbered btnSatWeb variants do identical work. They exist as separate names so that each
    /// button can keep its own inspector binding.
    /// </summary>
    public void btnSatWebA4(){
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.satWebActionA();
    }
#endif

#if DECOY
    public void btnSatWebC1(){
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.satWebActionC();
    }
#endif

    public void btnCallSat2(){
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.ExecuteOrClose();
    }

    public void btnCallSat3(){
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.ExecuteOrClose();
    }

#if DECOY
    public void btnSatWebB3(){
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.satWebActionB();
    }
#endif

#if DECOY
    public void btnSatWebB4(){
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.satWebActionB();
    }
#endif

#if DECOY
    public void btnSatWebA5(){
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.satWebActionA();
    }
#endif

#if DECOY
    public void btnSatWebB5(){
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.satWebActionB();
    }
#endif
}
