/// <summary>
/// Window that lists a character's files; it ties the file list view, the picture viewer, the
/// decryption window and the disc drive program to this window's open and close events.
/// </summary>
public class ActionsFichiersJeremie : ActionsF
{
	/// <summary>
	/// Set again on every setup call from the prefab passed in; the overrides that use it assume
	/// one of those calls has already run.
	/// </summary>
	public FFichiersJeremiePrefab graph;

#if DECOY
	public override void __BB_OBFUSCATOR_76()
	{
		graph.__BB_OBFUSCATOR_44();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_72()
	{
		// The picture viewer is handled before the decryption window is closed, the same order
		// used in OnCloseStarted.
		ActionsPictureViewer.__BB_OBFUSCATOR_75();
		hopperEncrypt.Fermer();
	}
#endif

	public void __BB_OBFUSCATOR_41()
	{
	}

#if DECOY
	/// <summary>
	/// Same shape as Initialisation, but it runs a different base setup step before graph is
	/// fetched from the prefab.
	/// </summary>
	public override void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
	{
		__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_32();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_79()
	{
		// Acts only when the drive holds this exact program; in every other state the drive is
		// left untouched.
		if (lecteurCD.programSelected == ProgramsTypes.hopperchannel)
		{
			lecteurCD.__BB_OBFUSCATOR_23(ProgramsTypes.nothing);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_3()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_0();
		((ActionsF)hopperEncrypt).__BB_OBFUSCATOR_14();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_42()
	{
		graph.__BB_OBFUSCATOR_141();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_58()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_23();
		((ActionsF)hopperEncrypt).__BB_OBFUSCATOR_14();
	}
#endif

	public void __BB_OBFUSCATOR_32()
	{
	}

	public void __BB_OBFUSCATOR_65()
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_43()
	{
		// Acts only when the data program is selected, the same condition that OnCloseFinished
		// checks.
		if (lecteurCD.programSelected == ProgramsTypes.data)
		{
			lecteurCD.__BB_OBFUSCATOR_32(ProgramsTypes.mataelita);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_75()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_34();
		hopperEncrypt.__BB_OBFUSCATOR_114();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_47()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_34();
		hopperEncrypt.__BB_OBFUSCATOR_114();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_63()
	{
		graph.__BB_OBFUSCATOR_30();
	}
#endif

#if DECOY
	/// <summary>
	/// Runs the base Initialisation, then fetches graph from the prefab, as Initialisation does,
	/// but calls a different setup step on it.
	/// </summary>
	public override void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_88();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_10()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_53();
		hopperEncrypt.__BB_OBFUSCATOR_73();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_20()
	{
		if (lecteurCD.programSelected == ProgramsTypes.firewall)
		{
			lecteurCD.__BB_OBFUSCATOR_38(ProgramsTypes.nothing);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_8()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_68();
		hopperEncrypt.__BB_OBFUSCATOR_73();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_14()
	{
		graph.__BB_OBFUSCATOR_94();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_51()
	{
		// The call is made only when the drive holds no program, so it cannot replace a program
		// that is already running.
		if (lecteurCD.programSelected == ProgramsTypes.nothing)
		{
			lecteurCD.__BB_OBFUSCATOR_38(ProgramsTypes.mataelita);
		}
	}
#endif

#if DECOY
	/// <summary>
	/// Shows the file list in the same way as OnOpenFinished.
	/// </summary>
	public override void __BB_OBFUSCATOR_44()
	{
		graph.displayFiles();
	}
#endif

	public void __BB_OBFUSCATOR_4()
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_7()
	{
		graph.__BB_OBFUSCATOR_38();
	}
#endif

#if DECOY
	public virtual void __BB_OBFUSCATOR_34()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_68();
		hopperEncrypt.__BB_OBFUSCATOR_73();
	}
#endif

	public void __BB_OBFUSCATOR_56()
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_0()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_37();
		hopperEncrypt.Fermer();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_26()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_23();
		hopperEncrypt.Fermer();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_9()
	{
		graph.__BB_OBFUSCATOR_35();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
	{
		__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_12();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_28()
	{
		if (lecteurCD.programSelected == ProgramsTypes.firewall2)
		{
			lecteurCD.__BB_OBFUSCATOR_19(ProgramsTypes.nothing);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_31()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_58();
		hopperEncrypt.__BB_OBFUSCATOR_114();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject)
	{
		__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_144();
	}
#endif

	public void __BB_OBFUSCATOR_80()
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
	{
		__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_83();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_47();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
	{
		__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_127();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_13()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_23();
		hopperEncrypt.__BB_OBFUSCATOR_114();
	}
#endif

#if DECOY
	public virtual void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject)
	{
		__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_123();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_71()
	{
		graph.__BB_OBFUSCATOR_111();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
	{
		__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_47();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_59()
	{
		if (lecteurCD.programSelected == ProgramsTypes.cloneaelita)
		{
			lecteurCD.__BB_OBFUSCATOR_38(ProgramsTypes.nothing);
		}
	}
#endif

	public void __BB_OBFUSCATOR_53()
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_88();
	}
#endif

	/// <summary>
	/// When closing starts, the picture windows opened from this file list are closed, and then the
	/// decryption window is closed, before the drive check in OnCloseFinished runs.
	/// </summary>
	public override void OnCloseStarted()
	{
		ActionsPictureViewer.CloseJeremiesPictures();
		hopperEncrypt.Fermer();
	}

#if DECOY
	public override void __BB_OBFUSCATOR_68(FContentPrefab fenetreGameObject)
	{
		__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_113();
	}
#endif

	public void __BB_OBFUSCATOR_45()
	{
	}

	/// <summary>
	/// All arguments go unchanged to the base window; the defaults give an unnamed window at the
	/// origin with zero size and no connection requirement.
	/// </summary>
	public ActionsFichiersJeremie(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public void __BB_OBFUSCATOR_19()
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_37()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_75();
		hopperEncrypt.Fermer();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_81()
	{
		if (lecteurCD.programSelected == ProgramsTypes.data)
		{
			lecteurCD.__BB_OBFUSCATOR_19(ProgramsTypes.mataelita);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_15()
	{
		ActionsPictureViewer.CloseJeremiesPictures();
		hopperEncrypt.__BB_OBFUSCATOR_114();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_73();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_2()
	{
		ActionsPictureViewer.CloseJeremiesPictures();
		hopperEncrypt.Fermer();
	}
#endif

	public void RazALL()
	{
	}

	/// <summary>
	/// The base setup runs first, so the window state it prepares exists before graph is fetched
	/// from the same prefab object and initialised. GetComponent returns null when the prefab lacks
	/// an FFichiersJeremiePrefab, and the next line would then throw.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.Initialisation();
	}

#if DECOY
	public override void __BB_OBFUSCATOR_17()
	{
		// The check and the argument both use nothing, so the call is made only in that state and
		// passes the same value.
		if (lecteurCD.programSelected == ProgramsTypes.nothing)
		{
			lecteurCD.__BB_OBFUSCATOR_30(ProgramsTypes.nothing);
		}
	}
#endif

	/// <summary>
	/// The file list is filled only once the opening has finished, not during Initialisation, so
	/// graph must already be set by then.
	/// </summary>
	public override void OnOpenFinished()
	{
		graph.displayFiles();
	}

#if DECOY
	public virtual void __BB_OBFUSCATOR_18()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_106();
		hopperEncrypt.Fermer();
	}
#endif

	public virtual void __BB_OBFUSCATOR_1()
	{
		ActionsPictureViewer.CloseJeremiesPictures();
		hopperEncrypt.Fermer();
	}

	public void __BB_OBFUSCATOR_27()
	{
	}

	/// <summary>
	/// Runs once closing has finished. Only the data program is reset to nothing; if the drive
	/// holds any other program, it keeps running, so closing this window never stops an unrelated
	/// program.
	/// </summary>
	public override void OnCloseFinished()
	{
		if (lecteurCD.programSelected == ProgramsTypes.data)
		{
			lecteurCD.switchprogramme(ProgramsTypes.nothing);
		}
	}

#if DECOY
	public override void __BB_OBFUSCATOR_78()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_4();
		hopperEncrypt.__BB_OBFUSCATOR_73();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_123();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_33()
	{
		if (lecteurCD.programSelected == ProgramsTypes.firewall2)
		{
			lecteurCD.__BB_OBFUSCATOR_2(ProgramsTypes.mataelita);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_21()
	{
		graph.__BB_OBFUSCATOR_129();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_62()
	{
		if (lecteurCD.programSelected == ProgramsTypes.hopperchannel)
		{
			lecteurCD.__BB_OBFUSCATOR_19(ProgramsTypes.nothing);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_52()
	{
		graph.__BB_OBFUSCATOR_92();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_50()
	{
		ActionsPictureViewer.CloseJeremiesPictures();
		((ActionsF)hopperEncrypt).__BB_OBFUSCATOR_14();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_77()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_75();
		hopperEncrypt.Fermer();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_36()
	{
		graph.__BB_OBFUSCATOR_147();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_24()
	{
		graph.__BB_OBFUSCATOR_35();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_6()
	{
		if (lecteurCD.programSelected == ProgramsTypes.cloneaelita)
		{
			lecteurCD.__BB_OBFUSCATOR_32(ProgramsTypes.mataelita);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_49()
	{
		graph.__BB_OBFUSCATOR_38();
	}
#endif

	public void __BB_OBFUSCATOR_40()
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_55();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_29()
	{
		ActionsPictureViewer.__BB_OBFUSCATOR_34();
		hopperEncrypt.Fermer();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_55(FContentPrefab fenetreGameObject)
	{
		__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_87();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
	{
		__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.__BB_OBFUSCATOR_2();
	}
#endif
}
