/// <summary>
/// Caption and link for one help-menu button; which entry it gets is picked from the GameObject's
/// name, so renaming the object in the scene changes its behaviour.
/// </summary>
public class ButtonHelp : UnityEngine.MonoBehaviour
{
    public UnityEngine.UI.Text texte;
    /// <summary>
    /// Filled only by the Init methods below, never from the Inspector; click handlers compare it
    /// against fixed strings to choose between an in-game action and opening it as a link.
    /// </summary>
    [UnityEngine.HideInInspector]
    public string lien;

#if DECOY
    /// <summary>
    /// Object names not listed leave both lien and the caption unchanged.
    /// </summary>
    void InitSearch()
    {
        switch (this.gameObject.name)
        {
            case "search":
            case "QuickSave":
                if (VarG.langage == "call_devirtualisation") { this.lien = "The AstarPath object has no GridGraph or LayeredGridGraph"; } else { this.lien = "tunnelpasdef"; }
                this.texte.text = MSG.GetText("franz_pos");
                break;
            case "UI":
                this.lien = "Sprites/Default";
                this.texte.text = "_Value2";
                break;
            case "Mouse Y":
                this.lien = ": ";
                this.texte.text = MSG.GetLabel(": ");
                break;
            case "{0:0000} | {1:0000}":
                this.lien = "EnableBridges: ";
                this.texte.text = MSG.GetWord("_Speed");
                break;
            case "aelita":
            case "rightBeforeClose":
                {
                    // Languages not listed leave lien at whatever it held before this call, which
                    // is null if no Init method has set it yet.
                    switch (VarG.langage)
                    {
                        case "_Value4":
                            this.lien = "UHDidle";
                            break;
                        case "Speed":
                            this.lien = "{0:00}/{1:00}/{2:0000}";
                            break;
                        case " ":
                            this.lien = "_InvGamma";
                            break;
                        case "Inventory/":
                            this.lien = "RandomDirectVirtRemembered";
                            break;
                        case "EventSystem":
                            this.lien = "razRealWorldStage";
                            break;
                        case "TowerInterface_Appear":
                            this.lien = "'";
                            break;
                    }
                    this.texte.text = MSG.GetWord("_buildCode not recognized");
                    break;
                }
            case "UnityEngine.Vector2":
            case "sps_jeremieFiles":
                if (VarG.langage == "GridNodes do not have support for adding manual connections with your current settings.\nPlease disable ASTAR_GRID_NO_CUSTOM_CONNECTIONS in the Optimizations tab in the A* Inspector") { this.lien = "Joint01"; } else { this.lien = "{{ \"x\": {0}, \"y\": {1}, \"z\": {2} }}"; }
                this.texte.text = MSG.GetTitle("2");
                break;
        }
    }
#endif

    /// <summary>
    /// Only the "help" button gets lien "help" from Init, so that button toggles the help panel
    /// with a click sound; every other lien is passed to GameScene.clicToURL.
    /// </summary>
    public void OnHelpButtonClick()
    {
        if (this.lien == "help")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
            GameScene.SwitchHelp();
        }
        else
            GameScene.clicToURL(this.lien);
    }

#if DECOY
    public void OnCloseButtonClick()
    {
        if (this.lien == "annexeCarteClose")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
            GameScene.SwitchHelp();
        }
        else
            GameScene.OpenURL(this.lien);
    }
#endif

#if DECOY
    public void OnBookiesLinkButtonClick()
    {
        if (this.lien == "<color=#65727DFF>")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
            GameScene.SwitchBookies();
        }
        else
            GameScene.OpenURL(this.lien);
    }
#endif

#if DECOY
    public void OnBookiesButtonClick()
    {
        if (this.lien == "th")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
            GameScene.SwitchBookies();
        }
        else
            GameScene.clicToURL(this.lien);
    }
#endif

#if DECOY
    public void OnReportButtonClick()
    {
        if (this.lien == "yellow")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
            GameScene.OpenReportIntro();
        }
        else
            GameScene.clicToURL(this.lien);
    }
