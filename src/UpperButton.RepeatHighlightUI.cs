/*
 * Turns clicks and hovers on named UI objects into game actions and tooltip text. Each click
 * handler plays an interface sound, looks up the object's name in the name-to-index table held in
 * clickIndexByName, and switches on that index. The index selects pausing, exiting, console
 * toggles, fullscreen, a screenshot, or sending an F-key command to the terminal. Whichever click
 * handler finds clickIndexByName null stores its own table there, and later clicks in every
 * handler read that one table, so the first handler used decides which names act and how. The
 * hover handler follows the same lookup-then-switch path with labelIndexByName and writes into
 * texte. The static highlight methods only switch GameScene.Instance.UIHighlight on or off.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class UpperButton : MonoBehaviour {

	/// <summary>
	/// Plays a click sound, then looks up this GameObject's name in the cached map clickIndexByName and runs the
	/// numbered action it maps to.
	/// </summary>
	public void OnUpperButtonClick(){

		// Only this one object name gets the screenshot sound; every other name gets the generic
		// button sound. Both sounds play before the null check and the map lookup, so a click on
		// an object whose name has no entry still makes a sound and then does nothing else.
		if (name=="sps_AelitaPapers_studentCard") {
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}

		// The name is read once into a local, so the null check, the lookup and the switch all
		// work from the same value.
		string buttonName = name;
		if (buttonName == null) {
			return;
		}
		// clickIndexByName is built only once, when it is still null, and is then reused on every later click.
		// Any click handler in this class that runs first fills clickIndexByName, and the other handlers reuse
		// that same map instead of building their own.
		if (clickIndexByName == null) {
			// The 70 is only a starting capacity and neither limits nor fills the table; thirteen
			// entries follow.
			Dictionary<string, int> actions = new Dictionary<string, int>(70);
			actions.Add("Sprites/Default", 0);
			actions.Add("indispo", 0);
			actions.Add("TerritoireUHDPrefabs/", 6);
			actions.Add("options", 2);
			actions.Add("-0000", 2);
			actions.Add("xana", 1);
			actions.Add("fermetureIndispo", 1);
			actions.Add("_Zoom", 7);
			actions.Add("jeremie", 1);
			actions.Add("vg404", 12);
			// Indexes such as 94 and -71 have no matching case below, so these names pass the
			// lookup and then reach default, which does nothing.
			actions.Add("_Val", 94);
			actions.Add("connexionLyoko", -71);
			actions.Add("lyoko", 34);
			// The table is assigned only after every Add has returned, so if an Add threw,
			// clickIndexByName would stay null and the next click in any handler would try to
			// build a table again.
			clickIndexByName = actions;
		}
		int action;
		// Lookup uses the dictionary's default comparer, so the whole name must match a key
		// exactly, including case; any other name returns here.
		if (!clickIndexByName.TryGetValue(buttonName, out action)) {
			return;
		}

		// Worked example, with this method's table in place: an object named "xana" gets 1 and
		// calls GameScene.OnConfirmYesToExitDemat, while "options" and "-0000" both get 2. If
		// another handler built the table first, the same names may map to other indexes or be
		// missing.
		switch (action) {
		case 0:
			GameScene.enablePause ();
			break;
		case 1:
			GameScene.OnConfirmYesToExitDemat ();
			break;
		case 2:
			// The web console is shut off first, and only then is Execution(false) called on kiwi.
			ActionsF.web.shutOffWebConsole(true);
			ActionsF.kiwi.Execution (false);
			break;
		case 3:
			string cutnameScreen;
			// The file name starts as the current date, a fixed text, the short time and the
			// seconds. DateTime.Now is read three times, so near a second boundary the parts can
			// come from slightly different moments.
			cutnameScreen = System.DateTime.Now.ToShortDateString () + " shader not supported on this platform. Effect disabled." + System.DateTime.Now.ToShortTimeString () + System.DateTime.Now.Second;
			// Each Replace swaps every exact occurrence of its pattern, and a pattern that does
			// not occur leaves the string as it was. The steps run in order, so a later Replace
			// also sees text that an earlier one inserted.
			cutnameScreen = cutnameScreen.Replace ("---", "_Alpha");
			cutnameScreen = cutnameScreen.Replace ("_RandomPos", "elevator2D_unlocking");
			// If the short time text contains colons, as a time like 14:05 does in many cultures,
			// each colon is replaced by the given text here.
			cutnameScreen = cutnameScreen.Replace (":", "No new paths are accepted");
			cutnameScreen = cutnameScreen.Replace ("lyokoGuide_", string.Empty);
			cutnameScreen = cutnameScreen.Replace ("orange", string.Empty);
			print ("fermetureIndispo" + cutnameScreen);
			// VarG.screenshotPath is the folder. The file name is a fixed prefix, cutnameScreen
			// and a fixed suffix, joined by plain string concatenation.
			ScreenCapture.CaptureScreenshot (System.IO.Path.Combine (VarG.screenshotPath, "descendreVehiculeWasInTour" + 
			                "_OffsetY" + cutnameScreen + "index"));
			// This handler hides _fScreenshot after the capture call, while some other handlers
			// show it at the same step.
			FiltresSystem.instance._fScreenshot.SetActive (false);
			break;
		case 4:
			ActionsF.terminal.shutOffWebConsole(true);
			break;
		case 5:
			// Cases 5 to 12 each send one F-key command name, F1 to F8 in that order, to the
			// terminal, and only when VarG.isFl is false. When it is true, the click has no effect
			// beyond its sound.
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			}
			break;
		case 6:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case 7:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		case 8:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			}
			break;
		case 9:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			}
			break;
		case 10:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			}
			break;
		case 11:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			}
			break;	
		case 12:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			}
			break;	
			
		// Any index outside 0 to 12, including the negative and larger values in the table, ends
		// here with no action.
		default:
			break;
		}
	}

	/// <summary>
	/// Sets the active state of the single UIHighlight object on the current GameScene instance.
	/// The other static highlight methods in this class do the same thing under other names.
	/// </summary>
	public static void activateHighlightUI(bool onOff) {
		GameScene.Instance.UIHighlight.SetActive (onOff);
	}

	/// <summary>
	/// Same pattern as OnUpperButtonClick. This method also relies on the shared clickIndexByName map, so the map
	/// built here is used only if this handler runs first.
	/// </summary>
	public void OnTerrainButtonClick(){

		// Here only "terrainSurvol" gets the screenshot sound; the rest of the flow matches
		// OnUpperButtonClick.
		if (name == "terrainSurvol")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}

		string buttonName = name;
		if (buttonName == null) {
			return;
		}
		// This block builds the map only if no other handler has filled clickIndexByName first.
		if (clickIndexByName == null) {
			// Capacity 68 is only an initial size for the thirteen entries below.
			Dictionary<string, int> actions = new Dictionary<string, int>(68);
			actions.Add("upVcalibrage", 0);
			actions.Add("FogVolume", 0);
			actions.Add("gardien", 8);
			// Keys are matched against the whole object name, so an entry like this long sentence
			// maps an index only for an object whose name is exactly that text.
			actions.Add("[Singleton] Something went really wrong  - there should never be more than 1 singleton! Reopenning the scene might fix it.", 1);
			actions.Add("xanaReplikaQuantity", 4);
			actions.Add("001001", 2);
			actions.Add("CLOSE", 3);
			actions.Add("Some path is not cleaning up the flag1 field. This is a bug.", 2);
			actions.Add("_FOG_DODGE", 4);
			actions.Add("Aug", 30);
			actions.Add("_OffsetX", 103);
			// A single space is a valid key. It maps to 18, which has no case, so an object named
			// " " does nothing here beyond its sound.
			actions.Add(" ", 18);
			actions.Add("decryptage", 82);
			clickIndexByName = actions;
		}
		int action;
		if (!clickIndexByName.TryGetValue(buttonName, out action)) {
			return;
		}

		// Worked example, with this table in place: "CLOSE" gives 3 and saves a screenshot, and
		// "gardien" gives 8 and sends the F4 command name when VarG.isFl is false.
		switch (action) {
		case 0:
			GameScene.enablePause ();
			break;
		case 1:
			GameScene.exitGame ();
			break;
		case 2:
			// The order is the reverse of OnUpperButtonClick: web runs Execution(false) first, and
			// then the kiwi console is shut off.
			ActionsF.web.Execution(false);
			ActionsF.kiwi.shutOffWebConsole(true);
			break;
		case 3:
			string cutnameScreen;
			cutnameScreen = System.DateTime.Now.ToShortDateString () + "\ndigital sea lvl: " + System.DateTime.Now.ToShortTimeString () + System.DateTime.Now.Second;
			cutnameScreen = cutnameScreen.Replace ("_Value1", "jaune");
			cutnameScreen = cutnameScreen.Replace ("yellow", "en");
			cutnameScreen = cutnameScreen.Replace ("_Alpha", "green");
			cutnameScreen = cutnameScreen.Replace ("lyokog", string.Empty);
			cutnameScreen = cutnameScreen.Replace ("attaqueTrop basse sur la tour", string.Empty);
			print ("razScanProgress" + cutnameScreen);
			// Only indexes 0, 1, 4 and 7 are set. string.Concat treats the null slots as empty, so
			// the name becomes "it" + "2" + cutnameScreen + " ".
			string[] nameParts = new string[8];
			nameParts[0] = "it";
			nameParts[1] = "2";
			nameParts[4] = cutnameScreen;
			nameParts[7] = " ";
			ScreenCapture.CaptureScreenshot (System.IO.Path.Combine (VarG.screenshotPath, string.Concat (nameParts)));
			// After the capture call, this handler shows _fScreenshot rather than hiding it.
			FiltresSystem.instance._fScreenshot.SetActive (true);
			break;
		case 4:
			// Index 4 passes false here, where OnUpperButtonClick passes true.
			ActionsF.terminal.shutOffWebConsole(false);
			break;
		case 5:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			}
			break;
		case 6:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case 7:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		case 8:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			}
			break;
		case 9:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			}
			break;
		case 10:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			}
			break;
		case 11:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			}
			break;	
		case 12:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			}
			break;	
			
		default:
			break;
		}
	}

	/// <summary>
	/// Follows the same flow as the other click handlers, with "_FOG_OVERLAY" getting the
	/// screenshot sound. Index 0 calls GameScene.resumeGame instead of pausing.
	/// </summary>
	public void OnOverlayButtonClick(){

		if (name == "_FOG_OVERLAY")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}

		string buttonName = name;
		if (buttonName == null) {
			return;
		}
		// The map is built here only when no earlier handler has already filled clickIndexByName.
		if (clickIndexByName == null) {
			// No capacity is given, so the dictionary grows as its thirteen entries are added.
			Dictionary<string, int> actions = new Dictionary<string, int>();
			actions.Add("747", 1);
			actions.Add(": ", 1);
			actions.Add("_Parameter", 3);
			actions.Add("meduse", 1);
			actions.Add("windowedModeToggle", 5);
			actions.Add("DEPART from ", 4);
			actions.Add("_HueShift", 1);
			// " " maps to 5 here but to 18 in OnTerrainButtonClick. Only the table stored first is
			// kept in clickIndexByName, so only one of these values takes effect while that table
			// stays in place.
			actions.Add(" ", 5);
			actions.Add("SAVEplayerPREF", 6);
			// The negative indexes in this table have no case and fall through to default.
			actions.Add("indispoCond", -70);
			actions.Add("BarreTransfert", -42);
			actions.Add("obj_Cathedrale", -112);
			actions.Add("FRANZ DO REGAIN PV", -12);
			clickIndexByName = actions;
		}
		int action;
		if (!clickIndexByName.TryGetValue(buttonName, out action)) {
			return;
		}

		switch (action) {
		case 0:
			GameScene.resumeGame();
			break;
		case 1:
			GameScene.OnConfirmYesToExitDemat();
			break;
		case 2:
			// Both consoles are started with Execution(true), web first and kiwi second.
			ActionsF.web.Execution(true);
			ActionsF.kiwi.Execution(true);
			break;
		case 3:
			string cutnameScreen;
			// The date, a single space, the short time and the seconds make up the base text. The
			// Replace calls below then change only the patterns that actually occur in it.
			cutnameScreen = System.DateTime.Now.ToShortDateString() + " " 
				+ System.DateTime.Now.ToShortTimeString() + System.DateTime.Now.Second;
			cutnameScreen = cutnameScreen.Replace( "SamplingMethod", "_Value3");
			cutnameScreen = cutnameScreen.Replace("_InscatteringIntensity", "_OptimizationFactor");
			cutnameScreen = cutnameScreen.Replace("lv_0", "non");
			cutnameScreen = cutnameScreen.Replace("RTCam_IFSCL", string.Empty);
			cutnameScreen = cutnameScreen.Replace("overboard", string.Empty);
			print("_BloomTex" + cutnameScreen);
			// Nine slots are allocated, but only indexes 0, 1, 3 and 8 end up set; the rest stay
			// null and add nothing when concatenated.
			string[] nameParts = new string[9];
			nameParts[0] = "xana";
			nameParts[1] = (Application.version).ToString ();
			nameParts[8] = "PositionCamPanorama";
			// Index 1 already holds Application.version from two lines up, and this assignment
			// replaces it. The concatenated name is therefore "xana" + cutnameScreen +
			// "tourKoImpo" + "PositionCamPanorama".
			nameParts[1] = cutnameScreen;
			nameParts[3] = "tourKoImpo";
			ScreenCapture.CaptureScreenshot(System.IO.Path.Combine(VarG.screenshotPath, string.Concat(nameParts)));
			FiltresSystem.instance._fScreenshot.SetActive(false);
			break;
		case 4:
			ActionsF.terminal.shutOffWebConsole(false);
			break;
		case 5:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			}
			break;
		case 6:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case 7:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		case 8:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			}
			break;
		case 9:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			}
			break;
		case 10:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			}
			break;
		case 11:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			}
			break;	
		case 12:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			}
			break;	
			
		default:
			break;
		}
	}

	/// <summary>
	/// This has the same single effect as activateHighlightUI, so callers using either name change
	/// the same object.
	/// </summary>
	public static void showHighlightUI(bool onOff) {
		GameScene.Instance.UIHighlight.SetActive (onOff);
	}

	/// <summary>
	/// Follows the same flow as the other click handlers, with "BackgroundInGame" getting the
	/// screenshot sound. Index 1 switches fullscreen through GameScene.fullscreenChange.
	/// </summary>
	public void OnBackgroundButtonClick(){

		if (name == "BackgroundInGame")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}

		string buttonName = name;
		if (buttonName == null) {
			return;
		}
		// The map is built only while clickIndexByName is still null, and is shared with the other handlers.
		if (clickIndexByName == null) {
			// Capacity 27 is only an initial size for the thirteen entries that follow.
			Dictionary<string, int> actions = new Dictionary<string, int>(27);
			actions.Add("extremeTerritoire", 0);
			actions.Add("Fog Volume Surrogate", 1);
			// "/" and "FermeturePorteCoulissante" both map to 4, so either name shuts off the
			// terminal console with true.
			actions.Add("/", 4);
			actions.Add("#ERROR# Hidden/Upsample", 3);
			actions.Add("visuelAelita", 7);
			actions.Add(" :", 6);
			actions.Add("FermeturePorteCoulissante", 4);
			actions.Add("3D_sectorMeshSeparated_Dissolve", 6);
			actions.Add("obj_scanners", 2);
			actions.Add("DITHER_TRIANGULAR", -113);
			// 120 and the negative indexes around it have no case, so these names reach default.
			actions.Add("Complete", 120);
			actions.Add(" != ", -104);
			actions.Add("_PosX", -123);
			clickIndexByName = actions;
		}
		int action;
		if (!clickIndexByName.TryGetValue(buttonName, out action)) {
			return;
		}

		switch (action) {
		case 0:
			GameScene.enablePause();
			break;
		case 1:
			GameScene.fullscreenChange ();
			break;
		case 2:
			ActionsF.web.shutOffWebConsole(true);
			ActionsF.kiwi.Execution(true);
			break;
		case 3:
			string cutnameScreen;
			cutnameScreen = System.DateTime.Now.ToShortDateString () + "spirale web access" + System.DateTime.Now.ToShortTimeString () + System.DateTime.Now.Second;
			cutnameScreen = cutnameScreen.Replace ("replikaMap", "Sprite/SpriteColorRampMask");
			cutnameScreen = cutnameScreen.Replace ("_TONEMAP", "en");
			cutnameScreen = cutnameScreen.Replace (" // ", "You need to have a child LayoutGroup content set for the list: ");
			// This removal runs after the replacement above, whose inserted text ends in ": ". If
			// " // " ever occurred, that trailing colon-space is stripped again here, along with
			// any other ": " in the string.
			cutnameScreen = cutnameScreen.Replace (": ", string.Empty);
			cutnameScreen = cutnameScreen.Replace ("BitmapContent/Spritesheet/sps_superscan", string.Empty);
			print ("gestion du xanatifié" + cutnameScreen);
			// No parts array is used here. The name is the application version, a fixed text and
			// cutnameScreen joined directly.
			ScreenCapture.CaptureScreenshot (System.IO.Path.Combine (VarG.screenshotPath, (Application.version).ToString () + 
			                "AutoExposureLookup" + cutnameScreen));
			FiltresSystem.instance._fScreenshot.SetActive (false);
			break;
		case 4:
			ActionsF.terminal.shutOffWebConsole(true);
			break;
		case 5:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			}
			break;
		case 6:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case 7:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		case 8:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			}
			break;
		case 9:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			}
			break;
		case 10:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			}
			break;
		case 11:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			}
			break;	
		case 12:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			}
			break;	
			
		default:
			break;
		}
	}

	/// <summary>
	/// Follows the same flow as the other click handlers, with "ScipioScroll" getting the
	/// screenshot sound and its own candidate table below.
	/// </summary>
	public void OnScrollButtonClick(){

		if (name == "ScipioScroll")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}

		string buttonName = name;
		if (buttonName == null) {
			return;
		}
		// The table is built only while clickIndexByName is still null; no capacity is given for
		// its thirteen entries.
		if (clickIndexByName == null) {
			Dictionary<string, int> actions = new Dictionary<string, int>();
			actions.Add("This should not happen! Make sure you are not overriding the OnEnable function", 0);
			actions.Add("carthageSensors", 0);
			actions.Add("/help_", 7);
			actions.Add("erreurCoord", 5);
			actions.Add("towerField_BackToLoop", 8);
			actions.Add("territoireVmap", 1);
			// "factory" and "towerField_BackToLoop" both map to 8, which sends the F4 command name
			// when VarG.isFl is false.
			actions.Add("factory", 8);
			actions.Add("obj_ascenseur_cathedrale", 3);
			actions.Add("lyokoOnStartup = true: creation de lyoko", 6);
			actions.Add("LineRenderer_", 92);
			// "climsc" maps to 125 here, which has no case, but maps to 1 in OnFemButtonClick's
			// table. An object with that name switches fullscreen only if that handler's table is
			// the one stored.
			actions.Add("climsc", 125);
			actions.Add("cloneDoCreate", 70);
			actions.Add("left and right lists must have equal length", 44);
			clickIndexByName = actions;
		}
		int action;
		if (!clickIndexByName.TryGetValue(buttonName, out action)) {
			return;
		}

		switch (action) {
		case 0:
			GameScene.enablePause();
			break;
		case 1:
			GameScene.fullscreenChange();
			break;
		case 2:
			// Both calls pass false: the web console is shut off with false, and kiwi runs
			// Execution(false).
			ActionsF.web.shutOffWebConsole(false);
			ActionsF.kiwi.Execution(false);
			break;
		case 3:
			string cutnameScreen;
			cutnameScreen = System.DateTime.Now.ToShortDateString() + "virt" + System.DateTime.Now.ToShortTimeString() + System.DateTime.Now.Second;
			cutnameScreen = cutnameScreen.Replace("Sprites/Default", "UpdateCarthageObjective ");
			cutnameScreen = cutnameScreen.Replace("programNotCompiledBefore", "Textures/Dissolve/Organic");
			cutnameScreen = cutnameScreen.Replace(": ", "att_normale_description");
			cutnameScreen = cutnameScreen.Replace("Cannot update graphs. No TileHandler. Do not call the ForceUpdate method in Awake.", string.Empty);
			cutnameScreen = cutnameScreen.Replace("_MaskTex", string.Empty);
			print("cbVertanimOff" + cutnameScreen);
			// Indexes 0, 1, 3 and 8 are set, so the name becomes "Renderer" + version +
			// cutnameScreen + "Tour : ". The ": " replacement above ran only on cutnameScreen, so
			// it does not touch this suffix.
			string[] nameParts = new string[9];
			nameParts[1] = (Application.version).ToString ();
			nameParts[0] = "Renderer";
			nameParts[3] = cutnameScreen;
			nameParts[8] = "Tour : ";
			ScreenCapture.CaptureScreenshot(System.IO.Path.Combine(VarG.screenshotPath, string.Concat(nameParts)));
			FiltresSystem.instance._fScreenshot.SetActive(true);
			break;
		case 4:
			ActionsF.terminal.shutOffWebConsole(false);
			break;
		case 5:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			}
			break;
		case 6:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case 7:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		case 8:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			}
			break;
		case 9:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			}
			break;
		case 10:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			}
			break;
		case 11:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			}
			break;	
		case 12:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			}
			break;	
			
		default:
			break;
		}
	}

	public static void setHighlightUI(bool onOff) {
		GameScene.Instance.UIHighlight.SetActive (onOff);
	}

	/// <summary>
	/// Follows the same flow as the other click handlers, with "_fem" getting the screenshot sound.
	/// </summary>
	public void OnFemButtonClick(){

		if (name == "_fem")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}

		string buttonName = name;
		if (buttonName == null) {
			return;
		}
		// The map is built only while clickIndexByName is still null, and is shared with the other handlers.
		if (clickIndexByName == null) {
			// Capacity 76 is only an initial size for the thirteen entries below.
			Dictionary<string, int> actions = new Dictionary<string, int>(76);
			// Four names in this table map to 0, and any of them pauses the game.
			actions.Add("Init", 0);
			actions.Add("aelita", 0);
			actions.Add("non affichage - anomalies désactivées", 0);
			actions.Add("RTCam_LyokoMap", 4);
			actions.Add("fullscreen", 4);
			actions.Add("climsc", 1);
			actions.Add("shortcut4", 6);
			actions.Add("No Voxelizer object. UpdateAreaInit should have been called before this function.", 5);
			actions.Add("Invalid Guid format. String too short", 0);
			actions.Add("$2", 39);
			actions.Add("Autres/FactoryGuidePrefab", 41);
			actions.Add("_rouge", 62);
			actions.Add("odd", 106);
			clickIndexByName = actions;
		}
		int action;
		if (!clickIndexByName.TryGetValue(buttonName, out action)) {
			return;
		}

		switch (action) {
		case 0:
			GameScene.enablePause();
			break;
		case 1:
			GameScene.fullscreenChange();
			break;
		case 2:
			ActionsF.web.shutOffWebConsole(false);
			ActionsF.kiwi.shutOffWebConsole(true);
			break;
		case 3:
			string cutnameScreen;
			cutnameScreen = System.DateTime.Now.ToShortDateString() + "arena" + System.DateTime.Now.ToShortTimeString() + System.DateTime.Now.Second;
			cutnameScreen = cutnameScreen.Replace("CoverageTex", "noScannerAvailable");
			// Every single space is replaced here, including any space inside the date or time
			// text, such as the one before an AM or PM marker. The later patterns then run on the
			// changed string.
			cutnameScreen = cutnameScreen.Replace(" ", "HumanoidWalk");
			cutnameScreen = cutnameScreen.Replace("dLight_sunsetRain", "RandomDirectVirtRemembered");
			cutnameScreen = cutnameScreen.Replace("cadreTransfConfirm", string.Empty);
			cutnameScreen = cutnameScreen.Replace("UI_ScrollRectOcclusion => No ScrollRect component found", string.Empty);
			print("non" + cutnameScreen);
			// Indexes 1, 4, 7 and 8 are set, so the name becomes version + " " + "Type" +
			// cutnameScreen, with the null slots adding nothing.
			string[] nameParts = new string[9];
			nameParts[1] = (Application.version).ToString ();
			nameParts[7] = "Type";
			nameParts[8] = cutnameScreen;
			nameParts[4] = " ";
			ScreenCapture.CaptureScreenshot(System.IO.Path.Combine(VarG.screenshotPath, string.Concat(nameParts)));
			// Like OnTerrainButtonClick and OnScrollButtonClick, this handler shows _fScreenshot
			// after the capture call.
			FiltresSystem.instance._fScreenshot.SetActive(true);
			break;
		case 4:
			ActionsF.terminal.shutOffWebConsole(true);
			break;
		case 5:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			}
			break;
		case 6:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case 7:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		case 8:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			}
			break;
		case 9:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			}
			break;
		case 10:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			}
			break;
		case 11:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			}
			break;	
		case 12:
			if (!(bool)VarG.isFl){
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			}
			break;	
		default:
			break;
		}
	}

	public static void toggleHighlightUI(bool onOff) {
		GameScene.Instance.UIHighlight.SetActive (onOff);
	}

	/// <summary>
	/// Sets the tooltip text for the hovered object. It uses a separate cached map, labelIndexByName, so hover
	/// lookups never share entries with the click map clickIndexByName.
	/// </summary>
	public void OnUpperButtonHover(){

		// Hovering plays no sound. A null name or a name missing from the table returns without
		// touching texte, so whatever text was there before stays.
		string buttonName = name;
		if (buttonName == null) {
			return;
		}
		// labelIndexByName is filled once, on the first hover, and reused afterwards. Dictionary.Add throws if
		// the same name is added twice.
		if (labelIndexByName == null) {
			// Capacity 78 is only an initial size for the fourteen entries below.
			Dictionary<string, int> texts = new Dictionary<string, int>(78);
			texts.Add("http://www.facebook.com/pages/IFSCL-Code-Lyoko-Game/262783280482370", 0);
			texts.Add("aucun", 0);
			texts.Add(" : ", 4);
			texts.Add("COLOR_GRADING_LDR", 2);
			texts.Add("Sprites/Default", 4);
			texts.Add("green", 8);
			texts.Add("SetInconscient ", 8);
			texts.Add("2DxFX/Standard/Frozen", 7);
			texts.Add("recompileOverV", 7);
			texts.Add("FogVolume", 23);
			texts.Add("Sprite/SpriteColorRamp", 73);
			// A single space and the negative indexes here, as well as 23 and 73 above, have no
			// case, so hovering such a name leaves texte unchanged.
			texts.Add(" ", -119);
			texts.Add("coreContainsMonsters", -55);
			texts.Add("_RgbTex", -122);
			labelIndexByName = texts;
		}
		int textIndex;
		if (!labelIndexByName.TryGetValue(buttonName, out textIndex)) {
			return;
		}

		// Worked example: hovering "aucun" gives 0 and sets the fixed text of case 0. "green"
		// gives 8 and shows the F3 command name when VarG.isFl is false, or an empty text when it
		// is true.
		switch (textIndex) {
		case 0:
			texte.text = "onEndDevirt";
			break;
		case 1:
			// The looked-up message has a fixed literal appended before being shown.
			texte.text = MSG.GetMessage("journalJeremy_IntroAnm") + "null";
			break;
		case 2:
			// When VarG.isFl is true, this case and cases 6 to 13 clear the text to empty instead
			// of leaving the previous tooltip.
			if (!(bool)VarG.isFl){
				texte.text = MSG.GetPhrase("xanaHumanXanatif");
			}
			else{
				texte.text = string.Empty;
			}
			break;
		case 3:
			texte.text = "limite";
			break;
		case 4:
			texte.text = MSG.GetWord("obj_");
			break;
		case 5:
			texte.text = "photo_";
			break;
		case 6:
			// Hover indexes 6 to 13 show the F1 to F8 names, one higher than the click indexes 5
			// to 12 that send them. The same number therefore means different F-keys in the two
			// tables.
			if (!(bool)VarG.isFl){
				texte.text = FKeyCommandes.F1command.nom;
			}
			else{
				texte.text = string.Empty;
			}
			break;
		case 7:
			if (!(bool)VarG.isFl){
				texte.text = FKeyCommandes.F2command.nom;
			}
			else{
				texte.text = string.Empty;
			}
			break;
		case 8:
			if (!(bool)VarG.isFl){
				texte.text = FKeyCommandes.F3command.nom;
			}
			else{
				texte.text = string.Empty;
			}
			break;
		case 9:
			if (!(bool)VarG.isFl){
				texte.text = FKeyCommandes.F4command.nom;
			}
			else{
				texte.text = string.Empty;
			}
			break;
		case 10:
			if (!(bool)VarG.isFl){
				texte.text = FKeyCommandes.F5command.nom;
			}
			else{
				texte.text = string.Empty;
			}
			break;
		case 11:
			if (!(bool)VarG.isFl){
				texte.text = FKeyCommandes.F6command.nom;
			}
			else{
				texte.text = string.Empty;
			}
			break;
		case 12:
			if (!(bool)VarG.isFl){
				texte.text = FKeyCommandes.F7command.nom;
			}
			else{
				texte.text = string.Empty;
			}
			break;	
		case 13:
			if (!(bool)VarG.isFl){
				texte.text = FKeyCommandes.F8command.nom;
			}
			else{
				texte.text = string.Empty;
			}
			break;	
		// An index with no case leaves texte.text as it was.
		default:
			break;
		}
	}

	/// <summary>
	/// This is one more name for the same UIHighlight switch as the other static highlight methods.
	/// </summary>
	public static void enableHighlightUI(bool onOff) {
		GameScene.Instance.UIHighlight.SetActive (onOff);
	}
}
