/*
 * Holds the real-world UI overlay as a static singleton, set in Awake, and gives switches for the
 * phone overlay, the pointer animation and visibility. AskToWaitRealTime checks game conditions
 * one after another. At the first condition that holds, it shows a localized "unavailable" popup
 * naming that reason and returns false. It returns true only when no check trips.
 */
using UnityEngine;
using UnityEngine.UI;

public class RealWorldCanvas : MonoBehaviour
{
    public static RealWorldCanvas instance;

    public RealInfoScreen realInfoScreen;
    public Popup popupImpossible;

    public Animator pointerAnimator;

    public GameObject canvasPhone;

    public GameObject canvasPointer;

    public CanvasGroup canvasGroup;

    public GraphicRaycaster graphicRaycaster;

    public void DisplayPhoneOverlay(bool onOff)
    {
        canvasPhone.SetActive(onOff);
    }

    public void AnimatePointer()
	{
		// Layer -1 with normalized time 0 restarts the state from its start, even if it is already
		// playing.
		pointerAnimator.Play("realPointerAnimate", -1, 0);
	}

    public bool AskToWaitRealTime()
    {
        // Every refusal message starts with this prefix, and each check adds its own localized
        // reason after it.
        string s = MSG.GetWord("indispo") + ": ";

        // The checks stop at the first hit, so when several conditions hold only the earliest
        // reason appears.
        if (!ActionsF.superscan.autoSuperscanEnabled)
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, s + MSG.GetWord("autosps") + ": " +  MSG.GetWord("disconnect"));

            return false;
        }

        if (Camps.xana.HasTourActive())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, s + MSG.GetWord("tourActivePar") + ": Xana");

            return false;
        }

        if (LyokoGuideUtilities.IsThereEnemies_InCore())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, s + MSG.GetWord("coreIsUnderAttack"));

            return false;
        }

        // This refuses only while Xana's control over a virtualized Aelita is not definitive; the
        // next check catches a saved destroy-sector order whether or not the control is
        // definitive.
        if (VarG.aelita.controleXana && !VarG.aelita.isDefinitiveControl && VarG.aelita.IsVirt())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, s + "Aelita: " + MSG.GetWord("xanatified"));

            return false;
        }

        if(VarG.aelita.controleXana && VarG.aelita.IsVirt() && VarG.aelita.GetGuide().savedOrderType == Order.destroySector)
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, s + MSG.GetSentence("aelitaMightBlowUpSector"));

            return false;
        }

        if (LyokoGuerrierUtilities.IsThereInFront())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, s + MSG.GetWord("lyokog") + ": " +  MSG.GetWord("infront"));

            return false;
        }

        if (LyokoGuerrierUtilities.IsThereWithFusion())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, s + MSG.GetWord("lyokog") + ": " +  MSG.GetWord("dnaFusionV"));

            return false;
        }

        if(LyokoGuerrierUtilities.IsThereRepairingDNA())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, s + MSG.GetWord("dnaBeingRepaired"));

            return false;
        }

        if (ActionsF.journalDecrypt.TDecryptage.IsRunning())
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, s + MSG.GetWord("decryptage") + ": " +  MSG.GetWord("activ"));

            return false;
        }

        if (!ActionsF.connexionLyoko.etatConnexion)
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, s + MSG.GetWord("connexionLyokoNeeded"));

            return false;
        }

        if (LyokoGuerrierUtilities.IsThereNotSafeInTower(true, true))
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, s + MSG.GetWord("notSafeOut"));

            return false;
        }

        if (ActionsF.rvlp.IsOpen(false))
        {
            popupImpossible.Appear(TypePopup.impossibleInfo, false, s + MSG.GetWord("rvlpInUse"));

            return false;
        }

        return true;
    }

    public void Awake()
    {
        // Other scripts reach this canvas through instance; QuickTest.Start, for example, moves
        // the subtitles under it.
        instance = this;
    }

    public void SetVisible(bool onOff)
    {
        // Turning off the raycaster stops a hidden canvas from catching clicks, because a
        // CanvasGroup alpha of 0 by itself still lets it receive input.
        graphicRaycaster.enabled = onOff;
        if (onOff)
        {
            canvasGroup.alpha = 1;
        }
        else
        {
            canvasGroup.alpha = 0;
        }
    }

    public void Enable(bool onOff)
    {

    }
}
