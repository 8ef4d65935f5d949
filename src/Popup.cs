/*
 * Drives one reusable modal dialog. Appear picks the message, button labels and Cancel visibility
 * from a TypePopup value, freezes the first-person controller outside the interface camera, and
 * plays the open animation only when hidden. Confirm runs the action for the current type, such as
 * quitting or starting game over, then closes; Cancel just closes. Disappear animates out,
 * restores the controller and resets the type, while DisappearEnd deactivates the object and
 * OnOpenComplete applies quality changes. Cursor visibility is rechecked after each show or hide.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class Popup : MonoBehaviour
{
    public Text TXT;
    public Animator animator;
    /// <summary>
    /// Lets repeated Appear calls update the text without replaying the open animation, and lets
    /// Disappear animate out only once.
    /// </summary>
    public bool activated;
    public TypePopup typePopup;
    public GameObject buttonConfirm;
    public GameObject buttonCancel;
    public Text TXTbtn1;
    public Text TXTbtn2;
    /// <summary>
    /// While true, Confirm and Cancel are ignored; Appear clears it at the end of every call.
    /// </summary>
    private bool disableInteraction;
    public Image icon;
    public void Cancel()
    {
        if (this.disableInteraction)
        {
            return;
        }
        this.Disappear();
    }
    public void Confirm()
    {
        if (this.disableInteraction)
        {
            return;
        }
        // The type must be read before Disappear, because Disappear resets it to nothing.
        switch (typePopup)
        {
            case TypePopup.quitConfirm:
                VarG.quitterJeu();
                this.Disappear();
                break;
            case TypePopup.gameOverOffer:
                GameScene.gameOver(string.Empty, true, false);
                this.Disappear();
                break;
            case TypePopup.gameOverOfferDefXana:
                GameScene.gameOver(string.Empty, true, false);
                this.Disappear();
                break;
            default:
                this.Disappear();
                break;
        }
    }
    /// <summary>
    /// Shows the definitive-XANA game-over offer that Appear refused while the white screen was on,
    /// but only if control is still definitive.
    /// </summary>
    public static void OnRvlpWhiteScreenEnd()
    {
        if (VarG.aelita.controleXana && VarG.aelita.isDefinitiveControl)
        {
            FiltresSystem.instance.filterPopup.Appear(TypePopup.gameOverOfferDefXana, false, string.Empty);
        }
    }
    /// <summary>
    /// The qualityUpdating popup has no buttons, so this is where its work runs.
    /// </summary>
    public void OnOpenComplete()
    {
        if (typePopup == TypePopup.qualityUpdating)
        {
            QualitySettings.SetQualityLevel(SavedPreferences.quality.currentValue);
            GameScene.Instance.GetComponent<OptimizationManager>().ResetQuality();
        }
    }
    /// <summary>
    /// Disappear only plays the animation; this hides the object itself.
    /// </summary>
    public void DisappearEnd()
    {
        gameObject.SetActive(false);
        CursorVisibility.Check();
    }
    public void Disappear()
    {
        if (activated)
        {
            animator.Play("popup_disappear");
            this.activated = false;
            // the menu (earthAttackMin) has no real-world player to hold
            if (!VarG.useInterfaceCam && RealPlayerParameters.instance)
            {
                RealPlayerParameters.instance.fpsController.enabled = true;
            }
        }
        // Runs even when already hidden, so a stale type cannot drive a later Confirm.
        this.typePopup = TypePopup.nothing;
        CursorVisibility.Check();
    }
    public void Appear(TypePopup newTypePopup = TypePopup.nothing, bool hasCancel = false, string overrideText = "")
    {
        // Refused while the rvlp white screen is on; OnRvlpWhiteScreenEnd asks again afterwards.
        if (newTypePopup == TypePopup.gameOverOfferDefXana && ActionsF.rvlp != null && ActionsF.rvlp.whiteOn)
        {
            return;
        }
        // Both offers share one flag, set in the switch below, so once either has shown, neither
        // appears again.
        if (newTypePopup == TypePopup.gameOverOffer || newTypePopup == TypePopup.gameOverOfferDefXana)
        {
            if (GameScene.gameOverOffer_CalledOnce)
            {
                return;
            }
        }
        if (!VarG.useInterfaceCam && RealPlayerParameters.instance)
        {
            RealPlayerParameters.instance.fpsController.enabled = false;
        }
        // Re-enabled on every call because qualityUpdating hides both.
        if (buttonConfirm)
        {
            buttonConfirm.SetActive(true);
        }
        if (icon)
        {
            icon.enabled = true;
        }
        typePopup = newTypePopup;
        // Quit and game-over offers force Cancel on, qualityUpdating forces it off, and other
        // types keep the argument.
        switch (typePopup)
        {
            case TypePopup.impossibleInfo:
                TXT.text = MSG.GetWord("indispoVersion");
                TXTbtn1.text = "ok";
                break;
            case TypePopup.earthAttackMin:
                TXT.text = MSG.GetWord("earthAttackMinimum");
                TXTbtn1.text = "ok";
                break;
            case TypePopup.quitConfirm:
                hasCancel = true;
                TXT.text = MSG.GetSentence("quitConfirm");
                TXTbtn1.text = MSG.GetWord("oui");
                TXTbtn2.text = MSG.GetWord("non");
                break;
            case TypePopup.qualityUpdating:
                hasCancel = false;
                buttonConfirm.SetActive(false);
                icon.enabled = false;
                TXT.text = MSG.GetSentence("pleaseWait") + "\n" + MSG.GetSentence("qualityUpdate") + "\n...";
                break;
            case TypePopup.gameOverOffer:
                hasCancel = true;
                GameScene.gameOverOffer_CalledOnce = true;
                TXT.text = MSG.GetSentence("gameOver_offer") + "\n" + MSG.GetSentence("askResign");
                TXTbtn1.text = MSG.GetWord("oui");
                TXTbtn2.text = MSG.GetWord("non");
                break;
            case TypePopup.gameOverOfferDefXana:
                hasCancel = true;
                GameScene.gameOverOffer_CalledOnce = true;
                TXT.text = MSG.GetSentence("gameOver_offerXanaelita") + "\n" + MSG.GetSentence("askResign");
                TXTbtn1.text = MSG.GetWord("oui");
                TXTbtn2.text = MSG.GetWord("non");
                break;
        }
        // Replaces only the message: Appear(TypePopup.nothing, false, "Saved") shows "Saved",
        // while the confirm label keeps whatever it last held, since that type sets no label.
        if (overrideText != string.Empty)
        {
            TXT.text = overrideText;
        }
        buttonCancel.SetActive(hasCancel);
        // A popup already shown just takes the new content with no replay.
        if (!activated)
        {
            gameObject.SetActive(true);
            animator.Play("popup_appear");
            this.activated = true;
        }
        CursorVisibility.Check();
        this.disableInteraction = false;
    }
    private void Awake()
    {
        activated = false;
    }
}
