using UnityEngine;

/// <summary>
/// Debug-only component: every action checks Application.isPlaying first, so calling one from the
/// editor outside play mode does nothing. Every action also dereferences lg without a null check,
/// so a character must be assigned first.
/// </summary>
public class DebugTeleport : MonoBehaviour
{
    public LyokoGuide lg;
    public TerritoireChoix choixTerritoire = TerritoireChoix.montagne;
    /// <summary>
    /// Used as an index into listeTours, some methods subtract 1 and others subtract 0. With
    /// towerNumSelection = 1, TeleportToTower reads element 0 while TeleportToTowerAlt5 reads
    /// element 1, and the Alt5 form throws when the selected number equals the tower count.
    /// </summary>
    public int towerNumSelection = 1;
#if DECOY
    /// <summary>
    /// Characters whose name is recognised by LyokoGuerrier.IsLyokoGuerrier go through their
    /// LyokoGuerrier instance; any other character calls its own method instead.
    /// </summary>
    public void DevirtualiserAlt1() {
        if (Application.isPlaying)
        {
            if (LyokoGuerrier.IsLyokoGuerrier(lg.nom))
            {
                LyokoGuerrier.GetByName(lg.nom).__BB_OBFUSCATOR_10(false, false, true, false);
            }
            else
            {
                lg.Devirtualiser(true);
            }
        }
    }
#endif

    /// <summary>
    /// All SetLG variants only store the given character; none of them checks for null or play
    /// mode.
    /// </summary>
    public void SetLGAlt1(LyokoGuide gg)
    {
        lg = gg;
    }

    public void SetLGAlt2(LyokoGuide gg)
    {
        lg = gg;
    }

    public void DevirtualiserAlt2()
    {
        if (Application.isPlaying)
        {
            if (LyokoGuerrier.IsLyokoGuerrier(lg.nom))
            {
                LyokoGuerrier.GetByName(lg.nom).SetInDevirt(false, false, false, true);
            }
            else
            {
                lg.Devirtualiser(false);
            }
        }
    }

#if DECOY
    /// <summary>
    /// The index is towerNumSelection - 1, so the selection is 1-based here; 0 or a number above
    /// the tower count throws when indexing listeTours.
    /// </summary>
    public void TeleportToTowerAlt1() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_92(lg.__BB_OBFUSCATOR_73().listeTours[towerNumSelection - 1].transform.position);
        }
    }
#endif

#if DECOY
    /// <summary>
    /// Here the index is towerNumSelection unchanged, so the selection is 0-based; the value that
    /// works for the "- 1" methods reaches one tower further along.
    /// </summary>
    public void TeleportToTowerAlt2() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_5(((LyokoElement)lg).__BB_OBFUSCATOR_16().listeTours[towerNumSelection - 0].transform.position);
        }
    }
#endif

    public void SetLGAlt3(LyokoGuide gg)
    {
        lg = gg;
    }

    /// <summary>
    /// The three arguments passed to ChangerTerritoire vary between the TeleportToSector variants;
    /// the last one is always null in this class.
    /// </summary>
    public void TeleportToSectorAlt1() {
        if (Application.isPlaying) {
            lg.ChangerTerritoire(false, false, null);
        }
    }

    public void SetLGAlt4(LyokoGuide gg)
    {
        lg = gg;
    }

#if DECOY
    /// <summary>
    /// The nestedIN null check comes first so that reading lgType on a character that is not nested
    /// does not throw; a character on any other vehicle type is left as it is.
    /// </summary>
    public void DescendreVehiculeAlt1() {
        if (Application.isPlaying && lg.nestedIN != null && lg.nestedIN.lgType == LgTypes.OverboardPlayer)
        {
            lg.__BB_OBFUSCATOR_97(false);
        }
    }
#endif

    public void SetLGAlt5(LyokoGuide gg)
    {
        lg = gg;
    }

#if DECOY
    public void DescendreVehiculeAlt2() {
        if (Application.isPlaying && lg.nestedIN != null && lg.nestedIN.lgType == LgTypes.Monstre)
        {
            lg.__BB_OBFUSCATOR_97(false);
        }
    }
