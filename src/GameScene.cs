/*
 * Runs the main game scene from start-up to game over. startGame copies inspector references into
 * static fields, loads sprite sheets and resets global state. Update waits until the action system
 * reports a first load, then creates every action and calls LancerInterface. LancerInterface
 * either starts at once in debug mode or activates the loader, and step 5 of callFromChargeurAnm
 * reaches the same end() that initialises camps, the virtual world and the tutorials and sets
 * initEnd. From then on, Update handles pause, debug keys and a frame-counted scheduler of
 * subsystem timers, all gated by VarG.modePause and gameOverCalled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using Pathfinding;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using DG.Tweening;

/// <summary>
/// Many static fields here mirror a serialized field whose name ends in LOAD, Load or _LOAD.
/// startGame copies the inspector reference into its static twin so other classes can reach it
/// without an instance. Instance is set in Awake for the few members that stay non-static.
/// </summary>
public class GameScene : MonoBehaviour
{
	/// <summary>
	/// Set to this component's GameObject in startGame; the Gardien, Meduse, Kalamar, Kolosse,
	/// Franz and garage components are added to it, so they live as long as this object.
	/// </summary>
	public static GameObject stageRef;
	public static GameObject stage3D;
	public static GameObject fenetresContainer;
	public static GameObject graphMM;
	public static GestionnaireProcedures gProcedures;
	public static GestionnaireVirtData gVirtData;
	public static bool lastWindowModeUpdate;
	public static GameObject gDebog;
	public CarteGraph cgPrefabLoad;
	public GameObject chargeurLoad;
	public GameObject stage3D_LOAD;
	public Sprite iconRedAnomaly;
	public Sprite iconGreenPlus;
	public Material PdefaultSpriteMaterial;
	public Material PadditiveSpriteMaterial;
	public Texture2D LoadCursorTextureDefault_Orange;
	public Texture2D LoadCursorTextureDefault;
	public Texture2D LoadCursorTextureCarte;
	public Texture2D LoadCursorTextureMapHold;
	public static Texture2D cursorTextureDefault_Orange;
	public static Texture2D cursorTextureDefault;
	public static Texture2D cursorTextureCarte;
	public static Texture2D cursorTextureMapHold;
	/// <summary>
	/// Copied from chargeurLoad and deactivated in startGame, then activated by LancerInterface
	/// outside debug mode.
	/// </summary>
	private static GameObject chargeur;
	public static InterfaceBoutonsHaut interfaceHaute;
	public static EventSystem eventSystem;
	public static Material greyMaterial;
	public static FondInterface fondInterface;
	[Header("sprite listes")]
	public static Sprite[] miniCartes_sp;
	public static Sprite[] miniCartesPoints_sp;
	public static Sprite[] carteJeuFond_sp;
	public static Sprite[] carteJeuBF_sp;
	public static Sprite[] carteJeuPortrait_sp;
	public static Sprite[] carteJeuAPPV_sp;
	public static Sprite[] carteJeuCompteurTours_sp;
	public static Sprite[] scannerGreen_sp;
	public static Sprite[] gaugeL_sp;
	public static Sprite[] camScanPortraits_sp;
	public static Sprite[] phoneLocPortraits_sp;
	public static Sprite[] phoneFollowerPortraits_sp;
	public static Sprite[] telephoneFaces_sp;
	public static Sprite[] telephoneMvoices_sp;
	public static Sprite[] pouls_sp;
	public static Sprite[] superscanLocalisateur_sp;
	public static Sprite[] territoiresLogos_sp;
	public static Sprite[] territoiresLogosGrey_sp;
	public static Sprite[] cryptoNumber_sp;
	public static Sprite[] dnaPortrait_sp;
	public static Sprite[] aelitaPapers_sp;
	public static Sprite[] jeremieFiles_sp;
	public static Sprite bigIconRedAnomaly;
	public static Sprite bigIconGreenPlus;
	public static ObjectiveLine objectiveLine;
	public static CarteGraph CGPrefab;
	public static Material defaultSpriteMaterial;
	public static Material additiveSpriteMaterial;
	public Texture materCodeSeason3_tex;
	public Texture materCodeSeason4_tex;
	public GameObject ObjectiveLinePrefab;
	public GameObject FenetresTests;
	public static Lyoko3D lyoko3D;
	public Camera mainCam;
	[HideInInspector]
	public Animator mainCamAnimator;
	public Camera mainCamMENU;
	public GameObject BGtexteLoad;
	public Mesh tour3D_carthageMesh;
	public static GameObject BGtexte;
	public static GameObject timerSlider;
	/// <summary>
	/// The lists below are copied into their static counterparts by reference in startGame, so
	/// changes made through either name affect the same list.
	/// </summary>
	[Header("loaders")]
	public List<Scanographe3D> scanographes3D_LOAD;
	public static List<Scanographe3D> scanographes3D;
	public List<RenderTexture> targetTextureBattleCamLOAD;
	public static List<RenderTexture> targetTextureBattleCam;
	public List<RenderTexture> targetTextureBattleCARDSCamLOAD;
	public static List<RenderTexture> targetTextureBattleCARDSCam;
	public GameObject combatScenesContainerLOAD;
	public static GameObject combatScenesContainer;
	public GameObject camPivotVisuelLOAD;
	public GameObject room3DLOAD;
	public GameObject room3D2LOAD;
	public static GameObject camPivotVisuel;
	public static GameObject room3D;
	public static GameObject room3D2;
	public Camera camVisuelLOAD;
	public static Animator flecheLaserAnm;
	public Animator flecheLaserAnmLOAD;
	public static Camera camVisuel;
	public static GameObject overboard3D;
	public static GameObject overbike3D;
	public static GameObject overwing3D;
	public Camera pauseMenuCam;
	public Camera skidCreationCam;
	public Camera sensorCamLOAD;
	public LG_3dSwap memory3dModelLOAD;
	public GameObject memory3dCamLOAD;
	public LG_3dSwap clonage3dModelLOAD;
	public GameObject clonage3dCamLOAD;
	public GameObject cityMap3DLOAD;
	public static GameObject cityMap3D;
	public GameObject cityMap3DCam_LOAD;
	public static GameObject cityMap3DCam;
	public GameObject cityMapGyro_LOAD;
	public static GameObject cityMapGyro;
	public GameObject cityMapGyroCam_LOAD;
	public static GameObject cityMapGyroCam;
	public GameObject elevator2DLOAD;
	public static GameObject elevator2D;
	public GameObject transporter3D_camLOAD;
	public GameObject crypto3D_LOAD;
	public static GameObject crypto3D;
	public GameObject journalFranz3D_LOAD;
	public static GameObject journalFranz3D;
	public static GameObject aelitaSaison4UHD;
	public GameObject hopperSpherePrefab;
	public GameObject skidbladnirVmapPrefab;
	public GameObject guardianSpherePrefab;
	public GameObject camLocatorParentLOAD;
	public GameObject camLocatorLOAD;
	[Header("autres")]
	public Image filtreRLoad;
	public static Image filtreR;
	public Material sectorDissolveMat;
	public Resolution lastScreenResUpdate;
	public Text System5;
	public Text System6;
	public GameObject UIHighlight;
	public static GameScene Instance;
	public RuntimeAnimatorController factoryGuideController;
	public MenuBase menuPause;
	public Camera strategyCam;
	public Canvas filtresCam;
	public SepiaTone sepiaToneRTCam;
	public SepiaTone menuPauseSepiaCam;
	public static RectTransform currentRect;
	/// <summary>
	/// Frame counters for the two schedulers in Update; fastLoop wraps after 4 and slowLoop after
	/// 16.
	/// </summary>
	public int slowLoop;
	public int fastLoop;
	/// <summary>
	/// Hidden in Awake outside debug mode. In debug mode, the 16-frame scheduler shows a panel only
	/// while its warrior is virtualised and not under xana control.
	/// </summary>
	public BossChancesPanelLw[] bossChancesLwPanel_liste;

	/// <summary>
	/// Minutes since midnight on the fictional clock, from 0 to 1439; for 13:45 this gives 13*60+45
	/// = 825.
	/// </summary>
	public static int GetFictionalTime_TotalMinutesOver24()
	{
		return VarG.fictionalTime.Hour * 60 + VarG.fictionalTime.Minute;
	}

	/// <summary>
	/// After RAZ resets the game, pause is forced off and the real-world canvas is shown again,
	/// because SetVisible receives the negation of modePause.
	/// </summary>
	public static void RAZ_by_flashback()
	{
		RAZ.by_flashback();

		VarG.modePause = false;
		RealWorldCanvas.instance.SetVisible(!VarG.modePause);
	}

	/// <summary>
	/// Replaces the fictional clock; the start time moves only when the flag is set, so elapsed
	/// fictional time can be measured against fictionalTimeStart.
	/// </summary>
	public static void SetupFictionalTime(DateTime ts, bool andSetAsStartTime)
	{
		VarG.fictionalTime = ts;
		if (andSetAsStartTime)
			VarG.fictionalTimeStart = VarG.fictionalTime;
	}
	
	/// <summary>
	/// Same rule as the DateTime overload; the DateTime constructor throws
	/// ArgumentOutOfRangeException for out-of-range parts such as month 13.
	/// </summary>
	public static void SetupFictionalTime(int year, int month, int day, int hour, int minute, int second, int ms, bool andSetAsStartTime)
	{
		VarG.fictionalTime = new DateTime(year, month, day, hour, minute, second, ms);
		if (andSetAsStartTime)
			VarG.fictionalTimeStart = VarG.fictionalTime;
	}

	/// <summary>
	/// Copied by reference into the static listeTextures during startGame.
	/// </summary>
	public List<Texture> listeTexturesLOAD = new List<Texture>();

	/// <summary>
	/// The cursor stays hidden until end() shows it again. System52 keeps System5's text as it was
	/// when the scene woke.
	/// </summary>
	public void Awake()
	{
		Cursor.visible = false;
		waitToContinue = false;
		mainCamAnimator = mainCam.GetComponent<Animator>();
		Instance = this;
		stage3D = stage3D_LOAD;
		gameOverCalled = false;
		System52 = System5.text;
		if (!VarG.dbg)
			foreach (BossChancesPanelLw bossLw in bossChancesLwPanel_liste)
				bossLw.gameObject.SetActive(false);
	}

	public List<Camera> alwaysActiveCams = new List<Camera>();

	/// <summary>
	/// Steps 1, 2, 4 and 5 are handled; any other value, 3 included, does nothing. Step 5 leads to
	/// the same end() that DemarrerRapidement calls.
	/// </summary>
	public static void callFromChargeurAnm(int chargeurState)
	{
		switch (chargeurState)
		{
			//FadeOut de l'écran d'attente noir
			case 1:
				// Tweens the background from the black set in LancerInterface to white over one
				// second.
				fondInterface.gameObject.GetComponent<Image>().DOColor(Color.white, 1f);
				break;
			//ouverture de la barre orange dans les 2 sens
			case 2:
				// Grows the bars from the zero Y scale set in LancerInterface to full height over
				// 0.8 s.
				fondInterface.barres.transform.DOScaleY(1f, 0.8f);
				break;

			//l'icone transfert (le virus) mouvement du haut
			case 4:
				// The upper buttons appear only once onboarding is finished. Raycasts are enabled
				// in OnComplete, so the buttons take no clicks while they are still fading in.
				if (SavedPreferences.tutoOnboardingFinished.currentValue == 1)
				{
					BarreTransfert.affichage(false);
					interfaceHaute.canvasGroup.DOFade(1f, 2f).OnComplete(() =>
					{
						interfaceHaute.canvasGroup.blocksRaycasts = true;
					});
				}
				break;

			case 5:
				// Finishes initialisation once the loader sequence reaches its last step.
				end();
				break;
		}
	}

	/// <summary>
	/// Prepares one game session. The order matters: references and resources come first, then the
	/// managers, then the preferences and their overrides. waitToContinue is set last, which opens
	/// the first-load gate in Update.
	/// </summary>
	public void startGame()
	{		
		CineConditions.InitAll();
		ReadmeOverlay.authorized = true;
		qualityPopupAuthorized = true;
		gameOverOffer_CalledOnce = false;
		VarG.gameTime = 0f;

		DateTime now = DateTime.Now;
		// The wall clock at start becomes both the current and the starting fictional time.
		SetupFictionalTime(now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, true);

		// The filter canvas renders through the menu camera while paused and through RTCam_IFSCL
		// otherwise.
		filtresCam = GameObject.Find("FiltresSystem").GetComponent<Canvas>();
		if (VarG.modePause)
			filtresCam.worldCamera = GameObject.Find("MainCameraMENU").GetComponent<Camera>();
		else
			filtresCam.worldCamera = GameObject.Find("RTCam_IFSCL").GetComponent<Camera>();
		VarG.totalFenetresOuvertes = 0;
		VarG.totalDevirtualisationMonstres = 0;
		VarG.totalDevirtualisationLG = 0;
		waitToContinue = false;
		currentRect = GetComponent<RectTransform>();
		Cursor.lockState = CursorLockMode.None;
		// Clearing these flags lets Update's first-load block run once more for this session.
		ActionsF.firstLoadConfirmed = false;
		ActionsF.allCreated = false;

		//on remet le son normal avant les menus
		BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", 1f);

		// Leaves the scene in its unpaused camera setup: the pause menu is hidden, mainCam is on
		// and the menu camera is off.
		menuPause.gameObject.SetActive(false);

		FiltresSystem.instance._fChargement.Initialisation();

		mainCamMENU.enabled = false;
		mainCam.enabled = true;

		bigIconRedAnomaly = iconRedAnomaly;
		bigIconGreenPlus = iconGreenPlus;
		chargeur = chargeurLoad;
		scanographes3D = scanographes3D_LOAD;
		listeTextures = listeTexturesLOAD;
		targetTextureBattleCam = targetTextureBattleCamLOAD;
		targetTextureBattleCARDSCam = targetTextureBattleCARDSCamLOAD;
		flecheLaserAnm = flecheLaserAnmLOAD;
		camPivotVisuel = camPivotVisuelLOAD;
		camVisuel = camVisuelLOAD;
		elevator2D = elevator2DLOAD;
		// The elevator view and the filtreR image start hidden.
		elevator2D.SetActive(false);
		filtreR = filtreRLoad;
		filtreR.gameObject.SetActive(false);
		FiltresSystem.instance._fScreenshot.SetActive(false);

		combatScenesContainer = combatScenesContainerLOAD;

		chargeur.SetActive(false);

		stageRef = this.gameObject;

		crypto3D = crypto3D_LOAD;
		journalFranz3D = journalFranz3D_LOAD;
		cityMap3D = cityMap3DLOAD;
		cityMap3DCam = cityMap3DCam_LOAD;
		cityMapGyroCam = cityMapGyroCam_LOAD;
		cityMapGyro = cityMapGyro_LOAD;
		CGPrefab = cgPrefabLoad;
		BGtexte = BGtexteLoad;
		room3D = room3DLOAD;
		room3D2 = room3D2LOAD;


		defaultSpriteMaterial = PdefaultSpriteMaterial;
		additiveSpriteMaterial = PadditiveSpriteMaterial;

		cursorTextureDefault = LoadCursorTextureDefault;
		cursorTextureDefault_Orange = LoadCursorTextureDefault_Orange;
		cursorTextureCarte = LoadCursorTextureCarte;
		cursorTextureMapHold = LoadCursorTextureMapHold;

		// Each array holds whatever sprites Resources finds under that path; other classes read
		// them through these statics once startGame has run.
		miniCartes_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/MiniCarte");

		miniCartesPoints_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/MiniCartePoint");

		carteJeuFond_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/CarteJeuFond");

		carteJeuBF_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_CarteJeuBackFace");

		carteJeuPortrait_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/carteJeuPortrait");
		
		carteJeuAPPV_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/AP_PV_AnimBitmap");

		carteJeuCompteurTours_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_CarteJeuCompteur");

		camScanPortraits_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_scanPortraits");

		telephoneFaces_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_telephoneFaces");

		telephoneMvoices_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_telephoneMvoices");

		phoneLocPortraits_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_phoneLocPortraits");

		phoneFollowerPortraits_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_telephoneFacesFollower");

		scannerGreen_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_scanner_green");

		gaugeL_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_gaugeL");

		superscanLocalisateur_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_superscan");

		pouls_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/TransitionElements");

		territoiresLogos_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_territoiresLogos");

		territoiresLogosGrey_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_territoiresLogosGrey");

		cryptoNumber_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cryptoNumbers");

		dnaPortrait_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_dnaPortrait");

		aelitaPapers_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_AelitaPapers");

		jeremieFiles_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_jeremieFiles");

		Destroy(FenetresTests);

		//Stage
		timerSlider = GameObject.Find("DebugTimerSliderPrefab");
		// The find-by-name calls below expect these objects to exist in the loaded scene.
		greyMaterial = (Material)Resources.Load("greyMat", typeof(Material));
		fenetresContainer = GameObject.Find("fenetresContainer");
		fondInterface = GameObject.Find("BackgroundInGame").GetComponent<FondInterface>();
		// The in-game background stays inactive until LancerInterface prepares and shows it.
		fondInterface.gameObject.SetActive(false);
		interfaceHaute = GameObject.Find("InterfaceBoutonsHaut").GetComponent<InterfaceBoutonsHaut>();
		eventSystem = GameObject.Find("EventSystem").GetComponent<EventSystem>();

		stage3D.SetActive(true);
		// The objective line is parented under stage3D, so it follows that stage's transform and
		// active state.
		objectiveLine = Instantiate(ObjectiveLinePrefab).GetComponent<ObjectiveLine>();
		objectiveLine.transform.parent = stage3D.transform;

		lyoko3D = GameObject.Find("lyoko3D").GetComponent<Lyoko3D>();

		//on place l'interface en alpha 0
		interfaceHaute.canvasGroup.alpha = 0;
		// The upper interface starts invisible and ignores clicks until it is faded in at step 4
		// of callFromChargeurAnm, in DemarrerRapidement or in DisplayTransfBar_UpperButtons.
		interfaceHaute.canvasGroup.blocksRaycasts = false;

		// These prefab instances are deactivated only if the scene contains them.
		if (GameObject.Find("LyokoGuidePrefab") != null) GameObject.Find("LyokoGuidePrefab").SetActive(false);
		if (GameObject.Find("CombatScenePrefab") != null) GameObject.Find("CombatScenePrefab").SetActive(false);

		VarG.gardienFonction = stageRef.AddComponent<GardienFonctions>();
		// Integer division on the preference: value 0 gives 48 h, 1 gives 24 h, 2 gives 16 h and 3
		// gives 12 h.
		VarG.gardienFonction.hoursBeforeReuse = 48 / (SavedPreferences.xanaGuardianUse.currentValue + 1); //48h avant de pouvoir reutiliser un gardien depuis son gardienmort

		VarG.meduseFonction = stageRef.AddComponent<MeduseFonctions>();

		VarG.kalamarFonction = stageRef.AddComponent<KalamarFonctions>();

		VarG.kolosseFonction = stageRef.AddComponent<KolosseFonctions>();

		VarG.franzFonction = stageRef.AddComponent<FranzFonctions>();

		VarG.garageSkid = stageRef.AddComponent<GarageSkidState>();

		// Fresh procedure and virtualisation-data managers are created for each call to startGame.
		gProcedures = new GestionnaireProcedures();
		gVirtData = new GestionnaireVirtData();

		DifficultyManager.Init();
		CineEvent.Initialiser();
		RefLyokoLife.Initialiser();
		RefLyokoLife.Traduire();
		RealPlayerParameters.instance.Initialiser();
		LyokoGuerrier.Initialiser();

		// Preferences are read before the quickgame and editor blocks, so the values set below
		// override whatever was loaded.
		XMLHandler.chargerPreferences();

		Menu_AudioLayout.StartAUDIO();
		
		#region activations pour gametype=quickgame
		// The quickgame type sets a fixed sandbox: most xana attack kinds on, garage and sector
		// attacks off, each single warrior present at start, and lyoko created.
		if (VarG.gameType_Untranslated == "quickgame")
		{
			//xana
			SavedPreferences.xanaAttackOnStartup.currentValue = 1;
			SavedPreferences.xanaRandomMonster.currentValue = 1;
			SavedPreferences.xanaInitiativeLevel.currentValue = 1;
			SavedPreferences.xanaCoreAttacks.currentValue = 1;
			SavedPreferences.xanaGarageAttacks.currentValue = 0;
			SavedPreferences.xanaSectorAttacks.currentValue = 0;
			SavedPreferences.xanaCoreAttacks.currentValue = 1;
			SavedPreferences.xanaDnaManipulation.currentValue = 1;
			SavedPreferences.xanaElectricSphere.currentValue = 1;
			SavedPreferences.xanaHumanXanatif.currentValue = 1;
			SavedPreferences.xanaWeatherDisaster.currentValue = 1;
			SavedPreferences.xanaNonHumanXanatif.currentValue = 1;
			SavedPreferences.xanaMeteore.currentValue = 1;
			SavedPreferences.xanaPowerPlantOverload.currentValue = 1;

			//other
			SavedPreferences.autoConnexionLC.currentValue = 1;

			//lg
			SavedPreferences.aelitaOnStartup.currentValue = 1;
			SavedPreferences.oddOnStartup.currentValue = 1;
			SavedPreferences.ulrichOnStartup.currentValue = 1;
			SavedPreferences.yumiOnStartup.currentValue = 1;
			SavedPreferences.williamOnStartup.currentValue = 1;
			SavedPreferences.lyokoTeamOnStartup.currentValue = 0;

			//sandbox
			SavedPreferences.earthCodeResolved.currentValue = 1;
			SavedPreferences.earthTroubles.currentValue = 1;
			SavedPreferences.diaryDecyphered.currentValue = 1;
			SavedPreferences.dnaFusion.currentValue = 1;
			SavedPreferences.lyokoOnStartup.currentValue = 1;
			SavedPreferences.franzHopperAlive.currentValue = 1;
			SavedPreferences.xanaPolymorphUse.currentValue = 2;
		}
		#endregion
		#region si UNITY EDITOR
		// In the editor, every tutorial counts as finished, so end() takes the post-tutorial
		// paths.
		if (Application.isEditor)
		{
			SavedPreferences.tutoCamMapFinished.currentValue = 1;
			SavedPreferences.tutoCommandsFinished.currentValue = 1;
			SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
			SavedPreferences.tutoOnboardingFinished.currentValue = 1;
		}
		#endregion
		#region charge valeurs par défaut pour les inputs joueur
		// Only the Up key is checked; if it already exists, none of the four bindings is
		// rewritten.
		if (!PlayerPrefs.HasKey("keyboardInput_Up"))
		{
			PlayerPrefs.SetString("keyboardInput_Up", "Z");
			PlayerPrefs.SetString("keyboardInput_Left", "Q");
			PlayerPrefs.SetString("keyboardInput_Down", "S");
			PlayerPrefs.SetString("keyboardInput_Right", "D");
		}
		#endregion
		pauseMenuCam.gameObject.SetActive(false);
		// Set only once setup is complete, because Update creates all actions as soon as this flag
		// and ActionsF.firstLoadReady are both true.
		waitToContinue = true;

		InventoryManager.AddItem(InventoryItem.phoneJeremy);
		InventoryManager.AddItem(InventoryItem.punicWarsT1);
		
		// The readme scene is loaded additively only once; later calls keep the existing copy,
		// which F10, F11, F12 and SwitchHelp rely on.
		if(SceneManager.GetSceneByName("ReadmeScene").isLoaded==false)
		{
			SceneManager.LoadScene("ReadmeScene", LoadSceneMode.Additive);
		}
		
		// Debug markers start hidden; F6 in Update can hide them again.
		Territoire.DisplayAllJumpPoints(false);
		TargetMarker.DisplayAllTargetMarkers(false);
		CinematicTrigger.DisplayAllCinematicTriggerZones(false);
	}

	public static float v = 0f;

	/// <summary>
	/// When the transition filter is active and enabled at Start, this method does not run
	/// startGame.
	/// </summary>
	public void Start()
	{
		if (!FiltresSystem.instance._fTransition.isActiveAndEnabled)
			startGame();
	}

	public static List<string> sandBoxConfigListe = new List<string>();
	public static List<string> sandBoxConfigListeDESCRIPTIONS = new List<string>();
	public static List<string> optionsConfigListe = new List<string>();
	public static List<string> optionsConfigListeDESCRIPTIONS = new List<string>();
	public static string menuType = "";
	public static bool isOver = false;
	/// <summary>
	/// False from LancerInterface until end() finishes; while false, Escape and the F6 debug toggle
	/// do nothing.
	/// </summary>
	public static bool initEnd = false;
	public static bool musiquePlaying = false;
	/// <summary>
	/// Set by gameOver and gameWin; it stops the subsystem timer block in Update.
	/// </summary>
	public static bool gameOverCalled = false;
	public static bool gameOverOffer_CalledOnce = false;
	/// <summary>
	/// Gate for the first-load block in Update: false during startGame and true once it finishes.
	/// </summary>
	public static bool waitToContinue = false;
	public static List<Texture> listeTextures = new List<Texture>();
	public static bool destroySectorAvailable = true;
	public static bool strategiesAvailable = false;
	public static bool diffVirtAvailable = true;
	public static string System52 = "";
	public static string System56 = "";

	/// <summary>
	/// Gets or sets a value indicating whether to quality change popup is authorized. Un popup demandant à confirmer le changement de la qualité est à activer avant chaque partie, mais non affiché en menu pause.
	/// </summary>
	/// <value><c>true</c> if quality popup authorized; otherwise, <c>false</c>.</value>
	public static bool qualityPopupAuthorized = true;

	/// <summary>
	/// Runs each frame. It advances the clocks, handles pause and debug keys, performs the one-time
	/// action creation, and runs the subsystem timers only while the game is neither paused nor
	/// over.
	/// </summary>
	public void Update()
	{
		// gameTime uses unscaled time and keeps counting during pause; fictional time uses scaled
		// deltaTime, so it follows the game speed and stops when the time scale is zero.
		VarG.gameTime += Time.unscaledDeltaTime;
		VarG.fictionalTime = VarG.fictionalTime.AddSeconds(Time.deltaTime);

		if (ActionsF.allActionsLoaded)
		{
			//MenuBaseVideo activation
			if (Input.GetKeyDown(KeyCode.Escape) && initEnd && VarG.modePause == false
			    && FiltresSystem.instance._fWaitTime.updating == false && FiltresSystem.instance._fWaitTime.isFading == false && RealWorldCanvas.instance.popupImpossible.activated == false
			    && FiltresSystem.instance.filterPopup.activated == false)
			{
				// An open real-info screen blocks pausing with Escape.
				if(RealWorldCanvas.instance.realInfoScreen.currentScreen != RealInfoScreenType.nothing)
				{
					return;
				}
				
				if(RealWorldCanvas.instance.popupImpossible.activated)
				{
				 	//Can't close popup this way !
					return;
				}

				enablePause();
			}
			
			
			// The F6 debug toggle works only in the editor or with VarG.dbg, after init and
			// outside pause.
			if (initEnd == true && VarG.modePause == false)
			{
				if (Application.isEditor || VarG.dbg)
				{
					//Debug timer (le Timer du jeu est-il en sync avec le real-time?)
					//a placer en premier : les autres fonctions pourraient bloquer celle là
					if (Input.GetKeyDown(KeyCode.F6))
					{
						// When VarG.dbg is on and the slider has just become visible, the markers
						// are left as they are. In every other case, markers and trigger zones are
						// hidden and dbgVisible is cleared.
						SetBGtexte(!timerSlider.activeSelf);
						timerSlider.SetActive(!timerSlider.activeSelf);

						if (VarG.dbg && timerSlider.activeSelf == true)
						{
							//can't go down further
						}
						else
						{
							Territoire.DisplayAllJumpPoints(false);
							TargetMarker.DisplayAllTargetMarkers(false);
							CinematicTrigger.DisplayAllCinematicTriggerZones(false);

							VarG.dbgVisible = false;
						}
					}
				}
			}
		}

		//setup des gameobjects pour couper le temps lors d'un battle
		if (Time.timeScale > 0f)
		{
			// Runs once per session: firstLoadConfirmed is set right away and is cleared only by
			// startGame.
			if (ActionsF.firstLoadReady && !ActionsF.firstLoadConfirmed && waitToContinue)
			{
				ActionsF.firstLoadConfirmed = true;
				// VarG.jeuRestart is passed through, so the action creation can tell a restart
				// from a first game.
				ActionsF.createAll(VarG.jeuRestart);

				// GameSpeedControl receives true only in debug mode.
				if (!VarG.dbg)
					GameSpeedControl.CreateInstance(false, this.gameObject);
				else
					GameSpeedControl.CreateInstance(true, this.gameObject);

				
				TowerInterior3D.Initialisation();
				VarG.modePause = false;
				RealWorldCanvas.instance.SetVisible(!VarG.modePause);
				// Starts the interface sequence, which resets initEnd until end() runs.
				LancerInterface();					
			}			

			//Activation systeme checks
			if (ActionsF.allActionsLoaded && !RAZ.restarting)
			{
				// In debug mode with the interface camera, holding LeftControl is checked as a
				// speed shortcut and releasing it resets the speed; both are skipped while the
				// wait-time filter is updating.
				if (VarG.dbg && VarG.useInterfaceCam == true)
					if(FiltresSystem.instance._fWaitTime.updating == false)
						GameSpeedControl.CheckShortcut(KeyCode.LeftControl);

				if (Input.GetKeyUp(KeyCode.LeftControl) && VarG.dbg && VarG.useInterfaceCam == true)
				{
					if(FiltresSystem.instance._fWaitTime.updating == false)
						GameSpeedControl.ResetSpeed();
				}
				
				// The readme keys work only while ReadmeOverlay.authorized is set, which startGame
				// does. F10 and F11 act only if the readme scene is loaded.
				if((ReadmeOverlay.authorized == true))
				{
					if (Input.GetKeyDown(KeyCode.F10))
					{						
						Scene readmeScene = SceneManager.GetSceneByName("ReadmeScene");
					
						if(readmeScene.isLoaded==true)
						{
							ReadmeOverlay.Instance.SwitchSize();
						}
					}
					
					if (Input.GetKeyDown(KeyCode.F11))
					{
						Scene readmeScene = SceneManager.GetSceneByName("ReadmeScene");

						if(readmeScene.isLoaded==true)
						{
							ReadmeOverlay.Instance.BackToMain();
						}
					}

					if(Input.GetKeyDown(KeyCode.F12))
					{
						SwitchHelp();
					}
					
				}
				
				// The first F9 press loads the debug scene additively; later presses only display
				// the overlay.
				if (VarG.dbg && Input.GetKeyDown(KeyCode.F9))
				{
					if (!SceneManager.GetSceneByName("DbgScene").isLoaded)
						//debug overlay
						SceneManager.LoadScene("DbgScene", LoadSceneMode.Additive);
					else
						DbgOverlay.Display();
				}
				
				// The terminal timers run even while paused or after game over; the calls below
				// that are gated by modePause and gameOverCalled do not.
				ActionsF.terminal.UpdateTimersFast();

				//+++++++++ Update par 0.1s +++++++++ //
				if (VarG.modePause == false && gameOverCalled == false)
				{
					//STATS
					ActionsF.rvlp.UpdateTimersFast();

					//DIFFVIRT
					DiffVirtManager.UpdateTimersFast();

					//METEORE
					Meteore.UpdateTimersFast();

					//ENERGIE STATS
					ActionsF.energieStat.updateTimers();

					//SCANNER
					ScannerObject.UpdateTimersFast();

					//GAUGE
					GaugeVirtualObject.UpdateTimersFast();

					//JVIDEO STATS
					ActionsF.journalVideoJeremie.UpdateTimersFast();
					ActionsF.journalVideoFranz.UpdateTimersFast();

					//Xana Info
					ActionsF.xanaTerrestre.UpdateTimersFast();

					//Power plant
					ActionsF.reseauElectrique.UpdateTimersFast();

					//Crypto smasher
					ActionsF.cryptoSmasher.UpdateTimersFast();

					//T. PORT
					ActionsF.telephone.UpdateTimersFast();

					//LYOKO GUERRIER
					LyokoGuerrier.updateAllTimerFast();
					ActionsVirtualHeart.UpdateTimersFastAll();

					//MONDE VIRTUEL
					MondeVirtuel.UpdateTimersFast();

					//TUNNEL
					ActionsF.carthageTunnel.UpdateTimersFast();

					//BATIMENTS
					ActionsF.virtualBuilder.UpdateTimersFast();

					//Materialisation
					ActionsF.materCodeGenerator.UpdateTimersFast();

					//Sécu
					if (!Application.isEditor)
					{
						// Outside the editor, if the garage-at-startup or garage-attack preference
						// is above zero, the first is reset to zero, an error is logged, logging
						// is turned off and the application quits.
						if (SavedPreferences.garageAndSkidOnStartup.currentValue > 0 || SavedPreferences.xanaGarageAttacks.currentValue > 0)
						{
							SavedPreferences.garageAndSkidOnStartup.currentValue = 0;
							Debug.LogError("error -> savedPreferences that shouldn't be activated");
							UnityEngine.Debug.unityLogger.logEnabled = false;
							Application.Quit();
						}
					}

					// A non-debug build that has VarG.dbg set turns logging off and quits.
					if (!Debug.isDebugBuild && VarG.dbg)
					{				
						UnityEngine.Debug.unityLogger.logEnabled = false;
						Application.Quit();
					}
					#region LOOP

					//toutes les frames
					fastLoop++;
					// Both counters advance once per frame in which this block runs, so the
					// schedules count frames, not seconds.
					slowLoop++;

					// Case 4 resets fastLoop to 0, so cases 1 to 4 run on consecutive frames and
					// each one runs once every fourth frame.
					switch (fastLoop)
					{
						case 1:
							//SUPERSCAN
							ActionsF.superscan.UpdateTimersFast();
							ActionsF.reboot_reOpenUpdate();

							//TRANSITION
							ActionsF.transition.UpdateTimersFast();

							LyokoGuerrier.UpdateAllTimers();
							break;

						case 2:
							//CARTE VIRTUELLE
							ActionsF.carteVirtuelle.UpdateTimersFast();

							//JOURNAL DECRYPT
							ActionsF.journalDecrypt.UpdateTimersFast();

							//CARTHAGE DATA FLUX
							ActionsF.carthageDataFlux.UpdateTimersFast();

							break;

						case 3:
							Tour.UpdateAllTimersFast();
							//UHD conditionné au fait qu'il soit ouvert (il est dans TourVirtActions et FranzUHD)
							if (ActionsF.visuelUHD.IsOpen(false))
								ActionsF.visuelUHD.UpdateTimersFast();

							break;

						case 4:
							CombatScene.UpdateTimersFast();
							LyokoGuide.UpdateAllTimersFast();
							ActionsF.superscan.updateTimers();
							ActionsF.clonageLG.updateTimers();
							MondeVirtuel.UpdateTimers();
							VarG.meduseFonction.UpdateTimersFast();
							
							//SetFocus (ici car la variable FiltresSystem.instance._fWaitTime.updating dans CheckIfFocusStillThere en DOIT PAS être TRUE)
							fastLoop = 0;

							//fin update toute les 1/10eme de seconde
							CheckIfFocusStillThere();
							// Runs every fourth frame, so a window that has lost keyboard focus is
							// noticed within four frames.
							break;
					}
					#endregion

					#region LOOP2



					//fois par seconde
					switch (slowLoop)
					{
						// slowLoop is reset only in case 16, so cases 1, 4, 8 and 16 each run once
						// every 16 frames; the other frame counts do nothing.
						case 1:
							FrontiereProfile.EffacementProgressif();
							AttaqueTour.updateTimers();
							Camps.updateTimers();
							ActionsF.carthageCoreStatus.updateTimers();

							if (VarG.dbg)
								foreach (BossChancesPanelLw bossLw in bossChancesLwPanel_liste)
									bossLw.gameObject.SetActive(bossLw.LGuerrier != null && bossLw.LGuerrier.IsVirt() && !bossLw.LGuerrier.controleXana);


							// Runs every 16 frames together with the tower, camp and core-status
							// timers above.
							Camps.xana.UsualBossToHarassCheck(); //recherche un nouveau boss pour X-harcèlement
							break;

						case 4:
							//BARRE ENERGIE
							ActionsF.energieTransfert.updateBarreEnergie();

							//CARTE VIRTUELLE
							ActionsF.carteVirtuelle.updateTimers();

							//CARTE VILLE
							ActionsF.carteVille.updateTimers();
							break;

						case 8:
							ActionsF.telephone.updateTimers();
							ActionsF.hopperState.updateTimers();
							ActionsF.liaison.updateTimers();
							ActionsF.virtualBuilder.updateTimers();
							break;

						case 16:
							// Only combat actions that are currently visible get their timers
							// updated.
							foreach (ActionsCombat a in ActionsCombat.liste)
							{
								if (a.isVisible())
								{
									a.updateTimers();
								}
							}
							//RAZ case
							slowLoop = 0;
							break;
					}
					#endregion
				}
			}
		}
	}

	/// <summary>
	/// Leaves pause only if the game is paused. If the saved quality level differs from the active
	/// one, it either asks for confirmation or applies the level directly before resuming.
	/// </summary>
	public static void disablePause()
	{
		//verif qualité
		if (VarG.modePause)
		{
			if (SavedPreferences.quality.currentValue != QualitySettings.GetQualityLevel())
			{
				// In this branch FinishDisablingPause is not called, so VarG.modePause stays true
				// while the quality-change popup is shown.
				if (SceneManager.GetActiveScene().name == "GameScene" && MenuBase.Instance && qualityPopupAuthorized)
				{
					Debug.Log("DisplayQualityChange");
					MenuBase.Instance.DisplayQualityChange(true);
				}
				else
				{
					// The quality level is applied without asking when the popup is not allowed,
					// for example after gameOver cleared qualityPopupAuthorized, or outside
					// GameScene.
					QualitySettings.SetQualityLevel(SavedPreferences.quality.currentValue);
					FinishDisablingPause();
				}
			}
			else
			{
				FinishDisablingPause();
			}
		}   
    }

	/// <summary>
	/// Undoes enablePause: it swaps the cameras and the filter canvas back to mainCam, resets the
	/// game speed, clears modePause, unfreezes sounds and unmutes the window audio.
	/// </summary>
	public static void FinishDisablingPause()
	{
		BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonPauseReprise);

		Instance.mainCam.enabled = true;
		Instance.mainCamMENU.enabled = false;

		Instance.menuPause.gameObject.SetActive(false);
		ReadmeOverlay.HideOnPause(false);

		Instance.filtresCam.worldCamera = Instance.mainCam;
		GameSpeedControl.ResetSpeed();

		VarG.modePause = false;
		RealWorldCanvas.instance.SetVisible(!VarG.modePause);

		ActionsF.freezeSounds(false);

		CursorVisibility.Check();
		MenuColorBlock.StopBlocksAnims();

		Instance.pauseMenuCam.gameObject.SetActive(false);

		BanqueSonore.MuteFenetresViaPause(false);
    }

	/// <summary>
	/// The modePause guard makes a second call a no-op.
	/// </summary>
	public static void enablePause()
	{
		if (VarG.modePause == false)
		{
			MenuColorBlock.InitBlocksAnims();
			BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonPauseStart);

			ActionsF.freezeSounds(true);

			VarG.modePause = true;
			RealWorldCanvas.instance.SetVisible(!VarG.modePause);

			ReadmeOverlay.HideOnPause(true);

			// Game speed is set to zero; Update's timer block is already skipped because modePause
			// was set above.
			GameSpeedControl.AdjustSpeedFromCode(0f);

			Instance.mainCamMENU.enabled = true;
			Instance.mainCam.enabled = false;

			Instance.filtresCam.worldCamera = Instance.mainCamMENU;

			Instance.menuPause.gameObject.SetActive(true);

			CursorVisibility.Check();

			Instance.pauseMenuCam.gameObject.SetActive(true);

			// If the pause menu was last in inventory mode, that view is initialised again so its
			// contents are current.
			if (MenuBase.currentMenuMode == MenuBaseModes.inventory)
			   	MenuBase.Initialisation(MenuBaseModes.inventory, false);				
				
			BanqueSonore.MuteFenetresViaPause(true);
		}
	}

	/// <summary>
	/// Resets the interface to its pre-load state, then either starts at once (VarG.dbg) or
	/// activates the loader with its sound. In both cases initEnd stays false until end() runs.
	/// </summary>
	public static void LancerInterface()
	{
		initEnd = false;
		VarG.modePause = false;
		RealWorldCanvas.instance.SetVisible(!VarG.modePause);

		MenuColorBlock.StopBlocksAnims();
		GameSpeedControl.ResetSpeed();
		SetBGtexte(true);

		//on enleve les barres transferts
		BarreTransfert.Initialisation();

		//on prépare les visuels en les remettant a 0 (pour le fade)
		fondInterface.barres.transform.localScale = new Vector3(fondInterface.barres.transform.localScale.x, 0f, 0f);
		// The zero-height bars and the black background are the start values that steps 1 and 2 of
		// callFromChargeurAnm tween from.
		fondInterface.gameObject.GetComponent<Image>().DOColor(Color.black, 0f);
		fondInterface.gameObject.SetActive(true);

		interfaceHaute.Initialisation();
		RealWorldStage.instance.Initialisation();

		if (VarG.dbg)
			DemarrerRapidement();
		else
		{
			chargeur.SetActive(true);
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonInitInterface);
		}

		SubtitleManager.EnableDarkMode(false);
	}
	
	/// <summary>
	/// Applies the loader's end state at once with zero-length tweens, shows the upper interface if
	/// onboarding is finished, then calls end().
	/// </summary>
	public static void DemarrerRapidement()
	{		
		fondInterface.gameObject.GetComponent<Image>().DOColor(Color.white, 0f);
		fondInterface.barres.transform.DOScaleY(1f, 0f);
		fondInterface.gameObject.SetActive(true);
		
		if(SavedPreferences.tutoOnboardingFinished.currentValue == 1)
		{
			BarreTransfert.affichage(true);
			interfaceHaute.canvasGroup.blocksRaycasts = true;
			interfaceHaute.canvasGroup.alpha = 1;
		}
		
		end();
	}

	public static void razDescription()
	{
	}
	
	/// <summary>
	/// The second, secondary wave follows 9 seconds later through Invoke, which looks the method up
	/// by its name string, so renaming callSecondaryRebootWave stops the call.
	/// </summary>
	public void CallRebootWaves()
	{
		VarG.MV_lyoko.CallRebootWave(false);
		Invoke("callSecondaryRebootWave", 9f);
	}
	
	public void callSecondaryRebootWave()
	{
		VarG.MV_lyoko.CallRebootWave(true);
	}
	
	/// <summary>
	/// Marks the game as over, which stops the timer block in Update, and records the reason for
	/// the end statistics. Without results it goes back to the menu; with results, a win and a loss
	/// use different transitions.
	/// </summary>
	public static void gameOver(string msg = "", bool withResults = true, bool isWinner = false)
	{		
		// From now on, leaving pause applies the quality level without the confirmation popup.
		qualityPopupAuthorized = false;
		gameOverCalled = true;
		EndGameStats.gameOverReason = msg;
		
		if(withResults)
		{
			if(isWinner)
			{
				FiltresSystem.instance._fTransition.lancer(TransitionType.gameToResultWin, false);
			}
			else
			{
				FiltresSystem.instance._fTransition.lancer(TransitionType.gameToResultGameOver, true);
                                     
				// Only the losing path mutes the menu sounds and plays the end-game camera
				// animation.
				BanqueSonore.muteMenuBruitages(true);
				
				animCamGameOver();
			}
		}
		else
		{
			FiltresSystem.instance._fTransition.lancer(TransitionType.gameToMenu, false);
		}
	}
    
	/// <summary>
	/// Unlike gameOver, this leaves qualityPopupAuthorized unchanged. It sets the mission result
	/// only in mission mode, then loads the menu through MissionGestion.
	/// </summary>
	public static void gameWin(string msg = "")
	{
		gameOverCalled = true;
		EndGameStats.gameOverReason = msg;
		
		if(VarG.ModeMission==true)
		{
			MissionGestion.resultat=true;
		}

		MissionGestion.chargeMenu("");
	}
	
	/// <summary>
	/// Each camera animation turns the Animator on, then plays its state from normalized time 0 on
	/// layer -1, the first layer that has that state.
	/// </summary>
	public static void AnimCamGresillement()
	{
		Instance.mainCamAnimator.enabled   = true ;
		Instance.mainCamAnimator.Play("MainCamGresillement", -1, 0f);
	}
	
	public static void animCamGameOver()
	{
		Instance.mainCamAnimator.enabled   = true ;
		Instance.mainCamAnimator.Play("CamEndGameAnm", -1, 0f);
	}
	
	public static void animCamGlitch()
	{
		Instance.mainCamAnimator.enabled   = true ;
		Instance.mainCamAnimator.Play("CamRebootAnm", -1, 0f);
	}

    /// <summary>
    /// Completes initialisation: energy, camps, world systems, connections, guides and tutorials,
    /// then the virtual world and path tags. It is reached from DemarrerRapidement or from step 5
    /// of callFromChargeurAnm.
    /// </summary>
    public static void end()
	{
		BanqueSonore.checkSuperC_noise();

		Debug.Log("-------------------------------all Actions are loaded-------------------------------");
		// The cursor, hidden since Awake, becomes visible here.
		Cursor.visible = true;

		//ENERGY

		if (VarG.jeuRestart)
		{
			// On restart, the camps already exist, so only their energy is reset and the transfer
			// bar and scanners are restarted.
			Camps.xana.energyManager.set(35000);
			Camps.jeremie.energyManager.set(18000);
			Camps.neutre.energyManager.set(99999);
			Camps.franz.energyManager.set(99999);

			//BARRE (retablit les tours en virtuel ou reel)
			BarreTransfert.raz(false);

			//SCAN CAM
			Scanner.restartALL();
		}
		else
		{
			// On a first game, each camp is created with its starting energy, index 0 to 3, name
			// and tower colours.
			Camps.xana.Init(35000, 0, "xana", VarG.instance.colorParameters.towerXana, VarG.instance.colorParameters.towerSuperSXana);
			Camps.jeremie.Init(18000, 1, "jeremie", VarG.instance.colorParameters.towerJeremie, VarG.instance.colorParameters.towerSuperSJeremie);
			Camps.neutre.Init(99999, 2, "neutre", VarG.instance.colorParameters.towerNeutre, VarG.instance.colorParameters.towerSuperSNeutre);
			Camps.franz.Init(99999, 3, "franz", VarG.instance.colorParameters.towerHopper, VarG.instance.colorParameters.towerSuperSHopper);
		}

		// VarG.OnGameInit runs before the tower-attack and gauge set-up, and OnGameInit_Part2 runs
		// after it.
		VarG.OnGameInit();
		ActionsF.carthageSensors.SetMazeManager(VarG.MV_lyoko.mazeManager);

		//attaque tour
		AttaqueTour.Initialisation();

		//GAUGE		
		GaugeVirtualObject.Initialisation(); ;

		VarG.OnGameInit_Part2();

		//Connexion auto
		LyokoGuide.VerifContinuelleON = true;
		// Caps the energy transfer at 2000.
		ActionsF.energieTransfert.maxE = 2000;

		ActionsF.climSc.activer(false);

		// Mission mode forces a direct connection; otherwise the fast connection happens only when
		// autoConnexion is set.
		if (VarG.ModeMission)
		{
			ActionsF.connexionLyoko.connexionObligatoire_et_Directe();
		}
		else if (ActionsF.connexionLyoko.autoConnexion)
		{
			ActionsF.connexionLyoko.fastconnexion();
		}
		
		VarG.carthage.materCodesObtenus = SavedPreferences.matercodeCarthage.toBool();

		// The maze and the garage can be enabled only when lyoko exists at startup; otherwise both
		// are disabled whatever their own preferences say.
		if (SavedPreferences.lyokoOnStartup.toBool())
		{
			VarG.carthageParam.EnableMaze(SavedPreferences.mazeOnStartup.toBool());
			VarG.carthageParam.EnableGarageSkid(SavedPreferences.garageAndSkidOnStartup.currentValue >= 1);
		}
		else
		{
			VarG.carthageParam.EnableMaze(false);
			VarG.carthageParam.EnableGarageSkid(false);
		}

		//###################################### GUIDES ######################################//
		LyokoGuerrier.InitPhoneGuides();
		LyokoGuerrier.InitFactoryGuides();

		//###################################### Diffusion Balise et Virtualisation ######################################//
		DiffVirtManager.Initialisation(ActionsF.transition.graph);

		//Superscantower
		SuperscanTowerField3D.Initialisation();

		//Voixappels
		VoixAppel.completeInitialisation();

		MSG.affMultiple(MSG.GetWord("initTerminer"), MSGcolor.blue);

		// From here, Escape and the debug keys in Update are accepted.
		initEnd = true;
		VarG.modePause = false;
		RealWorldCanvas.instance.SetVisible(!VarG.modePause);

		// Finished onboarding shows the transfer bar, the upper buttons and three windows;
		// otherwise the video journal opens at the origin with the intro tutorial.
		if (SavedPreferences.tutoOnboardingFinished.currentValue == 1)
		{
			DisplayTransfBar_UpperButtons();
			ActionsF.terminal.Execution(false);
			ActionsF.kadikeon.Execution(false);
			ActionsF.horloge.Execution(false);
		}
		else
		{
			ActionsF.journalVideoJeremie.repositionner(Vector2.zero);
			ActionsF.journalVideoJeremie.executerTuto("intro");
		}

		// Warriors flagged missionDisponible start at the scanners.
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (lg.missionDisponible)
			{
				lg.realTeleport("obj_scanners");
			}
		}

		//MONDE VIRTUEL
		//synchronisé avec le load 3D map et leurs evenements

		if (SavedPreferences.lyokoOnStartup.toBool())
		{
			// Without lyoko at startup, the world is destroyed and every tunnel is opened.
			Debug.Log("lyokoOnStartup = true: creation de lyoko");
			VarG.MV_lyoko.Creer(true);
		}
		else
		{
			Debug.Log("lyokoOnStartup = false: initialisation de la destruction");
			VarG.MV_lyoko.Detruire(true);
			ActionsF.carthageTunnel.OpenAllTunneOnDestruction();
		}

		ActionsVirtualHeart.GetByMV(VarG.MV_lyoko).TryFastConnexion();

		// Camp, meteor and superscan start-up runs here only when the command tutorial is
		// finished.
		if (SavedPreferences.tutoCommandsFinished.currentValue == 1)
		{
			afterTutoCommandsMin();
		}

		ActionsF.carthageCoreStatus.InitAfterMV();

		// Path tagging runs last, after the virtual world has been created or destroyed.
		tagAerianPathsSuite();
	}

	/// <summary>
	/// Returns early when the transfer bar is already shown, so a repeated call does not replay the
	/// two-second fade.
	/// </summary>
	public static void DisplayTransfBar_UpperButtons()
	{
		if (BarreTransfert.graph.gameObject.activeSelf)
			return;

		BarreTransfert.affichage(false);
		interfaceHaute.canvasGroup.DOFade(1f, 2f).OnComplete(() =>
		{
			interfaceHaute.canvasGroup.blocksRaycasts = true;
		});
	}

    /// <summary>
    /// Plays the select sound and starts the loading filter, then turns fullscreen off before
    /// opening the address in the system handler.
    /// </summary>
    public static void clicToURL(string url)
	{
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
		FiltresSystem.instance._fChargement.lancer();

		Screen.fullScreen = false;
		Application.OpenURL(url);
	}

	public void InvokeSuperscanExecution()
	{
		ActionsF.superscan.Execution(true);
	}

	/// <summary>
	/// Turns logging off before quitting.
	/// </summary>
	public static void CloseApp()
	{
		UnityEngine.Debug.unityLogger.logEnabled = false;
		Application.Quit();
	}

	/// <summary>
	/// Only checks for the A*Pathfinding object by name and logs an error when it is missing.
	/// </summary>
	public static void tagAerianPaths()
	{
		if (GameObject.Find("A*Pathfinding"))
		{
		}
		else Debug.LogError("A*Pathfinding classique non trouvé");
	}

	/// <summary>
	/// Tags each recast-graph node by whether ground of the territoireVmap layer lies under it: tag
	/// 0 means ground was found and tag 1 means it was not. A missing A*Pathfinding object is only
	/// logged and the loop still uses AstarPath.active.
	/// </summary>
	public static void tagAerianPathsSuite()
	{
		Debug.Log("TAG_aerianPathsSuite");
		if (!GameObject.Find("A*Pathfinding"))
		{
			Debug.LogError("A*Pathfinding classique non trouvé");
		}

		Vector3 v3 = Vector3.zero;
		RaycastHit hit;
		int total = 0;

		foreach (Pathfinding.RecastGraph rc in AstarPath.active.astarData.FindGraphsOfType(typeof(Pathfinding.RecastGraph)))
		{
			rc.GetNodes((node) =>
			{
				v3 = (Vector3)node.position;
				// The ray starts 5 units above the node and runs 10 units down, so ground counts
				// only within 5 units above or below the node.
				if (Physics.Raycast(v3 + Vector3.up * 5f,
					Vector3.down, out hit, 10f,
					LayerMask.GetMask(new string[] { "territoireVmap" })))
				{
					node.Tag = 0;
				}
				else
				{
					node.Tag = 1;
				}
				total++;
				// Returning true keeps GetNodes visiting the remaining nodes.
				return true;
			});
		}

		Debug.Log("TAG_aerianPathsFin");
	}

	/// <summary>
	/// When nothing holds focus, or when the recorded heart or terminal window no longer has its
	/// input field focused, focus is chosen again. Any other recorded window is left alone.
	/// </summary>
	public void CheckIfFocusStillThere()
	{
		if(focusOn==null)
		{
			UpdateFocus();
		}
		else
		{
			if(focusOn==ActionsF.virtualHeart0)
			{
				//virtualHeart0
				if(!ActionsF.virtualHeart0.graph.inputField.isFocused)
				{
					UpdateFocus();
				}
			}
			else if(focusOn==ActionsF.virtualHeart1)
			{
				//virtualHeart1
				if(!ActionsF.virtualHeart1.graph.inputField.isFocused)
				{
					UpdateFocus();
				}
			}
			else if(focusOn==ActionsF.virtualHeart2)
			{
				//virtualHeart2
				if(!ActionsF.virtualHeart2.graph.inputField.isFocused)
				{
					UpdateFocus();
				}
			}
			else if(focusOn==ActionsF.virtualHeart3)
			{
				//virtualHeart3
				if(!ActionsF.virtualHeart3.graph.inputField.isFocused)
				{
					UpdateFocus();
				}
			}
			else if(focusOn==ActionsF.virtualHeart4)
			{
				//virtualHeart4
				if(!ActionsF.virtualHeart4.graph.inputField.isFocused)
				{
					UpdateFocus();
				}
			}
			else if(focusOn==ActionsF.terminal)
			{
				//terminal
				if(!ActionsF.terminal.graph.commandes.isFocused)
				{
					UpdateFocus();
				}
			}
		}
	}

	/// <summary>
	/// Window recorded as holding keyboard focus; CheckIfFocusStillThere compares it with the
	/// hearts and the terminal.
	/// </summary>
	public static ActionsF focusOn;
	/// <summary>
	/// Clears focus from the firewall, the terminal and all virtual hearts before a new owner is
	/// chosen.
	/// </summary>
	public static void KillAllFocus()
	{
		ActionsF.firewall.KillFocus();
		ActionsF.terminal.KillFocus();
		ActionsVirtualHeart.KillFocusAll();
	}

	/// <summary>
	/// Picks the single window that gets focus, in order of priority: the firewall while it blocks,
	/// then the first open and unconnected heart from 0 to 4 with its caret at the end, then the
	/// open terminal.
	/// </summary>
	public static void UpdateFocus()
	{
		KillAllFocus();

		if (ActionsF.firewall.bloquage)
		{
			ActionsF.firewall.GiveFocus();
		}
		else
		{
			//gives focus to a virtual heart for a faster connection, but oly if terminal is opened 
			if (ActionsF.virtualHeart0.IsOpen(false) && !ActionsF.virtualHeart0.isConnected)
			{
				ActionsF.virtualHeart0.GiveFocus();
				ActionsF.virtualHeart0.MoveCaretToEnd();
			}
			else if (ActionsF.virtualHeart1.IsOpen(false) && !ActionsF.virtualHeart1.isConnected)
			{
				ActionsF.virtualHeart1.GiveFocus();
				ActionsF.virtualHeart1.MoveCaretToEnd();
			}
			else if (ActionsF.virtualHeart2.IsOpen(false) && !ActionsF.virtualHeart2.isConnected)
			{
				ActionsF.virtualHeart2.GiveFocus();
				ActionsF.virtualHeart2.MoveCaretToEnd();
			}
			else if (ActionsF.virtualHeart3.IsOpen(false) && !ActionsF.virtualHeart3.isConnected)
			{
				ActionsF.virtualHeart3.GiveFocus();
				ActionsF.virtualHeart3.MoveCaretToEnd();
			}
			else if (ActionsF.virtualHeart4.IsOpen(false) && !ActionsF.virtualHeart4.isConnected)
			{
				ActionsF.virtualHeart4.GiveFocus();
				ActionsF.virtualHeart4.MoveCaretToEnd();
			}
			else if (ActionsF.terminal.IsOpen(false))
			{
				ActionsF.terminal.GiveFocus();
			}
		}
	}

	/// <summary>
	/// Starts the post-tutorial game: xana's camp, meteors and an automatic superscan, the diary
	/// when it is decyphered, and the warrior guides.
	/// </summary>
	public static void afterTutoCommandsMin()
	{
		Debug.Log("afterTutoCommandsMin");

		//INITIALISATION CAMPS
		Camps.xana.Initialisation();

		//initialisation systeme de météore
		Meteore.initialiserSystemeMeteores();

		//superscan auto
		ActionsF.superscan.DoAutoSuperscan(true, true);

		//journal franz
		if (SavedPreferences.diaryDecyphered.currentValue == 1)
		{
			ActionsF.journalFranz.Debloquer();
			ActionsF.journalDecrypt.CompleteDirectly();
		}

		// If the video journal is open, AfterJournalCloses is deferred through
		// shouldCallAfterClose; otherwise it runs now.
		if (ActionsF.journalVideoJeremie.IsOpen(false))
			ActionsF.journalVideoJeremie.shouldCallAfterClose = true;
		else
			AfterJournalCloses();

		// on affiche les guides virtuels
		LyokoGuerrier.SetupAllFromPreferenceValue();
		LyokoGuerrierUtilities.AutoSetEverybodyPos();
	}

	/// <summary>
	/// Clears the deferral flag first, then activates a random xana tower only if xana attacks at
	/// startup.
	/// </summary>
	public static void AfterJournalCloses()
	{
		Debug.Log("AfterJournalCloses");
		ActionsF.journalVideoJeremie.shouldCallAfterClose = false;
		if (SavedPreferences.xanaAttackOnStartup.toBool())
		{
			Camps.xana.ActiverTourRandom(false, true, false);
		}
	}

	/// <summary>
	/// Devirtualises the five warriors, dematerialises the three vehicles, devirtualises franz's
	/// guide only if virtualised, and empties the scan list.
	/// </summary>
	public static void FastKill()
	{
		VarG.aelita.SetInDevirt(false, false, false, false);
		VarG.odd.SetInDevirt(false, false, false, false);
		VarG.yumi.SetInDevirt(false, false, false, false);
		VarG.ulrich.SetInDevirt(false, false, false, false);
		VarG.william.SetInDevirt(false, false, false, false);

		ActionsF.overbike.Dematerialiser(false);
		ActionsF.overboard.Dematerialiser(false);
		ActionsF.overwing.Dematerialiser(false);

		if(VarG.franz.IsVirt())	VarG.franz.GetGuide().Devirtualiser(false);

		VarG.scannliste.Clear();        
	}

	/// <summary>
	/// Shows the readme overlay only if its scene is loaded.
	/// </summary>
	public static void SwitchHelp()
	{
		if(SceneManager.GetSceneByName("ReadmeScene").isLoaded == true)
		{
			ReadmeOverlay.Instance.Display();
		}
	}

	/// <summary>
	/// The message describes the state after the toggle: when fullscreen is on, the deactivation
	/// message is shown and fullscreen is then turned off.
	/// </summary>
	public static void fullscreenChange()
	{
		if (Screen.fullScreen)
		{
			MSG.affMultiple(MSG.GetWord("peDesactiv"), MSGcolor.blue);
		}
		else
		{
			MSG.affMultiple(MSG.GetWord("peActiv"), MSGcolor.blue);
		}
		Screen.fullScreen = !Screen.fullScreen;
	}

	public static void SetBGtexte(bool showIfDebug = true)
	{BGtexte.SetActive(false);}

	/// <summary>
	/// Copies non-whitespace characters into a buffer of the input's length and builds the string
	/// from the first count characters, so " a b " gives "ab" with count 2; a null input throws
	/// when Length is read.
	/// </summary>
	public static string RemoveWhitespace(string input)
	{
		int count = 0;
		int length = input.Length;
		char[] chars = new char[length];
		for (int i = 0; i < length; i++)
		{
			char c = input[i];
			if (!char.IsWhiteSpace(c))
			{
				chars[count] = c;
				count++;
			}
		}
		return new string(chars, 0, count);
	}
}
