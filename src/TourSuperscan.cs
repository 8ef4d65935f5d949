/*
 * Animates a tower's display in the superscan window using two effect meshes, whose tint and
 * height show the current and upcoming colour, plus an outline pulse on the model. newCC is set
 * through setUpcomingColor and compared with currentCC to decide whether a one-second slide plays.
 * After the slide, end() snaps both effects back to their resting layout and asks
 * ActionsF.superscan to refresh its info. A blip flashes both effects, and endBlip then schedules
 * endBlip2 to fade them to newCC.
 */
using UnityEngine;

using DG.Tweening;

public class TourSuperscan : MonoBehaviour
{

    /// <summary>
    /// Shared by every instance: midY is the visible slot, upY sits above it and downY below it.
    /// </summary>
    public static float upY=33.1f, midY=10.5f;
    public static int downY = -12;

    /// <summary>
    /// Captured in Start so that every later reposition changes only Y.
    /// </summary>
    public float nX, nZ;
    public GameObject FxNew, FxCurrent, Modele;
    public Animator rotater;
    public Color32 newCC, currentCC, blipColor, endblipColor;

    void Start()
    {
        rotater.speed = 0.5f;
        nX = FxNew.transform.localPosition.x;
        nZ = FxNew.transform.localPosition.z;
    }

    public void blipRegulier() {
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTour_priseDeControleAdverse);

            Modele.GetComponent<MeshRenderer>().material.DOFloat(0.2f, "_Outline", 0.15f).SetEase(Ease.InOutBounce);
            FxCurrent.gameObject.GetComponent<MeshRenderer>().material.DOColor(blipColor, "_TintColor", 0.15f).SetEase(Ease.InOutBounce);
            FxNew.GetComponent<MeshRenderer>().material.DOColor(blipColor, "_TintColor", 0.15f).SetEase(Ease.InOutBounce).OnComplete(endBlip);
    }

    public void contourCligne()
    {
        Modele.GetComponent<MeshRenderer>().material.DOFloat(0.2f, "_Outline", 0.15f).SetEase(Ease.InOutBounce).SetLoops(6, LoopType.Yoyo);
    }

    public void animActivation()
    {
        // With equal colours, no slide plays, but end still resets the layout and refreshes the
        // info.
        if (!currentCC.Equals(newCC))
        {
            FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
            FxNew.transform.localPosition = new Vector3(nX, downY, nZ);
            FxNew.GetComponent<MeshRenderer>().material.SetColor("_TintColor", newCC);
            FxCurrent.transform.DOLocalMoveY(upY, 1, false);
            // end runs only once FxNew reaches the middle, so the reset cannot interrupt the
            // slide.
            FxNew.transform.DOLocalMoveY(midY, 1, false).OnComplete(end);
            ActionsF.superscan.remplissageImmediatHP(1);
        }
        else
        {
            end();
        }
    }

    public void animDesactivation()
    {
        // The mirror of animActivation: FxNew drops in from above while FxCurrent sinks below.
        if (!currentCC.Equals(newCC))
        {
            FxNew.transform.localPosition = new Vector3(nX, upY, nZ);
            FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
            FxNew.GetComponent<MeshRenderer>().material.SetColor("_TintColor", newCC);
            FxCurrent.transform.DOLocalMoveY(downY, 1, false);
            FxNew.transform.DOLocalMoveY(midY, 1, false).OnComplete(end);
        }
        else
        {
            end();
        }
    }

    private void endBlip2()
    {
        FxCurrent.gameObject.GetComponent<MeshRenderer>().material.DOColor(newCC, "_TintColor", 0.1f);
        FxNew.GetComponent<MeshRenderer>().material.DOColor(newCC, "_TintColor", 0.1f);
        // The method stops its own repeat, so it runs only once, 0.5 s after endBlip.
        CancelInvoke("endBlip2");
    }

    public void end()
    {
        FxCurrent.gameObject.GetComponent<MeshRenderer>().material.SetColor("_TintColor", newCC);
        FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
        FxNew.transform.localPosition = new Vector3(nX, downY, nZ);
        ActionsF.superscan.MAJ_info();
    }

    public void Raz()
    {
        FxNew.gameObject.GetComponent<MeshRenderer>().material.SetColor("_TintColor", Camps.neutre.towerColorSuperscan);
        FxCurrent.gameObject.GetComponent<MeshRenderer>().material.SetColor("_TintColor", Camps.neutre.towerColorSuperscan);
        FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
        FxNew.transform.localPosition = new Vector3(nX, downY, nZ);
    }

    public void setUpcomingColor(Color32 c)
    {
        newCC = c;
    }

    private void endBlip()
    {
        // A value of -1 means no tower is displayed, so endblipColor keeps its previous value.
        if (ActionsF.superscan.IDUniv_tour_aff != -1)
        {
            endblipColor = Camps.getByName(ActionsF.superscan.GetAffTower().energieProfile.getCampMineur_name()).towerColorSuperscan;
        }
        Modele.GetComponent<MeshRenderer>().material.DOFloat(0.01f, "_Outline", 0.2f).SetEase(Ease.InOutBounce);
        FxCurrent.gameObject.GetComponent<MeshRenderer>().material.DOColor(endblipColor, "_TintColor", 0);
        FxNew.GetComponent<MeshRenderer>().material.DOColor(endblipColor, "_TintColor", 0);
        // Cancelling first keeps repeated blips from stacking pending endBlip2 calls.
        CancelInvoke("endBlip2");
        InvokeRepeating("endBlip2", 0.5f, 1f);
    }
}
