using UnityEngine;

/// <summary>
/// Window controller for the vehicle assembler. Nearly every hook either toggles
/// GameScene.Instance.skidCreationCam or checks energy against the same upkeep cost,
/// DepensesEnergy.overvehicule.maintien. Keep the camera state consistent across open, init and
/// close when adding a hook.
/// </summary>
public class ActionsAssemblerVehicle : ActionsF
{
	public FAssemblerVehiclePrefab graph;

#if DECOY
	public override void __BB_OBFUSCATOR_50()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

	/// <summary>
	/// A guide is created only when direct is true and CRDv is non-null. With the default arguments
	/// (null, false) the method does nothing.
	/// </summary>
	public void __BB_OBFUSCATOR_12(CRDManager CRDv=null, bool direct=false)
	{
		if (direct && CRDv!=null) 
		{
			LyokoGuide.Create("icPersoAnimOff",CRDv, 0, false);
		}
	}

	public void __BB_OBFUSCATOR_95(CRDManager CRDv=null, bool direct=false)
	{
		if (direct && CRDv!=null) 
		{
			LyokoGuide.Create("_MainTex2",CRDv, 0, false);
		}
	}

#if DECOY
	public override bool __BB_OBFUSCATOR_22()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

	public void __BB_OBFUSCATOR_17(CRDManager CRDv=null, bool direct=false)
	{
		if (direct && CRDv!=null) 
		{
			LyokoGuide.Create("materCodeFrontiere",CRDv, 0, false);
		}
	}

#if DECOY
	public override void __BB_OBFUSCATOR_5()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_87()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	/// <summary>
	/// Same guard as ReCallClose. While the skid window is still needed, only a message is shown
	/// and the follow-up call is skipped.
	/// </summary>
	public void __BB_OBFUSCATOR_75()
	{
		if (VirtualBuild.NeedSkidWindow())
		{
			MSG.__BB_OBFUSCATOR_36 ("trop d'utilisateurs", MSGcolor.green);
		}
		else
		{
			__BB_OBFUSCATOR_114();
		}
	}
#endif

	public void __BB_OBFUSCATOR_61(CRDManager CRDv=null, bool direct=false)
	{
		if (direct && CRDv!=null) 
		{
			LyokoGuide.Create("_PosY",CRDv, 1, true);
		}
	}

	public virtual void __BB_OBFUSCATOR_18()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}

