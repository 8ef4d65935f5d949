using UnityEngine;

/// <summary>
/// Piloting panel window. Same pattern as the docking panel: each window overload runs a base
/// setup, then caches FSkidControlPrefab in graph; each bool member queries the energy manager with
/// the vehicle upkeep cost.
/// </summary>
public class ActionsSkidControl : ActionsF
{
	/// <summary>
	/// Null until a setup overload has run, or when the window object has no FSkidControlPrefab
	/// component.
	/// </summary>
	public FSkidControlPrefab graph;

#if DECOY
	public override bool __BB_OBFUSCATOR_47()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_12()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_17()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

	/// <summary>
	/// Energy request for the piloting panel, checked against the same upkeep cost the docking
	/// panel uses, so both panels depend on that single value.
	/// </summary>
	public override bool AskForEnergy()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}

#if DECOY
	public override bool __BB_OBFUSCATOR_59()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_66(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_86(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_83(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_93(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

	/// <summary>
	/// Main setup entry: base Initialisation must run before the component lookup so graph is
	/// cached after the window is linked.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

#if DECOY
	public override bool __BB_OBFUSCATOR_50()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_58()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_90(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_61()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

	public virtual void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}

#if DECOY
	public override void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_55()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

	/// <summary>
	/// Arguments are forwarded unchanged to ActionsF; the defaults give an "unnamed" window at 0,0
	/// with size 0 by 0 and no LYOKOCONNECTneed.
	/// </summary>
	public ActionsSkidControl(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_7()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_74()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

	/// <summary>
	/// Declared virtual rather than override, so it starts a new overridable member in this class;
	/// its result is the same hasEnoughEnergie check as AskForEnergy.
	/// </summary>
	public virtual bool __BB_OBFUSCATOR_85()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}

#if DECOY
	public override bool __BB_OBFUSCATOR_76()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_79()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_9()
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
	public override bool __BB_OBFUSCATOR_56()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_60()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_46()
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
	public override bool __BB_OBFUSCATOR_27()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_22()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_44()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_87(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_88(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_77()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_13()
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

#if DECOY
	public override bool __BB_OBFUSCATOR_25()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_81(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_30()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_91(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_11()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_16()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_19()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_38()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_6()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_89(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_32()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_94(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidControlPrefab>();
	}
#endif
}
