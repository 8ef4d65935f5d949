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

	// Franz Hopper's video logs: their voices (absent clips, by the names PlayVoice looks for), part 1 and 2
	static void FranzVoices(GameObject video)
	{
		var voice = video.AddComponent<PlayVoice>();
		foreach (var log in new[] { "franz_day35", "franz_day522", "franz_day2546" })
			foreach (var clip in new[] { log + "_EN", log + "_FR", log + "_p2_EN", log + "_p2_FR" })
				voice.AudioClipList.Add(Resources.Load<AudioClip>("Voices/" + clip));
	}

	// the upper bar's buttons: each acts by its object's name (UpperButton.Clic / MajName)
	static void UpperButtons(GameObject bar)
	{
		var buttons = bar.GetComponent<InterfaceBoutonsHaut>();
		foreach (var name in new[] { "menu", "fullscreen", "search", "sound", "screen", "terminal" }
			.Concat(Enumerable.Range(1, 8).Select(i => "shortcut" + i)))
			buttons.buttons.Add(Make<UpperButton>(name, bar));
	}

	// Jeremy's video diary: its text once typed out (the continue panel shows)
	static void ShowEarth(GameScene game)
	{
		Show("[diary]", game, () => ActionsF.journalVideoJeremie?.graph is FJournalVideoJeremiePrefab g && g.isActiveAndEnabled
			&& g.panelClick.activeSelf ? g.upperCornerText.text.Replace("\n", " - ") + ": " + g.texte.text : null);
		// the city map: its view, the warrior its phone search locates
		Show("[city map] view", game, () => ActionsF.carteVille?.graph != null && ActionsF.carteVille.IsOpen(false)
			&& ActionsF.carteVille.zoomType != zoomOnType.nothing ? ActionsF.carteVille.zoomType.ToString() : null);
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
		// the elevator window's floor number
		Show("[elevator] floor", game, () => ActionsF.elevator?.graph is FElevatorPrefab g && g.isActiveAndEnabled ? g.levelNum.text : null);
	}
}
