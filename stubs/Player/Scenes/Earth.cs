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
		// the elevator window's floor number
		Show("[elevator] floor", game, () => ActionsF.elevator?.graph is FElevatorPrefab g && g.isActiveAndEnabled ? g.levelNum.text : null);
	}
}
