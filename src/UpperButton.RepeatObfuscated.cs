/*
 * Drives a top-bar button whose label text and click behaviour are chosen from its GameObject
 * name. The label methods look the name up in a static dictionary to get a case number. They then
 * write a fixed string, a string returned by MSG, or an F-key command name into texte. The action
 * methods play a click sound, look the name up in a second static dictionary, and call into
 * GameScene, ActionsF, ScreenCapture or FKeyCommandes. Both dictionaries are static and built
 * lazily, so all UpperButton instances share them, and the first method of each group to run fixes
 * their contents. A name that is null, missing from the map, or mapped to a number with no case
 * leaves text and game state untouched.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds no per-instance state besides texte; everything else is chosen from this.name at call
/// time, so renaming the GameObject changes the button's behaviour.
/// </summary>
public class UpperButton : MonoBehaviour
{
	/// <summary>
	/// UI Text that every label method writes into; being public it is serialized by Unity, and any
	/// label case throws NullReferenceException if it is left null.
	/// </summary>
	public Text texte;

	/// <summary>
	/// Name-to-case map shared by the three label methods; it stays null until one of them runs,
	/// and from then on that method's entries are the only ones any label method sees.
	/// </summary>
	private static Dictionary<string, int> switchMapLabels;

	/// <summary>
	/// Name-to-case map shared by the four action methods, built on first use by whichever of them
	/// runs first and never rebuilt afterwards.
	/// </summary>
	private static Dictionary<string, int> switchMapActions;

	/// <summary>
	/// Sets texte from this object's name: cases 0 to 5 write fixed or MSG-derived strings, and
	/// cases 6 to 13 write the nom of the F1 to F8 commands; the MSG-based case 2 and all the F-key
	/// cases blank the label instead when VarG.isFl is true.
	/// </summary>
	public void __BB_OBFUSCATOR_1()
	{
		string name = this.name;
		// this.name is the GameObject's name; the null guard keeps TryGetValue from throwing
		// ArgumentNullException.
		if (name == null)
		{
			return;
		}
		// Builds the map only if no label method has built it yet; if one of the other two ran
		// first, its table is kept and these fourteen entries are never added.
		if (switchMapLabels == null)
		{
			// 121 is only the initial capacity; the map holds fourteen entries, and any duplicate
			// key passed to Add would throw ArgumentException.
			Dictionary<string, int> dictionary = new Dictionary<string, int>(121);
			dictionary.Add("lgPerdu", 1);
			dictionary.Add("%", 1);
			dictionary.Add("0.00", 5);
			dictionary.Add("DirectLightingShadowDensity", 7);
			dictionary.Add("changementTerritoirepart1 tour vers :", 1);
			dictionary.Add("RT_Depth", 1);
			dictionary.Add(" : ", 7);
			dictionary.Add("earthCode_Repaired", 4);
			dictionary.Add(".", 2);
			dictionary.Add("errorLevelPreferenceValue is not meant to be a Boolean", -107);
			dictionary.Add("0000", -121);
			dictionary.Add("Sector not found in lyoko3D miniature", 88);
			dictionary.Add("CALL DEVIRTUALISER", -106);
			dictionary.Add("W", 27);
			switchMapLabels = dictionary;
		}
		int value;
		// An unlisted name returns here with texte unchanged; with this table built, a button
		// named "lgPerdu" maps to 1 and gets case 1's text.
		if (!switchMapLabels.TryGetValue(name, out value))
		{
			return;
		}
		// Only values 0 to 13 have cases, so entries mapped to numbers such as 88 or -121 are
		// found but write nothing.
		switch (value)
		{
		case 0:
			texte.text = "</color>";
			break;
		case 1:
			texte.text = MSG.__BB_OBFUSCATOR_51(" ") + "firewall";
			break;
		// Under VarG.isFl the label is cleared rather than left with its previous text.
		case 2:
			if (!VarG.isFl)
			{
				texte.text = MSG.__BB_OBFUSCATOR_33("\n\t\t\tG: ");
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 3:
			texte.text = " != ";
			break;
		case 4:
			texte.text = MSG.GetWord("crbTXT_end");
			break;
		case 5:
			texte.text = "SelectionBox component is on a gameObject with a Canvas Scaler component. As of now, Canvas Scalers without the default settings throw off the coordinates of the selection box. Canvas Scaler has been removed.";
			break;
		// Cases 6 to 13 read F1command through F8command in order, blanked under VarG.isFl the
		// same way; a null command object makes the .nom access throw NullReferenceException.
		case 6:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F1command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 7:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F2command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 8:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F3command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 9:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F4command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 10:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F5command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 11:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F6command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 12:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F7command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 13:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F8command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		}
	}

	/// <summary>
	/// Shows or hides GameScene.Instance.UIHighlight; GameScene.Instance and its UIHighlight must
	/// both be non-null when called.
	/// </summary>
	public static void __BB_OBFUSCATOR_8(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	public static void __BB_OBFUSCATOR_33(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	public void __BB_OBFUSCATOR_6()
	{
		string name = this.name;
		if (name == null)
		{
			return;
		}
		// This table is added only when switchMapLabels is still null, so it takes effect only if
		// this method is the first label method to run.
		if (switchMapLabels == null)
		{
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			dictionary.Add("_Value3", 1);
			dictionary.Add("obj_Forest", 1);
			dictionary.Add("blipRegulier", 7);
			dictionary.Add("france", 6);
			dictionary.Add("]", 4);
			dictionary.Add("ABPath", 2);
			dictionary.Add("RandomDirectVirt", 6);
			dictionary.Add("0.000", 2);
			dictionary.Add("BattleGuide recyclable", 8);
			dictionary.Add("xana", 77);
			dictionary.Add("InterfaceBoutonsHaut", -115);
			dictionary.Add("</size>", -109);
			dictionary.Add(" ", 82);
			dictionary.Add("desactivationTour", -34);
			switchMapLabels = dictionary;
		}
		int value;
		if (!switchMapLabels.TryGetValue(name, out value))
		{
			return;
		}
		// With this table, "france" maps to 6 and shows F1command's nom; "xana" maps to 77 and
		// matches no case.
		switch (value)
		{
		case 0:
			texte.text = "2DxFX/Standard/WaterAndBackgroundDeluxe";
			break;
		case 1:
			texte.text = MSG.GetWord("william") + "Path has an error";
			break;
		case 2:
			if (!VarG.isFl)
			{
				texte.text = MSG.__BB_OBFUSCATOR_93("NOTFOUND : ");
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 3:
			texte.text = "credits_thanksTranslators";
			break;
		case 4:
			texte.text = MSG.__BB_OBFUSCATOR_33("CreateMonsters_TYPE2");
			break;
		case 5:
			texte.text = ")";
			break;
		case 6:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F1command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 7:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F2command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 8:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F3command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 9:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F4command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 10:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F5command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 11:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F6command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 12:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F7command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 13:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F8command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		}
	}

	public void __BB_OBFUSCATOR_16()
	{
		string name = this.name;
		if (name == null)
		{
			return;
		}
		// Built only when no label method has filled switchMapLabels before; 64 is just the
		// starting capacity for the fourteen entries.
		if (switchMapLabels == null)
		{
			Dictionary<string, int> dictionary = new Dictionary<string, int>(64);
			dictionary.Add("recompiled", 0);
			dictionary.Add("connexionLyokoNeeded", 0);
			dictionary.Add("Autres/LyokoGuidePrefab", 4);
			dictionary.Add("_Distortion", 1);
			dictionary.Add("_Alpha", 5);
			dictionary.Add("blue", 0);
			dictionary.Add("no dna problem to solve for ", 3);
			// The indexer replaces the existing entry instead of throwing as a second Add would,
			// so "_Distortion" ends up mapped to 5 and shows case 5's text, not case 1's.
			dictionary["_Distortion"] = 5;
			dictionary.Add("adnOff", 5);
			dictionary.Add("/", 76);
			dictionary.Add("\n\tGraph: ", -89);
			dictionary.Add("FasterCamera", -88);
			dictionary.Add("connexionLyoko", 36);
			dictionary.Add("W", 83);
			switchMapLabels = dictionary;
		}
		int value;
		// As in the other label methods, an unlisted name exits here without touching texte.
		if (!switchMapLabels.TryGetValue(name, out value))
		{
			return;
		}
		switch (value)
		{
		case 0:
			texte.text = "obj_ScannerEntree_";
			break;
		case 1:
			texte.text = MSG.__BB_OBFUSCATOR_51("p") + "DebugTimerSliderPrefab";
			break;
		case 2:
			if (!VarG.isFl)
			{
				texte.text = MSG.__BB_OBFUSCATOR_93("locatorBigBarConfirm");
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 3:
			texte.text = " isTransf";
			break;
		case 4:
			texte.text = MSG.__BB_OBFUSCATOR_51(" is not a hexadecimal character");
			break;
		case 5:
			texte.text = "_MainTex2";
			break;
		case 6:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F1command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 7:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F2command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 8:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F3command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 9:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F4command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 10:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F5command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 11:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F6command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 12:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F7command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case 13:
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F8command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		}
	}

	public static void __BB_OBFUSCATOR_46(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	public static void __BB_OBFUSCATOR_116(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Handles a click: it plays a sound first, even when the name is null or unmapped, then
	/// dispatches on switchMapActions to scene, terminal, screenshot or F-key actions.
	/// </summary>
	public void __BB_OBFUSCATOR_30()
	{
		// Only the exact name " - " gets sonTakeScreenshot; every other name, including null,
		// which compares unequal, gets sonUpperButton.
		if (this.name == " - ")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		// The null check comes after the sound, so a null name still plays sonUpperButton before
		// returning.
		string name = this.name;
		if (name == null)
		{
			return;
		}
		// Built only when no action method has filled switchMapActions yet; otherwise the first
		// builder's table decides which names trigger what.
		if (switchMapActions == null)
		{
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			dictionary.Add("Temporal Anti-aliasing History", 0);
			dictionary.Add("creating boss ", 0);
			dictionary.Add(".............................................................. DESACTIVATING PROGRAM...............................................................\n", 1);
			dictionary.Add("Light", 5);
			dictionary.Add("impoInDestruct", 7);
			dictionary.Add(" présents", 4);
			dictionary.Add("erreurCoord", 4);
			dictionary.Add("_2dxFX_Gradient", 6);
			dictionary.Add("blocageInfo", 0);
			dictionary.Add("Ending batching when batching has not been started", -99);
			dictionary.Add("Start PreLW_Devirt /fromChute: ", -28);
			dictionary.Add("anomaly", -105);
			dictionary.Add("Default", -64);
			switchMapActions = dictionary;
		}
		int value;
		if (!switchMapActions.TryGetValue(name, out value))
		{
			return;
		}
		// Values outside 0 to 12, such as -99 or -105 here, match no case and the click only plays
		// its sound.
		switch (value)
		{
		case 0:
			GameScene.__BB_OBFUSCATOR_52();
			break;
		case 1:
			GameScene.__BB_OBFUSCATOR_58();
			break;
		case 2:
			ActionsF.web.Execution(true);
			ActionsF.kiwi.__BB_OBFUSCATOR_103(true);
			break;
		case 3:
		{
			// The timestamp combines the short date, the short time and the seconds, so its format
			// follows the current culture; the Replace calls then swap or strip substrings before
			// it goes into the file name.
			string text = DateTime.Now.ToShortDateString() + "unknown" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
			text = text.Replace("cloneErreur2", "jérèmie");
			text = text.Replace("creation de monstres par Xana annulée: territoire en destruction", "franz");
			text = text.Replace("_Alpha", "Could not find any walkable node in any of the graphs.");
			text = text.Replace("DOWNSAMPLE_DEPTH_MODE_MAX", string.Empty);
			text = text.Replace("Mouse Y", string.Empty);
			// Logs the final text with a fixed prefix before the capture is requested.
			UnityEngine.Debug.Log("cannotAddSteps" + text);
			// string.Concat treats null slots as empty, and parts[0]'s initial literal is replaced
			// by Application.version, so the file name is version + "5000" + text + "PointGraph
			// (used for node links)".
			string[] parts = new string[] { "Inventory // Clear items", null, null, null, null, null, null };
			parts[0] = global::UnityEngine.Application.version;
			parts[6] = "PointGraph (used for node links)";
			parts[4] = text;
			parts[1] = "5000";
			// Path.Combine places the file under VarG.screenshotPath; that path must be set,
			// because Path.Combine throws on a null argument.
			ScreenCapture.CaptureScreenshot(global::System.IO.Path.Combine(VarG.screenshotPath, string.Concat(parts)));
			// Shows the _fScreenshot filter object after requesting the capture, whereas the other
			// three action methods hide it in this case.
			FiltresSystem.instance._fScreenshot.SetActive(true);
			break;
		}
		case 4:
			ActionsF.terminal.__BB_OBFUSCATOR_103(false);
			break;
		// Cases 5 to 12 pass the nom of F1command through F8command to terminal.CallFShortcut;
		// under VarG.isFl these cases do nothing beyond the sound already played.
		case 5:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			}
			break;
		case 6:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case 7:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		case 8:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			}
			break;
		case 9:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			}
			break;
		case 10:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			}
			break;
		case 11:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			}
			break;
		case 12:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			}
			break;
		}
	}

	public void __BB_OBFUSCATOR_24()
	{
		if (this.name == "xana")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		string name = this.name;
		if (name == null)
		{
			return;
		}
		// Fills the shared action map only if no other action method has; otherwise, for example,
		// "materCode" may not map to the screenshot case.
		if (switchMapActions == null)
		{
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			dictionary.Add("shortcut2", 0);
			dictionary.Add("en", 0);
			dictionary.Add("2D_doorShutterLock", 5);
			dictionary.Add("ChangeLevelEnd ", 5);
			dictionary.Add("impossible de déplacer l\u0027élévateur, il à été bloqué", 5);
			dictionary.Add("_BaseRelativeSpeed", 1);
			dictionary.Add("materCode", 3);
			dictionary.Add("Aucune tour disponible dans le territoire - erreur!", 5);
			dictionary.Add("SaveGameName is null or empty!", 8);
			dictionary.Add("carthageSensorsEmptyNoLoop", -60);
			dictionary.Add("_OffsetY", -45);
			dictionary.Add("crd", -115);
			dictionary.Add("CLIP_ONE", -42);
			switchMapActions = dictionary;
		}
		int value;
		if (!switchMapActions.TryGetValue(name, out value))
		{
			return;
		}
		switch (value)
		{
		case 0:
			GameScene.__BB_OBFUSCATOR_52();
			break;
		case 1:
			GameScene.fullscreenChange();
			break;
		case 2:
			ActionsF.web.__BB_OBFUSCATOR_103(true);
			ActionsF.kiwi.Execution(true);
			break;
		case 3:
		{
			// As in the other screenshot cases, the timestamp is built from the culture-formatted
			// date, time and seconds, then several Replace calls remove or swap substrings.
			string text = DateTime.Now.ToShortDateString() + "_MainTex" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
			text = text.Replace("Added GameObject to prefabDictionary: ", "\n<color=grey>factorylist_scanners: </color>");
			text = text.Replace("_WaveTimeY", "_BaseRelativeSpeed");
			text = text.Replace("elevatorMoving", "BUFFERING: ");
			text = text.Replace("Sprites/Default", string.Empty);
			text = text.Replace("it", string.Empty);
			UnityEngine.Debug.Log("_UpsampleDepthThreshold" + text);
			// Here the file name is text followed by two fixed literals, with no
			// Application.version part.
			ScreenCapture.CaptureScreenshot(global::System.IO.Path.Combine(VarG.screenshotPath, text + "Dampening: " + "(?m)^[ \\t]+"));
			// Hides the _fScreenshot filter object once the capture has been requested.
			FiltresSystem.instance._fScreenshot.SetActive(false);
			break;
		}
		case 4:
			ActionsF.terminal.__BB_OBFUSCATOR_103(true);
			break;
		case 5:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			}
			break;
		case 6:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case 7:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		case 8:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			}
			break;
		case 9:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			}
			break;
		case 10:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			}
			break;
		case 11:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			}
			break;
		case 12:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			}
			break;
		}
	}

	public void __BB_OBFUSCATOR_51()
	{
		if (this.name == "help")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		string name = this.name;
		if (name == null)
		{
			return;
		}
		// The capacity of 38 only sizes the initial table; entries are added only if
		// switchMapActions is still null.
		if (switchMapActions == null)
		{
			Dictionary<string, int> dictionary = new Dictionary<string, int>(38);
			dictionary.Add("Mouse X", 1);
			dictionary.Add("overboard", 0);
			dictionary.Add(": ", 2);
			dictionary.Add("Ground", 1);
			dictionary.Add("_FOG_OVERLAY", 1);
			dictionary.Add("Shaders/Shift/SpriteColorShiftRadial", 7);
			dictionary.Add("coreNotFound", 8);
			dictionary.Add("noName", 7);
			dictionary.Add("low", 1);
			dictionary.Add("Path Failed : ", 108);
			dictionary.Add(" objectifAlternatifAtteint: ", 104);
			dictionary.Add("territoireVmap", -113);
			dictionary.Add("2D_doorShutterLock", 20);
			switchMapActions = dictionary;
		}
		int value;
		if (!switchMapActions.TryGetValue(name, out value))
		{
			return;
		}
		switch (value)
		{
		case 0:
			GameScene.__BB_OBFUSCATOR_52();
			break;
		case 1:
			GameScene.__BB_OBFUSCATOR_63();
			break;
		case 2:
			ActionsF.web.__BB_OBFUSCATOR_103(false);
			ActionsF.kiwi.__BB_OBFUSCATOR_103(true);
			break;
		case 3:
		{
			string text = DateTime.Now.ToShortDateString() + "_Wind2" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
			text = text.Replace("This should not happen! Make sure you are not overriding the OnEnable function", "(0.0)");
			text = text.Replace("Dampening: ", "waitLeaveEnd");
			text = text.Replace("...", "_Alpha");
			text = text.Replace("EValue", string.Empty);
			text = text.Replace("blocWaitExchangeDNA", string.Empty);
			UnityEngine.Debug.Log("reducImpo" + text);
			// Later assignments win: parts[1]'s literal is replaced by text and parts[5] ends as
			// "kankrelat", so the file name is version + text + "kankrelat".
			string[] parts = new string[] { null, "Fog Volume: No valid light found\nDirectional light is required. Light component can be disabled.", null, null, null, null };
			parts[0] = global::UnityEngine.Application.version;
			parts[5] = " should attack core but is too far or is falling or is fighting";
			parts[1] = text;
			parts[5] = "kankrelat";
			// As elsewhere, the capture is requested before the filter object is hidden.
			ScreenCapture.CaptureScreenshot(global::System.IO.Path.Combine(VarG.screenshotPath, string.Concat(parts)));
			FiltresSystem.instance._fScreenshot.SetActive(false);
			break;
		}
		case 4:
			ActionsF.terminal.Execution(false);
			break;
		case 5:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			}
			break;
		case 6:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case 7:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		case 8:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			}
			break;
		case 9:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			}
			break;
		case 10:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			}
			break;
		case 11:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			}
			break;
		case 12:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			}
			break;
		}
	}

	/// <summary>
	/// A fourth click variant: "Sprites/Default" selects sonTakeScreenshot, case 2 runs
	/// Execution(true) on both web and kiwi, and case 4 calls terminal.Execution(true).
	/// </summary>
	public void __BB_OBFUSCATOR_120()
	{
		if (this.name == "Sprites/Default")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		string name = this.name;
		if (name == null)
		{
			return;
		}
		// Like the other action tables, this one takes effect only if this is the first action
		// method to run; an entry such as "x" then maps to 1.
		if (switchMapActions == null)
		{
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			dictionary.Add(" ", 1);
			dictionary.Add(" not found in the data. Was this loaded from an older version of the A* Pathfinding Project?", 0);
			dictionary.Add("Connecting nodes", 6);
			dictionary.Add("ADNstate_gel", 0);
			dictionary.Add("waitMore", 1);
			dictionary.Add(">>>>>>>>>>>>>>attendre encore un peu avant d\u0027envoyer des monstres sur la tour", 5);
			dictionary.Add("x", 1);
			dictionary.Add("megatank", 7);
			dictionary.Add("FXtarget", 7);
			dictionary.Add("_radius2", 82);
			dictionary.Add("_Distortion", 75);
			dictionary.Add("undefined xanafiedLyokoWarrior", -63);
			dictionary.Add("\u0027 and \u0027", -98);
			switchMapActions = dictionary;
		}
		int value;
		if (!switchMapActions.TryGetValue(name, out value))
		{
			return;
		}
		switch (value)
		{
		case 0:
			GameScene.__BB_OBFUSCATOR_52();
			break;
		case 1:
			GameScene.__BB_OBFUSCATOR_58();
			break;
		case 2:
			ActionsF.web.Execution(true);
			ActionsF.kiwi.Execution(true);
			break;
		case 3:
		{
			string text = DateTime.Now.ToShortDateString() + "EFFET POLYMORPHE SUR CARTEGRAPH" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
			text = text.Replace("ulrich", "territoireVmap");
			text = text.Replace("Copy of ", "CamTransporterLoop");
			text = text.Replace("virt", "MidBlendLut");
			text = text.Replace("ê", string.Empty);
			text = text.Replace("tentative de minimisation de la fenetre", string.Empty);
			UnityEngine.Debug.Log("Constructor" + text);
			// Only slots 0, 1, 5 and 7 are filled, and parts[0] is set to Application.version and
			// then to "william", so the name is "william" + "resolveMix" + "
			// walkOutOfNavmeshCut_OnLanding" + text.
			string[] parts = new string[8];
			parts[1] = "resolveMix";
			parts[0] = global::UnityEngine.Application.version;
			parts[5] = " walkOutOfNavmeshCut_OnLanding";
			parts[7] = text;
			parts[0] = "william";
			ScreenCapture.CaptureScreenshot(global::System.IO.Path.Combine(VarG.screenshotPath, string.Concat(parts)));
			// Hides the _fScreenshot filter object after the capture request, as in the other two
			// hiding variants.
			FiltresSystem.instance._fScreenshot.SetActive(false);
			break;
		}
		case 4:
			ActionsF.terminal.Execution(true);
			break;
		case 5:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			}
			break;
		case 6:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case 7:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		case 8:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			}
			break;
		case 9:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			}
			break;
		case 10:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			}
			break;
		case 11:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			}
			break;
		case 12:
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			}
			break;
		}
	}
}
