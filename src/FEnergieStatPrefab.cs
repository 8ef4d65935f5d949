/*
 * Holds inspector-assigned UI references for an energy window content. SwitchDisplayValues plays a
 * beep through ActionsF.energieStat's audio source at full volume, then toggles name display on
 * two blocks.
 */
using UnityEngine;
using UnityEngine.UI;

public class FEnergieStatPrefab : FContentPrefab
{
   
    public BlocEnergie blocEnergie0;
    public BlocEnergie blocEnergie1;
    public BlocEnergie blocEnergie2;
    public BlocEnergie blocEnergieUse;
    public BlocEnergie overblock;
    public Text txtDisplay;

    public void SwitchDisplayValues()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique, 1);
        // Each block flips from its own current nomsLISTE state, so if one list is shown and the
        // other hidden, they swap rather than align.
        blocEnergieUse.affEnergieNames(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.affEnergieNames(!overblock.nomsLISTE.activeSelf);
    }

    public void Start()
    {
    }
}
