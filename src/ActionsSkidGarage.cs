using UnityEngine;
using DG.Tweening;

/// <summary>
/// Window actions for the vehicle garage screen. Every setup hook runs one of the base setup
/// routines and then rebinds graph. Every check asks the energy manager about the same vehicle
/// upkeep cost, DepensesEnergy.overvehicule.maintien.
/// </summary>
public class ActionsSkidGarage : ActionsF
{
    /// <summary>
    /// Rebound on every setup hook. Unity's GetComponent returns null when the window has no
    /// FSkidGaragePrefab, so this field can be null after any hook.
    /// </summary>
    public FSkidGaragePrefab graph;

#if DECOY
    /// <summary>
    /// Runs base.Initialisation rather than the hook of the same name, so this hook does the same
    /// work as Initialisation.
    /// </summary>
    public override void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        // Assigned after the base call, so whatever the base setup leaves behind, graph ends up
        // pointing at the window just passed in.
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_3()
    {
        // Reads the shared Camps.jeremie instance. It must exist before this check runs, or the
        // call throws.
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_5()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_20()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }
#endif

    /// <summary>
    /// The named setup entry. Several numbered hooks also route through base.Initialisation, so a
    /// change here also needs checking against them.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

#if DECOY
    public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }
#endif

#if DECOY
    public virtual bool CanMaintainVehicle()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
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
    public override bool __BB_OBFUSCATOR_4()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_2()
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
    public override bool __BB_OBFUSCATOR_40()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_37()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_43()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_33()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_14()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_9()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_35()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_29()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_41()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif

    /// <summary>
    /// Checks energy with hasEnoughEnergie on the upkeep cost and spends nothing itself.
    /// </summary>
    public override bool AskForEnergy()
    {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }

    /// <summary>
    /// The defaults describe an unnamed window at the origin with zero size that does not need
    /// LYOKOCONNECT. All values are passed straight to ActionsF.
    /// </summary>
    public ActionsSkidGarage(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

#if DECOY
    public override bool __BB_OBFUSCATOR_28()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
    }
#endif

#if DECOY
    public override bool __BB_OBFUSCATOR_24()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
    }
#endif
}
