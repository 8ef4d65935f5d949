/*
 * Sets a UI button's caption and runs its click action, both chosen by looking up the GameObject
 * name in a name-to-number table. The StartN methods look the name up in labelIndexByName and
 * write one of three things into texte: a fixed string, a text from MSG, or an F-key command name.
 * The two click handlers first play a sound, then look the name up in clickIndexByName to pause,
 * quit, switch mode, take a screenshot, drive the terminal or send an F-key shortcut. Each table
 * is built by the first caller that finds it null, so which method runs first decides the mapping.
 * Many branches read VarG.isFl on every call, so running a method again after that flag changes
 * gives the new result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class UpperButton : MonoBehaviour
{
    /// <summary>
    /// Sets this button's label from its GameObject name. The name-to-case table is built once into
    /// the shared field labelIndexByName and reused by every later call and by the other StartN methods.
    /// </summary>
    public void Start1()
    {
        // The lookup below uses the dictionary's default string comparer, which is ordinal and
        // case-sensitive. A name that differs only in capitals or in a trailing space therefore
        // matches nothing.
        string name = base.name;
        // base.name is checked for null before it is used as a dictionary key, because TryGetValue
        // throws on a null key.
        if (name != null)
        {
            // The table is built only when labelIndexByName is still null. Whichever StartN runs first decides
            // the table that all of them use afterwards.
            if (labelIndexByName == null)
            {
                // The argument 78 is only an initial capacity and sets no limit. The fourteen Add
                // calls below are what fill the table.
                Dictionary<string, int> dictionary = new Dictionary<string, int>(78);
                // Add throws ArgumentException on a key that is already present, so every key in
                // this block must be distinct. Values may repeat: this name and the next both map
                // to 1 and so get the same caption.
                dictionary.Add("france", 1);
                dictionary.Add("Xana - T-réactivité (harcèlement/défense de tour) par Xana!", 1);
                dictionary.Add("\n<color=grey>scanner1: </color>", 3);
                // Worked example: an object named _NoiseSpeed gets 6, which the switch below turns
                // into the F1 command name. locatorTextAnm gets 8 and shows the F3 name, and low
                // on a later line gets 7 for F2.
                dictionary.Add("_NoiseSpeed", 6);
                dictionary.Add("locatorTextAnm", 8);
                dictionary.Add("visuelAelitaImpo", 1);
                dictionary.Add("0", 1);
                dictionary.Add("There are no graphs in the scene", 3);
                dictionary.Add("low", 7);
                // From here on, 55, 43, 14 and -122 match no case, so objects with those names
                // keep their current caption. The entry mapped to 2 does reach the branch that
                // reads VarG.isFl.
                dictionary.Add("scanner", 55);
                dictionary.Add("F1command", 43);
                dictionary.Add("Hidden/Upsample", 14);
                dictionary.Add("No active AstarPath object to bind to", 2);
                dictionary.Add("transfCaseAnmIdle", -122);
                // The field is assigned only after every Add has succeeded. If an Add throws,
                // labelIndexByName stays null and the next call tries the whole build again.
                labelIndexByName = dictionary;
            }
            // TryGetValue sets index to 0 when the name is missing. That 0 is never acted on,
            // because the switch runs only when the lookup succeeds.
            int index;
            // A name that is not in the table leaves texte.text as it was. So does a mapped value
            // outside 0 to 13, because no case matches it.
            if (labelIndexByName.TryGetValue(name, out index))
            {
                // Each case sets texte.text once and then breaks. MSG and FKeyCommandes are read
                // at the time of the call, so later changes to them reach the caption only when a
                // label method runs again.
                switch (index)
                {
                    case 0:
                        texte.text = "Keyboard Move: DISABLED";
                        break;
                    case 1:
                        // The localized text and the fixed suffix are joined directly, with no
                        // space added between them.
                        texte.text = MSG.GetText("_Value4") + "gardien";
                        break;
                    case 2:
                        // When VarG.isFl is set, the label is cleared rather than left alone. This
                        // keeps a stale caption from showing in that mode.
                        if (!VarG.isFl)
                        {
                            // MSG.GetText is called only in the branch that shows its result, so
                            // no lookup happens for this key while VarG.isFl is set.
                            texte.text = MSG.GetText("shortcut4");
                        }
                        else
                        {
                            texte.text = string.Empty;
                        }
                        break;
                    case 3:
                        // This case writes a fixed literal rather than a text from MSG, so it is
                        // not affected by any language chosen through MSG.
                        texte.text = "foncIndispo";
                        break;
                    case 4:
                        // The key passed to GetText is a literal, and the caption is whatever MSG
                        // returns for it.
                        texte.text = MSG.GetText("_Color");
                        break;
                    case 5:
                        texte.text = "Prefab";
                        break;
                    // Cases 6 to 13 show the display names of function-key commands F1 to F8, in
                    // order. Each is blanked in the same way when VarG.isFl is set.
                    case 6:
                        if (!VarG.isFl)
                        {
                            // F1command.nom is copied into the caption at this moment. If the F1
                            // binding changes later, the old name stays on screen until a label
                            // method runs again.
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

    /// <summary>
    /// Start2 follows the same pattern as Start1. It fills labelIndexByName only if no earlier StartN has already
    /// filled it.
    /// </summary>
    public void Start2()
    {
        // labelIndexByName may already hold a table built by another StartN. In that case the
        // entries below are never added, and the name is looked up in the earlier table, where it
        // may hit a different case or none.
        string name = base.name;
        if (name != null)
        {
            if (labelIndexByName == null)
            {
                // No capacity is given, so the dictionary grows as entries are added. The fourteen
                // keys below are all distinct, so no Add throws.
                Dictionary<string, int> dictionary = new Dictionary<string, int>();
                dictionary.Add("aelita", 1);
                dictionary.Add(" GetOutTransporteur", 1);
                dictionary.Add("2DxFX/Standard/Frozen", 2);
                // 0 is a real case here. An object with this name gets the fixed caption of case
                // 0.
                dictionary.Add("OnPlayerEndReached", 0);
                dictionary.Add("manta", 4);
                dictionary.Add("meta.binary", 2);
                dictionary.Add("indispo", 2);
                dictionary.Add("_Alpha", 3);
                dictionary.Add("] - ", 5);
                // Worked example: _YCrop maps to 107, and two lines down BuiltinStack maps to -126
                // and erreurCoord to -4. None of these values has a case, so those objects keep
                // their text.
                dictionary.Add("_YCrop", 107);
                dictionary.Add("BuiltinStack", -126);
                dictionary.Add("_SelfShadowSteps", 104);
                dictionary.Add("erreurCoord", -4);
                dictionary.Add("CombatScenePrefab", 35);
                labelIndexByName = dictionary;
            }
            int index;
            // When the name is not in the table, the label keeps its current text.
            if (labelIndexByName.TryGetValue(name, out index))
            {
                switch (index)
                {
                    case 0:
                        texte.text = "   aspect: ";
                        break;
                    case 1:
                        // GetWord is used here rather than GetText, and a period is appended
                        // directly after the word.
                        texte.text = MSG.GetWord("ascenseurDome_ToSecondary") + ".";
                        break;
                    case 2:
                        // This label is hidden by clearing it when VarG.isFl is set.
                        if (!VarG.isFl)
                        {
                            texte.text = MSG.GetText("virt");
                        }
                        else
                        {
                            texte.text = string.Empty;
                        }
                        break;
                    case 3:
                        // The caption becomes a single newline. It shows no visible characters,
                        // but it is not string.Empty, so code that compares texte.text with empty
                        // sees a difference.
                        texte.text = "\n";
                        break;
                    case 4:
                        // This is a plain GetText lookup; unlike case 2 it is not blanked when
                        // VarG.isFl is set.
                        texte.text = MSG.GetText("cloneae");
                        break;
                    case 5:
                        texte.text = "analysisExchange3D";
                        break;
                    // Cases 6 to 13 map to F1 to F8 command names in the same order as in Start1.
                    case 6:
                        if (!VarG.isFl)
                        {
                            // Start2 reads the same eight FKeyCommandes entries as Start1, so
                            // these captions match across all the label methods whichever table is
                            // active.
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

    /// <summary>
    /// TweenEnergieHighlight and TweenIndicateurHighlight toggle the same
    /// GameScene.Instance.UIHighlight object. Calling either one overrides the other's state.
    /// </summary>
    public static void TweenEnergieHighlight(bool onOff)
    {
        // SetActive changes only the active flag of the highlight object, and passing the state it
        // already has changes nothing. GameScene.Instance and its UIHighlight are dereferenced
        // without a check, so both must exist when this is called.
        GameScene.Instance.UIHighlight.SetActive(onOff);
    }

    /// <summary>
    /// Start3 follows the same pattern as Start1. It relies on the shared labelIndexByName cache.
    /// </summary>
    public void Start3()
    {
        // Start3 differs from the other label methods only in its table and in the captions of
        // cases 0 to 5. Cases 6 to 13 behave the same.
        string name = base.name;
        if (name != null)
        {
            if (labelIndexByName == null)
            {
                Dictionary<string, int> dictionary = new Dictionary<string, int>();
                // Worked example: the key made of a colon and a space maps to 0, so an object with
                // exactly that name shows the case 0 caption. Start4's table gives the same key
                // the same value.
                dictionary.Add(": ", 0);
                dictionary.Add("w", 1);
                dictionary.Add("Weather", 5);
                dictionary.Add("endExchange : dnaCounterpart.exchangeDNA_savedType ", 4);
                dictionary.Add("Can't find key ", 7);
                dictionary.Add("navskidY", 8);
                dictionary.Add("0°°08£¨¨µ%£%µ£¨£¨µ¨%£¨%234", 8);
                // This key and the colon-space key share 0. navskidY and the entry after it share
                // 8, which is the F3 caption.
                dictionary.Add("mvoix_idle", 0);
                dictionary.Add("clone", 2);
                // -29 here and 53, -89, -61 and 82 below match no case, so objects with these
                // names keep their text.
                dictionary.Add("_VectorscopeBuffer", -29);
                dictionary.Add("UTF-8", 53);
                dictionary.Add("jeremie", -89);
                // The key aelita maps to -61 here but to 1 in Start2's table. An object named
                // aelita therefore shows a caption or keeps its text depending on which StartN
                // built the table.
                dictionary.Add("aelita", -61);
                dictionary.Add("_MainTex2", 82);
                labelIndexByName = dictionary;
            }
            int index;
            // Names that are not in the table, and values without a matching case, leave the label
            // unchanged.
            if (labelIndexByName.TryGetValue(name, out index))
            {
                switch (index)
                {
                    case 0:
                        texte.text = "FxNoVirtanm";
                        break;
                    case 1:
                        // The word from MSG.GetWord is followed directly by a fixed string, with
                        // no separator.
                        texte.text = MSG.GetWord("menuprincipal") + "http://www.facebook.com/examplegamestudio";
                        break;
                    case 2:
                        // This label comes from MSG.GetLabel rather than GetText, and it is
                        // blanked when VarG.isFl is set.
                        if (!VarG.isFl)
                        {
                            // GetLabel is read only when VarG.isFl is clear, so in that mode the
                            // lookup is skipped and the caption is emptied.
                            texte.text = MSG.GetLabel("com");
                        }
                        else
                        {
                            texte.text = string.Empty;
                        }
                        break;
                    case 3:
                        texte.text = "CanZoom";
                        break;
                    case 4:
                        // GetText is called with a single space as its key, and the caption is
                        // whatever MSG returns for that key.
                        texte.text = MSG.GetText(" ");
                        break;
                    case 5:
                        texte.text = "jeremie";
                        break;
                    // Cases 6 to 13 map to F1 to F8 in order.
                    case 6:
                        if (!VarG.isFl)
                        {
                            // Like the other label methods, Start3 sends case 6 to F1 and each
                            // higher case to the next key, up to case 13 for F8.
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

    /// <summary>
    /// Click handler. It plays a sound first, then dispatches on the object name through the shared
    /// clickIndexByName table.
    /// </summary>
    public void OnButtonClick()
    {
        // Only the button with this one name gets the screenshot sound. Every other button,
        // including unknown names, plays the generic button sound.
        if (base.name == "error")
        {
            // PlayOneShot adds the clip to the shared interface source without stopping a clip
            // already playing there, so rapid clicks overlap rather than cut each other off.
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }
        // The == comparison above is an ordinal string comparison. On a null name it is false, so
        // the generic sound has already played before this check.
        string name = base.name;
        // The sound has already played by this point. A null name therefore still produces a click
        // sound but no action.
        if (name != null)
        {
            // clickIndexByName is built once and then shared with OnButtonClick2. Whichever handler runs first
            // decides its contents.
            if (clickIndexByName == null)
            {
                // The thirteen keys are distinct. Values repeat: <cb> and oddOnStartup both map to
                // 6, so both buttons send the F2 shortcut.
                Dictionary<string, int> dictionary = new Dictionary<string, int>();
                // Worked example: the key made of liste, a colon and a space maps to 0 and pauses
                // through GameScene.enablePause. DepthCurveLut, a few lines down, also maps to 0
                // and does the same.
                dictionary.Add("liste: ", 0);
                dictionary.Add("tunnelTerritoire", 1);
                dictionary.Add("spectre", 5);
                dictionary.Add("<cb>", 6);
                // franz and Jun both map to 3, the screenshot branch, so clicking either button
                // requests a capture.
                dictionary.Add("franz", 3);
                dictionary.Add("oddOnStartup", 6);
                dictionary.Add("Hidden/Amplify Color/DepthMask", 8);
                dictionary.Add("DepthCurveLut", 0);
                dictionary.Add("Jun", 3);
                // From here on, 90, 88, 111 and 115 match no click case, so these buttons only
                // play the sound.
                dictionary.Add("{0:00}:{1:00}", 90);
                dictionary.Add("coreNotFound", 88);
                dictionary.Add("anomaly", 111);
                dictionary.Add(") maximum is ", 115);
                // As with the label table, the field is set only after every Add succeeds. A
                // thrown exception leaves it null, and the next click retries the build.
                clickIndexByName = dictionary;
            }
            int index;
            // A name that is not mapped produces only the sound. It has no other effect.
            if (clickIndexByName.TryGetValue(name, out index))
            {
                switch (index)
                {
                    case 0:
                        // enablePause and quitGame are static members of GameScene, so these cases
                        // need no scene instance of their own.
                        GameScene.enablePause();
                        break;
                    case 1:
                        GameScene.quitGame();
                        break;
                    // Both actions are executed together, web before kiwi.
                    case 2:
                        ActionsF.web.Execution(true);
                        ActionsF.kiwi.Execution(true);
                        break;
                    case 3:
                        // Worked example for the name built below: at five seconds past the
                        // minute, Second.ToString() gives 5, not 05, because no format is passed.
                        // The date comes from now, while the time and the second each read the
                        // clock again.
                        string str;
                        // The file name is built from the local date, the short time and the
                        // current second. Two captures within the same second produce the same
                        // name, so the later file overwrites the earlier one.
                        DateTime now = DateTime.Now;
                        // The short date and time formats depend on the current culture. They can
                        // contain characters such as '/' or ':' that the Replace calls below are
                        // meant to strip or substitute before the string becomes a file name.
                        str = now.ToShortDateString() + "carthage" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second.ToString();
                        // The Replace calls run in order, each on the result of the one before.
                        // Text inserted by an earlier call can be matched by a later one, so
                        // changing their order can change the file name.
                        str = str.Replace("Mouse Y", "2DxFX/Standard/GrassMultiFX");
                        str = str.Replace("obj_kadic", "phoneGuideCardIdle");
                        str = str.Replace("scanner", "franzVidCam_glitch");
                        // Replacing with string.Empty deletes every occurrence of the search text.
                        // When the text does not occur, str keeps the same content.
                        str = str.Replace("2DxFX/Standard/GoldFX", string.Empty);
                        str = str.Replace("Sprites/Default", string.Empty);
                        // The log shows the name before the fixed suffixes and the folder are
                        // added to it.
                        Debug.Log("cadreTransfConfirm" + str);
                        // ScreenCapture.CaptureScreenshot writes the file at the end of the frame,
                        // not during this call. The target folder is VarG.screenshotPath.
                        ScreenCapture.CaptureScreenshot(Path.Combine(VarG.screenshotPath, string.Concat(new object[]
                        {
                            str,
                            "_MainTex2",
                            "aelita"
                        })));
                        // The screenshot filter is switched on right after the capture is
                        // requested. Because the capture happens at frame end, the filter is
                        // already active when the image is taken.
                        FiltresSystem.instance._fScreenshot.SetActive(true);
                        break;
                    case 4:
                        // Execution is called with true on the terminal alone, with no second
                        // action as in case 2.
                        ActionsF.terminal.Execution(true);
                        break;
                    // Click cases 5 to 12 send F1 to F8, one below the label cases 6 to 13. A
                    // button's click index and its label index therefore differ by one for the
                    // same key.
                    case 5:
                        // In VarG.isFl mode the shortcut buttons do nothing beyond the sound.
                        if (!VarG.isFl)
                        {
                            // CallFShortcut receives the same nom value that the label methods
                            // display. The caption and the action are therefore tied to one
                            // binding.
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
                            // 12 is the highest click value with a case. Any mapped value above
                            // it, or below 0, only plays the sound.
                            ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
                        }
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Start5 follows the same pattern as Start1. It uses the shared labelIndexByName cache.
    /// </summary>
    public void Start5()
    {
        // Start5 has its own table and its own captions for cases 0 to 5, but it shares
        // labelIndexByName with the other label methods.
        string name = base.name;
        if (name != null)
        {
            if (labelIndexByName == null)
            {
                // Most keys here are distinct, but the single-space key is set twice. The second
                // assignment uses the indexer, which replaces the value rather than throwing as
                // Add would.
                Dictionary<string, int> dictionary = new Dictionary<string, int>();
                dictionary.Add("symbole_manta", 1);
                dictionary.Add(" ", 0);
                dictionary.Add("damagesIndispo", 5);
                dictionary.Add("ScipioConfirm", 6);
                // _Alpha maps to 1 here but to 3 in Start2's table. Whichever table was built
                // first decides the caption an object named _Alpha gets.
                dictionary.Add("_Alpha", 1);
                dictionary.Add("dnaCorrectionAppear", 5);
                dictionary.Add("att_soutien", 6);
                // Worked example: the single space was added as 0 and is now 6. An object named
                // with one space shows the F1 command name, or nothing while VarG.isFl is set,
                // instead of the case 0 caption.
                dictionary[" "] = 6;
                dictionary.Add("totalTime", 3);
                // 46 here, and 94, -122 and 100 below, match no case and leave the caption
                // unchanged.
                dictionary.Add("decypherDiary", 46);
                dictionary.Add("Sprites/Default", 94);
                dictionary.Add("You need to set a tag!", -122);
                dictionary.Add("dna_exchange", 3);
                dictionary.Add("ATTEN_METHOD_1", 100);
                labelIndexByName = dictionary;
            }
            int index;
            // Names that are not found, and values outside 0 to 13, leave the label unchanged.
            if (labelIndexByName.TryGetValue(name, out index))
            {
                switch (index)
                {
                    case 0:
                        texte.text = "CreateMonsters_TYPE0";
                        break;
                    case 1:
                        // The text from GetPhrase is followed directly by a fixed suffix, with no
                        // separator.
                        texte.text = MSG.GetPhrase("From {0} at Index {1} \n") + "_ToeSegmentB";
                        break;
                    // This label is blanked when VarG.isFl is set.
                    case 2:
                        if (!VarG.isFl)
                        {
                            texte.text = MSG.GetWord("Overvehicule.IsOverV(newValue as String)");
                        }
                        else
                        {
                            texte.text = string.Empty;
                        }
                        break;
                    case 3:
                        texte.text = "selected";
                        break;
                    case 4:
                        // This case uses GetPhrase without the VarG.isFl check, so it shows in
                        // both modes.
                        texte.text = MSG.GetPhrase("_CurrVP");
                        break;
                    case 5:
                        texte.text = " but found ";
                        break;
                    // Cases 6 to 13 map to the F1 to F8 command names in order.
                    case 6:
                        if (!VarG.isFl)
                        {
                            // The F-key cases in Start5 are the same as in the other label
                            // methods, so a name mapped to 6 to 13 gives the same caption
                            // whichever StartN runs.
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

    /// <summary>
    /// Start6 follows the same pattern as Start1. It fills labelIndexByName only when it is still null.
    /// </summary>
    public void Start6()
    {
        // Start6 shares labelIndexByName with the other label methods and fills it only if it is
        // still null.
        string name = base.name;
        if (name != null)
        {
            if (labelIndexByName == null)
            {
                // Capacity 18 is only a starting size. The indexer lines below reuse existing keys
                // without adding new ones, so the table ends with eleven keys.
                Dictionary<string, int> dictionary = new Dictionary<string, int>(18);
                dictionary.Add(" ", 1);
                dictionary.Add("%", 1);
                dictionary.Add("gardien", 3);
                dictionary.Add("pasAssezEnergie", 2);
                dictionary.Add("razScanSave", 6);
                dictionary.Add("_DistanceX", 2);
                // This sets the single space back to 1, the value it was added with, so its result
                // does not change.
                dictionary[" "] = 1;
                dictionary.Add("found", 8);
                // Worked example: % was added as 1 and is now 5. An object named % shows the case
                // 5 caption rather than the case 1 text.
                dictionary["%"] = 5;
                dictionary.Add("Sprites/Default", 51);
                dictionary.Add("Calculating erosion", -83);
                dictionary.Add("terreTourneWhiteAnimReverse", 21);
                dictionary.Add("obj_Classroom", -111);
                // gardien moves from 3 to 68 here. 68 has no case, so an object named gardien
                // keeps its current text while this table is in use.
                dictionary["gardien"] = 68;
                labelIndexByName = dictionary;
            }
            int index;
            // When there is no match, the current label is kept.
            if (labelIndexByName.TryGetValue(name, out index))
            {
                switch (index)
                {
                    case 0:
                        texte.text = "energieTourIdle";
                        break;
                    case 1:
                        // The label from MSG.GetLabel and the fixed sentence are joined directly.
                        texte.text = MSG.GetLabel("_2dxFX_FrozenTXT") + "Aucune tour disponible dans le territoire - erreur!";
                        break;
                    // This label is cleared when VarG.isFl is set.
                    case 2:
                        if (!VarG.isFl)
                        {
                            // GetLabel is reached only when VarG.isFl is clear. Otherwise the
                            // caption is set to string.Empty.
                            texte.text = MSG.GetLabel("carthage");
                        }
                        else
                        {
                            texte.text = string.Empty;
                        }
                        break;
                    case 3:
                        texte.text = "transfimpo";
                        break;
                    case 4:
                        texte.text = MSG.GetText("_FOG_BLEND");
                        break;
                    case 5:
                        texte.text = "<color=#65727DFF>";
                        break;
                    // Cases 6 to 13 map to F1 to F8 in order.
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
        }
    }

    /// <summary>
    /// Passing true makes the highlight visible and false hides it. This gives the same result as
    /// TweenEnergieHighlight for the same argument.
    /// </summary>
    public static void TweenIndicateurHighlight(bool onOff)
    {
        GameScene.Instance.UIHighlight.SetActive(onOff);
    }

    /// <summary>
    /// Start4 follows the same pattern as Start1. It uses the shared labelIndexByName cache.
    /// </summary>
    public void Start4()
    {
        // Start4 uses labelIndexByName under the same rules as the other label methods.
        string name = base.name;
        if (name != null)
        {
            if (labelIndexByName == null)
            {
                // Twelve Add calls with distinct keys fill this table. Two further lines only
                // overwrite values already added.
                Dictionary<string, int> dictionary = new Dictionary<string, int>();
                dictionary.Add(": ", 0);
                dictionary.Add("_centralspot", 1);
                dictionary.Add("No AstarPath object found in the scene. Make sure there is one or do not create paths in Awake", 2);
                dictionary.Add("sps_cryptoNumbers_o", 7);
                dictionary.Add("territoireVmap", 5);
                dictionary.Add("virtualmap", 3);
                dictionary.Add("_HistogramBuffer", 6);
                // territoireVmap moves from 5 to 2. That object therefore shows the case 2
                // caption, blanked while VarG.isFl is set, instead of the case 5 text.
                dictionary["territoireVmap"] = 2;
                dictionary.Add("autreScan", 2);
                dictionary.Add("startRegenerateCore", 100);
                dictionary.Add(" ", 19);
                // The single space moves from 19 to 67. Neither value has a case, so the overwrite
                // makes no visible difference.
                dictionary[" "] = 67;
                dictionary.Add("IntroScene", 114);
                dictionary.Add("en", -122);
                labelIndexByName = dictionary;
            }
            int index;
            // Names that are not in the table, or values without a case, leave the label as it
            // was.
            if (labelIndexByName.TryGetValue(name, out index))
            {
                switch (index)
                {
                    case 0:
                        texte.text = "VolumeMusique";
                        break;
                    case 1:
                        texte.text = MSG.GetText("This method has been deprecated. Use the result from RegisterTileType instead.") + "2DxFX/Standard/Wave";
                        break;
                    // This label is blanked when VarG.isFl is set.
                    case 2:
                        if (!VarG.isFl)
                        {
                            // The key passed to GetPhrase is a single newline string.
                            texte.text = MSG.GetPhrase("\n");
                        }
                        else
                        {
                            texte.text = string.Empty;
                        }
                        break;
                    case 3:
                        // This case writes a long fixed literal straight into the caption, without
                        // going through MSG.
                        texte.text = " était dans apparemment scanner (mais liste déjà delete) parce que devirt est renvoyé sur terre(ou sur lyoko si aelita (CT))";
                        break;
                    case 4:
                        texte.text = MSG.GetWord("exchangeDNA");
                        break;
                    case 5:
                        texte.text = "xanaMeteore";
                        break;
                    // Cases 6 to 13 map to F1 to F8 in order.
                    case 6:
                        if (!VarG.isFl)
                        {
                            // In Start4 as well, cases 6 to 13 give the F1 to F8 command names.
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

    /// <summary>
    /// This is the second click handler. It shares clickIndexByName with OnButtonClick, so it dispatches using
    /// whichever table was built first.
    /// </summary>
    public void OnButtonClick2()
    {
        // Only this one name plays the screenshot sound. All other names play the generic sound.
        if (base.name == "\n<size=25>")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }
        // name is read again after the sound, and a null name stops here with no action.
        string name = base.name;
        if (name != null)
        {
            // The table is built only when clickIndexByName is null. An earlier call to OnButtonClick prevents
            // this one from being built.
            if (clickIndexByName == null)
            {
                // Capacity 21 is a starting size only. Twelve keys end up in the table because the
                // single space is overwritten rather than added twice.
                Dictionary<string, int> dictionary = new Dictionary<string, int>(21);
                // This key and the next both map to 0, which calls GameScene.switchMode.
                dictionary.Add("Shaders/Shift/SpriteColorShiftRadial_rvlp", 0);
                dictionary.Add("No Sector in 1st value to test the 2nd value: ", 0);
                // holomap_activation, walk and Vsync Off map to 7, the F3 shortcut. ATCCGCAA and
                // _ToeSegmentA map to 6, the F2 shortcut.
                dictionary.Add("holomap_activation", 7);
                dictionary.Add(" ", 8);
                dictionary.Add("ATCCGCAA", 6);
                dictionary.Add("walk", 7);
                // The key made of space, colon and space maps to 4, which calls Switch(false) on
                // the terminal.
                dictionary.Add(" : ", 4);
                // Worked example: the single space was added as 8 and is now 0. A button with that
                // name switches mode instead of sending the F4 shortcut.
                dictionary[" "] = 0;
                dictionary.Add("_ToeSegmentA", 6);
                // This and the next two values are negative and match no case, so those buttons
                // only play the sound.
                dictionary.Add("jeremie", -31);
                dictionary.Add(" target ", -47);
                dictionary.Add("OuverturePorte", -50);
                dictionary.Add("Vsync Off", 7);
                clickIndexByName = dictionary;
            }
            int index;
            if (clickIndexByName.TryGetValue(name, out index))
            {
                switch (index)
                {
                    // Case 0 switches the game mode, and case 1 toggles fullscreen.
                    case 0:
                        GameScene.switchMode();
                        break;
                    case 1:
                        GameScene.fullscreenChange();
                        break;
                    case 2:
                        ActionsF.web.Execution(true);
                        ActionsF.kiwi.Execution(true);
                        break;
                    case 3:
                        string str;
                        // The name combines the local date, the short time and the current second.
                        // Captures made within the same second share a name.
                        DateTime now = DateTime.Now;
                        // Unlike the first handler, the date and the time are joined by a
                        // different fixed word. A capture from each handler in the same second
                        // therefore gets a different name.
                        str = now.ToShortDateString() + "indispo" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second.ToString();
                        str = str.Replace("Please attach component to a Graphical UI component", "2D_doorShutterUnlock");
                        str = str.Replace("erreur, le LG ", "BitmapContent/Spritesheet/help_backgrounds");
                        str = str.Replace("8 x AA", "BattleGuide recyclable");
                        str = str.Replace("_MidSegmentB", string.Empty);
                        str = str.Replace("espace", string.Empty);
                        // ' ' is a char. Adding it to a string joins them as text, so the log line
                        // starts with a space.
                        Debug.Log(' ' + str);
                        // The application version is placed first, so captures from different
                        // builds sort apart in the same folder.
                        ScreenCapture.CaptureScreenshot(Path.Combine(VarG.screenshotPath, string.Concat(new object[]
                        {
                            Application.version,
                            str,
                            " ",
                            "ERREUR: par defaut -> la méduse va faire un vol memoire, mais là aucune des deux options n'est sensée être active"
                        })));
                        // The screenshot filter is switched off here, the opposite of the first
                        // click handler.
                        FiltresSystem.instance._fScreenshot.SetActive(false);
                        break;
                    case 4:
                        // Case 4 calls Switch(false) on the terminal, where the first handler
                        // calls Execution(true).
                        ActionsF.terminal.Switch(false);
                        break;
                    // Click cases 5 to 12 call the F1 to F8 shortcuts, one below the label cases 6
                    // to 13. They do nothing beyond the sound in VarG.isFl mode.
                    case 5:
                        if (!VarG.isFl)
                        {
                            // VarG.isFl is read at click time, so toggling the flag takes effect
                            // on the next click without rebuilding the table.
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
                            // F8 is the last shortcut. A mapped value of 13 or more does nothing
                            // beyond the sound in this handler.
                            ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
                        }
                        break;
                }
            }
        }
    }
}
