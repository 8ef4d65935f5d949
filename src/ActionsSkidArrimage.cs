using UnityEngine;

/// <summary>
/// Docking panel window. Every overload that receives a window object runs a base setup first and
/// then caches its FSkidArrimagePrefab in graph, so graph is set only after the base step has run.
/// </summary>
public class ActionsSkidArrimage : ActionsF
{
	/// <summary>
	/// Null until one of the setup overloads runs, and null as well if the window object carries no
	/// FSkidArrimagePrefab, since GetComponent returns null when the component is absent.
	/// </summary>
	public FSkidArrimagePrefab graph;

#if DECOY
	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
	{
		// Base setup comes before the lookup in every overload here; keep that order if a step is
		// added so graph is assigned after the base has linked the window.
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_46()
	{
		// All energy checks in this class pass the same cost,
		// DepensesEnergy.overvehicule.maintien, so changing that cost changes every check at once.
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_21()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public virtual void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_16()
	{
		// Returns the energy manager's hasEnoughEnergie result for the vehicle upkeep cost
		// directly, with no further condition added here.
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_32()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_56()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_35()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_19()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_61()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

	public virtual bool __BB_OBFUSCATOR_1()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

	/// <summary>
	/// All arguments pass unchanged to ActionsF; with the defaults a window is named "unnamed" at
	/// position 0,0 with size 0 by 0 and LYOKOCONNECTneed false.
	/// </summary>
	public ActionsSkidArrimage(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_13()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_50()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

	/// <summary>
	/// Main setup entry: base Initialisation first, then the FSkidArrimagePrefab component is
	/// cached in graph.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}

#if DECOY
	public override bool __BB_OBFUSCATOR_27()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_47()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_57()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_59(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_55()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_37()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_2()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_52()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public virtual void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

	/// <summary>
	/// Energy request for this panel: true only when hasEnoughEnergie reports enough for the
	/// vehicle upkeep cost.
	/// </summary>
	public override bool AskForEnergy()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidArrimagePrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_54()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif
}
