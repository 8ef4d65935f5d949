using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Window action for a locked area. Every bool override in this class queries the energy manager
/// with the same cost, activationTunnelLyoko.maintien. Every handler that takes withErrorMessage
/// follows the same order: check etat first, then virtualAccess.etat. Changing that cost or that
/// order in one method without the others makes overrides of the same shape behave differently.
/// </summary>
public class ActionsCarthageKey : ActionsF
{

    
    /// <summary>
    /// This field is not read anywhere in this class. The energy check below uses the global cost
    /// DepensesEnergy.activationTunnelLyoko.maintien instead.
    /// </summary>
    public EnergieNeeder energieProfile;

#if DECOY
    public override void __BB_OBFUSCATOR_4()
    {
    }
#endif

    /// <summary>
    /// Nothing extra is done when closing starts. Any cleanup for the window lives in the base
    /// class.
    /// </summary>
    public override void OnCloseStarted()
    {
    }

#if DECOY
    public override bool __BB_OBFUSCATOR_77()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_16(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                this.ouvrir(false);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_18();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_97(string.Empty, MSGcolor.red);
        }
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_58()
    {
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_94()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_86()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_68(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                this.__BB_OBFUSCATOR_30(false);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_70();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_97(string.Empty, MSGcolor.red);
        }
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_22()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_52()
    {
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_36()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_101()
    {
    }
#endif

    /// <summary>
    /// This only defers to the base setup. Overriding it keeps the same behaviour while leaving a
    /// place for later class-specific setup.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
    }

#if DECOY
    public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_89()
    {
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_27()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_64()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_69()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_9()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_47(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                this.__BB_OBFUSCATOR_77(false);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_21();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_76(string.Empty, MSGcolor.blue);
        }
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_50(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                this.__BB_OBFUSCATOR_44(false);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_70();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.blue);
        }
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_74()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_72()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_93()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_24(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                this.__BB_OBFUSCATOR_30(true);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_19();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_22(string.Empty, MSGcolor.blue);
        }
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_56(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_26()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_5()
    {
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_95()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_10(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                this.__BB_OBFUSCATOR_77(true);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_18();
            }
        }
        else
        {
            MSG.affDEJAouvert(string.Empty, MSGcolor.red);
        }
    }
#endif

    /// <summary>
    /// All arguments go straight to the base constructor. With the defaults the window is
    /// "unnamed", has size 0 by 0 at 0,0, and does not require LYOKOCONNECT.
    /// </summary>
    public ActionsCarthageKey(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

#if DECOY
    public override void __BB_OBFUSCATOR_59(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                this.__BB_OBFUSCATOR_77(true);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_62();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_22(string.Empty, MSGcolor.red);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_12()
    {
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_21()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_63(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                this.ouvrir(false);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_46();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_71(string.Empty, MSGcolor.blue);
        }
    }
#endif
    public virtual void __BB_OBFUSCATOR_97()
    {
    }

#if DECOY
    public override bool __BB_OBFUSCATOR_41()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_32()
    {
    }
#endif

    /// <summary>
    /// Declared virtual with an empty body, so calling it does nothing unless a subclass overrides
    /// it.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_18()
    {
    }

#if DECOY
    public override void __BB_OBFUSCATOR_76()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_81()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_54()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_73()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_11(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                this.__BB_OBFUSCATOR_30(true);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_19();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.blue);
        }
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_98(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_53(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                this.__BB_OBFUSCATOR_30(true);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_11();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.red);
        }
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_37()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_79()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_90(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                this.__BB_OBFUSCATOR_44(true);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_89();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_2(string.Empty, MSGcolor.blue);
        }
    }
#endif
#if DECOY
    public override bool __BB_OBFUSCATOR_13()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_7()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_2(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                this.__BB_OBFUSCATOR_77(true);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_70();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_97(string.Empty, MSGcolor.red);
        }
    }
#endif
    /// <summary>
    /// Energy gate for this action. It asks the shared energy manager whether the tunnel's upkeep
    /// cost, activationTunnelLyoko.maintien, can still be met. The check reads the global
    /// Camps.jeremie manager, so the answer does not depend on this instance or on energieProfile.
    /// </summary>
    public override bool AskForEnergy()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
    }

    /// <summary>
    /// Nothing extra is done once opening finishes.
    /// </summary>
    public override void OnOpenFinished()
    {
    }

#if DECOY
    public override void __BB_OBFUSCATOR_23()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_3()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_96()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public virtual void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_99()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_39()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_67(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                // This handler passes true to ouvrir, whereas Execution passes false.
                this.ouvrir(true);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_50();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_76(string.Empty, MSGcolor.red);
        }
    }
#endif
#if DECOY
    public override bool __BB_OBFUSCATOR_29()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_49(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                this.__BB_OBFUSCATOR_77(false);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_13();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_2(string.Empty, MSGcolor.red);
        }
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_30()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_19(bool withErrorMessage = true)
    {
        if (this.etat == 0u)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                this.__BB_OBFUSCATOR_77(true);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_18();
            }
        }
        else
        {
            MSG.affDEJAouvert(string.Empty, MSGcolor.red);
        }
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_31()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_14()
    {
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_55()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_61()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_80()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_60()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_78(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_83(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_100()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
    }
#endif

#if DECOY
    public virtual void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_15()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

    public virtual void __BB_OBFUSCATOR_85()
    {
    }

#if DECOY
    public override void __BB_OBFUSCATOR_75()
    {
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_65()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_92(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_0()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_44()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_62()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_8()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_46()
    {
    }
#endif

    /// <summary>
    /// Entry point for this action. It opens the window only when etat is 0 and virtualAccess.etat
    /// is true. If the virtual access system is not ready, it shows the "not initialised" message
    /// instead. If etat is anything other than 0, it shows the "already open" message.
    /// withErrorMessage is never read here, so both messages are shown whatever the caller passes.
    /// </summary>
    public override void Execution(bool withErrorMessage = true)
    {
        // Any nonzero etat counts as already open, not only 1, so new state values added later
        // will also block reopening.
        if (this.etat == (uint)FCState.closed)
        {
            // This is checked only after the window is known to be closed. Because of that order,
            // an open window reports "already open" even while the access system is down.
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                // The false argument is forwarded unchanged to ouvrir. Every branch that can open
                // the window goes through this one call.
                this.ouvrir(false);
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_pas_init();
            }
        }
        else
        {
            // Blue is used here, while several sibling handlers in this class use red for the same
            // kind of report.
            MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
        }
    }

#if DECOY
    public override bool __BB_OBFUSCATOR_84()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_87()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
    }
#endif
}
