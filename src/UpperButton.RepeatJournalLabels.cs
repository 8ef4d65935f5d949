/*
 * Runs a UI button's actions and label text, chosen by the GameObject's name. Four click handlers
 * play an interface sound, look the name up in clickIndexByName, and switch on the number to
 * pause, change the window, open or close panels, take a screenshot or fire an F-key shortcut.
 * Four label methods look the name up in labelIndexByName the same way and write the chosen text
 * into texte. Each table is built by whichever method of its group runs first and is then reused.
 * Three static SetHighlight methods toggle the shared UI highlight object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public partial class UpperButton : MonoBehaviour
{
	/// <summary>
	/// The button's name picks both the sound and the action. The sound plays before the table
	/// lookup, so a name that is not in the table still makes a sound but does nothing else.
	/// </summary>
	public void OnClick()
	{
		// Only this exact name gets the screenshot sound; every other name, whether or not it is
		// in the table, gets the normal button sound.
		if (base.name == "Twirl_Z")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		string text = base.name;
		// A null name skips the lookup entirely, so only the sound plays.
		if (text != null)
		{
			int num;
			// The name-to-case table is built once and cached in clickIndexByName. OnClick, OnClick2, OnClick2_
			// and OnClick3 all share clickIndexByName, so whichever runs first fills it and the others reuse
			// that same table instead of their own.
			if (clickIndexByName == null)
			{
				// The constructor argument is only an initial capacity, not the entry count. Keys
				// in this initializer must be unique: a repeated key makes the collection
				// initializer's Add throw ArgumentException when the table is first built. Several
				// keys may share one case number.
				Dictionary<string, int> dictionary = new Dictionary<string, int>(13)
				{
					{ ".", 0 },
					{ "\n", 0 },
					{ "_Grain_Params2", 8 },
					{ "Mmater", 8 },
					{ "sps_cryptoNumbers_s0", 8 },
					{ "Failed to load necessary files, SpriteColorShift disabled.", 8 },
					{ "meduse", 4 },
					{ "kadic", 2 },
					{ "SeaVehicle.isSeaVehicle(newValue as String)", 2 },
					{ " ", 83 },
					{ " / taux: ", 19 },
					{ "Prefab", 30 },
					{ "AfterJournalCloses", -26 }
				};
				clickIndexByName = dictionary;
			}
			// Names missing from the table return quietly and leave all game state unchanged.
			if (!clickIndexByName.TryGetValue(text, out num))
			{
				return;
			}
			// The switch has no default, so numbers with no case do nothing. For example, "Prefab"
			// maps to 30 and "AfterJournalCloses" maps to -26, and neither number matches any
			// case.
			switch (num)
			{
			// Traced example: "." or "\n" gives 0, which toggles pause.
			case 0:
				GameScene.togglePause();
				break;
			case 1:
				GameScene.changeWindowMode();
				break;
			// Traced example: "kadic" gives 2. The web panel runs with true first, and the kiwi
			// panel is then closed with false.
			case 2:
				ActionsF.web.Execution(true);
				ActionsF.kiwi.Close(false);
				break;
			case 3:
			{
				// Builds a timestamp from three separate reads of DateTime.Now. The date and time
				// formats follow the current culture, so the text differs from machine to machine.
				string text2 = DateTime.Now.ToShortDateString() + "_ToeSegmentB" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
				// Each Replace swaps every occurrence of its first argument and returns the string
				// unchanged if that text is absent. The calls run in order, so a later Replace
				// also sees text inserted by an earlier one.
				text2 = text2.Replace("NOTFOUND : ", "cadenasCloseAnm");
				text2 = text2.Replace("720p", "terrainSurvol");
				text2 = text2.Replace("xana", "consolecode");
				text2 = text2.Replace("credits_voice", "");
				text2 = text2.Replace("clock", "");
				Debug.Log(" " + text2);
				string path = VarG.screenshotPath;
				// Slots 2, 3 and 5 are never assigned. string.Concat treats null entries as empty,
				// so the file name is the version, the two literals and the timestamp, in index
				// order.
				string[] parts = new string[7];
				parts[0] = Application.version;
				parts[1] = "_Alpha";
				parts[4] = " : ";
				parts[6] = text2;
				// Path.Combine joins VarG.screenshotPath with the built file name before Unity
				// writes the capture.
				ScreenCapture.CaptureScreenshot(Path.Combine(path, string.Concat(parts)));
				// Turns on the screenshot filter object after the capture is requested.
				FiltresSystem.instance._fScreenshot.SetActive(true);
				break;
			}
			case 4:
				ActionsF.terminal.Close(false);
				break;
			case 5:
				// Cases 5 to 12 map in order to F1 to F8. For example, 8 runs the F4 command by
				// its nom. Each one runs only when VarG.isFl, cast to bool, is false; otherwise
				// the click does nothing.
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
				}
				break;
			case 6:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
				}
				break;
			case 7:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
				}
				break;
			case 8:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
				}
				break;
			case 9:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
				}
				break;
			case 10:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
				}
				break;
			case 11:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
				}
				break;
			case 12:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
				}
				break;
			}
		}
	}

	/// <summary>
	/// Has the same shape as OnClick, with different actions: case 1 minimizes the window, case 4
	/// runs the terminal with true instead of closing it, and the screenshot case turns the filter
	/// object off.
	/// </summary>
	public void OnClick2()
	{
		if (base.name == "Source Object: ")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		string text = base.name;
		if (text != null)
		{
			int num;
			// This reuses clickIndexByName if another click handler has already filled it, so the table below
			// only applies when this method runs first.
			if (clickIndexByName == null)
			{
				// Worked lookups with this table: "ok" gives 8, which runs the F4 shortcut when
				// VarG.isFl is false, and "dLight_day" gives 2. "\n" gives 118 and "indispo" gives
				// -126; no case has those numbers, so they do nothing.
				Dictionary<string, int> dictionary = new Dictionary<string, int>(125)
				{
					{ "_OffsetX", 0 },
					{ "blocWaitForOtherLG_DNA", 1 },
					{ "ok", 8 },
					{ "_Interp", 2 },
					{ "_NeighborMaxTex", 7 },
					{ "fr", 1 },
					{ "_FOG_NOISE_ON", 7 },
					{ "...", 6 },
					{ "dLight_day", 2 },
					{
						"Import the custom input to support gamepad in this camera script\n http://fogassets.example/files/FogVolume3/InputManager.asset",
						47
					},
					{ "indispo", -126 },
					{ "DOWNSAMPLE_DEPTH_MODE_CHESSBOARD", -75 },
					{ "\n", 118 }
				};
				clickIndexByName = dictionary;
			}
			if (!clickIndexByName.TryGetValue(text, out num))
			{
				return;
			}
			switch (num)
			{
			case 0:
				GameScene.togglePause();
				break;
			case 1:
				GameScene.minimizeWindow();
				break;
			case 2:
				ActionsF.web.Execution(true);
				ActionsF.kiwi.Close(false);
				break;
			case 3:
			{
				string text3 = DateTime.Now.ToShortDateString() + "CG_carteXana_" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
				text3 = text3.Replace("territoireVmap", " - wTR: ");
				text3 = text3.Replace("climScLumAnmReverse", "'");
				text3 = text3.Replace("screen", "_FOG_GRADIENT");
				// Replacing with an empty string deletes each occurrence. The next Replace does
				// the same with its own text.
				text3 = text3.Replace("Graph tiles are invalid (number of tiles is not equal to width*depth of the graph). You need to create a new tile handler if you have changed the graph.", "");
				text3 = text3.Replace("reload", "");
				Debug.Log("_EdgeSize" + text3);
				string path = VarG.screenshotPath;
				// Slots 1 and 4 stay null and add nothing to the concatenated file name.
				string[] parts = new string[5];
				parts[0] = "tentative de minimisation de la fenetre";
				parts[2] = text3;
				parts[3] = "ScrollPanel";
				ScreenCapture.CaptureScreenshot(Path.Combine(path, string.Concat(parts)));
				// Unlike OnClick, this branch deactivates the screenshot filter object.
				FiltresSystem.instance._fScreenshot.SetActive(false);
				break;
			}
			case 4:
				ActionsF.terminal.Execution(true);
				break;
			case 5:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
				}
				break;
			case 6:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
				}
				break;
			case 7:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
				}
				break;
			case 8:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
				}
				break;
			case 9:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
				}
				break;
			case 10:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
				}
				break;
			case 11:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
				}
				break;
			case 12:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
				}
				break;
			}
		}
	}

	/// <summary>
	/// Has the same shape as OnClick, but case 1 changes the resolution, case 2 calls the web and
	/// kiwi panels with the opposite flags, and case 4 runs the terminal with false.
	/// </summary>
	public void OnClick2_()
	{
		if (base.name == "_Value1")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		string text = base.name;
		if (text != null)
		{
			int num;
			if (clickIndexByName == null)
			{
				// Worked lookups: "megatank" gives 6, the F2 shortcut, and "citymapPhoneAppear"
				// gives 0, which toggles pause. "skidbladnir" gives 35 and matches no case.
				Dictionary<string, int> dictionary = new Dictionary<string, int>(82)
				{
					{ "Mdemater", 1 },
					{ "{0}\n{1} - {2:00}h{3:00} - {4:00}h{5:00}\n{6} - {7:00}h{8:00} - {9:00}h{10:00}", 1 },
					{ "megatank", 6 },
					{ "2DxFX/Standard/Hologram3", 7 },
					{ "FloodPathTracer", 8 },
					{ "carthageTunnel_Open", 1 },
					{ "citymapPhoneAppear", 0 },
					{ "http://www.social.example/fanpage", 8 },
					{ "_2dxFX_WaterTXT", 8 },
					{ "redimensionneIndispo", -83 },
					{ "en", -30 },
					{ "skidbladnir", 35 },
					{ "KGenLut3D_NeutralTonemap", -31 }
				};
				clickIndexByName = dictionary;
			}
			if (!clickIndexByName.TryGetValue(text, out num))
			{
				return;
			}
			switch (num)
			{
			case 0:
				GameScene.togglePause();
				break;
			case 1:
				GameScene.changeResolution();
				break;
			case 2:
				ActionsF.web.Execution(false);
				ActionsF.kiwi.Close(true);
				break;
			case 3:
			{
				string text3 = DateTime.Now.ToShortDateString() + "D" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
				text3 = text3.Replace("obj_kadic", "aelita");
				text3 = text3.Replace("ShineEffect", " ");
				// The order of these two Replace calls matters. Every "oui" first becomes " : ",
				// and the next call then strips the ": " from it, so each "oui" ends up as a
				// single space.
				text3 = text3.Replace("oui", " : ");
				text3 = text3.Replace(": ", "");
				text3 = text3.Replace("tutoVmap0", "");
				Debug.Log("\n" + text3);
				string path = VarG.screenshotPath;
				// The array initializer fills slots 0 and 1 and leaves the rest null; only slots 2
				// and 5 are filled next. Slots 3 and 4 stay null, so the timestamp in text3 never
				// reaches the file name.
				string[] parts = new string[6] { "_Value3", Application.version, null, null, null, null };
				parts[2] = "NOTFOUND : ";
				parts[5] = "GrainLookup";
				ScreenCapture.CaptureScreenshot(Path.Combine(path, string.Concat(parts)));
				FiltresSystem.instance._fScreenshot.SetActive(true);
				break;
			}
			case 4:
				ActionsF.terminal.Execution(false);
				break;
			case 5:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
				}
				break;
			case 6:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
				}
				break;
			case 7:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
				}
				break;
			case 8:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
				}
				break;
			case 9:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
				}
				break;
			case 10:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
				}
				break;
			case 11:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
				}
				break;
			case 12:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
				}
				break;
			}
		}
	}

	/// <summary>
	/// Has the same shape as OnClick, but case 0 enables pause instead of toggling it, case 1
	/// switches fullscreen, and case 2 closes web and runs kiwi.
	/// </summary>
	public void OnClick3()
	{
		if (base.name == "The node closest to the start point could not be traversed")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		string text = base.name;
		if (text != null)
		{
			int num;
			if (clickIndexByName == null)
			{
				// Worked lookups: "tarentule" gives 8, the F4 shortcut, and ": " gives 0, which
				// enables pause. "descendre" gives 56 and "_Speed" gives -9; both fall through the
				// switch.
				Dictionary<string, int> dictionary = new Dictionary<string, int>(25)
				{
					{ "_Alpha", 1 },
					{ ": ", 0 },
					{ "_", 6 },
					{ "_PrimitivesTransform", 2 },
					{ " ", 5 },
					{ "gardien", 4 },
					{ "_Value1", 7 },
					{ "tarentule", 8 },
					{ "destination", 3 },
					{ "2DxFX/Standard/Liquify", 12 },
					{ "descendre", 56 },
					{ "<color=magenta>", 1 },
					{ "_Speed", -9 }
				};
				clickIndexByName = dictionary;
			}
			if (!clickIndexByName.TryGetValue(text, out num))
			{
				return;
			}
			switch (num)
			{
			case 0:
				GameScene.enablePause();
				break;
			case 1:
				GameScene.fullscreenChange();
				break;
			case 2:
				ActionsF.web.Close(false);
				ActionsF.kiwi.Execution(false);
				break;
			case 3:
			{
				string text3 = DateTime.Now.ToShortDateString() + "\n -" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
				text3 = text3.Replace("_Value3", "SAVEplayerPREF");
				text3 = text3.Replace("territoireVmap", "Building node lookup");
				text3 = text3.Replace("Event Received", ">>>>>>>>>TENTE SET inDEVIRT for ");
				text3 = text3.Replace("superscanIdleVide", "");
				text3 = text3.Replace("carthageTunnel_Close", "");
				Debug.Log("_NoiseSpeed" + text3);
				string path = VarG.screenshotPath;
				// Slot 3 is assigned before slot 2, but the index sets the order of concatenation.
				// Slot 2's literal therefore comes before the timestamp, and slot 4 stays null.
				string[] parts = new string[5] { "phoneJeremy", Application.version, null, null, null };
				parts[3] = text3;
				parts[2] = "blipRegulier";
				ScreenCapture.CaptureScreenshot(Path.Combine(path, string.Concat(parts)));
				// Deactivates the screenshot filter object, as OnClick2 does.
				FiltresSystem.instance._fScreenshot.SetActive(false);
				break;
			}
			case 4:
				ActionsF.terminal.Execution(true);
				break;
			case 5:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
				}
				break;
			case 6:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
				}
				break;
			case 7:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
				}
				break;
			case 8:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
				}
				break;
			case 9:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
				}
				break;
			case 10:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
				}
				break;
			case 11:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
				}
				break;
			case 12:
				if (!(bool)VarG.isFl)
				{
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
				}
				break;
			}
		}
	}

	/// <summary>
	/// Shows or hides the single highlight object held by GameScene.Instance. SetHighlight2 and
	/// SetHighlight3 have the same body.
	/// </summary>
	public static void SetHighlight(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	public static void SetHighlight2(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	public static void SetHighlight3(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Sets this button's label after the journal closes. The name table is cached in labelIndexByName, which is
	/// shared with WhenJournalOpens, RefreshLabel and RefreshLabel2, so only the first table built
	/// is ever used.
	/// </summary>
	public void AfterJournalCloses()
	{
		// A null name, or one missing from the table, leaves texte unchanged.
		string text = base.name;
		if (text != null)
		{
			int num;
			if (labelIndexByName == null)
			{
				Dictionary<string, int> dictionary = new Dictionary<string, int>(41)
				{
					{ ") wasn't found", 0 },
					{ "0000", 1 },
					{ "Shaders/Dissolve/SpriteColorDissolveBorderTextureDodge", 7 },
					{ "Xana initiative, tenterais bien d'activer une tour", 4 },
					{ "log: ", 1 },
					{ "orange_1", 6 },
					{ "_FOG_BLEND", 7 },
					{ "Horizontal", 7 },
					{ "OnPlayerEndReached", 8 },
					{ "resolve", 20 },
					{ ": ", -9 },
					{ "selector", 79 },
					{ " and confirmed", -20 },
					{ "Control numbers do not match ", -100 }
				};
				labelIndexByName = dictionary;
			}
			if (!labelIndexByName.TryGetValue(text, out num))
			{
				return;
			}
			// Label case numbers are offset by one from the click handlers: here case 6 shows F1,
			// whereas a click F1 is case 5. Values 20, -9, 79, -20 and -100 in this table match no
			// case.
			switch (num)
			{
			case 0:
				texte.text = "jeremie";
				break;
			case 1:
				// Appends a literal suffix to the word returned by MSG.GetWord.
				texte.text = MSG.GetWord("212") + "satplanif";
				break;
			case 2:
				// While VarG.isFl is true, this label is blanked instead of showing the phrase.
				if (!(bool)VarG.isFl)
				{
					texte.text = MSG.GetPhrase("dejaMater");
				}
				else
				{
					texte.text = "";
				}
				break;
			case 3:
				texte.text = "_OffsetY";
				break;
			case 4:
				texte.text = MSG.GetLabel("scanographeOpen");
				break;
			case 5:
				texte.text = "-";
				break;
			// Cases 6 to 13 show the names of F1 to F8, or an empty string while VarG.isFl is
			// true. For example, "OnPlayerEndReached" gives 8 and shows the F3 name.
			case 6:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F1command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 7:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F2command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 8:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F3command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 9:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F4command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 10:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F5command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 11:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F6command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 12:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F7command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 13:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F8command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			}
		}
	}

	/// <summary>
	/// This uses the same labelIndexByName cache as AfterJournalCloses, so its own table applies only if it runs
	/// first.
	/// </summary>
	public void WhenJournalOpens()
	{
		// Follows the same lookup and null rules as AfterJournalCloses. Worked lookup: "Agent must
		// not be null" gives 6 and shows the F1 name, or blank while VarG.isFl is true. "Twirl"
		// gives -111 and leaves the label untouched.
		string text = base.name;
		if (text != null)
		{
			int num;
			if (labelIndexByName == null)
			{
				Dictionary<string, int> dictionary = new Dictionary<string, int>(14)
				{
					{ "meta.binary", 1 },
					{ "_Alpha", 1 },
					{ "This should not happen! Make sure you are not overriding the OnEnable function", 4 },
					{ " ", 1 },
					{ " - wTR: ", 4 },
					{ "connexionLyoko", 3 },
					{ "territoire_cable", 2 },
					{ "Agent must not be null", 6 },
					{ "noMonster/Boss available -> create boss to harass ", 3 },
					{ "Twirl", -111 },
					{ "codeLyoko", 36 },
					{ "_DirectionalLightingDistance", 75 },
					{ "tour random définie pour la virtualisation du monstre : ", -67 },
					{ "creerPar", 42 }
				};
				labelIndexByName = dictionary;
			}
			if (!labelIndexByName.TryGetValue(text, out num))
			{
				return;
			}
			switch (num)
			{
			case 0:
				texte.text = "Sprites/Default";
				break;
			case 1:
				// The label is the text returned by MSG.GetLabel followed by a fixed literal.
				texte.text = MSG.GetLabel(": ") + "GameScene";
				break;
			case 2:
				// Like the F-key cases, this case clears the label while VarG.isFl is true.
				if (!(bool)VarG.isFl)
				{
					texte.text = MSG.GetWord("_Speed");
				}
				else
				{
					texte.text = "";
				}
				break;
			case 3:
				texte.text = "symbole_";
				break;
			case 4:
				texte.text = MSG.GetWord("en");
				break;
			case 5:
				texte.text = "TONEMAPPING_ON";
				break;
			case 6:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F1command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 7:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F2command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 8:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F3command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 9:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F4command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 10:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F5command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 11:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F6command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 12:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F7command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 13:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F8command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			}
		}
	}

	public void RefreshLabel()
	{
		// Worked lookup: "zone" gives 6, so the label becomes the F1 command name when VarG.isFl
		// is false. "_Alpha" gives 102, which no case handles, so texte keeps its previous text.
		string text = base.name;
		if (text != null)
		{
			int num;
			if (labelIndexByName == null)
			{
				Dictionary<string, int> dictionary = new Dictionary<string, int>(41)
				{
					{ ".............................................................. PROGRAM SWITCH: NULL...............................................................\n", 0 },
					{ "UnityEngine.Color", 0 },
					{ "<color=#28FF00FF>", 0 },
					{ "_Distortion", 3 },
					{ "zone", 6 },
					{ "CarreauComplete", 6 },
					{ "pas assez d'énergie pour renforcer l'activation de la tour", 3 },
					{ "adnGreenAnim", 0 },
					{ "ae. cv", 6 },
					{ "hiroki", -95 },
					{ "\n***********************************", 57 },
					{ "_Alpha", 102 },
					{ ")", -4 },
					{ "xanaReplikaQuantity", 74 }
				};
				labelIndexByName = dictionary;
			}
			if (!labelIndexByName.TryGetValue(text, out num))
			{
				return;
			}
			switch (num)
			{
			case 0:
				texte.text = "aelita";
				break;
			case 1:
				// Appends two line breaks after the sentence from MSG.GetSentence.
				texte.text = MSG.GetSentence("elevatorDoor_AlreadyInUse") + "\n\n";
				break;
			case 2:
				// While VarG.isFl is true, this description label is cleared.
				if (!(bool)VarG.isFl)
				{
					texte.text = MSG.GetPhrase("comboUltimeDESCR");
				}
				else
				{
					texte.text = "";
				}
				break;
			case 3:
				texte.text = "Autres/PortraitPhonePrefab";
				break;
			case 4:
				texte.text = MSG.GetSentence("_planePos2");
				break;
			case 5:
				texte.text = "elevatorBoxPanel_close";
				break;
			// Cases 6 to 13 show the F1 to F8 names in order, or an empty string while VarG.isFl
			// is true.
			case 6:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F1command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 7:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F2command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 8:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F3command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 9:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F4command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 10:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F5command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 11:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F6command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 12:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F7command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 13:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F8command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			}
		}
	}

	/// <summary>
	/// This reads labelIndexByName as well, and its table is used only when it is the first to fill labelIndexByName.
	/// </summary>
	public void RefreshLabel2()
	{
		// Worked lookup: "03" gives 8 and shows the F3 name, and "non" gives 0, a fixed literal.
		// "_Alpha" gives -7 here and "???" gives 92; both leave texte unchanged.
		string text = base.name;
		if (text != null)
		{
			int num;
			if (labelIndexByName == null)
			{
				Dictionary<string, int> dictionary = new Dictionary<string, int>(14)
				{
					{ "There has not been an orientation target specified in the Animation component of Camera Path.", 1 },
					{ "high", 1 },
					{ "non", 0 },
					{ "territoireVmap", 2 },
					{ "03", 8 },
					{ "com", 3 },
					{ "_Distortion", 2 },
					{ "RT_FogVolume_TexelSize", 6 },
					{ "Default UI Material", 0 },
					{ "???", 92 },
					{ "_Alpha", -7 },
					{ "Offset", -32 },
					{ "_TileVRT", -113 },
					{ "xanaCoreAttacks", 64 }
				};
				labelIndexByName = dictionary;
			}
			if (!labelIndexByName.TryGetValue(text, out num))
			{
				return;
			}
			switch (num)
			{
			case 0:
				texte.text = "Door_bottom02";
				break;
			case 1:
				// Appends a separator after the word returned by MSG.GetWord.
				texte.text = MSG.GetWord("blocParalysie") + ": ";
				break;
			case 2:
				// While VarG.isFl is true, the label is blanked instead of showing the label text
				// from MSG.
				if (!(bool)VarG.isFl)
				{
					texte.text = MSG.GetLabel("controlRight");
				}
				else
				{
					texte.text = "";
				}
				break;
			case 3:
				texte.text = "\n";
				break;
			case 4:
				texte.text = MSG.GetPhrase("erreurMat_passage");
				break;
			case 5:
				texte.text = " ";
				break;
			case 6:
				// As in the other label methods, cases 6 to 13 show the F1 to F8 names unless
				// VarG.isFl is true.
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F1command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 7:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F2command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 8:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F3command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 9:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F4command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 10:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F5command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 11:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F6command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 12:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F7command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			case 13:
				if (!(bool)VarG.isFl)
				{
					texte.text = FKeyCommandes.F8command.nom;
				}
				else
				{
					texte.text = "";
				}
				break;
			}
		}
	}
}
