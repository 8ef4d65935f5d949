/// <summary>
/// Control window for vehicle regeneration. graph is the on-screen panel found on the window
/// content, and the boolean members decide whether the operator's energy reserve covers the vehicle
/// upkeep cost.
/// </summary>
public class ActionsSkidRegen : ActionsF {
	/// <summary>
	/// Set only by the setup overrides below. It is null until one of them runs, or when the
	/// content has no such component.
	/// </summary>
	public FSkidRegenPrefab graph;
#if DECOY
    public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
    {
        // The base step runs before graph is assigned, so graph is still unset or holds its
        // previous value while the base step runs.
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        
        // Each setup override reassigns graph. Running more than one of them on the same content
        // leaves the same component reference in place.
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
    {
        // This override calls the base Initialisation rather than a base method of its own name,
        // so it gets the same base setup as the main path.
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_65()
    {
        // Every energy check in this class asks the shared energy manager about the same cost, the
        // vehicle upkeep entry, so they all change together if that cost entry changes.
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_70(FContentPrefab fenetreGameObject)
    {
        // Uses a different base setup step than Initialisation, then links graph the same way as
        // the other setup overrides.
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_94(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_79()
    {
        // Calls a manager method other than hasEnoughEnergie with the same upkeep cost, so its
        // result follows that method's rule rather than the reserve check used in AskForEnergy.
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_86(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_2()
    {
        // Calls a third manager method with the same upkeep cost. Callers should not assume it
        // matches the AskForEnergy result.
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_76()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_33()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_93(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_103()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_102(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_91(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    /// <summary>
    /// Declared virtual here, not as an override, so subclasses can replace this check. It still
    /// asks the manager about the same upkeep cost as the overrides.
    /// </summary>
    public virtual bool __BB_OBFUSCATOR_1()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_30()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_0()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_8()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_42()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_78()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_80(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_88()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

    public virtual bool __BB_OBFUSCATOR_85()
    {
        // Same hasEnoughEnergie check as AskForEnergy, but exposed as a new virtual member.
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }

#if DECOY
    public override bool __BB_OBFUSCATOR_69()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_12()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_98(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

    /// <summary>
    /// All parameters pass straight to the base window. The defaults are position 0,0, size 0 by 0,
    /// the name "unnamed", and no connection requirement. The class keeps no state of its own
    /// beyond graph, which stays null until setup runs.
    /// </summary>
    public ActionsSkidRegen(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }

#if DECOY
    public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_55(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_59()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_44()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_66(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_81(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_61()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_27()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_15()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_75()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_63()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_31()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_39()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

    /// <summary>
    /// Main setup path. The base setup runs first so the window content is linked before the panel
    /// component is looked up on it.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        
        // GetComponent returns null when the content object has no FSkidRegenPrefab. In that case
        // graph stays null, and any code that reads graph must handle null.
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }

#if DECOY
    public override void __BB_OBFUSCATOR_95(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_89()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_20()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_28()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    /// <summary>
    /// New virtual setup entry. The base step runs first, then graph is relinked from the given
    /// content.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_97(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    /// <summary>
    /// Shares its name with the manager method it calls, but it takes no cost argument and always
    /// passes the vehicle upkeep cost.
    /// </summary>
    public virtual bool __BB_OBFUSCATOR_18()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_90()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_100(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
#endif

    /// <summary>
    /// This is the check run before the action is allowed. It returns the manager's verdict for the
    /// vehicle upkeep cost and does not spend any energy itself.
    /// </summary>
    public override bool AskForEnergy()
    {
        // If the reserve exactly equals the upkeep cost, whether this passes depends on the
        // manager's comparison, not on this class.
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
}
