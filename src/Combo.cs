/// <summary>
/// Holds the two player names and the monster name for one combo, plus a description text built
/// from them when one of the setters below is called.
/// </summary>
public class Combo {

	/// <summary>
	/// nom1 and nom2 are stored as given and never go into descr, so changing them later leaves the
	/// description as it is.
	/// </summary>
	public string nom1;
	public string nom2;
	/// <summary>
	/// Every description below is built from this value, so reassigning it afterwards leaves descr
	/// stale until a setter is called again.
	/// </summary>
	public string nomMonstre;
	/// <summary>
	/// Stays null on a fresh instance until one of the setters runs, so read it only after a setter
	/// has been called.
	/// </summary>
	public string descr;
#if DECOY
	/// <summary>
	/// Each setter in this class overwrites all four fields together; a later call fully replaces
	/// the record from an earlier one.
	/// </summary>
	public void __BB_OBFUSCATOR_26 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		// The monster name is joined in front of a suffix before the lookup, so the key depends on
		// the exact spelling of the name. A null name still concatenates as empty, leaving only
		// the suffix as the key.
		this.descr = MSG.__BB_OBFUSCATOR_33 ("UnityEngine.Vector2") + "array" + MSG.__BB_OBFUSCATOR_30 (nomMonstre + "milly");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_2 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_33 ("x") + "01-00-00-00-00" + MSG.__BB_OBFUSCATOR_30 (nomMonstre + "_Gain");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_80 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		// The description is fixed at the moment of this call; later changes to the language or to
		// nomMonstre are not reflected.
		this.descr = MSG.__BB_OBFUSCATOR_51 ("BloomPyramid") + "erreurCrdVirt" + MSG.__BB_OBFUSCATOR_25 (nomMonstre + " and confirmed");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_59 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_93 ("arena") + "onEndDisappear" + MSG.__BB_OBFUSCATOR_81 (nomMonstre + "backUpVehicle");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_46 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		// Same pattern as Init: a word lookup, a literal joined between the two parts, then a name
		// lookup keyed on nomMonstre plus a suffix.
		this.descr = MSG.__BB_OBFUSCATOR_93 ("Walker") + "ChestClose" + MSG.getName (nomMonstre + "marabounta");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_14 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_93 ("{0} :: This tween\'s target and TO target are not of the same type. Please reassign the values") + "GUID" + MSG.__BB_OBFUSCATOR_30 (nomMonstre + "f");
	}
#endif

	/// <summary>
	/// The fields stay null until a setter runs; code that reads descr on a bare instance must
	/// allow for that.
	/// </summary>
	public Combo ()
	{
	}

#if DECOY
	public void __BB_OBFUSCATOR_78 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_51 ("_SKYBOX") + "0" + MSG.getName (nomMonstre + "VG120");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_82 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_93 ("_MainTex2") + "CamLocator_parent" + MSG.__BB_OBFUSCATOR_57 (nomMonstre + "dnaAnalysisOk");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_66 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		// Passing an empty monster name makes the key equal to the suffix alone, so such a lookup
		// no longer depends on which monster was given.
		this.descr = MSG.__BB_OBFUSCATOR_51 ("_RgbTex") + "</" + MSG.__BB_OBFUSCATOR_11 (nomMonstre + "Can\'t load from cache since the cache is empty");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_47 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_33 ("$1") + "crbTXT_run" + MSG.__BB_OBFUSCATOR_11 (nomMonstre + "_FOG_BLEND");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_50 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		// The first lookup ignores every argument, so that part of descr is the same for every
		// monster.
		this.descr = MSG.GetWord ("xana") + "ProcessOnlyMaterial" + MSG.__BB_OBFUSCATOR_81 (nomMonstre + "camCity_base");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_79 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.GetWord ("tentativePRISEcontroleTOUR") + "GameScene" + MSG.__BB_OBFUSCATOR_45 (nomMonstre + "yumi");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_60 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_93 ("OnMouseDown") + "NodeLink2 link length greater than two (2) nodes. " + MSG.__BB_OBFUSCATOR_57 (nomMonstre + "blipRegulier");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_4 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		// The suffix here is a single space, so the key differs from the monster name only by a
		// trailing space.
		this.descr = MSG.__BB_OBFUSCATOR_93 ("procDevirtImpo") + "REACHED!" + MSG.__BB_OBFUSCATOR_30 (nomMonstre + " ");
	}
#endif

	public void __BB_OBFUSCATOR_63 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.GetWord ("Pathfinding Thread ") + "kankrelat" + MSG.getName (nomMonstre + "no character found to SEND to TRANSPORTER");
	}