#if DECOY
	public override void __BB_OBFUSCATOR_39( FContentPrefab fenetreGameObject)
	{
		// Base setup runs before graph is fetched, then the camera is turned off. The several
		// hooks taking a FContentPrefab differ only in which base routine they call and whether
		// the camera ends on or off.
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_54( FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_27()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_31()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public virtual void __BB_OBFUSCATOR_97(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_71()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_1()
	{
		if (VirtualBuild.NeedSkidWindow())
		{
			MSG.__BB_OBFUSCATOR_58 ("inputMeshes not set", MSGcolor.green);
		}
		else
		{
			__BB_OBFUSCATOR_114();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_55()
	{
		if (VirtualBuild.NeedSkidWindow())
		{
			MSG.__BB_OBFUSCATOR_58 ("_MainTex2", MSGcolor.yellow);
		}
		else
		{
			Fermer();
		}
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_29()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_40()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_42()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_26( FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

	/// <summary>
	/// The creation camera is switched on as soon as opening starts, so it is already rendering
	/// while the window animates in.
	/// </summary>
	public override void OnOpenStarted()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}

	public void __BB_OBFUSCATOR_28(CRDManager CRDv=null, bool direct=false)
	{
		if (direct && CRDv!=null) 
		{
			LyokoGuide.Create("\n",CRDv, 1, true);
		}
	}

	/// <summary>
	/// Disabled only after the close has fully finished, so the camera keeps rendering during the
	/// closing animation.
	/// </summary>
	public override void OnCloseFinished()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	/// <summary>
	/// Energy requests for this window are judged against the vehicle upkeep cost. Every other
	/// energy check in this class uses the same cost, so changing it here alone would make them
	/// disagree.
	/// </summary>
	public override bool AskForEnergy()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_25()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_103( FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

	public void __BB_OBFUSCATOR_64(CRDManager CRDv=null, bool direct=false)
	{
		if (direct && CRDv!=null) 
		{
			LyokoGuide.Create("franz",CRDv, 1, false);
		}
	}

#if DECOY
	public override bool __BB_OBFUSCATOR_7()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_68()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_16()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_51()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_84()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_11()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_92()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_8()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

	public void __BB_OBFUSCATOR_15(CRDManager CRDv=null, bool direct=false)
	{
		if (direct && CRDv!=null) 
		{
			LyokoGuide.Create("razScanSave",CRDv, 1, true);
		}
	}

#if DECOY
	public override void __BB_OBFUSCATOR_78( FContentPrefab fenetreGameObject)
	{
		// Same sequence as Initialisation, but this variant leaves the creation camera enabled
		// instead of disabled.
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_30( FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

	/// <summary>
	/// A guide is created only for a direct call with a non-null CRDManager. Otherwise nothing
	/// happens, even when direct is true.
	/// </summary>
	public void StartMaterialisation(CRDManager CRDv=null, bool direct=false)
	{
		if (direct && CRDv!=null) 
		{
			LyokoGuide.Create("skidbladnir",CRDv, 0, false);
		}
	}

#if DECOY
	public override void __BB_OBFUSCATOR_89()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

	/// <summary>
	/// All parameters are forwarded unchanged to ActionsF. With no arguments the window is named
	/// "unnamed", sits at 0,0 with size 0,0, and does not require LYOKOCONNECT.
	/// </summary>
	public ActionsAssemblerVehicle(float crdX=0f, float crdY=0f, string Nfenetre="unnamed", bool LYOKOCONNECTneed=false,  int sizeX = 0, int sizeY = 0) : base(crdX,  crdY,  Nfenetre,  LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_47()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

	public void __BB_OBFUSCATOR_10(CRDManager CRDv=null, bool direct=false)
	{
		if (direct && CRDv!=null) 
		{
			LyokoGuide.Create("subtitles",CRDv, 0, false);
		}
	}

#if DECOY
	public override void __BB_OBFUSCATOR_49( FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_81()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_76()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	/// <summary>
	/// Here the non-blocked branch calls the base implementation explicitly, not this class's own
	/// member with the same name.
	/// </summary>
	public void __BB_OBFUSCATOR_63()
	{
		if (VirtualBuild.NeedSkidWindow())
		{
			MSG.__BB_OBFUSCATOR_58 ("kankrelat", MSGcolor.white);
		}
		else
		{
			base.__BB_OBFUSCATOR_14();
		}
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_59()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_3()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_21()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	/// <summary>
	/// Also calls the base version. This class overrides that member to re-enable the camera, so
	/// the override does not run from here.
	/// </summary>
	public void __BB_OBFUSCATOR_77()
	{
		if (VirtualBuild.NeedSkidWindow())
		{
			MSG.__BB_OBFUSCATOR_58 ("S3", MSGcolor.red);
		}
		else
		{
			base.__BB_OBFUSCATOR_73();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_67( FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

	public void __BB_OBFUSCATOR_74(CRDManager CRDv=null, bool direct=false)
	{
		if (direct && CRDv!=null) 
		{
			LyokoGuide.Create("overwing",CRDv, 0, true);
		}
	}

#if DECOY
	public void __BB_OBFUSCATOR_38()
	{
		if (VirtualBuild.NeedSkidWindow())
		{
			MSG.__BB_OBFUSCATOR_58 ("crbTXT_end", MSGcolor.orange);
		}
		else
		{
			__BB_OBFUSCATOR_114();
		}
	}
#endif

	public virtual void __BB_OBFUSCATOR_85()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	public void __BB_OBFUSCATOR_14()
	{
		if (VirtualBuild.NeedSkidWindow())
		{
			MSG.aff ("_AreaTex", MSGcolor.blue);
		}
		else
		{
			Fermer();
		}
	}

#if DECOY
	public override void __BB_OBFUSCATOR_13()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public virtual bool __BB_OBFUSCATOR_48()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

	/// <summary>
	/// The base initialisation runs first, then graph is read from the window object. GetComponent
	/// returns null when the prefab lacks FAssemblerVehiclePrefab, so graph can be null afterwards.
	/// The camera starts disabled until an open or enable hook turns it on.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}

#if DECOY
	public override void __BB_OBFUSCATOR_80( FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

	/// <summary>
	/// The close request is refused while VirtualBuild.NeedSkidWindow() is true: a message is shown
	/// and the window stays open. Fermer is reached only when that check is false.
	/// </summary>
	public void ReCallClose()
	{
		if (VirtualBuild.NeedSkidWindow())
		{
			MSG.aff ("fermetureIndispo", MSGcolor.grey);
		}
		else
		{
			Fermer();
		}
	}

#if DECOY
	public override void __BB_OBFUSCATOR_45( FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_33()
	{
		if (VirtualBuild.NeedSkidWindow())
		{
			MSG.aff ("grey", MSGcolor.blue);
		}
		else
		{
			__BB_OBFUSCATOR_114();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_69()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_62()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_96()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_23()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_65( FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_99()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_52()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_100( FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_90()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_37()
	{
		if (VirtualBuild.NeedSkidWindow())
		{
			MSG.__BB_OBFUSCATOR_36 ("There are no graphs in the scene", MSGcolor.white);
		}
		else
		{
			base.__BB_OBFUSCATOR_14();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_24()
	{
		if (VirtualBuild.NeedSkidWindow())
		{
			MSG.__BB_OBFUSCATOR_58 ("tour", MSGcolor.green);
		}
		else
		{
			Fermer();
		}
	}
#endif

	public void __BB_OBFUSCATOR_70(CRDManager CRDv=null, bool direct=false)
	{
		if (direct && CRDv!=null) 
		{
			LyokoGuide.Create(": ",CRDv, 0, true);
		}
	}

#if DECOY
	public override bool __BB_OBFUSCATOR_56()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_73()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_83()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

	public void __BB_OBFUSCATOR_20(CRDManager CRDv=null, bool direct=false)
	{
		if (direct && CRDv!=null) 
		{
			LyokoGuide.Create("Depth camera quad material",CRDv, 0, false);
		}
	}

#if DECOY
	public override bool __BB_OBFUSCATOR_2()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_93( FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_35()
	{
		if (VirtualBuild.NeedSkidWindow())
		{
			MSG.aff ("Triangle array length must be a multiple of 3", MSGcolor.white);
		}
		else
		{
			__BB_OBFUSCATOR_114();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_6()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_94( FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_43()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_0()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_72()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_82( FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_60()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_53()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_102()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_46()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_66()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
	}
#endif

	public void __BB_OBFUSCATOR_91(CRDManager CRDv=null, bool direct=false)
	{
		if (direct && CRDv!=null) 
		{
			LyokoGuide.Create("Obsolete",CRDv, 0, true);
		}
	}

#if DECOY
	public override bool __BB_OBFUSCATOR_88()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.overvehicule.maintien);
	}
#endif
}
