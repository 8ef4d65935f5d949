/*
 * Handles clicks and text refreshes for a set of upper-bar UI buttons, and the GameObject's name
 * alone decides what each button does. Each click handler first plays an interface sound from
 * BanqueSonore. It then switches on name to do one of several things: pause or call GameScene,
 * drive ActionsF.web, ActionsF.kiwi or ActionsF.terminal, save a timestamped screenshot, or
 * forward one of the eight FKeyCommandes shortcuts. Each text method writes into texte a fixed
 * string, a result from MSG, or the nom of an F-key command. VarG.isFl is the state they all
 * share: while it is true, every F-key case does nothing and every F-key label is set to empty.
 * Each method has its own table of names, so one name can lead to different actions depending on
 * which handler the button calls.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class UpperButton : MonoBehaviour
{
    /// <summary>
    /// Click handler: it plays a sound, then dispatches on the component's name. A name that
    /// matches no case still plays the sound, because the sound is chosen before the switch and the
    /// default branch does nothing.
    /// </summary>
    public void OnClick()
    {
        // Only this exact name gets the screenshot sound; every other name, including names with
        // no case below, gets the ordinary upper-button sound.
        if (name == "wantedResolutionY")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }
        // A switch on a string compares with ordinal, case-sensitive equality, so a renamed
        // GameObject, even one that differs only in letter case or spacing, silently falls into
        // default.
        switch (name)
        {
            case " ":
                GameScene.__BB_OBFUSCATOR_52();
                break;
            case "_Dithering_Coords":
                GameScene.__BB_OBFUSCATOR_58();
                break;
            case "_2dxFX_Lightning2TXT":
                // Both web and kiwi receive the same flag, web first. OnClickClose and
                // OnClickFullscreen pass false for their own names, so which button is clicked
                // decides the direction.
                ActionsF.web.Execution(true);
                ActionsF.kiwi.Execution(true);
                break;
            case "energieCase1AnmReverse":
                {
                    // The timestamp is built from three separate reads of DateTime.Now and uses
                    // the current culture's short date and time formats. The seconds are appended
                    // with no separator, so a time shown as 14:07 with second 5 gives "14:075",
                    // and with second 42 gives "14:0742".
                    string screenshot = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString() + System.DateTime.Now.Second;
                    // Strings are immutable, so each Replace returns a new string and must be
                    // assigned back. The replacements run in order, and each one sees the output
                    // of the one before.
                    screenshot = screenshot.Replace("OnPlayerEndReached", "UpdateCarthageObjective ");
                    screenshot = screenshot.Replace("SaveGameName is null or empty!", "_To");
                    screenshot = screenshot.Replace("_ClipLeft", "CLIP_THREE");
                    // Replacing with string.Empty deletes every occurrence of the search text
                    // instead of substituting it.
                    screenshot = screenshot.Replace("blipRegulier", string.Empty);
                    screenshot = screenshot.Replace("_BorderVWidth", string.Empty);
                    // The log line carries the same timestamp text that goes into the file name
                    // below, so a log entry can be matched to its file.
                    Debug.Log("You need a key!" + screenshot);
                    // The file name is a literal, then Application.version, a second literal, the
                    // timestamp and a trailing literal, joined under VarG.screenshotPath by
                    // Path.Combine. Unity writes the image at the end of the frame, not during
                    // this call.
                    ScreenCapture.CaptureScreenshot(Path.Combine(VarG.screenshotPath , "_Value4" + Application.version + "Please attach component to a Graphical UI component" + screenshot + "Sprites/Default"));
                    // The screenshot filter object is activated right after the capture is
                    // requested, on the shared FiltresSystem.instance.
                    FiltresSystem.instance._fScreenshot.SetActive(true);
                }
                break;
            case "on dit aux monstres dispos d'aller harceler (sachant qu'il n'y a pas d'attaque ou de défense de tour)":
                // Only the terminal is driven here, with true; web and kiwi are not touched.
                ActionsF.terminal.Execution(true);
                break;
            case "NOTFOUND photo : ":
                // When VarG.isFl is true, this button does nothing beyond the click sound already
                // played. Otherwise the terminal receives the nom of F1command, which is the same
                // value the text methods show as this kind of button's label.
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
                }
                break;
            case "Textures/Dissolve/Grow":
                if (!VarG.isFl)
                {
                    // Same rule as the F1 case, forwarding F2command.nom; the cases below continue
                    // the sequence up to F8.
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
                }
                break;
            case "lyoko":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
                }
                break;
            case "IsVirt() ":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
                }
                break;
            case "CloseMaze_End":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
                }
                break;
            case ".":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
                }
                break;
            case "_OcclusionTexture":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
                }
                break;
            case "DisplayQualityChange":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Second click handler, with its own name table. For example, ": " pauses here through
    /// GameScene.enablePause, while in OnClickFullscreen the same name takes a screenshot.
    /// </summary>
    public void OnClickClose()
    {
        // The name that selects the screenshot sound is tested apart from the switch labels, so
        // the sound and the action are chosen independently.
        if (name == "VolumeFogInscatterColorAffectedWithFogColor")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }
        switch (name)
        {
            case ": ":
                // The pause goes through the static GameScene.enablePause, so no scene instance is
                // looked up here.
                GameScene.enablePause();
                break;
            case "Sprites/Default":
                GameScene.__BB_OBFUSCATOR_36();
                break;
            case "virtualmap":
                // Both web and kiwi receive false in the same order as in OnClick, web first and
                // then kiwi.
                ActionsF.web.Execution(false);
                ActionsF.kiwi.Execution(false);
                break;
            case "meduse":
                {
                    // The timestamp has a literal between the date and the time instead of a
                    // space, and the seconds are still appended with no separator.
                    string screenshot = System.DateTime.Now.ToShortDateString() + "purpleBarAnimReverse" + System.DateTime.Now.ToShortTimeString() + System.DateTime.Now.Second;
                    // The replacements chain in order, and the last two remove their matches
                    // entirely.
                    screenshot = screenshot.Replace("graphicsSelected", "[");
                    screenshot = screenshot.Replace("Mouse Move: DISABLED", "procedure");
                    screenshot = screenshot.Replace(" Portal Clone for ", "yyyy");
                    screenshot = screenshot.Replace("locEnCours", string.Empty);
                    screenshot = screenshot.Replace(" clicked", string.Empty);
                    Debug.Log("arena" + screenshot);
                    // The path is built the same way as in OnClick, with different literals around
                    // the version and the timestamp; the capture happens at the end of the frame.
                    ScreenCapture.CaptureScreenshot(Path.Combine(VarG.screenshotPath , "You have added the SecondScrollRect to a scroll view that already has both directions selected" + Application.version + "506" + screenshot + "TAB"));
                    FiltresSystem.instance._fScreenshot.SetActive(true);
                }
                break;
            case "NOTFOUND : ":
                // Calls the terminal with false; OnClickToggle passes true to the same method on
                // web and kiwi.
                ActionsF.terminal.__BB_OBFUSCATOR_103(false);
                break;
            case "rampant":
                // F-key shortcuts here map eight different names to F1 through F8, and they stay
                // inert while VarG.isFl is true.
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
                }
                break;
            case "</size></color></i>":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
                }
                break;
            case "_Speed":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
                }
                break;
            case "_BloomTex":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
                }
                break;
            case "johnny":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
                }
                break;
            case "Definetly, no camera available for Fog Volume":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
                }
                break;
            case "jeremie":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
                }
                break;
            case "\n":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Refreshes this button's label from its name and leaves texte unchanged when the name matches
    /// no case. It must be called again whenever VarG.isFl changes, because the labels depend on
    /// it.
    /// </summary>
    public void UpdateText()
    {
        switch (name)
        {
            case "blur":
                // A fixed literal, shown whatever the state of VarG.isFl.
                texte.text = "codesADNvol";
                break;
            case "confirmAttack":
                // The word returned by MSG.GetWord is followed directly by a literal suffix, with
                // no separator added.
                texte.text = MSG.GetWord("scanCamAlphaAnim") + "_Alpha";
                break;
            case "v":
                // This text depends on VarG.isFl as the F-key labels do: it is filled only when
                // the flag is false.
                if (!VarG.isFl)
                {
                    texte.text = MSG.__BB_OBFUSCATOR_93("voiceVolume");
                }
                else
                {
                    // Writing an empty string, rather than skipping the write, clears any text
                    // left from an earlier call made while the flag was false.
                    texte.text = string.Empty;
                }
                break;
            case "FX/FX_BlipChute_Prefab":
                texte.text = "Obsolete";
                break;
            case "erreur : envoyer des monstres pour attaquer la tour, et qui ne corresponde pas à des megatanks de toute façon...":
                // The argument passed here is a literal; texte receives whatever MSG returns for
                // it.
                texte.text = MSG.__BB_OBFUSCATOR_33("cette fonction n'aurait pas du être appellée");
                break;
            case "GetTerritoireCarthage":
                texte.text = "EValue";
                break;
            case "_Speed":
                // The label is the nom of the matching F-key command, the same value a click
                // handler passes to CallFShortcut. If the command's nom changes, the label and the
                // shortcut change together.
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F1command.nom;
                }
                else
                {
                    // Blanked while VarG.isFl is true, so the button shows no shortcut name; the
                    // click handlers skip the shortcut in that state too.
                    texte.text = string.Empty;
                }
                break;
            case "_EffectAmount":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F2command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "vehicle is virted inside digital sea (below sea line), so the lyokowarrior cannot go on it":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F3command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "ideogrammes_idle":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F4command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "obj_scannersortie":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F5command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "Shaders/Dissolve/SpriteColorDissolveBorderTextureMultiply":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F6command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "\n\t\t\tGraph: ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F7command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "_MainTex2":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F8command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            // No assignment, so texte keeps whatever it held before.
            default:
                break;
        }
    }

    /// <summary>
    /// A second label table with the same pattern as UpdateText but a different set of names, for
    /// example "_MainTex2" gets a fixed literal here but the F8 label in UpdateText.
    /// </summary>
    public void UpdateTextSecondary()
    {
        switch (name)
        {
            case "_TimeX":
                texte.text = "SpriteRenderer";
                break;
            case "tvImgInfo_":
                // The result from MSG is followed by a literal suffix.
                texte.text = MSG.__BB_OBFUSCATOR_93(" Point ") + "tamia";
                break;
            case "_Alpha":
                if (!VarG.isFl)
                {
                    // Filled only while VarG.isFl is false, and emptied otherwise so that an old
                    // value does not remain.
                    texte.text = MSG.__BB_OBFUSCATOR_51(")");
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "_MainTex2":
                texte.text = ": ";
                break;
            case "Import the custom input to support gamepad in this camera script\n http://assets.example/files/FogVolume3/InputManager.asset":
                texte.text = MSG.__BB_OBFUSCATOR_93("devirtImpoParalyser");
                break;
            case "jérémie":
                texte.text = "fastdevirt";
                break;
            case "%":
                if (!VarG.isFl)
                {
                    // F1 label for this table; the F2 to F8 cases below follow the same rule, each
                    // emptied while VarG.isFl is true.
                    texte.text = FKeyCommandes.F1command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "Playback rate: ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F2command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "Doctor Who\n<size=30>A Brilliant Game</size>":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F3command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "0.00 ms ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F4command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case " ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F5command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "NOTFOUND : ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F6command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "skidbladnirCannotBeCreated":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F7command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "purpleBarAnim":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F8command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Third label table. The cases run in the same order as the others: fixed strings and MSG
    /// lookups first, then the eight F-key labels.
    /// </summary>
    public void UpdateCaption()
    {
        switch (name)
        {
            case "SlidingArea":
                texte.text = "{{ \"x\": {0}, \"y\": {1} }}";
                break;
            case "manqueAP":
                // The MSG.GetWord result is concatenated with a literal.
                texte.text = MSG.GetWord("Pause") + "overvCompleteAnmPixel";
                break;
            case "franz":
                if (!VarG.isFl)
                {
                    // Depends on VarG.isFl in the same way as the F-key labels below.
                    texte.text = MSG.__BB_OBFUSCATOR_51("LyokoGuidePrefab");
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "new destination: ":
                texte.text = "Tint Color";
                break;
            case "1080p":
                texte.text = MSG.__BB_OBFUSCATOR_93("_DetailMaskingThreshold");
                break;
            case "<color=yellow>":
                texte.text = "coroutineTimer";
                break;
            case "GameScene":
                if (!VarG.isFl)
                {
                    // As in every text method, the F-key labels use FKeyCommandes.FNcommand.nom
                    // and switch to empty while VarG.isFl is true.
                    texte.text = FKeyCommandes.F1command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "jeremie":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F2command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "crd":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F3command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "\nTry disabling ASTAR_RECAST_LARGER_TILES under the 'Optimizations' tab in the A* inspector.":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F4command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "infront":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F5command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "2DxFX/Standard/NoiseAnimated":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F6command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case " ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F7command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "TargetRandomError, on n'a pas d'ennemi à cibler!":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F8command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Fourth label table, following the same pattern with its own names; names that match no case
    /// leave texte as it was.
    /// </summary>
    public void UpdateCaptionSecondary()
    {
        switch (name)
        {
            case "weekend":
                texte.text = "L";
                break;
            case "CarteJeuFond_rouge":
                // The MSG result is concatenated with a literal suffix.
                texte.text = MSG.__BB_OBFUSCATOR_93("LookHorizontal") + "_Offset";
                break;
            case "_Distortion":
                if (!VarG.isFl)
                {
                    // Shown only while VarG.isFl is false; otherwise the text is emptied.
                    texte.text = MSG.__BB_OBFUSCATOR_33("yellow");
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "_Value2":
                texte.text = "_Alpha";
                break;
            case "territoire":
                // The MSG lookup has no suffix, so texte receives the result as returned.
                texte.text = MSG.__BB_OBFUSCATOR_33(" ");
                break;
            case " ended":
                texte.text = "vidageScanner ";
                break;
            case "_Alpha":
                if (!VarG.isFl)
                {
                    // F1 through F8 labels follow, each filled with the command's nom or emptied
                    // while VarG.isFl is true.
                    texte.text = FKeyCommandes.F1command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "connexionInterface":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F2command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "You must not call CloseSerialize before a call to this function":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F3command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "TerritoireUHDPrefabs/":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F4command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "franz_day2546_0":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F5command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "_RampIdx":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F6command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case "meduse":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F7command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            case " ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F8command.nom;
                }
                else
                {
                    texte.text = string.Empty;
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Static, so it does not depend on any button: it shows or hides the shared UIHighlight object
    /// on GameScene.Instance, which must already exist when this is called.
    /// </summary>
    public static void SetHighlight(bool onOff)
    {
        GameScene.Instance.UIHighlight.SetActive(onOff);
    }

    /// <summary>
    /// Toggle-style click handler: same sound rule and dispatch pattern as the others, with its own
    /// name table.
    /// </summary>
    public void OnClickToggle()
    {
        if (name == "Sprites/Default")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }
        switch (name)
        {
            case "May":
                GameScene.enablePause();
                break;
            case "_Value1":
                GameScene.__BB_OBFUSCATOR_63();
                break;
            case "annexeCarteOpen":
                // web and kiwi each receive true through the same method, web first.
                ActionsF.web.__BB_OBFUSCATOR_103(true);
                ActionsF.kiwi.__BB_OBFUSCATOR_103(true);
                break;
            case "Twirl_Z":
                {
                    // The same timestamp scheme as the other screenshot cases, with a different
                    // literal between the date and the time.
                    string screenshot = System.DateTime.Now.ToShortDateString() + "lyoko" + System.DateTime.Now.ToShortTimeString() + System.DateTime.Now.Second;
                    screenshot = screenshot.Replace("test", " ");
                    screenshot = screenshot.Replace("TOUR_Etape2_5", "FX/Fx_TowerRgen_Prefab");
                    screenshot = screenshot.Replace("marabounta", "anomaly");
                    screenshot = screenshot.Replace("locatorTextAnm", string.Empty);
                    screenshot = screenshot.Replace(" / status: ", string.Empty);
                    Debug.Log("obj_scanners" + screenshot);
                    // Captured under VarG.screenshotPath with this handler's own literals around
                    // the version and the timestamp, followed by the same filter activation.
                    ScreenCapture.CaptureScreenshot(Path.Combine(VarG.screenshotPath , "Scanning graph " + Application.version + "_FOG_DODGE" + screenshot + "siteOfficiel"));
                    FiltresSystem.instance._fScreenshot.SetActive(true);
                }
                break;
            case "montagne":
                if (!VarG.isFl)
                {
                    // F-key shortcuts for this table, all skipped while VarG.isFl is true.
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
                }
                break;
            case " ":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
                }
                break;
            case "entrerTourSuite direct: ":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
                }
                break;
            case "Sprites/Default":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
                }
                break;
            case "Weapon":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
                }
                break;
            case "no fin LOC":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
                }
                break;
            case "RT_Depth":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
                }
                break;
            case "_source":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Click handler whose table includes the fullscreen switch. Otherwise it follows the same
    /// sound-then-dispatch order as the other handlers.
    /// </summary>
    public void OnClickFullscreen()
    {
        // As in every handler, one specific name gets the screenshot sound and all others get the
        // upper-button sound.
        if (name == "xanaPowerPlantOverload")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
        }
        switch (name)
        {
            case "[AmplifyColor] Failed to initialize shaders. Please attempt to re-enable the Amplify Color Effect component. If that fails, please reinstall Amplify Color.":
                GameScene.enablePause();
                break;
            case "tour":
                // Calls the static GameScene.fullscreenChange; this is the only case in the file
                // that calls it.
                GameScene.fullscreenChange();
                break;
            case "_FOG_OVERLAY":
                // Passes false to both web and kiwi, the same as OnClickClose, not true as in
                // OnClick.
                ActionsF.web.Execution(false);
                ActionsF.kiwi.Execution(false);
                break;
            case ": ":
                {
                    // The timestamp is built as in the other screenshot cases: short date, a
                    // literal, short time, then the seconds with no separator.
                    string screenshot = System.DateTime.Now.ToShortDateString() + "VolumeFogInscatteringAnisotropy" + System.DateTime.Now.ToShortTimeString() + System.DateTime.Now.Second;
                    // The replacements run in order on the growing string, and the last two delete
                    // their matches.
                    screenshot = screenshot.Replace("y", "lyoko");
                    screenshot = screenshot.Replace("CLOSE", "yumi");
                    screenshot = screenshot.Replace("shortcut1", "Tint Color");
                    screenshot = screenshot.Replace("memoryCameraLoop", string.Empty);
                    screenshot = screenshot.Replace("manta", string.Empty);
                    Debug.Log("peDesactiv" + screenshot);
                    // The path has the same shape as in the other handlers: screenshot folder,
                    // then literal, version, literal, timestamp, literal.
                    ScreenCapture.CaptureScreenshot(Path.Combine(VarG.screenshotPath , "vt {0} {1}\n" + Application.version + ">>>>>>>TargetMostPowerful" + screenshot + "_FOG_SCREEN"));
                    FiltresSystem.instance._fScreenshot.SetActive(true);
                }
                break;
            case "en":
                // Drives the terminal with true, as the OnClick case does, and leaves web and kiwi
                // untouched.
                ActionsF.terminal.Execution(true);
                break;
            case "localisee":
                // The F1 to F8 shortcuts follow, each forwarding its command's nom only while
                // VarG.isFl is false.
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
                }
                break;
            case "kadikeon_btn3":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
                }
                break;
            case "superscanIdleVide":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
                }
                break;
            case "'":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
                }
                break;
            case "_repair":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
                }
                break;
            case "obj_cathedrale":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
                }
                break;
            case "Jump":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
                }
                break;
            case "Arrival at ":
                if (!VarG.isFl)
                {
                    ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
                }
                break;
            // Unmatched names do nothing further; the click sound has already played.
            default:
                break;
        }
    }
}