#if DECOY
	public void __BB_OBFUSCATOR_51 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.GetWord ("transferV") + "_RcpAspect" + MSG.__BB_OBFUSCATOR_45 (nomMonstre + "---");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_76 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_51 ("cooldownBonus") + ">>>>>>>>>TENTE SET inDEVIRT for " + MSG.__BB_OBFUSCATOR_37 (nomMonstre + "\n\t\t\tGraph: ");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_68 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_51 ("hopper3D_sphere") + "0" + MSG.__BB_OBFUSCATOR_11 (nomMonstre + "quickgame");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_75 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.GetWord ("{0:00}.{1:00}.{2:0000}") + "gardien" + MSG.__BB_OBFUSCATOR_25 (nomMonstre + "Spread (");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_38 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_33 ("cette fonction n\'aurait pas du être appellée") + "meduse" + MSG.__BB_OBFUSCATOR_57 (nomMonstre + "cadenasAnm");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_29 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_51 ("navskidyellow") + "devirt" + MSG.getName (nomMonstre + "activTableauBleu");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_77 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.GetWord ("ReadmeScene") + "lyokoOnStartup = false: initialisation de la destruction" + MSG.__BB_OBFUSCATOR_30 (nomMonstre + "Streets");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_42 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.GetWord ("_SF_Blend") + "CreateMonsters_TYPE2" + MSG.__BB_OBFUSCATOR_45 (nomMonstre + "descendre");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_13 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.GetWord ("GoOrWaitForElevator_PART2") + "CamLocator_parent" + MSG.__BB_OBFUSCATOR_45 (nomMonstre + "mtllib");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_41 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_51 ("SatTransitionFrance") + "quickControlAsk" + MSG.__BB_OBFUSCATOR_57 (nomMonstre + "_Alpha");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_30 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		// Two setters build their second lookup key with the same suffix; keep the key in line
		// with the table it is looked up in.
		this.descr = MSG.__BB_OBFUSCATOR_93 ("carteGraph_distribute") + "g " + MSG.__BB_OBFUSCATOR_30 (nomMonstre + "aelita");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_64 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_51 ("analyzeDNA") + "_LowResColor" + MSG.__BB_OBFUSCATOR_45 (nomMonstre + "terminer");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_71 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_93 ("elementTerritoire") + "_Alpha" + MSG.getName (nomMonstre + ")");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_12 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_93 ("miniature_lv") + "TILESIZE_10" + MSG.__BB_OBFUSCATOR_30 (nomMonstre + " : ");
	}
#endif

	public void __BB_OBFUSCATOR_62 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.GetWord ("<color=#65727DFF>") + "AP_PV_AnimBitmap_32" + MSG.getName (nomMonstre + "2DxFX/Standard/DestroyedFX");
	}

#if DECOY
	public void __BB_OBFUSCATOR_17 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_93 (" sent ") + "_TileMaxLoop" + MSG.__BB_OBFUSCATOR_30 (nomMonstre + "aelita");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_31 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.GetWord ("Height via Physics") + "clone_polymorphe" + MSG.__BB_OBFUSCATOR_45 (nomMonstre + "Mouse Move: {0} | Pan: {3} | Rotate/Tilt: {1} | Zoom: {2}");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_65 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.GetWord ("Fog Volume Data") + "SAMPLING_METHOD_ViewAligned" + MSG.__BB_OBFUSCATOR_70 (nomMonstre + " / FromRVLP ");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_27 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_51 ("\n------------") + "territoire optim startGeneration" + MSG.getName (nomMonstre + "0123456789ABCDEF");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_57 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.GetWord ("{0}.{1}.{2}") + "_Value1" + MSG.__BB_OBFUSCATOR_25 (nomMonstre + "obj_Park");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_85 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_51 (": ") + "create " + MSG.__BB_OBFUSCATOR_30 (nomMonstre + "overwing");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_39 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.GetWord ("bloc") + "xanaHumanXanatif" + MSG.__BB_OBFUSCATOR_81 (nomMonstre + ": ");
	}
#endif

	/// <summary>
	/// Builds the combo text shown for a damage combo. It is a localized word, then a single space,
	/// then the localized plural form of the monster's name.
	/// </summary>
	public void Init (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		// The fields are assigned before descr is built because the lookup key below reads
		// nomMonstre, not the parameter.
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		// Example: for a monster name "X" the lookup key is "XPluriel", so the plural entry must
		// exist under that exact key. The space between the two parts is a literal and is not
		// translated.
		this.descr = MSG.GetWord ("comboDegats") + " " + MSG.getName (nomMonstre + "Pluriel");
	}

#if DECOY
	public void __BB_OBFUSCATOR_81 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_51 ("LyokoGuide.diffVirtInfo_lastVirt.Count ") + "kiwi_fb" + MSG.__BB_OBFUSCATOR_70 (nomMonstre + "optimTerritoire");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_21 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.GetWord ("rampant") + "tour" + MSG.__BB_OBFUSCATOR_70 (nomMonstre + "TowerInterface_RetrieveData");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_15 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_33 ("  ") + "_Alpha" + MSG.__BB_OBFUSCATOR_81 (nomMonstre + "{{ \"x\": {0}, \"y\": {1} }}");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_43 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_51 ("materCode") + "TowerInterface_Appear" + MSG.__BB_OBFUSCATOR_25 (nomMonstre + "indispo");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_72 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_51 ("Late post processing") + "A renderer or a collider should be attached to the GameObject" + MSG.__BB_OBFUSCATOR_37 (nomMonstre + "_Offset");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_55 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_33 ("indispoVersion") + "No Sector in 1st value to test the 2nd value: " + MSG.__BB_OBFUSCATOR_57 (nomMonstre + "SURFACE HIT POINT from BELOW FAILED");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_56 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		this.descr = MSG.__BB_OBFUSCATOR_93 ("ScipioScroll") + "KEyeHistogram" + MSG.__BB_OBFUSCATOR_81 (nomMonstre + "cloneCreate");
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_33 (string NOM1, string NOM2, string NOM_MONSTRE)
	{
		nom1 = NOM1;
		nom2 = NOM2;
		nomMonstre = NOM_MONSTRE;
		// The literal in the middle is joined as is and is never passed through a lookup, so it is
		// never translated.
		this.descr = MSG.__BB_OBFUSCATOR_51 (" : ") + "_Distortion" + MSG.__BB_OBFUSCATOR_57 (nomMonstre + " / T_chute.IsRunning(): ");
	}
#endif
}
