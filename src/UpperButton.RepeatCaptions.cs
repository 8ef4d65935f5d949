/*
 * Sets an interface button's caption and runs its click action, both chosen by the name of the
 * GameObject the component sits on. The SetCaption methods turn that name into a case number
 * through labelIndexByName and write the chosen text into texte. The HandlePress methods first
 * play a click sound, then turn the name into a case number through clickIndexByName and call into
 * GameScene, ActionsF or ScreenCapture. Each table is created lazily by whichever method of its
 * group runs first, and later calls reuse it while it stays non-null, so the first caller decides
 * which names are recognised and which case each name reaches. While VarG.isFl is true, caption
 * case 2 and the F-key cases show an empty caption, and the F-key press cases do nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class UpperButton : MonoBehaviour
{
    /// <summary>
    /// Sets this button's caption from its GameObject name. The name is mapped to a case number
    /// through the labelIndexByName table, and the switch writes the matching text into texte.
    /// </summary>
    public void SetCaptionPrimary()
    {
        // The key is the GameObject's name at the moment of the call, so renaming the object at
        // runtime changes which caption the next call picks.
        string buttonName = base.name;
        // A null name skips the lookup and the switch, so texte keeps whatever text it already
        // had.
        if (buttonName != null)
        {
            // The table is built on the first call and then reused. labelIndexByName is shared with the other
            // SetCaption methods, so whichever of them runs first fills it, and the others reuse
            // that table as it is.
            if (labelIndexByName == null)
            {
                // The capacity is only an initial sizing hint and does not limit the entry count.
                // The initializer adds each pair with Add, which throws on a repeated key, so keys
                // must stay unique. The field is assigned only after every Add succeeds, so a
                // throw leaves labelIndexByName null and the next call tries to build it again.
                labelIndexByName = new Dictionary<string, int>(100)
                {
                    { "SomeCoroutineX", 0 },
                    {
                        "base",
                        1
                    },
                    {
                        "ResetClonePolyUsage resetted on new decyphering",
                        3
                    },
                    { "_OffsetX", 4 },
                    { "FogVolumeSurrogate", 8 },
                    { "Node references for graph ", 5 },
                    { "camCity_district", 0 },
                    { "The node closest to the start point could not be traversed", 0 },
                    { " ", -22 },
                    { "_Value4", 70 },
                    { "</size>", -103 },
                    { "cible", 42 },
                    { " : ", 102 }
                };
            }

            // index receives the mapped value only when TryGetValue returns true; otherwise it is
            // zero but is never read.
            int index;
            // The default string comparer is ordinal and case-sensitive, so a name with different
            // casing or an extra space finds nothing, and texte is left unchanged.
            if (labelIndexByName.TryGetValue(buttonName, out index))
            {
                // Only the values 0 to 13 have a case, and there is no default. A name that maps
                // to any other value, such as cible with 42 or the negative ones, passes through
                // without touching texte.
                switch (index)
                {
                    case 0:
                        // Cases 0, 3 and 5 write a fixed literal without going through MSG. For
                        // example, SomeCoroutineX and camCity_district both map to 0 and show the
                        // same text.
                        texte.text = "codesADNvol";
                        break;
                    case 1:
                            // The MSG result comes first and the literal is appended after it. If
                            // MSG returned null, the + operator would treat it as an empty string,
                            // and only the literal would remain.
                            texte.text = MSG.__BB_OBFUSCATOR_51("- ") + "inhibitors";
                        break;
                    case 2:
                            // Case 2 is the only non-F-key case gated by VarG.isFl. When the flag
                            // is false it shows the MSG text; when it is true the caption is
                            // cleared.
                            if (!VarG.isFl)
                            {
                                texte.text = MSG.__BB_OBFUSCATOR_51("The item has not been added to this object");
                            }
                            else
                            {
                                // Assigning string.Empty instead of skipping the assignment clears
                                // any caption that an earlier call left in texte.
                                texte.text = string.Empty;
                            }

                        break;
                    case 3:
                        texte.text = "GrainLookup";
                        break;
                    case 4:
                            // Case 4 calls a different MSG method from case 1 and appends nothing.
                            // The name _OffsetX maps to 4, so it gets this caption.
                            texte.text = MSG.__BB_OBFUSCATOR_33("clonescannotBeUsedOnCarthage");
                        break;
                    case 5:
                        // Node references for graph, with its trailing space, maps to 5. The
                        // trailing space must be present in the object name for this to match.
                        texte.text = "Sprite/SpriteColorShiftRadial";
                        break;
                    case 6:
                            if (!VarG.isFl)
                            {
                                // Cases 6 to 13 each show the nom of one F-key command, so case n
                                // uses F(n-5). Case 6 is F1, and FogVolumeSurrogate, which maps to
                                // 8, shows F3command.nom.
                                texte.text = FKeyCommandes.F1command.nom;
                            }
                            else
                            {
                                // Blanking the F-key captions while VarG.isFl is true matches the
                                // press handlers, where the same flag stops CallFShortcut from
                                // running.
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
                                // Case 10 maps to F5. The caption is read from nom each time this
                                // runs, so a later change to the command appears only after the
                                // setter is called again.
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
                                // Case 13 is the highest handled value, so F8 is the last F-key
                                // command that a caption can show.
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
    /// Handles a press. It always plays one sound first, then looks up the button's name in clickIndexByName and
    /// runs the mapped action.
    /// </summary>
    public void HandlePressPrimary()
    {
        // The sound is chosen and played before the name is checked, so every call makes a sound,
        // even when the name is null or matches no action. Only the exact name - gets
        // sonTakeScreenshot; every other name, including null, gets sonUpperButton.
        if (base.name == "-")
        {
            // PlayOneShot on the shared interface source plays the clip without stopping a clip
            // that is already playing on that source, so rapid presses overlap.
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }

        // The same name is read again for the lookup. If it is null, the method ends here, after
        // the sound has already played.
        string buttonName = base.name;
        if (buttonName != null)
        {
            // clickIndexByName is built on the first press and reused afterwards. It is shared with the other
            // HandlePress methods, so the first one to run decides what the table contains.
            if (clickIndexByName == null)
            {
                // This is built lazily in the same way as the caption table and follows the same
                // rules: keys are unique because Add throws on a repeat, and the field stays null
                // if construction fails.
                clickIndexByName = new Dictionary<string, int>(110)
                {
                    { "BloomPyramid", 0 },
                    { "_OffsetY", 1 },
                    { "crbTXT_idle", 0 },
                    {
                        "RazALL",
                        2
                    },
                    {
                        "aelita",
                        5
                    },
                    { " ", 0 },
                    {
                        "{0:00}",
                        5
                    },
                    {
                        "RANDOMvirt",
                        8
                    },
                    {
                        "_Color",
                        6
                    },
                    { "_Size", 44 },
                    { "%", -96 },
                    { "BattleGuide ", -49 },
                    { "_RgbTex", -110 }
                };
            }

            int index;
            // A name that is not in the table runs no action, but the click sound has already been
            // played.
            if (clickIndexByName.TryGetValue(buttonName, out index))
            {
                // The action cases run from 0 to 12. Here the F-key shortcuts start at case 5, one
                // lower than in the caption switches, so caption case 6 and press case 5 both
                // refer to F1.
                switch (index)
                {
                    case 0:
                        // BloomPyramid, crbTXT_idle and the single-space name all map to 0 and
                        // reach this same call.
                        GameScene.enablePause();
                        break;
                    case 1:
                        // _OffsetY maps to 1 and reaches this GameScene call.
                        GameScene.__BB_OBFUSCATOR_58();
                        break;
                    case 2:
                            // Case 2 makes two calls in a fixed order: first one call on
                            // ActionsF.web with false, then Execution(true) on ActionsF.kiwi.
                            // RazALL maps here.
                            ActionsF.web.__BB_OBFUSCATOR_103(false);
                            ActionsF.kiwi.Execution(true);
                        break;
                    case 3:
                            // The base name is the current date, a fixed text, the current time
                            // and the current second. The short date and time formats depend on
                            // the current culture, so the same moment can give different names on
                            // different machines.
                            string fileName = DateTime.Now.ToShortDateString() + "H_camera_holder_INITIAL" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
                            // String.Replace swaps every occurrence of its first argument and
                            // returns the string unchanged when there is no match. Each call works
                            // on the output of the one before it, so the order of these calls can
                            // matter.
                            fileName = fileName.Replace("Horizontal", "erreurCoord");
                            fileName = fileName.Replace("kadikeon_btn1", "Sprites/Default");
                            fileName = fileName.Replace("CLIP_THREE", "tutoVmap4");
                            // Replacing with string.Empty deletes the matched text instead of
                            // substituting anything.
                            fileName = fileName.Replace("KWaveformClear", string.Empty);
                            fileName = fileName.Replace("Hidden/Amplify Color/Blend", string.Empty);
                            // The final name is written to the Unity console before the capture
                            // request, which lets it be compared with the file that appears on
                            // disk.
                            Debug.Log("cryptoCube" + fileName);
                            // The target folder comes from VarG.screenshotPath. Path.Combine
                            // inserts the directory separator between the folder and the joined
                            // name.
                            string folder = VarG.screenshotPath;
                            // The nine slots are filled out of order below. string.Concat treats
                            // the slots left null (0, 2, 3, 5 and 6) as empty, so the name is
                            // slots 1, 4, 7 and 8 joined in index order.
                            string[] parts = new[]
                            {
                                null, "There is no AstarPath component in the scene", null, null, null, null, null, null, null
                            };
                            // This replaces the literal that the initializer put in slot 1, so
                            // that literal never reaches the file name. Application.version is
                            // already a string, so ToString returns the same text.
                            parts[1] = Application.version.ToString();
                            parts[8] = "SetPlayerCamera_FrontierProfile_End";
                            parts[4] = fileName;
                            parts[7] = "forumfr";
                            // The resulting path is folder, then version, fileName, the slot 7
                            // text and the slot 8 text, in index order regardless of the order of
                            // the assignments above.
                            ScreenCapture.CaptureScreenshot(Path.Combine(folder, string.Concat(parts)));
                            // After the capture is requested, the _fScreenshot object on the
                            // FiltresSystem instance is activated.
                            FiltresSystem.instance._fScreenshot.SetActive(true);
                        break;
                    case 4:
                            // Case 4 runs Execution(true) on ActionsF.terminal, the same object
                            // that receives the F-key shortcuts in the cases below.
                            ActionsF.terminal.Execution(true);
                        break;
                    case 5:
                            if (!VarG.isFl)
                            {
                                // Each F-key case passes its command's nom to CallFShortcut, so
                                // case n uses F(n-4). The names aelita and {0:00} map to 5 and
                                // trigger F1; RANDOMvirt maps to 8 and triggers F4.
                                ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
                            }

                        // When VarG.isFl is true these cases have no else branch, so the press
                        // does nothing beyond the sound that was already played.
                        break;
                    case 6:
                            if (!VarG.isFl)
                            {
                                // _Color maps to 6, so pressing that button sends F2command.nom to
                                // the terminal.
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
                                // Case 12 is the highest handled value. _Size with 44 and every
                                // negative mapping pass through the switch with no action.
                                ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
                            }

                        break;
                }
            }
        }
    }

    /// <summary>
    /// Another press handler with the same layout: it plays a sound, looks up the name in clickIndexByName, and
    /// runs the matching action. It shares the cached clickIndexByName table with the other press handlers.
    /// </summary>
    public void HandlePressSecondary()
    {
        // The sound rule is the same as in the other handlers, but the screenshot sound needs a
        // different exact name, including its trailing newline; any other name gets
        // sonUpperButton.
        if (base.name == "Caught exception when loading from zip\n")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }

        // A null name ends the method after the sound, exactly as in the first handler.
        string buttonName = base.name;
        if (buttonName != null)
        {
            // The table is built only when clickIndexByName is still null. If another handler filled it first,
            // this method's list is never used.
            if (clickIndexByName == null)
            {
                // Because clickIndexByName is shared, this handler's pairs take effect only if it
                // is the first press handler to run. Otherwise the table it reads was built from
                // another handler's list.
                clickIndexByName = new Dictionary<string, int>(24)
                {
                    { "tutoCommandesName", 0 },
                    {
                        "\n",
                        0
                    },
                    {
                        " - wTR: ",
                        6
                    },
                    {
                        "BattleGuide recyclable",
                        2
                    },
                    {
                        " ",
                        4
                    },
                    {
                        "obj_bridge",
                        0
                    },
                    { "yumi", 7 },
                    {
                        "buttonBloc mal nommé!",
                        8
                    },
                    { "creation monstre pour harceler, après ça normalement, y'a pas d'autres monstres qui devraient être créés pour harceler, sauf si territoires différents", 2 },
                    { "william", 41 },
                    { "] inBattle : ", -113 },
                    { "OpenDoor", -113 },
                    { "VolumePupitre", -94 }
                };
            }

            int index;
            // Only exact matches run an action. Because the table may have come from another
            // handler, the same name can reach a different case depending on which handler built
            // it.
            if (clickIndexByName.TryGetValue(buttonName, out index))
            {
                // The layout is again 0 to 12, but cases 0, 1 and 4 call different methods from
                // HandlePressPrimary, so the same index means a different action depending on
                // which handler is wired to the button.
                switch (index)
                {
                    case 0:
                        // tutoCommandesName, the newline name and obj_bridge all map to 0 and
                        // reach this GameScene call instead of enablePause.
                        GameScene.__BB_OBFUSCATOR_52();
                        break;
                    case 1:
                        GameScene.__BB_OBFUSCATOR_5();
                        break;
                    case 2:
                            // BattleGuide recyclable and the long text key both map to 2. This
                            // runs the same two ActionsF calls in the same order as the first
                            // handler's case 2.
                            ActionsF.web.__BB_OBFUSCATOR_103(false);
                            ActionsF.kiwi.Execution(true);
                        break;
                    case 3:
                            // The name is built like the other screenshot names: date, fixed text,
                            // time and seconds, then a chain of Replace calls that each see the
                            // result of the previous one.
                            string fileName = DateTime.Now.ToShortDateString() + "sps_superscan_" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
                            fileName = fileName.Replace("yellow", "envoyerVisuel_unstableUnconscious");
                            fileName = fileName.Replace("Right Face Cube", "_Alpha");
                            fileName = fileName.Replace("CRDManager_TargetSeaV ", "Keyboard Move: {0}{5} | Rotate: {1} | Tilt: {2} | Zoom: {3} | Reset: {4}");
                            // These two calls delete their matches outright, because the
                            // replacement is string.Empty.
                            fileName = fileName.Replace("weekend", string.Empty);
                            fileName = fileName.Replace("PhoneHoverBipping", string.Empty);
                            Debug.Log("_DepthOfFieldTemp" + fileName);
                            string folder = VarG.screenshotPath;
                            // This array has seven slots. Slots 0, 1, 3 and 6 are set below and
                            // slots 2, 4 and 5 stay null, which Concat treats as empty, so the
                            // name is slot 0 + version + slot 3 + fileName.
                            string[] parts = new[]
                            {
                                null, "_PrimitivePosition", null, null, null, null, null
                            };
                            parts[1] = Application.version.ToString();
                            parts[3] = "xanaGarageAttacks";
                            parts[6] = fileName;
                            // Slot 0 is assigned last but still comes first in the joined name,
                            // because string.Concat follows index order, not assignment order.
                            parts[0] = "Tried to deserialize a NodeLink2 reference, but the link was not of the correct type or it has been destroyed.\nIf a NodeLink2 is included in serialized graph data, the same NodeLink2 component must be present in the scene when loading the graph data.";
                            ScreenCapture.CaptureScreenshot(Path.Combine(folder, string.Concat(parts)));
                            // The screenshot object is activated right after the capture request,
                            // as in the other screenshot cases.
                            FiltresSystem.instance._fScreenshot.SetActive(true);
                        break;
                    case 4:
                            // The single-space name maps to 4. Here case 4 calls a different
                            // terminal method with false, instead of Execution(true) as in
                            // HandlePressPrimary.
                            ActionsF.terminal.__BB_OBFUSCATOR_103(false);
                        break;
                    case 5:
                            if (!VarG.isFl)
                            {
                                // The F-key mapping is the same as in the first handler: case n
                                // sends F(n-4). The name  - wTR:  maps to 6 (F2), yumi to 7 (F3)
                                // and buttonBloc mal nommé! to 8 (F4).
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
                                // Case 12 sends F8. william with 41 and the names with negative
                                // values match no case, so they run nothing.
                                ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
                            }

                        break;
                }
            }
        }
    }

    /// <summary>
    /// A caption setter with the same layout as the first one. It reads the button name, looks it
    /// up in the shared labelIndexByName table, and writes the matching text.
    /// </summary>
    public void SetCaptionSecondary()
    {
        // A null name leaves texte untouched, as in every caption setter.
        string buttonName = base.name;
        if (buttonName != null)
        {
            // labelIndexByName is filled only when it is still null. Whichever caption setter runs first
            // supplies the table.
            if (labelIndexByName == null)
            {
                // No capacity is given here, so the dictionary starts at its default size and
                // grows as the pairs are added.
                labelIndexByName = new Dictionary<string, int>()
                {
                    {
                        "emplacements",
                        1
                    },
                    {
                        "degroupage et regroupage réussi en 2/2 - un groupe s'est séparé pour attaquer la tour, l'autre pour attaquer les LG proches",
                        1
                    },
                    { "saveTransf", 6 },
                    { "indispo", 3 },
                    {
                        "_Alpha",
                        1
                    },
                    {
                        "_TintColor",
                        6
                    },
                    {
                        "2DxFX/Standard/PatternAdditive",
                        8
                    },
                    {
                        "actions",
                        1
                    },
                    {
                        "potdecolle",
                        4
                    },
                    { " 10 & 180 ", 54 },
                    {
                        "Mouse X",
                        -111
                    },
                    {
                        "_HaloOpticalDispersion",
                        -18
                    },
                    {
                        "nd",
                        104
                    },
                    {
                        "cryptoCube",
                        60
                    }
                };
            }

            int index;
            // An unknown name leaves the caption as it was. If another setter built the table, the
            // keys and values below are not the ones in use.
            if (labelIndexByName.TryGetValue(buttonName, out index))
            {
                // The case layout is the same 0 to 13 as in SetCaptionPrimary, but several cases
                // produce different text, so the caption depends on which setter is called as well
                // as on the name.
                switch (index)
                {
                    case 0:
                        // No name in this table maps to 0, so this literal appears only when the
                        // table came from another setter's list.
                        texte.text = "_UpsampleDepthThreshold";
                        break;
                    case 1:
                            // emplacements, _Alpha, actions and the long text key all map to 1, so
                            // they share this caption: an MSG result followed by aelita.
                            texte.text = MSG.__BB_OBFUSCATOR_93("_Alpha") + "aelita";
                        break;
                    case 2:
                            if (!VarG.isFl)
                            {
                                // Case 2 fetches its word through MSG.GetWord and is still cleared
                                // while VarG.isFl is true.
                                texte.text = MSG.GetWord("memoryCameraDead");
                            }
                            else
                            {
                                texte.text = string.Empty;
                            }

                        break;
                    case 3:
                        // indispo maps to 3 and shows this fixed literal.
                        texte.text = "cloneae";
                        break;
                    case 4:
                            // potdecolle maps to 4 and shows the MSG result with no suffix.
                            texte.text = MSG.__BB_OBFUSCATOR_93("No target nodes could be traversed");
                        break;
                    case 5:
                        texte.text = "Joystick_X";
                        break;
                    case 6:
                            if (!VarG.isFl)
                            {
                                // saveTransf and _TintColor both map to 6, so while VarG.isFl is
                                // false they show F1command.nom.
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
                                // 2DxFX/Standard/PatternAdditive maps to 8 here and shows
                                // F3command.nom. The same key maps to 7 in SetCaptionQuinary, so
                                // the caption it gets depends on which setter filled the shared
                                // table.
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
                                // Case 13 shows F8. The values 54, 60, 104 and the negative ones
                                // have no case, so those names leave texte unchanged.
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
    /// A caption setter that works like the others and shares the cached labelIndexByName table with them.
    /// </summary>
    public void SetCaptionTertiary()
    {
        // The name is read in the same way as in the other caption setters; a null name ends the
        // method without writing anything.
        string buttonName = base.name;
        if (buttonName != null)
        {
            // The list below is used only if labelIndexByName is still null. If another caption
            // setter ran first, these pairs are skipped entirely.
            if (labelIndexByName == null)
            {
                // The capacity of 123 only affects the initial allocation; fourteen pairs are
                // added.
                labelIndexByName = new Dictionary<string, int>(123)
                {
                    {
                        "aelita",
                        1
                    },
                    {
                        "odd",
                        0
                    },
                    {
                        "_Distortion",
                        7
                    },
                    {
                        "battleG_Target.Count: ",
                        2
                    },
                    {
                        "_OffsetX",
                        8
                    },
                    { " -", 1 },
                    {
                        "TInitiative prise de controle de Tour par Xana!",
                        0
                    },
                    { "_OffsetY", 7 },
                    { "ulrich", 4 },
                    {
                        "Lyoko Wanderers",
                        67
                    },
                    { "codeTerre", -85 },
                    {
                        "No targets were assigned to the MultiTargetPath",
                        -127
                    },
                    { "TReactivity ", -102 },
                    { "Light", -35 }
                };
            }

            int index;
            // The lookup uses ordinal matching, so the space-dash key  - only matches a name that
            // begins with a space.
            if (labelIndexByName.TryGetValue(buttonName, out index))
            {
                // Cases 0 to 13 are handled; Lyoko Wanderers with 67 and the negative values fall
                // through with no change.
                switch (index)
                {
                    case 0:
                        // odd and the long text key map to 0 and show this fixed literal.
                        texte.text = "william";
                        break;
                    case 1:
                            // aelita and  - map to 1: an MSG result with a fixed suffix appended.
                            texte.text = MSG.__BB_OBFUSCATOR_51("DelayedAppearence") + "Calculating positions";
                        break;
                    case 2:
                            if (!VarG.isFl)
                            {
                                // battleG_Target.Count:  maps to 2, which shows an MSG result
                                // while VarG.isFl is false and clears the caption otherwise.
                                texte.text = MSG.__BB_OBFUSCATOR_33("_MainTex2");
                            }
                            else
                            {
                                texte.text = string.Empty;
                            }

                        break;
                    case 3:
                        texte.text = " is triggered not inventory Item";
                        break;
                    case 4:
                            // ulrich maps to 4 and shows the MSG result for its key with nothing
                            // appended.
                            texte.text = MSG.__BB_OBFUSCATOR_93("Text");
                        break;
                    case 5:
                        texte.text = "RT_DepthR";
                        break;
                    case 6:
                            if (!VarG.isFl)
                            {
                                // No name in this table maps to 6, so F1 appears here only through
                                // a table built by another setter.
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
                                // _Distortion and _OffsetY map to 7 and show F2command.nom while
                                // VarG.isFl is false.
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
                                // _OffsetX maps to 8 here, but to 4 in SetCaptionPrimary, so
                                // whichever of the two setters built the table decides whether
                                // this name shows F3 or the case 4 text.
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
                                // Case 13 is the last case, with F8 as in the other setters.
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
    /// A caption setter that works like the others, using the same shared labelIndexByName cache.
    /// </summary>
    public void SetCaptionQuaternary()
    {
        // A null name ends the method without writing to texte.
        string buttonName = base.name;
        if (buttonName != null)
        {
            if (labelIndexByName == null)
            {
                // This list is used only if no other caption setter has built the table yet. The
                // capacity of 89 is an initial sizing hint.
                labelIndexByName = new Dictionary<string, int>(89)
                {
                    { "_DistanceY", 1 },
                    { "_VerticalGradientParams", 1 },
                    {
                        "_Alpha",
                        3
                    },
                    {
                        "anomaly",
                        7
                    },
                    {
                        "envoyerVisuel_unstableMovement",
                        7
                    },
                    {
                        "DatabaseRef",
                        1
                    },
                    {
                        "dLight_sunsetRain",
                        0
                    },
                    {
                        "tarentule",
                        6
                    },
                    { "jeremie", 0 },
                    { " ", -24 },
                    {
                        "{0:0000} | {1:0000}",
                        -105
                    },
                    { "b", -11 },
                    { "elevatorLocked", 0 },
                    { "optimTerritoire", -64 }
                };
            }

            int index;
            // An exact, case-sensitive match is needed; b and the single space are separate keys
            // and match only those exact names.
            if (labelIndexByName.TryGetValue(buttonName, out index))
            {
                // The usual 0 to 13 layout. The negative values give no case, so those names leave
                // the caption as it was.
                switch (index)
                {
                    case 0:
                        // dLight_sunsetRain, jeremie and elevatorLocked map to 0 and share this
                        // literal.
                        texte.text = " costumeID: ";
                        break;
                    case 1:
                            // _DistanceY, _VerticalGradientParams and DatabaseRef map to 1: a
                            // GetWord result followed by a fixed suffix.
                            texte.text = MSG.GetWord("carteGraph_distributeEnd") + "Image";
                        break;
                    case 2:
                            if (!VarG.isFl)
                            {
                                // Case 2 uses GetWord and is blanked while VarG.isFl is true.
                                texte.text = MSG.GetWord("terrainSurvol");
                            }
                            else
                            {
                                texte.text = string.Empty;
                            }

                        break;
                    case 3:
                        // _Alpha maps to 3 here, to 1 in SetCaptionSecondary and to 0 in
                        // SetCaptionQuinary. A button named _Alpha therefore shows text that
                        // depends on which of these setters built the table.
                        texte.text = " ";
                        break;
                    case 4:
                            // Case 4 shows an MSG result with no suffix.
                            texte.text = MSG.__BB_OBFUSCATOR_51("player");
                        break;
                    case 5:
                        texte.text = "xanaWeatherDisaster";
                        break;
                    case 6:
                            if (!VarG.isFl)
                            {
                                // tarentule maps to 6 and shows F1command.nom while VarG.isFl is
                                // false.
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
                                // anomaly and envoyerVisuel_unstableMovement both map to 7 and
                                // show F2command.nom.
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
                                // Case 13 shows F8, the last handled value.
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
    /// A caption setter that works like the others, with the same lazy, shared labelIndexByName table.
    /// </summary>
    public void SetCaptionQuinary()
    {
        // The same name-based lookup as in the other setters; a null name ends the method.
        string buttonName = base.name;
        if (buttonName != null)
        {
            // The pairs below are used only if this setter is the first caption setter to run.
            // Otherwise labelIndexByName already holds another list.
            if (labelIndexByName == null)
            {
                // Fourteen pairs are added with Add, so no key may repeat; the capacity of 100
                // only sizes the initial allocation.
                labelIndexByName = new Dictionary<string, int>(100)
                {
                    {
                        "territoireVmap",
                        1
                    },
                    { "crbTXT_idle", 1 },
                    { "oui", 0 },
                    { "\nEnd Node\n\tG: ", 5 },
                    {
                        "OnPlayerSnapshotTaken: ",
                        1
                    },
                    { ": ", 4 },
                    { "_Alpha", 0 },
                    { "_ClipUp", 1 },
                    {
                        "2DxFX/Standard/PatternAdditive",
                        7
                    },
                    {
                        "_EffectAmount",
                        78
                    },
                    {
                        "_HorizontalShake",
                        42
                    },
                    {
                        "ReadmeScene",
                        -85
                    },
                    { "Obsolete", -34 },
                    { "Tried to deserialize a NodeLink2 reference, but the link could not be found in the scene.\nIf a NodeLink2 is included in serialized graph data, the same NodeLink2 component must be present in the scene when loading the graph data.", -16 }
                };
            }

            int index;
            // A name that is not found leaves texte as it was.
            if (labelIndexByName.TryGetValue(buttonName, out index))
            {
                // Values 0 to 13 are handled; _EffectAmount with 78, _HorizontalShake with 42 and
                // the negative values match no case.
                switch (index)
                {
                    case 0:
                        // oui and _Alpha map to 0 and show this literal.
                        texte.text = "collide with specialTile";
                        break;
                    case 1:
                            // territoireVmap, crbTXT_idle, OnPlayerSnapshotTaken:  and _ClipUp map
                            // to 1 and share this MSG-plus-suffix caption.
                            texte.text = MSG.__BB_OBFUSCATOR_93("fermetureIndispo") + "memoryWindowXanafied";
                        break;
                    case 2:
                            if (!VarG.isFl)
                            {
                                // Case 2 is cleared while VarG.isFl is true, as in every setter.
                                texte.text = MSG.__BB_OBFUSCATOR_93("clonageLoadTarget");
                            }
                            else
                            {
                                texte.text = string.Empty;
                            }

                        break;
                    case 3:
                        texte.text = "x";
                        break;
                    case 4:
                            // The key :  (colon and space) maps to 4 and shows the MSG result
                            // alone.
                            texte.text = MSG.__BB_OBFUSCATOR_33("OnPlayerBuffering");
                        break;
                    case 5:
                        // The key made of newlines, a tab and text maps to 5. Only a name holding
                        // those exact control characters matches it.
                        texte.text = "_ColorR";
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
                                // 2DxFX/Standard/PatternAdditive maps to 7 here and shows
                                // F2command.nom, one F-key lower than SetCaptionSecondary gives
                                // it.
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
                                // Case 13 shows F8; any value above 13 or below 0 leaves the
                                // caption untouched.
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
    /// A press handler that plays a sound first, then runs the action mapped to the button name
    /// through the shared clickIndexByName table.
    /// </summary>
    public void HandlePressTertiary()
    {
        // The sound rule is the same as in the other handlers: only the exact name tamiya gets
        // sonTakeScreenshot, and every other name gets sonUpperButton before any lookup.
        if (base.name == "tamiya")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }

        // A null name stops here, after the sound.
        string buttonName = base.name;
        if (buttonName != null)
        {
            if (clickIndexByName == null)
            {
                // This list is used only if clickIndexByName is still null, so its values apply
                // only when this handler runs before the other press handlers.
                clickIndexByName = new Dictionary<string, int>()
                {
                    { "annexeCarteOpen", 0 },
                    {
                        "dna_exchange",
                        0
                    },
                    {
                        " ",
                        3
                    },
                    {
                        "_Distortion",
                        8
                    },
                    {
                        "clone",
                        0
                    },
                    {
                        " Path Length ",
                        4
                    },
                    {
                        "CombatScenePrefab",
                        4
                    },
                    {
                        "VG203",
                        5
                    },
                    {
                        "_ColorR",
                        5
                    },
                    { "aiguillesOn", 15 },
                    { "lyoko", -36 },
                    { "IFSCL", 43 },
                    { "-----------------------RAZ CALL-----------------------", -102 }
                };
            }

            int index;
            // If the name is not found, no action runs; only the sound has played.
            if (clickIndexByName.TryGetValue(buttonName, out index))
            {
                // Cases 0 to 12 as in the other handlers. Here case 1 toggles fullscreen and case
                // 2 swaps which ActionsF object runs Execution.
                switch (index)
                {
                    case 0:
                        // annexeCarteOpen, dna_exchange and clone map to 0 and call enablePause.
                        GameScene.enablePause();
                        break;
                    case 1:
                        GameScene.fullscreenChange();
                        break;
                    case 2:
                            // The order and the objects are reversed from the other handlers:
                            // ActionsF.web runs Execution(false), then a different method on
                            // ActionsF.kiwi receives true.
                            ActionsF.web.Execution(false);
                            ActionsF.kiwi.__BB_OBFUSCATOR_103(true);
                        break;
                    case 3:
                            // The single-space name maps to 3, which builds the screenshot name
                            // from the date, a fixed text, the time and the seconds.
                            string fileName = DateTime.Now.ToShortDateString() + "FLASHBACK : on à désactiver ces fonctions pour le moment" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
                            fileName = fileName.Replace("VolumeBlending", " ");
                            // Replacing base with AucunVirt is the only non-empty swap here that
                            // lengthens the name; each Replace works on the output of the one
                            // before it.
                            fileName = fileName.Replace("base", "AucunVirt");
                            fileName = fileName.Replace("photo_", "letter");
                            fileName = fileName.Replace("changeS", string.Empty);
                            fileName = fileName.Replace("_Alpha", string.Empty);
                            Debug.Log("fx_BlipCarthageEnemy" + fileName);
                            string folder = VarG.screenshotPath;
                            // Slots 0 and 1 are set by the initializer, and slots 2 to 8 start
                            // null. Slot 1 is overwritten below, so the version read here does not
                            // reach the name.
                            string[] parts = new[]
                            {
                                "othergames", Application.version.ToString(), null, null, null, null, null, null, null
                            };
                            // After these assignments, the name is slot 0 + slot 1 + slot 7 +
                            // fileName; the null slots 2 to 6 add nothing.
                            parts[1] = "scannerFrontiere";
                            parts[8] = fileName;
                            parts[7] = ">>>>>>>>>>>>>>>>>>>>>>>>>>>>>bugEarthCode REPAIR";
                            ScreenCapture.CaptureScreenshot(Path.Combine(folder, string.Concat(parts)));
                            FiltresSystem.instance._fScreenshot.SetActive(true);
                        break;
                    case 4:
                            // Path Length  and CombatScenePrefab map to 4 and call this terminal
                            // method with true.
                            ActionsF.terminal.__BB_OBFUSCATOR_103(true);
                        break;
                    case 5:
                            if (!VarG.isFl)
                            {
                                // VG203 and _ColorR map to 5 and send F1command.nom to
                                // CallFShortcut while VarG.isFl is false.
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
                                // _Distortion maps to 8 and sends F4command.nom.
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
                                // Case 12 sends F8. aiguillesOn with 15, IFSCL with 43 and the
                                // negative values match no case, so those presses only play the
                                // sound.
                                ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
                            }

                        break;
                }
            }
        }
    }
}