#endif

    /// <summary>
    /// The map localisation starts only when the type test passes, but Centrer runs every time, so
    /// a skipped type is still centred on the map.
    /// </summary>
    public void LocaliserAlt1()
    {
        if (Application.isPlaying)
        {
            // This variant skips LocStart for monsters; the LocaliserAlt4 family skips it for
            // LyokoGuerrier characters instead.
            if (lg.lgType != LgTypes.Monstre)
            {
                ActionsF.carteVirtuelle.LocStart(CRDManager.c(lg.nom));
            }
            ActionsF.carteVirtuelle.Centrer(lg);
        }
    }

    public void Localiser()
    {
        if (Application.isPlaying)
        {
            if (lg.lgType != LgTypes.Monstre)
            {
                ActionsF.carteVirtuelle.LocStart(CRDManager.c(lg.nom));
            }
            ActionsF.carteVirtuelle.Centrer(lg);
        }
    }

    public void TeleportToSectorAlt2() {
        if (Application.isPlaying) {
            lg.ChangerTerritoire(true, false, null);
        }
    }

#if DECOY
    public void DevirtualiserAlt3() {
        if (Application.isPlaying) {
            if (LyokoGuerrier.IsLyokoGuerrier(lg.nom))
            {
                LyokoGuerrier.GetByName(lg.nom).SetInDevirt(false, false, true, true);
            }
            else
            {
                lg.__BB_OBFUSCATOR_102(true);
            }
        }
    }
#endif

#if DECOY
    public void TeleportToTowerAlt3() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_36(lg.__BB_OBFUSCATOR_73().listeTours[towerNumSelection - 1].transform.position);
        }
    }
#endif

    public void SetLGAlt6(LyokoGuide gg)
    {
        lg = gg;
    }

#if DECOY
    public void LocaliserAlt2()
    {
        if (Application.isPlaying)
        {
            if (lg.lgType != LgTypes.Monstre)
            {
                ActionsF.carteVirtuelle.__BB_OBFUSCATOR_2(CRDManager.__BB_OBFUSCATOR_20(lg.nom));
            }
            ActionsF.carteVirtuelle.Centrer(lg);
        }
    }
#endif

#if DECOY
    public void TeleportToTowerAlt4() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_9(((LyokoElement)lg).__BB_OBFUSCATOR_16().listeTours[towerNumSelection - 0].transform.position);
        }
    }
#endif

    public void SetLGAlt7(LyokoGuide gg)
    {
        lg = gg;
    }

    public void SetLGAlt8(LyokoGuide gg)
    {
        lg = gg;
    }

#if DECOY
    public void DescendreVehiculeAlt3() {
        if (Application.isPlaying && lg.nestedIN != null && lg.nestedIN.lgType == LgTypes.MegaNidas)
        {
            lg.__BB_OBFUSCATOR_29(true);
        }
    }
#endif

    public void DescendreVehiculeAlt4() {
        if (Application.isPlaying && lg.nestedIN != null && lg.nestedIN.lgType == LgTypes.LyokoGuerrier)
        {
            lg.Descendre_vehicule(false);
        }
    }

    public void TeleportToTowerAlt5() {
        if (Application.isPlaying) {
            // The index is unshifted, so towerNumSelection = 1 selects the second tower of the
            // current territory.
            lg.rvoController.Teleport(lg.GetTerritoire().listeTours[towerNumSelection - 0].transform.position);
        }
    }
    public void DescendreVehiculeAlt5() {
        if (Application.isPlaying && lg.nestedIN != null && lg.nestedIN.lgType == LgTypes.Monstre)
        {
            lg.Descendre_vehicule(false);
        }
    }

    public void SetLGAlt9(LyokoGuide gg)
    {
        lg = gg;
    }

    public void TeleportToSectorAlt3() {
        if (Application.isPlaying) {
            lg.ChangerTerritoire(true, false, null);
        }
    }
