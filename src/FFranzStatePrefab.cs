/*
 * Window with hp and energy bar images. One handler closes the window through logicAction, and the
 * other plays a bip and locates franz on the virtual map.
 */
using UnityEngine;
using UnityEngine.UI;

public class FFranzStatePrefab : FContentPrefab
{
    public Image hpBar;
    public Image hpEnergy;

    public void CloseFromAnim()
    {
        logicAction.Fermer();
    }
    public void BTN_locateHopper()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLocateBip);
        // Executes the map only when it is not already open, so the map is open before LocStart.
        if (!ActionsF.carteVirtuelle.IsOpen(false))
        {
            ActionsF.carteVirtuelle.Execution(false);
        }
        ActionsF.carteVirtuelle.LocStart(CRDManager.c("franz"));
    }
}
