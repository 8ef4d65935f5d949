/*
 * Drives a satellite-control window that stays behind a password panel until Debloquer unlocks it.
 * Once it is unlocked, selecting a slot slides a highlight frame to that slot and tweens crosshair
 * lines and a target marker to its position. When the marker's tween ends, endMove passes the slot
 * index to the shared satPlanif window's selectMeteore. trySelectSat turns typed names or numbers
 * into slot indices. Slot 1's label and matching name depend on Meteore.liste[1].cibleID. The
 * unlock flag persists across opens until RazFrom_Restart clears it.
 */
using UnityEngine;
using DG.Tweening;

public class ActionsSatControl : ActionsF
{
    public FSatControlPrefab graph;

    void desaffPassword()
    {
        graph.passwordEnsemble.gameObject.SetActive(false);
    }

    public void Debloquer()
    {
        debloquage = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        // The panel is deactivated only after the one-second fade to zero finishes, through
        // desaffPassword.
        graph.passwordEnsemble.DOFade(0, 1).OnComplete(desaffPassword);
        graph.cross.SetActive(true);
    }

    public bool debloquage;
    public int selectionSat;
    public override void RazFrom_Restart() { debloquage = false; }

    public ActionsSatControl(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX=0, int sizeY=0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }

    public override void Initialisation(FContentPrefab fenetreGameObject){
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSatControlPrefab>();

    }

    public override void OnOpenStarted()
    {
        if (!debloquage)
        {
            // Unlocking leaves the panel inactive at zero alpha, so a relocked window must
            // reactivate it and fade it back to full opacity.
            graph.passwordEnsemble.gameObject.SetActive(true);
            graph.passwordEnsemble.DOFade(1f, 0.1f);
        } else
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
        }
        graph.cross.SetActive(false);
        updateList();
    }

    public override void OnCloseStarted()
    {
        // The linked satPlanif window is closed both when closing starts and when it finishes.
        ActionsF.satPlanif.Fermer();
    }

    public override void OnCloseFinished()
    {
        ActionsF.satPlanif.Fermer();
        if (debloquage)
        {
            selectionnerSat(0);
        }
    }

    public void updateList()
    {
        // Slot 1 shows "VG747" when cibleID is 0 and "VG212" otherwise. trySelectSat applies the
        // same test to decide which name reaches slot 1.
        if (Meteore.liste[1].cibleID == 0)
        {
            graph.VGtext.text = "VG747";
        }
        else
        {
            graph.VGtext.text = "VG212";
        }
    }

    public void selectionnerSat(int a)
    {
        // This acts only while the window is open and unlocked. Otherwise the generic message is
        // shown and the selection is left unchanged.
        if (this.etat == (uint)FCState.open && debloquage)
        {
            // Slots are 70 units apart starting at -279.3. For example, a = 2 gives x = -139.3,
            // and y is kept.
            graph.satCadreSelection.transform.localPosition = new Vector2(-279.3f + a * 70, graph.satCadreSelection.transform.localPosition.y);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);
            selectionSat = a;
            MSG.affMultiple("sat selection : " + Meteore.liste[a].nom, MSGcolor.blue);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 1f, false).SetEase(Ease.OutExpo);
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 1f, false).SetEase(Ease.OutExpo);
            // Only the marker tween carries the endMove callback, so the hand-off happens once per
            // selection, after one second.
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 1f, false).OnComplete(endMove).SetEase(Ease.OutExpo);
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public void endMove()
    {
        // The state is checked again because the window may have closed or been relocked during
        // the tween.
        if (this.etat == (uint)FCState.open && debloquage)
        {
            ActionsF.satPlanif.selectMeteore(this.selectionSat);
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public bool trySelectSat(string sat)
    {
        // This stays true for any unrecognised string, or for a slot 1 name that doesn't match the
        // current label. Matching is exact and case-sensitive, so "VG212" matches nothing.
        bool result = true;
        switch (sat)
        {
            case "vg155":
            case "155":
                result = false;
                // Selection goes through the shared ActionsF.satControl instance, not through this
                // object.
                ActionsF.satControl.selectionnerSat(0);
                break;
            case "vg212":
            case "212":
                if (Meteore.liste[1].cibleID != 0)
                {
                    result = false;
                    ActionsF.satControl.selectionnerSat(1);
                }
                break;
            case "vg747":
            case "747":
                if (Meteore.liste[1].cibleID == 0)
                {
                    result = false;
                    ActionsF.satControl.selectionnerSat(1);
                }
                break;
            case "vg653":
            case "653":
                result = false;
                ActionsF.satControl.selectionnerSat(2);
                break;
            case "vg299":
            case "299":
                result = false;
                ActionsF.satControl.selectionnerSat(3);
                break;
            case "vg120":
            case "120":
                result = false;
                ActionsF.satControl.selectionnerSat(4);
                break;
            case "vg203":
            case "203":
                result = false;
                ActionsF.satControl.selectionnerSat(5);
                break;
            case "vg404":
            case "404":
                result = false;
                ActionsF.satControl.selectionnerSat(6);
                break;
            case "vg506":
            case "506":
                result = false;
                ActionsF.satControl.selectionnerSat(7);
                break;
            case "vg809":
            case "809":
                result = false;
                ActionsF.satControl.selectionnerSat(8);
                break;
        }
        return result;
    }

    public void clicBTN(int num)
    {
        // The button number is used directly as the slot index.
        selectionnerSat(num);
    }
}