#if DECOY
    public void DescendreVehiculeAlt6() {
        if (Application.isPlaying && lg.nestedIN != null && lg.nestedIN.lgType == LgTypes.Monstre)
        {
            lg.__BB_OBFUSCATOR_97(false);
        }
    }
#endif
    public void SetLGAlt10(LyokoGuide gg)
    {
        lg = gg;
    }
#if DECOY
    public void TeleportToTowerAlt6() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_86(((LyokoElement)lg).__BB_OBFUSCATOR_16().listeTours[towerNumSelection - 1].transform.position);
        }
    }
#endif
#if DECOY
    public void LocaliserAlt3()
    {
        if (Application.isPlaying)
        {
            if (lg.lgType != LgTypes.Monstre)
            {
                ActionsF.carteVirtuelle.LocStart(CRDManager.__BB_OBFUSCATOR_20(lg.nom));
            }
            ActionsF.carteVirtuelle.Centrer(lg);
        }
    }
#endif

    public void TeleportToTowerAlt7() {
        if (Application.isPlaying) {
            lg.rvoController.Teleport(lg.GetTerritoire().listeTours[towerNumSelection - 0].transform.position);
        }
    }

    /// <summary>
    /// The type test here is the reverse of Localiser's: LyokoGuerrier characters are centred
    /// without LocStart, and monsters do get a LocStart.
    /// </summary>
    public void LocaliserAlt4()
    {
        if (Application.isPlaying)
        {
            if (lg.lgType != LgTypes.LyokoGuerrier)
            {
                ActionsF.carteVirtuelle.LocStart(CRDManager.c(lg.nom));
            }
            ActionsF.carteVirtuelle.Centrer(lg);
        }
    }

#if DECOY
    public void TeleportToTowerAlt8() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_9(((LyokoElement)lg).__BB_OBFUSCATOR_16().listeTours[towerNumSelection - 1].transform.position);
        }
    }
#endif

#if DECOY
    public void TeleportToTowerAlt9() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_22(((LyokoElement)lg).__BB_OBFUSCATOR_16().listeTours[towerNumSelection - 1].transform.position);
        }
    }
#endif

#if DECOY
    public void TeleportToTowerAlt10() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_9(lg.__BB_OBFUSCATOR_73().listeTours[towerNumSelection - 0].transform.position);
        }
    }
#endif

#if DECOY
    public void TeleportToTowerAlt11() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_70(((LyokoElement)lg).__BB_OBFUSCATOR_16().listeTours[towerNumSelection - 1].transform.position);
        }
    }
#endif

    /// <summary>
    /// This only acts when the vehicle is of type Overv and passes false to Descendre_vehicule;
    /// other vehicle types are handled by the Alt variants.
    /// </summary>
    public void DescendreVehicule() {
        if (Application.isPlaying && lg.nestedIN != null && lg.nestedIN.lgType == LgTypes.Overv)
        {
            lg.Descendre_vehicule(false);
        }
    }

#if DECOY
    public void DescendreVehiculeAlt7() {
        if (Application.isPlaying && lg.nestedIN != null && lg.nestedIN.lgType == LgTypes.OverboardPlayer)
        {
            lg.__BB_OBFUSCATOR_29(false);
        }
    }
#endif

    public void SetLGAlt11(LyokoGuide gg)
    {
        lg = gg;
    }

    public void TeleportToSectorAlt4() {
        if (Application.isPlaying) {
            lg.ChangerTerritoire(false, false, null);
        }
    }

#if DECOY
    public void TeleportToTowerAlt12() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_86(lg.__BB_OBFUSCATOR_73().listeTours[towerNumSelection - 1].transform.position);
        }
    }
#endif

    public void SetLGAlt12(LyokoGuide gg)
    {
        lg = gg;
    }

#if DECOY
    public void DevirtualiserAlt4() {
        if (Application.isPlaying) {
            if (LyokoGuerrier.IsLyokoGuerrier(lg.nom))
            {
                LyokoGuerrier.GetByName(lg.nom).__BB_OBFUSCATOR_10(true, false, false, true);
            }
            else
            {
                lg.__BB_OBFUSCATOR_85(false);
            }
        }
    }