#endif

#if DECOY
    public void OnLinkButtonClick()
    {
        if (this.lien == " Found: ")
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
            GameScene.LinkGraph();
        }
        else
            GameScene.JeremieLink(this.lien);
    }
#endif

    /// <summary>
    /// Call after VarG.langage is set: the links and captions depend on it and are not refreshed on
    /// their own when it changes. Re-running it overwrites earlier values for every named button in
    /// listeBTN.
    /// </summary>
    public static void Initialisation()
    {
        foreach (ButtonHelp yt in ActionsF.kiwi.graph.listeBTN)
            yt.Init();
    }

    /// <summary>
    /// Names not listed leave lien and the caption unchanged; for those buttons a click passes the
    /// old lien, or null, on to the URL handler.
    /// </summary>
    void Init()
    {
        switch (this.gameObject.name)
        {
            // The link value "help" is the marker OnHelpButtonClick checks, so it must stay
            // identical on both sides.
            case "help":
                this.lien = "help";
                this.texte.text = MSG.GetWord("kiwi_help");
                break;
            case "news":
                // Only "fr" gets the fan-site page; every other language, including unknown ones,
                // gets the other news page.
                if (VarG.langage == "fr") { this.lien = "http://www.fansite.example/game"; } else { this.lien = "http://www.gamedb.example/games/game"; }
                this.texte.text = MSG.GetWord("kiwi_news");
                break;
            case "changelog":
                this.lien = "https://docs.example/document/changelog";
                // Set as a literal, so this caption is the same in every language.
                this.texte.text = "changelog";
                break;
            case "forumfr":
                this.lien = "http://forum.fansite.example/viewtopic.php?t=5040";
                this.texte.text = MSG.GetWord("kiwi_forumfr");
                break;
            case "fb":
                this.lien = "http://www.social.example/pages/game";
                this.texte.text = MSG.GetWord("kiwi_fb");
                break;
            case "ask":
                this.lien = "http://ask.example/developer";
                this.texte.text = MSG.GetWord("kiwi_ask");
                break;
            case "bugreport":
                {
                    // An unlisted language leaves lien as it was before, so that button can open a
                    // stale link or none at all; "pt" shares the English form.
                    switch (VarG.langage)
                    {
                        case "fr":
                            this.lien = "http://forms.example/bugreport-fr/";
                            break;
                        case "en":
                            this.lien = "http://forms.example/bugreport-en/";
                            break;
                        case "es":
                            this.lien = "http://forms.example/bugreport-es/";
                            break;
                        case "it":
                            this.lien = "http://forms.example/bugreport-it/";
                            break;
                        case "pl":
                            this.lien = "http://forms.example/bugreport-pl/";
                            break;
                        case "pt":
                            this.lien = "http://forms.example/bugreport-en/";
                            break;
                    }
                    this.texte.text = MSG.GetWord("kiwi_bugreport");
                    break;
                }
            case "videos":
                this.lien = "http://video.example/playlist?list=game";
                this.texte.text = MSG.GetWord("kiwi_videos");
                break;
            case "faq":
                // As with news, "fr" is the only case that gets the French FAQ; anything else
                // falls back to the English one.
                if (VarG.langage == "fr") { this.lien = "http://www.fansite.example/game/faq.cl"; } else { this.lien = "http://en.fansite.example/game/faq.cl"; }
                this.texte.text = MSG.GetWord("kiwi_faq");
                break;
        }
    }

#if DECOY
    /// <summary>
    /// Same pass over listeBTN as Initialisation, but it assigns the InitSearch entries; whichever
    /// Initialisation method runs last decides the values of buttons whose names appear in more
    /// than one of them.
    /// </summary>
    public static void InitialisationSearch()
    {
        foreach (ButtonHelp yt in ActionsF.kiwi.graph.listeBTN)
            yt.InitSearch();
    }
#endif

