using UnityEngine;
using DG.Tweening;

/// <summary>
/// Window actions for the vehicle navigation screen. Its shape matches the garage screen: setup
/// hooks run a base routine and then rebind graph to FSkidNavPrefab, and checks test the vehicle
/// upkeep cost.
/// </summary>
public class ActionsSkidNav : ActionsF
{
    /// <summary>
    /// Set again by every setup hook. It is null when the window lacks FSkidNavPrefab, so callers
    /// must handle null after any hook.
    /// </summary>
    public FSkidNavPrefab graph;

#if DECOY
    /// <summary>
    /// Routes to base.Initialisation, so it behaves like this class's Initialisation.
    /// </summary>
    public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_99(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public virtual void PrepareGraph(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        // Runs after the base call so the binding always reflects the window just passed in.
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_95(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_94(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_92(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_91(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_87(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public virtual void RefreshGraph(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_83(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    /// <summary>
    /// Same body as PrepareGraph. The two names are separate virtual points, so subclasses can
    /// override one without the other.
    /// </summary>
    public virtual void RebindGraph(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_36()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_93(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

    /// <summary>
    /// Goes through base.Initialisation, so a reset repeats full setup rather than a lighter
    /// rebind.
    /// </summary>
    public virtual void ResetGraph(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }

#if DECOY
    public override bool __BB_OBFUSCATOR_27()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

    /// <summary>
    /// The named setup entry. Many numbered hooks here also call base.Initialisation, so changes to
    /// the base affect all of them.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }

#if DECOY
    public override void __BB_OBFUSCATOR_57(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_55(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

    /// <summary>
    /// Public wrapper with the same body as AskForEnergy.
    /// </summary>
    public virtual bool HasVehicleEnergy()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }

#if DECOY
    public override void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_74()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_25()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_72()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_33()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_100()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_77()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_66()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_44()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_3()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_68()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_80(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_12()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_13()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_20()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_79()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_29()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_23()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_31()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_96()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_71(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_4()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_50()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_7()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_2()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_14()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_69()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_42()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_104()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_10()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_105()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidNavPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_30()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

    /// <summary>
    /// Only checks hasEnoughEnergie on the upkeep cost and spends nothing. It returns the same
    /// answer as HasVehicleEnergy.
    /// </summary>
    public override bool AskForEnergy()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }

    /// <summary>
    /// Same defaults as the garage screen: an unnamed window at zero size that does not need
    /// LYOKOCONNECT.
    /// </summary>
    public ActionsSkidNav(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

#if DECOY
    public override bool __BB_OBFUSCATOR_8()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_103()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_70()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_67()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_38()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif
}