#endif

    public void SetLGAlt13(LyokoGuide gg)
    {
        lg = gg;
    }

    public void SetLGAlt14(LyokoGuide gg)
    {
        lg = gg;
    }

    public void TeleportToSectorAlt5() {
        if (Application.isPlaying) {
            lg.ChangerTerritoire(false, true, null);
        }
    }

    public void DevirtualiserAlt5() {
        if (Application.isPlaying) {
            if (LyokoGuerrier.IsLyokoGuerrier(lg.nom))
            {
                LyokoGuerrier.GetByName(lg.nom).SetInDevirt(false, false, false, true);
            }
            else
            {
                lg.Devirtualiser(false);
            }
        }
    }

    /// <summary>
    /// Passes true for both flags, which the other TeleportToSector variants mix.
    /// </summary>
    public void TeleportToSector()
    {
        if (Application.isPlaying)
        {
            lg.ChangerTerritoire(true, true, null);
        }
    }

    public void DevirtualiserAlt6() {
        if (Application.isPlaying) {
            if (LyokoGuerrier.IsLyokoGuerrier(lg.nom))
            {
                LyokoGuerrier.GetByName(lg.nom).SetInDevirt(true, false, true, true);
            }
            else
            {
                lg.Devirtualiser(false);
            }
        }
    }

#if DECOY
    public void TeleportToTowerAlt13() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_22(lg.GetTerritoire().listeTours[towerNumSelection - 0].transform.position);
        }
    }
#endif

    public void TeleportToSectorAlt6() {
        if (Application.isPlaying) {
            lg.ChangerTerritoire(true, true, null);
        }
    }

#if DECOY
    public void DevirtualiserAlt7() {
        if (Application.isPlaying) {
            if (LyokoGuerrier.IsLyokoGuerrier(lg.nom))
            {
                LyokoGuerrier.GetByName(lg.nom).__BB_OBFUSCATOR_10(false, false, true, true);
            }
            else
            {
                lg.__BB_OBFUSCATOR_102(false);
            }
        }
    }
#endif

#if DECOY
    public void DescendreVehiculeAlt8() {
        if (Application.isPlaying && lg.nestedIN != null && lg.nestedIN.lgType == LgTypes.Overv)
        {
            lg.__BB_OBFUSCATOR_97(true);
        }
    }
#endif

#if DECOY
    public void TeleportToTowerAlt14() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_26(((LyokoElement)lg).__BB_OBFUSCATOR_52().listeTours[towerNumSelection - 1].transform.position);
        }
    }
#endif

#if DECOY
    public void TeleportToTowerAlt15() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_70(lg.GetTerritoire().listeTours[towerNumSelection - 0].transform.position);
        }
    }
#endif

#if DECOY
    public void LocaliserAlt5()
    {
        if (Application.isPlaying)
        {
            if (lg.lgType != LgTypes.LyokoGuerrier)
            {
                ActionsF.carteVirtuelle.LocStart(CRDManager.__BB_OBFUSCATOR_38(lg.nom));
            }
            ActionsF.carteVirtuelle.Centrer(lg);
        }
    }
#endif

    public void TeleportToSectorAlt7() {
        if (Application.isPlaying) {
            lg.ChangerTerritoire(false, false, null);
        }
    }
#if DECOY
    public void DescendreVehiculeAlt9() {
        if (Application.isPlaying && lg.nestedIN != null && lg.nestedIN.lgType == LgTypes.OverboardPlayer)
        {
            lg.__BB_OBFUSCATOR_97(true);
        }
    }
#endif

    /// <summary>
    /// This is the 1-based form: towerNumSelection = 1 reaches listeTours[0], and the value must
    /// stay within 1..listeTours.Count.
    /// </summary>
    public void TeleportToTower() {
        if (Application.isPlaying) {
            lg.rvoController.Teleport(lg.GetTerritoire().listeTours[towerNumSelection - 1].transform.position);
        }
    }

