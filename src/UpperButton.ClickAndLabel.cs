/*
 * Drives one button chosen by its GameObject name: Clic plays an interface sound and then runs the
 * action mapped to that name, and MajName writes the matching caption into texte. Each method
 * turns the name into an index through its own lazily built static table, shared by every
 * instance, and then switches on that index. Shortcut buttons forward the stored F1 to F8 command
 * names to the terminal, and both methods skip or blank them while VarG.isFl is true. The small
 * methods at the end switch the BoxCollider, Image and Outline components on this object or its
 * label.
 */
using System;


using System.Collections.Generic;

using UnityEngine;

using UnityEngine.UI;

using DG.Tweening;


public partial class UpperButton : MonoBehaviour
{
	// Name-to-index tables of Clic and MajName, each built on its first use.
	private static Dictionary<string, int> clickIndexByName;
	private static Dictionary<string, int> labelIndexByName;

	public void Clic()
	{
		// Only "screen" gets the screenshot sound; every other name plays the generic sound,
		// including names missing from the table, which then do nothing more.
		if (name == "screen")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		string text = name;
		if (text != null)
		{
			Dictionary<string, int> dictionary;
			// The name-to-index table is built lazily on the first click and then reused by every
			// later click through clickIndexByName.
			if (clickIndexByName == null)
			{
				// The capacity of 13 equals the number of entries added below.
				dictionary = new Dictionary<string, int>(13);
				dictionary.Add("menu", 0);
				dictionary.Add("fullscreen", 1);
				dictionary.Add("search", 2);
				dictionary.Add("screen", 3);
				dictionary.Add("terminal", 4);
				dictionary.Add("shortcut1", 5);
				dictionary.Add("shortcut2", 6);
				dictionary.Add("shortcut3", 7);
				dictionary.Add("shortcut4", 8);
				dictionary.Add("shortcut5", 9);
				dictionary.Add("shortcut6", 10);
				dictionary.Add("shortcut7", 11);
				dictionary.Add("shortcut8", 12);
				clickIndexByName = dictionary;
			}
			int value;
			// A name not in the table is ignored silently after its sound has played.
			if (clickIndexByName.TryGetValue(text, out value))
			{
				switch (value)
				{
				case 0:
					GameScene.enablePause();
					break;
				case 1:
					GameScene.fullscreenChange();
					break;
				case 2:
					ActionsF.web.Execution(true);
					ActionsF.kiwi.Execution(true);
					break;
				case 3:
				{
					// The stamp is built from the culture-dependent short date and time plus the
					// seconds, appended with no separator after the minutes.
					string d = DateTime.Now.ToShortDateString() + "_" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
					// Order matters: the date/time separator "_" becomes "-" before "/" and ":"
					// are turned into "_", so that separator stays distinct from them. Spaces and
					// commas are then removed to keep the name usable as a file name.
					d = d.Replace("_", "-");
					d = d.Replace("/", "_");
					d = d.Replace(":", "_");
					d = d.Replace(" ", string.Empty);
					d = d.Replace(",", string.Empty);
					Debug.Log("toTime" + d);
					// The file is written to VarG.screenshotPath as "IFSCL", the application
					// version, "_", the stamp and ".png", and the screenshot filter object is then
					// shown.
					ScreenCapture.CaptureScreenshot(System.IO.Path.Combine(VarG.screenshotPath, "IFSCL" + Application.version.ToString() + "_" + d + ".png"));
					FiltresSystem.instance._fScreenshot.SetActive(true);
					break;
				}
				case 4:
					ActionsF.terminal.Execution(true);
					break;
				case 5:
					// Indices 5 to 12 map in order to F1 to F8, and each acts only when VarG.isFl
					// is false. The command's nom is the same text that MajName shows as the
					// caption.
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
	}

	public void MajName()
	{
		string text = name;
		if (text != null)
		{
			Dictionary<string, int> dictionary;
			// labelIndexByName is separate from clickIndexByName because its indices differ: "sound" takes index 3 and shifts
			// every later entry up by one.
			if (labelIndexByName == null)
			{
				// The capacity of 14 equals the entries below, one more than Clic's table because
				// of "sound".
				dictionary = new Dictionary<string, int>(14);
				dictionary.Add("menu", 0);
				dictionary.Add("fullscreen", 1);
				dictionary.Add("search", 2);
				dictionary.Add("sound", 3);
				dictionary.Add("screen", 4);
				dictionary.Add("terminal", 5);
				dictionary.Add("shortcut1", 6);
				dictionary.Add("shortcut2", 7);
				dictionary.Add("shortcut3", 8);
				dictionary.Add("shortcut4", 9);
				dictionary.Add("shortcut5", 10);
				dictionary.Add("shortcut6", 11);
				dictionary.Add("shortcut7", 12);
				dictionary.Add("shortcut8", 13);
				labelIndexByName = dictionary;
			}
			int value;
			if (labelIndexByName.TryGetValue(text, out value))
			{
				switch (value)
				{
				case 0:
					// The captions for "menu", "sound on/off" and "terminal" are fixed strings;
					// the other fixed captions are looked up through MSG.GetWord.
					texte.text = "menu";
					break;
				case 1:
					texte.text = MSG.GetWord("fullscreen") + " on/off";
					break;
				case 2:
					// While VarG.isFl is true the search caption is cleared to an empty string,
					// just as the shortcut captions below are.
					if (!VarG.isFl)
					{
						texte.text = MSG.GetWord("search");
					}
					else
					{
						texte.text = string.Empty;
					}
					break;
				case 3:
					texte.text = "sound on/off";
					break;
				case 4:
					texte.text = MSG.GetWord("screenshot");
					break;
				case 5:
					texte.text = "terminal";
					break;
				case 6:
					if (!VarG.isFl)
					{
						// Indices 6 to 13 show the F1 to F8 command names, offset by one from
						// Clic's indices.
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
		}
	}

	public void BoxColliderActive()
	{
		// Assumes a BoxCollider on the same GameObject; BoxColliderDesactive below turns it back
		// off.
		GetComponent<BoxCollider>().enabled = true;
	}

	public void BoxColliderDesactive()
	{
		GetComponent<BoxCollider>().enabled = false;
	}

	public void ImageDesactive()
	{
		// Hides only the Image; the collider and the label are left as they are.
		GetComponent<Image>().enabled = false;
	}

	// The glow of the label is its outline; the glow of the button is the outline on the button.
	public void UnglowButton()
	{
		texte.GetComponent<Outline>().enabled = false;
	}

	public void DisableOutlineGlow()
	{
		GetComponent<Outline>().enabled = false;
	}
}
