// The Earth-side windows' prefab parts (phone, elevator, city map...) that their lists index: what the absent
// prefab files hold beyond blanks (called from Prefabs, once).
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Player
{
	static void EarthPrefabs()
	{
		// the phone: a key per keypad value (0-9 digits, 10-20 command keys), the destination menus (main: 4 places
		// then the warriors to follow; secondary: a place's 4 parts) and a quick-call button per warrior
		// the guides walk the factory at a pace its distances take in seconds
		Resources.Load<GameObject>("Autres/FactoryGuidePrefab").GetComponent<Pathfinding.AIPathEnhanced>().maxSpeed = 20f;
		Resources.Load<GameObject>("Autres/FactoryGuidePrefab").GetComponent<Pathfinding.RVO.RVOController>().lockWhenNotMoving = true;	// its agent locks standing still

		var phone = Resources.Load<FTelephonePrefab>("FContentPrefab/FTelephonePrefab");
		phone.buttonList = Parts<Button>(phone, 21).Select(b => b.gameObject).ToList();
		var destinations = phone.phoneDestinationSystem;
		destinations.button_menuP_List = Parts<BtnComPhone>(destinations.menuPrincipal.GetComponent<Transform>(), 8);
		destinations.button_menuS_List = Parts<BtnComPhone>(destinations.menuSecondaire.GetComponent<Transform>(), 4);
		foreach (var (b, i) in destinations.button_menuP_List.Select((b, i) => (b, i)))
			(b.index, b.name) = (i, "destination" + i);
		foreach (var (b, i) in destinations.button_menuS_List.Select((b, i) => (b, i)))
			(b.index, b.name) = (i, "place" + i);
		destinations.quickPhoneButtons_List = Parts<BtnQuickPhone>(destinations, 6);

		// the kadikeon's buttons: each acts by its object's name (BtnAction)
		var kadikeon = Resources.Load<FKadikeonPrefab>("FContentPrefab/FKadikeonPrefab");
		foreach (var (b, i) in Parts<BtnAction>(kadikeon, 4).Select((b, i) => (b, i)))
			Named(b, "kadikeon_btn" + i);

		// the web hub's buttons, by their labels (the last one is hidden); the kiwi's help links, by their names (ButtonHelp)
		var web = Resources.Load<FConnexionWebPrefab>("FContentPrefab/FConnexionWebPrefab");
		foreach (var (b, i) in web.buttons.Select((b, i) => (b, i)))
			b.name = new[] { "kiwi", "tv", "satinfo", "button3" }[i];
		var kiwi = Resources.Load<FKiwiPrefab>("FContentPrefab/FKiwiPrefab");
		foreach (var name in new[] { "help", "news", "changelog", "forumfr", "fb", "ask", "bugreport", "videos", "faq" })
			kiwi.listeBTN.Add(Named(Parts<ButtonHelp>(kiwi, 1)[0], name));

		// Jeremy's files: a button per file (its animator, its label), by their place in the list
		var fichiers = Resources.Load<FFichiersJeremiePrefab>("FContentPrefab/FFichiersJeremiePrefab");
		foreach (var (a, i) in Parts<Animator>(fichiers, 11).Select((a, i) => (a, i)))
		{
			Named(a, "file" + i).gameObject.AddComponent<Button>();
			Make<Text>("label", a.gameObject);
			fichiers.listeFilesButtons.Add(a);
		}

		// Franz Hopper's diary: its file buttons, bar by bar (FJournalFranzPrefab numbers them in that order)
		var franz = Resources.Load<FJournalFranzPrefab>("FContentPrefab/FJournalFranzPrefab");
		int n = 0;
		foreach (var (bar, count) in new[] { (franz.listeFichiers0, 2), (franz.listeFichiers1, 2), (franz.listeFichiers2, 2),
			(franz.listeFichiers3, 2), (franz.listeFichiers4, 1), (franz.listeFichiers5, 1), (franz.listeFichiers6, 1) })
			bar.AddRange(Parts<Button>(franz, count).Select(b => Named(b, "franzFile" + n++)));

		// the city map's phone search: a slot per located warrior, and the portrait prefab (its script's name
		// isn't the prefab's)
		var carteVille = Resources.Load<FCarteVillePrefab>("FContentPrefab/FCarteVillePrefab");
		carteVille.portraitPosList.AddRange(Parts<RectTransform>(carteVille, 5).Select(t => t.gameObject));
		Host.Fill(Resources.Load<GameObject>("Autres/PortraitPhonePrefab").AddComponent<PortraitPhoneLoc>());
	}

	static T Named<T>(T c, string name) where T : Component
	{
		c.name = name;
		return c;
	}

	// Franz Hopper's video logs: their voices (absent clips, by the names PlayVoice looks for), part 1 and 2 (day 522 has none)
	static void FranzVoices(GameObject video)
	{
		var voice = video.AddComponent<PlayVoice>();
		foreach (var log in new[] { "franz_day35", "franz_day522", "franz_day2546" })
			foreach (var clip in new[] { log + "_EN", log + "_FR", log + "_p2_EN", log + "_p2_FR" }.Where(c => !c.StartsWith("franz_day522_p2")))
				voice.AudioClipList.Add(Resources.Load<AudioClip>("Voices/" + clip));
	}

	// the real world's places (RealObjectif, by their names): the factory's floors (y) around the elevator, whose
	// doorway is the line x = 1432 (FactoryGuide walks through it: the stops face it from outside, the cab from
	// inside; a floor's rooms are within reach (40) of its stop), and the city map's places in small units (the
	// city guides go 0.1 a second), away from the factory; each place's floor and group (the phone's menus)
	static readonly (string name, RoSousGroupes floor, string group, float x, float y, float z)[] Places =
	{
		("obj_Ascenseur_cathedrale", RoSousGroupes.cathedrale, "factory", 1420f, 0f, 0f), ("obj_ElevatorPos0", RoSousGroupes.cathedrale, "factory", 1440f, 0f, 0f),
		("obj_cathedrale", RoSousGroupes.cathedrale, "factory", 1420f, 0f, -30f), ("obj_cathedrale_arrivee", RoSousGroupes.cathedrale, "factory", 1420f, 0f, -120f),
		("obj_Ascenseur_labo", RoSousGroupes.labo, "factory", 1420f, -100f, 0f), ("obj_labo", RoSousGroupes.labo, "factory", 1420f, -100f, 30f),
		("obj_roomj", RoSousGroupes.labo, "factory", 1390f, -100f, 30f),
		("obj_Ascenseur_scanners", RoSousGroupes.scanners, "factory", 1420f, -200f, 0f), ("obj_AscenseurScanners", RoSousGroupes.scanners, "factory", 1420f, -200f, 0f),
		("obj_scanners", RoSousGroupes.scanners, "factory", 1420f, -200f, 30f),
		("obj_Ascenseur_superc", RoSousGroupes.superc, "factory", 1420f, -300f, 0f), ("obj_superc", RoSousGroupes.superc, "factory", 1420f, -300f, 30f),
		("obj_Ascenseur_immusroom", RoSousGroupes.immusroom, "factory", 1420f, -400f, 0f),
		("obj_factory", RoSousGroupes.nothing, "factory", 5000f, 0f, 0f), ("obj_bridge", RoSousGroupes.nothing, "city", 5000.3f, 0f, 0f),
		("obj_city", RoSousGroupes.nothing, "city", 5000.6f, 0f, 0f), ("obj_sewers", RoSousGroupes.nothing, "city", 5000.6f, 0f, 0.3f),
		("obj_yumishouse", RoSousGroupes.nothing, "city", 5000.9f, 0f, 0.3f),
		("obj_kadic", RoSousGroupes.nothing, "kadic", 5001f, 0f, 0f), ("obj_classroom", RoSousGroupes.nothing, "kadic", 5001.2f, 0f, 0.1f),
		("obj_canteen", RoSousGroupes.nothing, "kadic", 5001.2f, 0f, -0.1f), ("obj_dorm", RoSousGroupes.nothing, "kadic", 5001.3f, 0f, 0f),
		("obj_gym", RoSousGroupes.nothing, "kadic", 5001.1f, 0f, 0.2f), ("obj_park", RoSousGroupes.nothing, "kadic", 5001.1f, 0f, -0.2f),
		("obj_administration", RoSousGroupes.nothing, "kadic", 5001.3f, 0f, 0.2f),
		("obj_forest", RoSousGroupes.nothing, "forest", 5000.6f, 0f, -0.6f), ("obj_forestroad", RoSousGroupes.nothing, "forest", 5000.5f, 0f, -0.4f),
		("obj_hermitage", RoSousGroupes.nothing, "forest", 5000.8f, 0f, -0.8f), ("obj_cliffs", RoSousGroupes.nothing, "forest", 5000.4f, 0f, -0.9f),
	};

	static void RealWorldPlaces()
	{
		foreach (var p in Places)
		{
			var o = GameObject.Find(p.name).GetComponent<RealObjectif>();
			o.transform.position = new Vector3(p.x, p.y, p.z);
			if (p.name.StartsWith("obj_Ascenseur_") || p.name == "obj_ElevatorPos0")	// facing the doorway
				o.transform.rotation = Quaternion.Euler(0f, p.x < 1432f ? 90f : -90f, 0f);
			o.sousGroupe = p.floor;
			o.subObjGroup = GameObject.Find("obj_" + p.group).GetComponent<RealObjectif>();
		}
		// the scanners, side by side beyond the scanner room's place
		foreach (var (scanner, i) in UnityEngine.Object.FindObjectsOfType<Scanographe3D>().Select((s, i) => (s, i)))
			scanner.transform.position = new Vector3(1400f + 20f * i, -200f, 60f);
	}

	// the lab's objects a player clicks in the first-person view (InteractiveElement acts by the object's name): the
	// console's box (sit, then switch to the console), the chair, a book to pick up (an inventory item)
	static void RealWorldObjects(GameObject stage)
	{
		foreach (var name in new[] { "pupitreBox", "chairBox", "punicWarsT1" })
			Make<InteractiveElement>(name, stage);
	}

	// the player in the real world walks (its first-person controller is on it); the phone overlay (the phone key shows
	// it), hidden until then: a profile per warrior
	static void RealWorldPlayer(RealWorldStage stage, RealWorldCanvas canvas)
	{
		stage.playerControls.fpsController = stage.playerControls.gameObject.AddComponent<CustomFpsController>();
		var phone = Make<RealPhoneScreen>("canvasPhone", canvas.gameObject);
		phone.profiles = LyokoGuerrier.liste.Select((lg, i) => Make<RealPhoneProfile>("profile" + i, phone.gameObject)).ToList();
		canvas.canvasPhone = phone.gameObject;
		phone.gameObject.SetActive(false);
		// the lab: the view (the console's or the room's), the player seated or where it stands; the phone overlay
		Show("[lab]", stage, () => !GameScene.initEnd ? null : VarG.useInterfaceCam ? "console view" : "room view, " + (stage.playerControls.onChair ? "seated"
			: "standing at " + Mathf.Round(stage.playerControls.transform.position.x) + "," + Mathf.Round(stage.playerControls.transform.position.z)));
		Show("[phone overlay]", phone, () => phone.gameObject.activeInHierarchy && phone.profiles.Where(p => p.lg != null).All(p => p.status.text != "")
			? string.Join(" | ", phone.profiles.Where(p => p.lg != null).Select(p => p.lg.nomTraduit + " " + p.status.text)) : null);
	}

	// Immu's room's first enigma: the tower to click in its 3D room; then what a player reads of the Earth side
	static void ShowEarth(GameScene game)
	{
		Host.Fill(Make<EasterEgg3D>("immuTower", game.room3DLOAD));
		Show("[immu's room]", game, () => ActionsF.liaison?.graph is FLiaisonPrefab l && l.isActiveAndEnabled && l.enigma.text != ""
			? string.Join(" | ", new[] { (l.enigmaTitle, l.enigma, ActionsF.liaison.enigma_unlocked), (l.enigmaTitle2, l.enigma2, ActionsF.liaison.enigma_2_unlocked) }
				.Select(c => c.Item1.text + " " + c.Item2.text + (c.Item3 ? " (unlocked)" : ""))) : null);
		Show("[immu's room]", game, () => FiltresSystem.instance._fTransitionRoom.activeSelf ? "the room opens (its transition)" : null);
		// Jeremy's video diary: its text once typed out (the continue panel shows)
		Show("[diary]", game, () => ActionsF.journalVideoJeremie?.graph is FJournalVideoJeremiePrefab g && g.isActiveAndEnabled
			&& g.panelClick.activeSelf ? g.upperCornerText.text.Replace("\n", " - ") + ": " + g.texte.text : null);
		// the city map: its view, the portraits its phone search shows, the warrior located (a portrait clicked)
		Show("[city map] view", game, () => ActionsF.carteVille?.graph != null && ActionsF.carteVille.IsOpen(false)
			&& ActionsF.carteVille.zoomType != zoomOnType.nothing ? ActionsF.carteVille.zoomType.ToString() : null);
		Show("[city map] phones", game, () => ActionsF.carteVille?.graph is FCarteVillePrefab c && c.isActiveAndEnabled && c.phoneBar.gameObject.activeSelf
			? string.Join(" | ", c.portraits_GraphListe.Where(p => p.activeSelf).Select(p => p.GetComponent<PortraitPhoneLoc>().lg.nomTraduit)) : null);
		Show("[city map] located", game, () => CityMapObjects.Instance?.locOnPhone is PhoneGuide pg && pg.card.activeSelf
			? pg.lg.nomTraduit + ": " + pg.cardText.text.Trim('<', '>') : null);
		// the clock: its alarm, and the xana danger tile's banner
		Show("[clock] alarm", game, () => ActionsF.horloge?.graph is FHorlogePrefab h && h.isActiveAndEnabled ? h.alarmTimeTXT.text : null);
		Show("[clock] xana", game, () => ActionsF.horloge?.graph is FHorlogePrefab h && h.isActiveAndEnabled && h.dangerBlock[0] is ClockDanger d
			? d.doAttack.activeSelf ? d.doAttackTxt.text : d.canAttack.activeSelf ? d.canAttackTxt.text : "" : null);
		// the kiwi's links
		Show("[kiwi]", game, () => ActionsF.kiwi?.graph is FKiwiPrefab k && k.isActiveAndEnabled && k.listeBTN.All(b => b.texte.text != "")
			? string.Join(" | ", k.listeBTN.Select(b => b.texte.text)) : null);
		// the television's news ticker
		Show("[tv]", game, () => ActionsF.television?.graph is FTelevisionPrefab tv && tv.isActiveAndEnabled ? tv.txtBandeau1.text.Trim(' ', '/') : null);
		// Jeremy's files as they appear, the pictures once loaded (their caption and date, if a photo)
		Show("[files]", game, () => ActionsF.fichiersJeremie?.graph is FFichiersJeremiePrefab f && f.isActiveAndEnabled && f.indexAppear >= f.listeFilesButtons.Count
			? string.Join(" | ", f.listeFilesButtons.Take(f.indexAppear).Select(b => b.name + " " + b.GetComponentInChildren<Text>().text)) : null);
		Show("[picture]", game, () => string.Join("\n", ActionsPictureViewer.liste.Where(v => v.IsOpen(false) && v.graph.loadingPercentage >= 100f)
			.Select(v => v.fileName + (v.graph.photoEnsemble.activeSelf ? ": " + v.graph.photoTitleTXT.text + " " + v.graph.photoDateTXT.text : ""))));
		// Franz Hopper's video log: its title
		Show("[video log]", game, () => ActionsF.journalVideoFranz?.graph is FJournalVideoFranzPrefab v && v.isActiveAndEnabled ? v.upperCornerText.text.Replace("\n", " ") : null);
		// the phone: who answers, what blocks them, the voice imitated, the destinations offered
		Show("[phone] call", game, () => ActionsF.telephone?.graph != null && ActionsF.telephone.IsOpen(false) && ActionsF.telephone.appelLG is LyokoGuerrier lg
			? ActionsF.telephone.graph.txtnumero.text + " " + lg.nomTraduit : null);
		Show("[phone]", game, () => ActionsF.telephone?.graph?.phoneLiberationSystem is PhoneLiberation l && l.isActiveAndEnabled ? l.blocageTXT.text.Replace("\n", " ") : null);
		Show("[phone] voice", game, () => ActionsF.telephone?.graph is FTelephonePrefab t && t.annexeMvoix.isActiveAndEnabled ? t.mvoix_nameTxt.text : null);
		Show("[phone] destinations", game, () => ActionsF.telephone?.graph?.phoneDestinationSystem is PhoneDestinations d && d.isActiveAndEnabled
			? string.Join(" | ", d.button_menuP_List.Concat(d.button_menuS_List).Where(b => b.isActiveAndEnabled && b.txt.text != "")
				.Select(b => b.name + " " + b.txt.text)) : null);
		// the power plant network's overload gauge
		Show("[power plant] overload", game, () => ActionsF.reseauElectrique?.graph is FReseauElecPrefab r && r.isActiveAndEnabled ? r.chargeTXT.text : null);
		// the elevator window's floor number
		Show("[elevator] floor", game, () => ActionsF.elevator?.graph is FElevatorPrefab g && g.isActiveAndEnabled ? g.levelNum.text : null);
		// the satellite planification: the selected meteor's departure and its countdown (to the minute)
		Show("[sat. planification]", game, () => ActionsF.satPlanif?.graph is FSatPlanifPrefab p && ActionsF.satPlanif.IsOpen(false) && p.decompte.text != ""
			? "departure " + p.heureDepart.text + ", countdown " + p.decompte.text.Split(':')[0] + " min" : null);
	}
}