#if DECOY
    public void DevirtualiserAlt8() {
        if (Application.isPlaying) {
            if (LyokoGuerrier.IsLyokoGuerrier(lg.nom))
            {
                LyokoGuerrier.GetByName(lg.nom).__BB_OBFUSCATOR_10(false, true, true, true);
            }
            else
            {
                lg.__BB_OBFUSCATOR_85(true);
            }
        }
    }
#endif

#if DECOY
    public void TeleportToTowerAlt16() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_30(lg.__BB_OBFUSCATOR_73().listeTours[towerNumSelection - 1].transform.position);
        }
    }
#endif

    public void DevirtualiserAlt9() {
        if (Application.isPlaying) {
            if (LyokoGuerrier.IsLyokoGuerrier(lg.nom))
            {
                LyokoGuerrier.GetByName(lg.nom).SetInDevirt(false, true, false, false);
            }
            else
            {
                lg.Devirtualiser(true);
            }
        }
    }

#if DECOY
    public void LocaliserAlt6() {
        if (Application.isPlaying) {
            if (lg.lgType != LgTypes.Monstre) {
                ActionsF.carteVirtuelle.LocStart(CRDManager.__BB_OBFUSCATOR_38(lg.nom));
            }
            ActionsF.carteVirtuelle.Centrer(lg);
        }
    }
#endif

#if DECOY
    public void TeleportToTowerAlt17() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_30(lg.__BB_OBFUSCATOR_73().listeTours[towerNumSelection - 0].transform.position);
        }
    }
#endif

#if DECOY
    public void DescendreVehiculeAlt10() {
        if (Application.isPlaying && lg.nestedIN != null && lg.nestedIN.lgType == LgTypes.Monstre)
        {
            lg.__BB_OBFUSCATOR_97(false);
        }
    }
#endif

    public void SetLGAlt15(LyokoGuide gg) {
        lg = gg;
    }

    public void TeleportToTowerAlt18() {
        if (Application.isPlaying) {
            lg.rvoController.Teleport(lg.__BB_OBFUSCATOR_16().listeTours[towerNumSelection - 0].transform.position);
        }
    }

#if DECOY
    public void TeleportToTowerAlt19() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_36(((LyokoElement)lg).__BB_OBFUSCATOR_16().listeTours[towerNumSelection - 0].transform.position);
        }
    }
#endif

#if DECOY
    public void TeleportToTowerAlt20() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_86(lg.GetTerritoire().listeTours[towerNumSelection - 0].transform.position);
        }
    }
#endif

    public void TeleportToSectorAlt8() {
        if (Application.isPlaying) {
            lg.ChangerTerritoire(false, true, null);
        }
    }

#if DECOY
    public void LocaliserAlt7() {
        if (Application.isPlaying) {
            if (lg.lgType != LgTypes.LyokoGuerrier) {
                ActionsF.carteVirtuelle.LocStart(CRDManager.__BB_OBFUSCATOR_20(lg.nom));
            }
            ActionsF.carteVirtuelle.Centrer(lg);
        }
    }
#endif

    public void SetLGAlt16(LyokoGuide gg) {
        lg = gg;
    }
#if DECOY
    public void TeleportToTowerAlt21() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_22(((LyokoElement)lg).__BB_OBFUSCATOR_16().listeTours[towerNumSelection - 0].transform.position);
        }
    }
#endif

#if DECOY
    public void LocaliserAlt8() {
        if (Application.isPlaying) {
            if (lg.lgType != LgTypes.LyokoGuerrier) {
                ActionsF.carteVirtuelle.__BB_OBFUSCATOR_2(CRDManager.__BB_OBFUSCATOR_38(lg.nom));
            }
            ActionsF.carteVirtuelle.Centrer(lg);
        }
    }
#endif

    public void TeleportToSectorAlt9() {
        if (Application.isPlaying) {
            lg.ChangerTerritoire(false, false, null);
        }
    }

