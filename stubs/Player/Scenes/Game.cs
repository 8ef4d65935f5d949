// GameScene: the filters and sounds, VarG, the GameScene root with its scene references, the
// objects the game finds by name, the virtual world (sectors and their towers, the 3D miniature), the real
// world (stage, canvas, subtitle banners, the objectives named obj_*). Everything else the scene file would
// hold is a blank placeholder (Host.Fill). Prints the terminal as it grows and the windows opening and closing.
using System;
using System.Collections.Generic;
using System.Linq;
using Pathfinding;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static partial class Player
{
	// the sectors of the virtual world (VarG.OnGameInit finds them by name), in the miniature's order
	static readonly string[] Secteurs = { "desert", "montagne", "banquise", "foret", "carthage" };

	// the real world's destinations (RealObjectif: the object's name is the objective's)
	static readonly string[] ObjectifsUsine = { "factory", "bridge", "scanners", "cathedrale", "cathedrale_arrivee", "labo", "superc", "ElevatorPos0", "AscenseurScanners", "roomj" };
	static readonly string[] ObjectifsVille = { "kadic", "city", "forest", "forestroad", "park", "dorm", "classroom", "canteen", "gym", "administration", "yumishouse", "hermitage", "sewers", "cliffs" };

	static partial void BuildGame(Scene s)
	{
		Filtres();
		Sons();
		Host.Fill(Make<VarG>("VarG", null));

		// the root: the interface canvas and its controller
		var root = Make("GameScene", null, typeof(Canvas), typeof(OptimizationManager));
		var game = root.AddComponent<GameScene>();
		var chargeur = Make("chargeur", root, typeof(ChargeurCLP), typeof(Animator));
		chargeur.SetActive(false);	// its clip runs the interface load (AnimationEvents.txt) once LancerInterface shows it
		game.chargeurLoad = chargeur;
		var cam = Make<Camera>("mainCam", root, typeof(Animator));
		cam.tag = "MainCamera";
		game.mainCam = cam;
		game.scanographes3D_LOAD = Enumerable.Range(0, 3).Select(i => Scanographe(root)).ToList();
		game.targetTextureBattleCamLOAD = Enumerable.Range(0, 5).Select(i => new RenderTexture(256, 256, 0)).ToList();
		game.targetTextureBattleCARDSCamLOAD = Enumerable.Range(0, 5).Select(i => new RenderTexture(256, 256, 0)).ToList();
		var elevator2D = Make<ElevatorLockMap2D>("elevator2D", root);
		elevator2D.doors2D.AddRange(Enumerable.Range(0, 5).Select(i => Make<Animator>("door" + i, elevator2D.gameObject)));	// a door per floor
		game.elevator2DLOAD = elevator2D.gameObject;
		game.menuPause = Menu(root);
		game.menuPause.gameObject.SetActive(false);	// hidden, as the scene holds it: the pause shows it
		// prefabs: assets, not scene objects
		game.cgPrefabLoad = Resources.Load<CarteGraph>("Autres/CarteGraph");
		game.ObjectiveLinePrefab = Resources.Load<GameObject>("Autres/ObjectiveLine");
		game.hopperSpherePrefab = Resources.Load<GameObject>("Autres/hopperSphere");
		game.skidbladnirVmapPrefab = Resources.Load<GameObject>("Autres/skidbladnirVmap");
		game.guardianSpherePrefab = Resources.Load<GameObject>("Autres/guardianSphere");

		// objects the game finds by name: they add the components asked of them, as the scene gives them
		foreach (var name in new[] { "MainCameraMENU", "Camera_GrilleConnexion", "PositionCamPanorama", "DebugTimerSliderPrefab",
			"SuperscanTowerField3D", "TourSuperscan", "analysisBasic3D", "analysisbugEarthCode3D",
			"analysisExchange3D", "analysisConfusion3D", "analysisFusion3D", "SeparatedSectorElements", "3D_sectorCarthage", "3D_sectorSkid",
			"3D_sectorMeshSeparated", "3D_sectorMeshSeparated_Dissolve", "3D_sectorCarthage_Dissolve", "transLG", "grillesConnexion3D",
			"FXtarget", "CibleOver", "journalVideoFranz3D", "journalVideoJeremie3D", "H_core", "brain3D", "lyokoMap",
			"fondDefilants", "CamLocator_parent", "DirectionalLightUHD", "PointLightingDistance2Camera", "hopper3D_sphere",
			"guardian3D_sphere", "skidbladnir_vmap", "Marabounta" })
			Host.MarkLenient(Make(name, null));
		// the render-texture cameras the game finds by name (RTCam_*): each is the scene's placeholder camera of that
		// name, made when first asked (a camera made and since hidden is not found, as in the engine)
		var cameras = new HashSet<string>();
		Host.FindByRule = n =>
		{
			if (!n.StartsWith("RTCam_") || SceneManager.GetActiveScene() != s || !cameras.Add(n))
				return null;
			var cam = Make(n, null, typeof(Camera));
			Host.MarkLenient(cam);
			return cam;
		};
		Host.MarkLenient(Make("TargetCRD", null, typeof(LyokoElement)));	// the map's coordinates marker, a world element
		foreach (var name in new[] { "fenetresContainer", "BackgroundInGame", "BarreTransfert" })
			Host.MarkLenient(Make(name, root));
		((RectTransform)root.transform).sizeDelta = new Vector2(Screen.width, Screen.height);	// a screen-space canvas covers the screen
		var fenetres = (RectTransform)GameObject.Find("fenetresContainer").transform;	// the windows' area: the whole canvas
		(fenetres.anchorMin, fenetres.anchorMax, fenetres.sizeDelta) = (Vector2.zero, Vector2.one, Vector2.zero);
		foreach (var n in new[] { "", "1", "2", "3" })	// the transfer bar's buttons: each acts by its name (bar, anomalies, link auto-close, lyoko connection)
		{
			var b = Make<BtnTransf>("barreTransfert_btn" + n, GameObject.Find("BarreTransfert"), typeof(Image), typeof(Button));
			b.GetComponent<Button>().onClick.AddListener(b.Activer);
		}
		FranzVoices(GameObject.Find("journalVideoFranz3D"));
		// the top bar: its buttons, named as UpperButton reads them
		var bar = Make<InterfaceBoutonsHaut>("InterfaceBoutonsHaut", root, typeof(CanvasGroup));
		foreach (var n in new[] { "menu", "fullscreen", "search", "sound", "screen", "terminal" }.Concat(Enumerable.Range(1, 8).Select(i => "shortcut" + i)))
			bar.buttons.Add(Make<UpperButton>(n, bar.gameObject, typeof(BoxCollider), typeof(Image), typeof(Outline)));
		Make("EventSystem", null, typeof(EventSystem));
		Make("A*Pathfinding", null, typeof(AstarPath));

		// the virtual world: the sectors with their towers, the network, and the 3D miniature
		var lyoko3D = Make<Lyoko3D>("lyoko3D", null);
		lyoko3D.territoires = Secteurs.Select(n => Make("lyoko3D_" + n, lyoko3D.gameObject, typeof(MeshRenderer))).ToArray();
		lyoko3D.territoiresDissolve = Secteurs.Select(n => Make("lyoko3D_" + n + "_dissolve", lyoko3D.gameObject)).ToArray();
		lyoko3D.territoiresDissolveMesh = lyoko3D.territoiresDissolve.Select(g => g.AddComponent<MeshRenderer>()).ToArray();
		foreach (var n in Secteurs)	// meshes: they add the renderers and colliders asked of them
		{
			var t = n == "carthage" ? Make<TerritoireCarthage>(n, null) : Make<Territoire>(n, null);
			t.listeTours = Enumerable.Range(1, 10).Select(i => Make<Tour>("tour" + i, t.gameObject, typeof(MeshFilter), typeof(MeshRenderer), typeof(MeshCollider), typeof(NavmeshCut), typeof(FollowOnClick))).ToList();
			foreach (var tour in t.listeTours)
			{
				tour.transform.localPosition = new Vector3(80f * t.listeTours.IndexOf(tour) - 360f, 0f, 0f);	// each at its own spot in the sector
				tour.zoneVirt = Make<LyokoElement>("zoneVirt", tour.gameObject);	// where one is virtualised at the tower
			}
			t.listeEmplacements.AddRange(t.listeTours);	// the places its warriors are sent to
			if (t is TerritoireCarthage c)
				Carthage(c);
			foreach (var g in t.GetComponentsInChildren<Transform>())
				if (g.GetComponent<Tour>() == null)	// a tower carries its own parts (nothing else: no script a test asks for)
					Host.MarkLenient(g.gameObject);
			var sol = Make("sol", t.gameObject, typeof(BoxCollider));	// its ground, where guides land and walk
			sol.layer = LayerMask.NameToLayer("territoireVmap");
			sol.GetComponent<BoxCollider>().size = new Vector3(800f, 0f, 500f);
		}
		foreach (var t in Secteurs.Where(n => n != "carthage").Select(n => GameObject.Find(n).GetComponent<Territoire>()))
		{
			var limite = Make<Extremity>("limite", t.gameObject);	// the sector's end, where the transporter fetches warriors
			limite.nom = "limite";
			limite.transform.localPosition = new Vector3(0f, 0f, 200f);
			t.listeEmplacements.Add(limite);
			Host.MarkLenient(limite.gameObject);
		}
		Host.MarkLenient(Make<Territoire>("reseau", null).gameObject);

		// where grouped units and virtualisation targets stand around their centre (8 places on a circle)
		Offsets<Grouping>("Grouping", c => c.offsetListLOAD);
		Offsets<VirtTargetConfig>("VirtTargetConfig", c => c.offsetListLOAD);
		Offsets<BiggerTargetConfig>("BiggerTargetConfig", c => c.offsetListLOAD);
		Offsets<BackToSurfaceTargetConfig>("BackToSurfaceTargetConfig", c => c.offsetListLOAD);

		// the real world
		var stage = Make<RealWorldStage>("RealWorldStage", null);
		stage.playerControls = Make<RealPlayerParameters>("playerControls", stage.gameObject);
		stage.elevator3D = Make<Elevator3D>("elevator3D", stage.gameObject);
		for (int i = 0; i < 5; i++)	// its floors, top to bottom, and their doors
		{
			var floor = Make("floor" + i, stage.elevator3D.gameObject).transform;
			floor.localPosition = new Vector3(0f, -10f * i, 0f);
			stage.elevator3D.elevatorHeights.Add(floor);
			var door = Make<FactoryDoorController>("door" + i, stage.gameObject);
			door.gameObject.AddComponent<DoorEvent>().dc = door;	// its clips' events (AnimationEvents.txt)
			stage.factoryDoorsList.Add(door);
		}
		var realCanvas = Make<RealWorldCanvas>("RealWorldCanvas", null);
		Make<InteractiveElement>("elevatorExtBoxButton", stage.gameObject);	// the elevator's call button, where the demo ends
		RealWorldObjects(stage.gameObject);
		RealWorldPlayer(stage, realCanvas);
		foreach (var type in new[] { typeof(CityMapObjects), typeof(CameraPupitreSwitch), typeof(KawaPuppet), typeof(ReloadLwAnmScript), typeof(TowerInterior3D) })
			Make(type.Name, null, type);
		game.flecheLaserAnmLOAD = GameObject.Find(nameof(ReloadLwAnmScript)).AddComponent<Animator>();	// the weapon reload's clip plays on the reload card
		var maze = Make<MazeGenerator>("MazeGenerator", null);
		// the 5th sector's maze: its tiles a tile apart, just under its entry (a corridor forward, then a branch to each
		// side), where its moves' rays look; a special tile (the key or monsters) at each of the three ends
		var carthage = GameObject.Find("carthage").GetComponent<Territoire>();
		var entree = carthage.GetEmplacementByName("MazeEntry").transform.position;
		foreach (var (x, z) in new[] { (0, 0), (1, 0), (2, 0), (3, 0), (2, 1), (2, 2), (2, -1), (2, -2) })
		{
			var tile = Make("mazeTile" + x + "_" + z, maze.gameObject, typeof(MeshRenderer), typeof(BoxCollider));
			tile.transform.position = entree + new Vector3(x * LyokoGuide.tileDistance, -1.5f, z * LyokoGuide.tileDistance);
			tile.GetComponent<BoxCollider>().size = new Vector3(LyokoGuide.tileDistance, 1f, LyokoGuide.tileDistance);
			if (Math.Abs(z) == 2 || x == 3)
			{
				var special = Make<MazeSpecialTile>("mazeSpecialTile" + x + "_" + z, carthage.gameObject);	// not the maze's: its children are its tiles
				special.transform.position = entree + new Vector3(x, 0f, z) * LyokoGuide.tileDistance;
				carthage.mazeSpecialTiles.Add(special);
				special.gameObject.SetActive(false);	// shown when the maze opens
			}
		}
		var subtitles = Make<SubtitleManager>("SubtitleManager", null);
		subtitles.instance = subtitles;	// itself (a blank one would start with no banners and empty the list)
		subtitles.bannersOnLoad = Enumerable.Range(0, 3).Select(i => Make<SubtitleBanner>("subtitleBanner" + i, subtitles.gameObject)).ToList();
		foreach (var n in ObjectifsUsine.Concat(ObjectifsVille))
		{
			var o = Make<RealObjectif>("obj_" + n, null);
			o.worldType = ObjectifsUsine.Contains(n) ? WorldType.factory : WorldType.city;
			o.inUsine = ObjectifsUsine.Contains(n) && n != "factory" && n != "bridge";
			if (Enum.TryParse<RoSousGroupes>(n.Split('_')[0], out var room))	// the factory room it stands in
				o.sousGroupe = room;
		}
		foreach (var sg in new[] { RoSousGroupes.cathedrale, RoSousGroupes.labo, RoSousGroupes.scanners, RoSousGroupes.superc, RoSousGroupes.immusroom })
		{
			var o = Make<RealObjectif>("obj_Ascenseur_" + sg, null);
			o.worldType = WorldType.factory;
			o.inUsine = o.isAscenseur = true;
			o.sousGroupe = sg;
		}
		RealWorldPlaces();

		foreach (var g in s.GetRootGameObjects())
			Host.Fill(g);
		Prefabs();
		root.GetComponent<OptimizationManager>().RTCamLocator.GetComponent<Camera>().targetTexture = new RenderTexture(256, 256, 0);	// the locator's view
		realCanvas.popupImpossible.gameObject.SetActive(false);
		Show("[popup]", realCanvas.popupImpossible.TXT);
		var info = realCanvas.realInfoScreen;	// its button labels are on their buttons; it shows itself (Display)
		info.Btn0_txt.transform.SetParent(info.Btn0.transform, false);
		info.Btn1_txt.transform.SetParent(info.Btn1.transform, false);
		info.gameObject.SetActive(false);
		Show("[info]", info.TXT);
		foreach (var banner in subtitles.bannersOnLoad)
			Show("[subtitle]", banner, () => banner.isActiveAndEnabled && banner.textfield.text != "" ? banner.namefield.text + ": " + banner.textfield.text : null);
		foreach (var b in bar.buttons.Where(b => b.name.StartsWith("shortcut")))
			Show("[bar] " + b.name, b.texte);	// the F-key shortcuts' labels
		Show("[xana-earth link]", game, () => ActionsF.xanaTerrestre?.graph is FXanaTerrestrePrefab x && ActionsF.xanaTerrestre.IsOpen(false) ?
			(x.tooMuch.text + " " + x.objectif.text).Trim() : null);	// what the player must do about the attack on Earth
		ShowTerminal(game);
		ShowWindows(game);
		ShowComCards(game);
		// the lyoko codes window: the build codes it shows (build.<code>), each beside its sector
		Show("[whiteboard]", game, () => ActionsF.whiteboard.IsOpen(true) ? string.Join(", ",
			new[] { (VarG.carthage, ActionsF.whiteboard.graph.codeMaze), (VarG.desert, ActionsF.whiteboard.graph.codeDesert), (VarG.montagne, ActionsF.whiteboard.graph.codeMontagne),
				(VarG.banquise, ActionsF.whiteboard.graph.codeBanquise), (VarG.foret, ActionsF.whiteboard.graph.codeForet) }.Select(c => c.Item1.GetNomTraduit() + " " + c.Item2.text)) : null);
		// the values a surface sector's build needs, each where its window shows it: the lyoko codes window's bipolar
		// coordinates and way tower road (of the sector picked), the matertest's way tower access, the energy stats' costs
		Show("[whiteboard] sector", game, () => ActionsF.whiteboard.IsOpen(true) && ActionsF.whiteboard.graph.tourTxt.text != "" ? "bipolar coordinates "
			+ ActionsF.whiteboard.graph.angleTxt.text + " " + ActionsF.whiteboard.graph.angleTxt2.text + ", way tower road " + ActionsF.whiteboard.graph.tourTxt.text : null);
		Show("[matertest] way tower access", game, () => ActionsF.matAelita?.graph is FMatAelitaPrefab mat && mat.isActiveAndEnabled ? mat.waytowerAccess.text : null);
		Show("[energy stats]", game, () => ActionsF.energieStat?.graph?.overblock is BlocEnergie o && o.nomsLISTEtxt.isActiveAndEnabled ? o.nomsLISTEtxt.text.Trim() : null);
		// and Jeremy's energy, as its first block's gauges show it (a percent of the initial rate, less the block's offset)
		Show("[energy stats] energy", game, () => ActionsF.energieStat?.graph?.blocEnergie0 is BlocEnergie b && b.jauges.isActiveAndEnabled
			? (b.jauges.targetPuissance + b.decalageBarres) + "%" : null);
		ShowLink(game);
		ShowMap(game);
		ShowEarth(game);
	}

	// Carthage's own elements: the tunnels to the surface sectors, the dome, the core...
	static void Carthage(TerritoireCarthage c)
	{
		T Part<T>(string name) where T : Component => Make<T>(name, c.gameObject);
		c.tunnelBanquise = Part<CarthageTunnelElement>("tunnelBanquise");
		c.tunnelDesert = Part<CarthageTunnelElement>("tunnelDesert");
		c.tunnelForet = Part<CarthageTunnelElement>("tunnelForet");
		c.tunnelMontagne = Part<CarthageTunnelElement>("tunnelMontagne");
		c.domeBridge = Part<CarthageElement>("domeBridge");
		c.garageSkid = Part<CarthageElement>("garageSkid");
		c.domeVoid = Part<CarthageElement>("domeVoid");
		c.arena = Part<CarthageElement>("arena");
		c.core = Part<CarthageElement>("core");
		c.coreDown = Part<CarthageElement>("coreDown");
		c.southPole = Part<CarthageElement>("southPole");
		c.destroyFX = Part<CarthageElement>("destroyFX");
		c.carthageInterface = Part<CarthageElement>("carthageInterface");
		c.mazeDisc = Part<CarthageElement>("mazeDisc");
		c.towerCarthage = Part<LyokoElement>("towerCarthage");
		var mazeEntry = Part<LyokoElement>("MazeEntry");	// where warriors get in the maze
		mazeEntry.nom = "MazeEntry";
		mazeEntry.transform.localPosition = new Vector3(0f, 0f, -100f);
		c.listeEmplacements.Add(mazeEntry);
		foreach (CarthageBridgeType type in Enum.GetValues(typeof(CarthageBridgeType)))
		{
			var bridge = Part<CarthageBridge>("carthageBridge_" + type);	// the walkways out of its rooms, each with its exit
			bridge.bridgeType = type;
			bridge.exit = Make("exit", bridge.gameObject).transform;
			c.bridges.Add(bridge);
		}
		var elevator = Part<CarthageAscenseur>("ascenseurDome");	// the elevator up to the dome's bridge, where its interface is, away from the arena
		elevator.elementType = ElementTypes.AscenseurDome;
		elevator.transform.localPosition = c.domeBridge.transform.localPosition = c.carthageInterface.transform.localPosition = new Vector3(0f, 0f, 100f);
	}

	static void Offsets<T>(string name, Func<T, List<Transform>> list) where T : Component
	{
		var config = Make<T>(name, null);
		for (int i = 0; i < 8; i++)
		{
			var t = Make("offset" + i, config.gameObject).transform;
			t.localPosition = new Vector3(Mathf.Cos(i * Mathf.PI / 4f), 0f, Mathf.Sin(i * Mathf.PI / 4f)) * 5f;
			list(config).Add(t);
		}
	}

	// a scanner: its entry, inside and exit are objectives (Scanographe3D.Init names them)
	static Scanographe3D Scanographe(GameObject parent)
	{
		var scanner = Make<Scanographe3D>("scanographe", parent);
		scanner.entree = Make<RealObjectif>("entree", scanner.gameObject);
		scanner.inside = Make<RealObjectif>("inside", scanner.gameObject);
		scanner.sortie = Make<RealObjectif>("sortie", scanner.gameObject);
		foreach (var o in new[] { scanner.entree, scanner.inside, scanner.sortie })
		{
			o.worldType = WorldType.factory;
			o.inUsine = true;
			o.sousGroupe = RoSousGroupes.scanners;
		}
		return scanner;
	}

	// what the absent prefab files hold beyond blanks: the parts their lists index (once: prefabs stay loaded)
	static bool prefabsDone;
	static void Prefabs()
	{
		if (prefabsDone)
			return;
		prefabsDone = true;
		var horloge = Resources.Load<FHorlogePrefab>("FContentPrefab/FHorlogePrefab");
		horloge.dangerBlock.AddRange(Parts<ClockDanger>(horloge, 1));
		horloge.programWait.AddRange(Parts<ClockWaitProgram>(horloge, 5));
		horloge.clockPortraits.AddRange(Parts<ClockPortrait>(horloge, 5));	// a portrait per warrior on Lyoko
		var web = Resources.Load<FConnexionWebPrefab>("FContentPrefab/FConnexionWebPrefab");
		web.buttons = Parts<Button>(web, 4);
		web.textButtons = Parts<Text>(web, 3);
		var scanners = Resources.Load<FScannersPrefab>("FContentPrefab/FScannersPrefab");
		scanners.scannersListe.AddRange(Parts<ScannerObject>(scanners, 3));
		Parts<AudioSource>(Resources.Load<FTelephonePrefab>("FContentPrefab/FTelephonePrefab"), 1);
		var fenetre = Resources.Load<Fenetre>("Autres/Fenetre");	// the window's drag panel is on the window (DragPanel.Awake finds its Fenetre there)
		UnityEngine.Object.DestroyImmediate(fenetre.dragP.gameObject);
		fenetre.dragP = fenetre.gameObject.AddComponent<DragPanel>();
		Resources.Load<FTelevisionPrefab>("FContentPrefab/FTelevisionPrefab").ImagesInfo.Add(Resources.Load<Sprite>("tvImgInfo_"));	// the news' default picture
		var energie = Resources.Load<FEnergieStatPrefab>("FContentPrefab/FEnergieStatPrefab");	// each energy block's gauges
		foreach (var bloc in new[] { energie.blocEnergie0, energie.blocEnergie1, energie.blocEnergie2, energie.blocEnergieUse, energie.overblock })
		{
			bloc.jauges = Parts<GaugeVirtualObject>(bloc, 1)[0];
			bloc.nomsLISTEtxt.transform.SetParent(bloc.nomsLISTE.transform, false);	// its names' text is in its names' list
		}
		var transition = Resources.Load<FTransitionPrefab>("FContentPrefab/FTransitionPrefab");
		transition.transfcases.AddRange(Parts<TransfCase>(transition, 9));	// the transfer cases, "sectors" the sixth
		transition.camListe.AddRange(Parts<Animator>(transition, 3).Select(a => a.gameObject));	// a camera per scanner
		transition.scanJaugesListe.AddRange(Parts<Animator>(transition, 3));
		var inhib = Resources.Load<FInhibiteursPrefab>("FContentPrefab/FInhibiteursPrefab");	// the puzzle: its links, then its inhibitors
		inhib.groupesLink = Enumerable.Range(0, 3).Select(i => Make<Animator>("groupesLink", inhib.gameObject)).ToList();
		inhib.groupesObj = Enumerable.Range(0, 3).Select(i => Make<Animator>("groupesObj", inhib.gameObject)).ToList();
		transition.tableauxJauges.tableauListe.AddRange(Parts<Animator>(transition.tableauxJauges, 4));	// the dashboard's gauges
		var connexion = Resources.Load<FConnexionLyokoPrefab>("FContentPrefab/FConnexionLyokoPrefab");
		connexion.carreaux.listeAnimsCarreaux.AddRange(Parts<Animator>(connexion.carreaux, 7));	// the connection's seven squares
		var com = Resources.Load<FComCartePrefab>("FContentPrefab/FComCartePrefab");
		foreach (var menu in new[] { com.menuPrincipal, com.menuSecondaire, com.menuSecondaireD, com.menuCarthage })
		{
			menu.btnList.AddRange(Parts<BtnCom>(menu, 12));	// a com card menu's buttons (Carthage's places: 12), each its index
			for (int i = 0; i < menu.btnList.Count; i++)
				menu.btnList[i].index = i;
		}
		com.menuSecondaire.typeM = TypeMenu.secondaire;	// each menu's kind (the main one's is the first)
		com.menuSecondaireD.typeM = TypeMenu.secondaireD;
		com.menuCarthage.typeM = TypeMenu.maze;
		com.mazeButtons = Parts<BtnMaze>(com, 5).ToList();	// the maze menu's moves, in MazeAction's order
		for (int i = 0; i < com.mazeButtons.Count; i++)
			com.mazeButtons[i].mazeAction = new[] { MazeMoveAction.forward, MazeMoveAction.back, MazeMoveAction.left, MazeMoveAction.right, MazeMoveAction.stop }[i];
		Resources.Load<GameObject>("Autres/MazeTargetPrefab").AddComponent<LyokoElement>();	// the maze tile a warrior walks to: a world element
		var crypto = Resources.Load<FCryptoSmasherPrefab>("FContentPrefab/FCryptoSmasherPrefab");
		crypto.listeChiffres.AddRange(Parts<Image>(crypto, 5));	// a digit per figure of the code
		var satControl = Resources.Load<FSatControlPrefab>("FContentPrefab/FSatControlPrefab");
		satControl.CrdSats = Parts<Image>(satControl, 9).Select(i => i.transform).ToList();	// a spot per satellite (Meteore.liste)
		var combat = Resources.Load<GameObject>("Autres/CombatScenePrefab").GetComponent<CombatScene>();	// a battle's card spots, a side's six at most
		combat.CartesPosJeremie = Parts<Image>(combat, 6).Select(i => i.transform).ToList();
		combat.CartesPosXana = Parts<Image>(combat, 6).Select(i => i.transform).ToList();
		combat.CartesPosOverV = Parts<Image>(combat, 3).Select(i => i.transform).ToList();	// an overvehicle's each
		foreach (var path in new[] { "Autres/LyokoGuidePrefab", "Autres/FactoryGuidePrefab" })	// the guides' path follower and its target
		{
			var guide = Resources.Load<GameObject>(path);
			guide.GetComponent<AIPathEnhanced>().AI_Setter = guide.AddComponent<AIDestinationSetter>();
		}
		EarthPrefabs();
	}

	static T[] Parts<T>(Component prefab, int n) where T : Component => Enumerable.Range(0, n).Select(i =>
	{
		var part = Make<T>(typeof(T).Name + i, prefab.gameObject);
		Host.MarkLenient(part.gameObject);
		Host.Fill(part);
		return part;
	}).ToArray();

	// the terminal's log: MSG writes each line on top, so the new lines are those above the text seen
	static void ShowTerminal(GameScene game)
	{
		string seen = "";
		Each(game, () =>
		{
			var aff = ActionsF.terminal?.graph?.aff;
			if (aff == null || aff.text == seen)
				return;
			var added = aff.text.EndsWith(seen) ? aff.text.Substring(0, aff.text.Length - seen.Length) : aff.text;
			seen = aff.text;
			foreach (var line in added.Split('\n', StringSplitOptions.RemoveEmptyEntries).Reverse())
				Print("[terminal] " + Plain(line));
		});
	}

	// the link window's panel line: a sector's materialisation codes, a virtualisation's target
	static void ShowLink(GameScene game) => Show("[link]", game, () =>
	{
		var fond = ActionsF.transition?.graph?.virtFond;
		return fond != null && fond.isActiveAndEnabled && ActionsF.transition.IsOpen(true) ? fond.nomCRD.text + " " + fond.nomCRD2.text : null;
	});

	// the virtual map: the target its locator searches, and its title (the sector shown)
	static void ShowMap(GameScene game)
	{
		Show("[vmap] locating", game, () => ActionsF.carteVirtuelle?.graph?.rawLocator?.nomTarget is Text t && t.isActiveAndEnabled ? t.text : null);
		Show("[vmap]", game, () => ActionsF.carteVirtuelle is ActionsCarteVirtuelle map && map.IsOpen(true) ? map.fGameObject.GetComponent<Fenetre>().txtf.GetComponent<Text>().text : null);
	}

	// the com cards: a state blocking a card's menus, and the labels of the buttons shown, as they change (a
	// button is clicked by its label)
	static void ShowComCards(GameScene game)
	{
		var seen = new Dictionary<object, string>();
		void Changed(object key, string text, string line)
		{
			if (seen.TryGetValue(key, out var was) ? was == text : text == "")
				return;
			seen[key] = text;
			if (text != "")
				Print(line + text);
		}
		Each(game, () =>
		{
			foreach (var card in UnityEngine.Object.FindObjectsOfType<FComCartePrefab>())
			{
				Changed(card, card.bloc.gameObject.activeInHierarchy ? Plain(card.blocTXT.text).Replace("\n", " ") : "", "[com] " + card.af.nom + ": ");
				foreach (var menu in new[] { card.menuPrincipal, card.menuSecondaire, card.menuSecondaireD, card.menuCarthage })
					Changed(menu, string.Join(" | ", menu.btnList.Where(b => b.isActiveAndEnabled && b.txt.text != "").Select(b => Plain(b.txt.text))),
						"[com] " + card.af.nom + " " + menu.typeM + ": ");
			}
		});
	}

	// the windows (Fenetre.liste) as their state changes: open, closed, minimised
	static void ShowWindows(GameScene game)
	{
		var known = new Dictionary<Fenetre, (uint etat, bool minimized)>();
		Each(game, () =>
		{
			foreach (var go in Fenetre.liste.ToArray())
			{
				var f = go != null ? go.GetComponent<Fenetre>() : null;
				if (f == null || f.actionLink == null)
					continue;
				var now = (f.actionLink.etat, f.minimized);
				known.TryGetValue(f, out var was);
				known[f] = now;
				if (now.minimized && !was.minimized)
					Print("[window] " + f.nf + " minimised");
				else if (now.etat == (uint)FCState.open && !now.minimized && (was.etat != now.etat || was.minimized))
					Print("[window] " + f.nf + " opened");
				else if (now.etat == (uint)FCState.closed && was.etat != now.etat)
					Print("[window] " + f.nf + " closed");
			}
		});
	}
}
