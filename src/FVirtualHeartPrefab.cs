/*
 * Relays events from the virtual heart window to the ActionsVirtualHeart assigned through
 * SetActionParent. It continues or ends that parent's window steps, plays one-shot sounds through
 * the parent's window audio source, or points the virtual map at the arena. Every method except
 * GenerateTitle, waitMore's wait and OnCenterClick reads actionParent at once, so it must be set
 * before they run.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class FVirtualHeartPrefab : FContentPrefab {

    public Text textField;
    public InputField inputField;
    public Text inputField_textParameters;
    public ActionsVirtualHeart actionParent;
    public Animator animator;
    public Text underscores;
    public MondeVirtuel linkedVirtualWorld;
    public List<Image> elementToColor;

    public void OnPinkFlash() {
        actionParent.CenterText();
    }

    public GameObject GenerateTitle() {
        return Instantiate(Resources.Load("Autres/ConnexionCoeur_UpperBar", typeof(GameObject))) as GameObject;
    }

    public void EndConfirm() {
        actionParent.EndConfirm();
    }

    /// <summary>
    /// The parent's scale-up continues only after a 0.3 second wait, and only if this is run as a
    /// coroutine.
    /// </summary>
    public IEnumerator waitMore() {
        yield return new WaitForSeconds(0.3f);
        actionParent.ScaleUpWindow_CONTINUE();
    }

    public void EndScipioSoundCalled() {
        actionParent.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioEnd, 1f);
    }

    public void SetActionParent(ActionsVirtualHeart ap) {
        actionParent = ap;
    }

    public void EndScroll() {
        actionParent.EndScroll();
    }

    /// <summary>
    /// The map's execution is called with false, then its location is set to the arena coordinates
    /// and the strategic camera follows the arena.
    /// </summary>
    public void OnCenterClick() {
        ActionsF.carteVirtuelle.Execution(false);
        ActionsF.carteVirtuelle.LocStart(CRDManager.c("carthage", "arena"));
        ActionsF.carteVirtuelle.camStrategicRTS.Follow(VarG.carthageParam.arena.transform, true);
    }

    public void OnBigAnimDone() {
        actionParent.ScaleDownWindow();
    }

    public void WheelSoundCalled() {
        actionParent.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioWheel, 1f);
    }

    /// <summary>
    /// The beep is skipped while the parent is scrolling.
    /// </summary>
    public void OnEnterKey() {
        if (!actionParent.isScrolling) {
            actionParent.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioBip, 1f);
        }
    }
}