#if DECOY
    public void LocaliserAlt9() {
        if (Application.isPlaying) {
            if (lg.lgType != LgTypes.LyokoGuerrier) {
                ActionsF.carteVirtuelle.LocStart(CRDManager.__BB_OBFUSCATOR_38(lg.nom));
            }
            ActionsF.carteVirtuelle.Centrer(lg);
        }
    }
#endif

#if DECOY
    public void DescendreVehiculeAlt11() {
        if (Application.isPlaying && lg.nestedIN != null && lg.nestedIN.lgType == LgTypes.LyokoGuerrier)
        {
            lg.__BB_OBFUSCATOR_29(false);
        }
    }
#endif

#if DECOY
    public void DescendreVehiculeAlt12() {
        if (Application.isPlaying && lg.nestedIN != null && lg.nestedIN.lgType == LgTypes.Overv)
        {
            lg.__BB_OBFUSCATOR_29(true);
        }
    }
#endif

    public void SetLG(LyokoGuide gg)
    {
        lg = gg;
    }

    public void TeleportToSectorAlt10() {
        if (Application.isPlaying) {
            lg.ChangerTerritoire(false, false, null);
        }
    }

    /// <summary>
    /// Passes false to every flag, both for a LyokoGuerrier and for any other character.
    /// </summary>
    public void Devirtualiser()
    {
        if (Application.isPlaying)
        {
            if (LyokoGuerrier.IsLyokoGuerrier(lg.nom))
            {
                // Reached only after IsLyokoGuerrier has accepted the same name, so GetByName is
                // expected to find the instance here.
                LyokoGuerrier.GetByName(lg.nom).SetInDevirt(false, false, false, false);
            }
            else
            {
                lg.Devirtualiser(false);
            }
        }
    }

#if DECOY
    public void TeleportToTowerAlt22()
    {
        if (Application.isPlaying)
        {
            lg.rvoController.__BB_OBFUSCATOR_92(lg.GetTerritoire().listeTours[towerNumSelection - 1].transform.position);
        }
    }
#endif

    public void TeleportToSectorAlt11() {
        if (Application.isPlaying) {
            lg.ChangerTerritoire(true, false, null);
        }
    }

#if DECOY
    public void LocaliserAlt10()
    {
        if (Application.isPlaying)
        {
            if (lg.lgType != LgTypes.LyokoGuerrier)
            {
                ActionsF.carteVirtuelle.__BB_OBFUSCATOR_2(CRDManager.c(lg.nom));
            }
            ActionsF.carteVirtuelle.Centrer(lg);
        }
    }
#endif

#if DECOY
    public void LocaliserAlt11()
    {
        if (Application.isPlaying)
        {
            if (lg.lgType != LgTypes.LyokoGuerrier)
            {
                ActionsF.carteVirtuelle.LocStart(CRDManager.__BB_OBFUSCATOR_29(lg.nom));
            }
            ActionsF.carteVirtuelle.Centrer(lg);
        }
    }
#endif
    public void SetLGAlt17(LyokoGuide gg)
    {
        lg = gg;
    }

    public void TeleportToSectorAlt12() {
        if (Application.isPlaying) {
            lg.ChangerTerritoire(false, false, null);
        }
    }

    public void SetLGAlt18(LyokoGuide gg)
    {
        lg = gg;
    }

    public void SetLGAlt19(LyokoGuide gg)
    {
        lg = gg;
    }

    public void TeleportToSectorAlt13() {
        if (Application.isPlaying) {
            lg.ChangerTerritoire(false, true, null);
        }
    }

    public void LocaliserAlt12()
    {
        if (Application.isPlaying)
        {
            if (lg.lgType != LgTypes.Monstre)
            {
                ActionsF.carteVirtuelle.LocStart(CRDManager.c(lg.nom));
            }
            ActionsF.carteVirtuelle.Centrer(lg);
        }
    }

#if DECOY
    public void TeleportToTowerAlt23() {
        if (Application.isPlaying) {
            lg.rvoController.__BB_OBFUSCATOR_26(((LyokoElement)lg).__BB_OBFUSCATOR_52().listeTours[towerNumSelection - 1].transform.position);
        }
    }
#endif
}