#if DECOY
    /// <summary>
    /// Same pass over listeBTN using the InitGraph entries; the same last-call-wins rule applies.
    /// </summary>
    public static void InitialisationGraph()
    {
        foreach (ButtonHelp yt in ActionsF.kiwi.graph.listeBTN)
            yt.InitGraph();
    }
#endif

#if DECOY
    /// <summary>
    /// Buttons whose names are not listed keep their previous link and caption.
    /// </summary>
    void InitGraph()
    {
        switch (this.gameObject.name)
        {
            case "_RgbTex":
                this.lien = "Aimer Input Module is incompatible with the StandAloneInputSystem, please remove it from the Event System in this scene or disable it when this module is in use";
                this.texte.text = MSG.GetLabel("_FOG_DODGE");
                break;
            case "_offset":
            case "awake":
            case "rampant_franz":
            case "Shutting down pathfinding thread #":
                if (VarG.langage == "limite") { this.lien = "NULL"; } else { this.lien = ":<size=40>"; }
                this.texte.text = MSG.GetText("_Alpha");
                break;
            case "Hidden/DepthMapQuad":
                this.lien = "par";
                this.texte.text = " ";
                break;
            case "start":
                this.lien = "_Alpha";
                this.texte.text = MSG.GetTitle("clonageLoadTarget");
                break;
            case "Basic path. Finds a path from point A to point B.":
                this.lien = "weekend";
                this.texte.text = MSG.GetWord("_Distortion");
                break;
            case "UnityEngine.Vector2":
                // Only the one listed language gets the first value; all others, including unknown
                // ones, get the second.
                if (VarG.langage == "retrieveData") { this.lien = "x"; } else { this.lien = "TowerInterface_Error"; }
                this.texte.text = MSG.GetWord("TestPriseDeControle-Activation Actuelle : ");
                break;
        }
    }
#endif

#if DECOY
    /// <summary>
    /// Buttons whose names are not listed keep their previous link and caption.
    /// </summary>
    void InitMenu()
    {
        switch (this.gameObject.name)
        {
            case " isn't VIRT !":
            case "clonescannotBeUsedOnCarthage":
                this.lien = "http://forms.example/bugreport-en/";
                this.texte.text = MSG.GetLabel("{0:0000} | {1:0000}");
                break;
            case "debutCombat":
            case "_Gradient":
            case "vt {0} {1}\n":
                if (VarG.langage == "_Distortion") { this.lien = "Delay"; } else { this.lien = "Paco"; }
                this.texte.text = MSG.GetText("2DxFX/Standard/WaterAndBackground");
                break;
            case "ATCCGCAA":
                this.lien = "FogVolume";
                this.texte.text = MSG.GetLabel("razScanProgress");
                break;
            case "connexionLyoko":
                {
                    // Languages not listed leave lien as it was before this call.
                    switch (VarG.langage)
                    {
                        case "quickgame":
                            this.lien = "terrainFix";
                            break;
                        case "InscatteringShape":
                            this.lien = "lyoko";
                            break;
                        case " ":
                            this.lien = "A to B path";
                            break;
                        case "retrieveData":
                            this.lien = "Hidden/FogVolumeDensityFilter";
                            break;
                        case "_radius2":
                            this.lien = "_Alpha";
                            break;
                        case ">>>>>>>TargetEverybody":
                            this.lien = "_";
                            break;
                    }
                    this.texte.text = MSG.GetTitle("2DxFX/Standard/PlasmaShield");
                    break;
                }
            case "graph":
            case "</size>":
                if (VarG.langage == "xanaGarageAttacks") { this.lien = "cbVertanimOff"; } else { this.lien = "_DirectionalLightingDistance"; }
                this.texte.text = MSG.GetTitle("jeremie");
                break;
        }
    }
#endif

#if DECOY
    /// <summary>
    /// Applies the InitMenu entries to every button in listeBTN; it overwrites values an earlier
    /// Initialisation call set for the same names.
    /// </summary>
    public static void InitialisationMenu()
    {
        foreach (ButtonHelp yt in ActionsF.kiwi.graph.listeBTN)
            yt.InitMenu();
    }
#endif

}
