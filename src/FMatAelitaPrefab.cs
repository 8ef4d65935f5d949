using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Window script for the mat window: plays confirmation sounds through the shared window audio
/// source and shows a sector's access code and grey logo.
/// </summary>
public class FMatAelitaPrefab : FContentPrefab
{
    public Animator blocModele;
    public Animator MainAnim;
    public Image IconResult;
    public CarreauxSept carreauxSept;

    public Text waytowerAccess;
    public Image waytowerSectorLogo;

    /// <summary>
    /// Sound handlers call PlayOneShot, so repeated presses overlap instead of cutting off the
    /// previous clip; they need logicAction and BanqueSonore.Instance to exist first.
    /// </summary>
    public void __BB_OBFUSCATOR_35()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_43()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }
     
    public void __BB_OBFUSCATOR_63()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_6()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_40()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

#if DECOY
    /// <summary>
    /// Forwards to ActionsF.matAelita; several handlers share the same target so each one can be
    /// wired to a different UI event.
    /// </summary>
    public void __BB_OBFUSCATOR_52()
    {
        ActionsF.matAelita.__BB_OBFUSCATOR_0();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_22()
    {
        ActionsF.matAelita.__BB_OBFUSCATOR_0();
    }
#endif

    public void __BB_OBFUSCATOR_4()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    /// <summary>
    /// Closing goes through ActionsF.matAelita.terminer, not through this window, so the action
    /// side decides how the window is torn down.
    /// </summary>
    public void __BB_OBFUSCATOR_18()
    {
        ActionsF.matAelita.terminer();
    }

    /// <summary>
    /// sectorName must match a Territoire name exactly, and the grey logo sheet must hold a sprite
    /// named "logo_" plus that name; an unknown name leaves nothing to read wayTowerAccess from.
    /// </summary>
    public void DisplayWayTowerAccess(string sectorName)
    {
        // The access code is shown upper-cased whatever case it is stored in, e.g. "ab12" displays
        // as "AB12".
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        // The sprite name is built by prefixing the sector name, so "Desert" looks up
        // "logo_Desert" in the grey sheet.
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "logo_" + sectorName, true);
    }

    public void __BB_OBFUSCATOR_50()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_33()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_47()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    /// <summary>
    /// Same pattern as DisplayWayTowerAccess but with a different sprite-name prefix and false as
    /// the last lookup argument; the text half is identical.
    /// </summary>
    public void __BB_OBFUSCATOR_64(string sectorName)
    {
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "FX/Fx_Transporter_Prefab" + sectorName, false);
    }

    public void __BB_OBFUSCATOR_36()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_37()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_60()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

#if DECOY
    public void __BB_OBFUSCATOR_62()
    {
        ActionsF.matAelita.__BB_OBFUSCATOR_18();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_9()
    {
        ActionsF.matAelita.__BB_OBFUSCATOR_18();
    }
#endif

    public void __BB_OBFUSCATOR_65(string sectorName)
    {
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "155" + sectorName, false);
    }

    public void __BB_OBFUSCATOR_48()
    {
        ActionsF.matAelita.terminer();
    }

    public void __BB_OBFUSCATOR_74()
    {
        ActionsF.matAelita.terminer();
    }

    public void __BB_OBFUSCATOR_32(string sectorName)
    {
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "erreur, le LG " + sectorName, false);
    }

    public void __BB_OBFUSCATOR_79(string sectorName)
    {
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "scannerindiv" + sectorName, true);
    }

    public void __BB_OBFUSCATOR_59()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_39()
    {
        ActionsF.matAelita.terminer();
    }

    public void __BB_OBFUSCATOR_13()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_3(string sectorName)
    {
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "Obsolete" + sectorName, true);
    }

    public void __BB_OBFUSCATOR_5()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_58(string sectorName)
    {
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "_FOG_BLEND_ON" + sectorName, false);
    }

    public void __BB_OBFUSCATOR_81()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_20()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_21()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_12()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_80(string sectorName)
    {
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "xana" + sectorName, false);
    }

#if DECOY
    public void __BB_OBFUSCATOR_44()
    {
        ActionsF.matAelita.__BB_OBFUSCATOR_0();
    }
#endif

    public void __BB_OBFUSCATOR_54()
    {
        ActionsF.matAelita.terminer();
    }

    /// <summary>
    /// Named entry point for the slide sound, usable from animation events or buttons.
    /// </summary>
    public void sonConfirmSlide()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_66()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_72(string sectorName)
    {
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "redimensionneIndispo" + sectorName, true);
    }

    public void __BB_OBFUSCATOR_46()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_57(string sectorName)
    {
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "memoryCameraDead" + sectorName, false);
    }

    public void __BB_OBFUSCATOR_26()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_84(string sectorName)
    {
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "Fog Volume Surrogate" + sectorName, true);
    }

    public void __BB_OBFUSCATOR_1()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_49()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_14()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_68()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_15(string sectorName)
    {
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "Added GameObject to prefabDictionary: " + sectorName, false);
    }

    public void __BB_OBFUSCATOR_2()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_7()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_23()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_70()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_17()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_8()
    {
        ActionsF.matAelita.terminer();
    }

    public void __BB_OBFUSCATOR_16()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_56()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_28(string sectorName)
    {
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "Created new GUID - " + sectorName, false);
    }

    /// <summary>
    /// Public wrapper so UI events on this window can reach the action's terminer.
    /// </summary>
    public void terminer()
    {
        ActionsF.matAelita.terminer();
    }

    public void __BB_OBFUSCATOR_0()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_42(string sectorName)
    {
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "3D factory elevator has reached destination! : " + sectorName, false);
    }

    public void __BB_OBFUSCATOR_55()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_67()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_71()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_83()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    /// <summary>
    /// Named entry point for the bip sound, usable from animation events or buttons.
    /// </summary>
    public void sonConfirmBip()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_53()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_73()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_77()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void __BB_OBFUSCATOR_19()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void __BB_OBFUSCATOR_34(string sectorName)
    {
        this.waytowerAccess.text = Territoire.getByName(sectorName).wayTowerAccess.ToUpper();
        this.waytowerSectorLogo.sprite = SpriteSheet.getByName(GameScene.territoiresLogosGrey_sp, "{0:00}" + sectorName, true);
    }

    public void __BB_OBFUSCATOR_76()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

#if DECOY
    public void __BB_OBFUSCATOR_75()
    {
        ActionsF.matAelita.__BB_OBFUSCATOR_0();
    }
#endif

    public void __BB_OBFUSCATOR_11()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

#if DECOY
    public void __BB_OBFUSCATOR_10()
    {
        ActionsF.matAelita.__BB_OBFUSCATOR_0();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_41()
    {
        ActionsF.matAelita.__BB_OBFUSCATOR_0();
    }
#endif
}
