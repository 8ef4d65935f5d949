// Start & scenes and save & settings: the launcher, the intro, the menus, pause, end of game and
// quit, the preferences, options, custom game, language, audio and controls, played as a player plays them.
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class StartAndSettingsTests
{
	// from the launcher to the main menu on a first launch, in English
	static readonly string[] ToTheMenu = { "start", ":click FlagButton.OnClick en", ":click IntroScene.clickButton" };
	// from the launcher to the main menu for a returning player (no language choice)
	static readonly string[] BackToTheMenu = { "start", ":click IntroScene.clickScreen", ":click IntroScene.clickButton" };
	// the game's loading screen confirmed, the interface loaded
	static readonly string[] IntoTheGame = { "", ":wait 3" };

	static string Fresh() => Directory.CreateTempSubdirectory("player-test-").FullName;

	static string Preferences(string data) => File.ReadAllText(Path.Combine(data, "preferences", "preferences.xml"));

	static string[] Lines(params string[][] parts) => parts.SelectMany(p => p).ToArray();

	static string Click(string button) => ":click " + button;

	// a returning player's data folder: the first launch and the tutorials done, English
	static string Returning()
	{
		var data = Fresh();
		Run.Player(data, "start");
		var file = Path.Combine(data, "preferences", "preferences.xml");
		var xml = File.ReadAllText(file);
		foreach (var key in new[] { "firstlaunchFinished", "tutoOnboardingFinished", "tutoCommandsFinished", "langageID" })
			xml = xml.Replace("<" + key + ">0<", "<" + key + ">1<");
		File.WriteAllText(file, xml);
		return data;
	}

	// a second run with the same data folder reads the saved quality and resolution back
	[Fact]
	public void LauncherShowsTheQualitySavedByTheLastRun()
	{
		var data = Fresh();
		Run.Player(data, Click("LauncherScene.SetQuality 3"), Click("LauncherScene.SetResolution 0"), "start");
		var output = Run.Player(data);
		Assert.Contains("[launcher] quality High", output);
		Assert.DoesNotContain("[launcher] quality Low", output);
		Assert.Contains("[launcher] resolution 1280x720", output);
		Assert.DoesNotContain("1920x1080", output);
	}

	// the first launch asks the language; it is saved and not asked again
	[Fact]
	public void FirstLaunchAsksTheLanguageOnce()
	{
		var data = Fresh();
		var first = Run.Player(data, "start", Click("FlagButton.OnClick pl"), Click("IntroScene.clickButton"));
		Assert.Contains("[intro] Ta gra", first);	// the disclaimer, in Polish
		Assert.Contains("[scene] MenuScene loaded", first);
		Assert.Contains("<langageID>3</langageID>", Preferences(data));
		var second = Run.Player(data, "start");
		Assert.Contains("[intro] Kliknij w ekran aby rozpocząć", second);
	}

	// "click to start", the disclaimer and the legal notice, then the menu
	[Fact]
	public void IntroShowsTheDisclaimerThenTheMenu()
	{
		var output = Run.Player(Returning(), "start", Click("IntroScene.clickScreen"), Click("IntroScene.clickButton"));
		Assert.Contains("[intro] Click on the screen to start", output);
		Assert.Contains("[intro] This game is under development", output);
		Assert.Contains("[intro] This is a fangame", output);
		Assert.Contains("[scene] MenuScene loaded", output);
	}

	// custom game → its page → start: the game scene loads and boots
	[Fact]
	public void CustomGameStartsFromTheMenu()
	{
		var output = Run.Player(Fresh(), Lines(ToTheMenu, new[] { Click("ButtonLine.OnPointerClick line1") },
			new[] { Click("ButtonLine.OnPointerClick line4") }, IntoTheGame));
		Assert.Contains("[menu] line0 general config_", output);
		Assert.Contains("[menu] line4 start_", output);
		Assert.Contains("[scene] GameScene loaded", output);
		Assert.Contains("initialization completed", output);
	}

	// the story mode is a future version: its description says so and a click starts nothing
	[Fact]
	public void StoryModeIsForAFutureVersion()
	{
		var output = Run.Player(Fresh(), Lines(ToTheMenu, new[] { Click("ButtonLine.OnPointerEnter line0"), Click("ButtonLine.OnPointerClick line0"), "" }));
		Assert.Contains("[menu] available in a future version", output);
		Assert.DoesNotContain("GameScene", output);
	}

	// the news banner without a network says so; dismissing it keeps the news id
	[Fact]
	public void NewsBannerIsDismissed()
	{
		var data = Fresh();
		var output = Run.Player(data, Lines(ToTheMenu, new[] { Click("Newsfeed.Supprimer") }));
		Assert.Contains("[news] no internet connexion", output);
		Assert.Contains("<lastDeletedNewsID>0</lastDeletedNewsID>", Preferences(data));
	}

	// "other creations" lists the creations, each showing its description when chosen, and leads to
	// the credits, which [ESC] skips
	[Fact]
	public void OtherCreationsAndCredits()
	{
		var output = Run.Player(Fresh(), @"^\[menu\] (\w+)_$", m => new[] { Click("ButtonOtherGame.OnPointerClick " + m.Groups[1].Value),
			Click("ButtonLine.OnPointerClick line0"), ":key Escape" }, Lines(ToTheMenu, new[] { Click("ButtonLine.OnPointerClick line4") }));
		Assert.Equal(4, Regex.Matches(output, @"^\[menu\] \w+_$", RegexOptions.Multiline).Select(m => m.Value).Distinct().Count());
		Assert.Contains("[menu] Play to a 3D exploration and turn based-battle game", output);
		Assert.Contains("[credits] a fangame created by", output);
		Assert.Contains("[credits] [ESC] to skip credits", output);
		Assert.Contains("[menu] line0 credits_", output.Substring(output.LastIndexOf("[credits]")));
	}

	// once the onboarding is done, the game boots straight to the terminal, clock and kadikeon
	[Fact]
	public void ReturningPlayerBootsToTheTerminal()
	{
		var output = Run.Player(Returning(), Lines(BackToTheMenu, new[] { Click("ButtonLine.OnPointerClick line2") }, IntoTheGame));
		Assert.Contains("[window] terminal opened", output);
		Assert.Contains("[window] clock opened", output);
		Assert.Contains("[window] kadikeon opened", output);
		Assert.DoesNotContain("video diary", output);
	}

	// Escape pauses (the pause menu, typed commands wait), "back to the game" resumes
	[Fact]
	public void PauseMenuHoldsTheGameUntilResumed()
	{
		var output = Run.Game(":key Escape", "help", Click("ButtonLine.OnPointerClick line0"), "scanners");
		var paused = output.Substring(output.LastIndexOf("[menu] line0 back to the game_"));
		Assert.Equal(output.IndexOf("[menu] line0 back to the game_"), output.LastIndexOf("[menu] line0 back to the game_"));	// hidden until then
		Assert.DoesNotContain("help opened", paused);
		Assert.Contains("[window] scanners opened", paused);
	}

	// "quit game" in the pause menu ends the game and goes back to the main menu, without results
	[Fact]
	public void PauseMenuQuitGameGoesBackToTheMenu()
	{
		var output = Run.Game(":key Escape", Click("ButtonLine.OnPointerClick line3"));
		Assert.Contains("[scene] MenuScene loaded", output.Substring(output.IndexOf("[scene] GameScene loaded")));
		Assert.DoesNotContain("Results", output);
	}

	// the end of the demo (the elevator's call button, "yes") shows the results; "main menu" leaves them
	[Fact]
	public void EndOfGameShowsTheResults()
	{
		var output = Run.Game(Click("InteractiveElement.OnClick elevatorExtBoxButton"), Click("RealInfoScreen.DoClick_Btn0"),
			Click("Results.btnToMenu"));
		Assert.Contains("[info] That's all for now!", output);
		Assert.Contains("[scene] Results loaded", output);
		Assert.Contains("[results] quick game_", output);
		Assert.Contains("virtualizations: 0", output);
		Assert.Contains("[scene] MenuScene loaded", output.Substring(output.IndexOf("[scene] Results loaded")));
	}

	// "restart" from the results boots a new game
	[Fact]
	public void ResultsRestartBootsANewGame()
	{
		var output = Run.Game(Click("InteractiveElement.OnClick elevatorExtBoxButton"), Click("RealInfoScreen.DoClick_Btn0"),
			Click("Results.btnToRestart"), "", ":wait 3");
		var restarted = output.Substring(output.IndexOf("[scene] Results loaded"));
		Assert.Contains("[scene] GameScene loaded", restarted);
		Assert.Contains("initialization completed", restarted);
	}

	// "quit" asks for confirmation, then the game saves and quits
	[Fact]
	public void QuitCommandAsksThenQuits()
	{
		var data = Fresh();
		var output = Run.Player(data, Lines(Run.ToTheTerminal, new[] { "quit", Click("Popup.Confirm"), "scanners" }));
		Assert.Contains("[popup] are you sure you want to quit the game?", output);
		Assert.DoesNotContain("scanners opened", output);
		Assert.Contains("Application.Quit", File.ReadAllText(Path.Combine(data, "player.log")));
	}

	// "no" keeps the game going; the menu's "quit" quits at once
	[Fact]
	public void QuitCanBeCancelledAndTheMenuQuits()
	{
		var cancelled = Run.Game("quit", Click("Popup.Cancel"), "scanners");
		Assert.Contains("[window] scanners opened", cancelled);
		var data = Fresh();
		Run.Player(data, Lines(ToTheMenu, new[] { Click("ButtonLine.OnPointerClick line5") }));
		Assert.Contains("Application.Quit", File.ReadAllText(Path.Combine(data, "player.log")));
	}

	// an option clicked in the options page is saved and shown so on the next run
	[Fact]
	public void OptionIsSavedAndReadBack()
	{
		var data = Fresh();
		var first = Run.Player(data, Lines(ToTheMenu, new[] { Click("ButtonLine.OnPointerClick line3"), Click("ButtonBloc.OnPointerClick bloc1") }));
		Assert.Contains("[menu] bloc1 motion blur 0/1", first);
		Assert.Contains("[menu] bloc1 motion blur 1/1", first);
		Assert.Contains("<motionBlur>1</motionBlur>", Preferences(data));
		var second = Run.Player(data, Lines(BackToTheMenu, new[] { Click("ButtonLine.OnPointerClick line3") }));
		Assert.Contains("[menu] bloc1 motion blur 1/1", second);
	}

	// a yes/no option turns off again, a level option goes round through "none"; "reset all" restores them
	[Fact]
	public void OptionsCycleAndResetAll()
	{
		var data = Fresh();
		var output = Run.Player(data, Lines(ToTheMenu, new[] { Click("ButtonLine.OnPointerClick line3"),
			Click("ButtonBloc.OnPointerClick bloc2"), Click("ButtonBloc.OnPointerClick bloc4"), Click("ButtonBloc.OnPointerClick bloc4") }));
		Assert.Contains("[menu] bloc2 subtitles 0/1", output);
		Assert.Contains("[menu] bloc4 camera sensitivity 3/3", output);
		Assert.Contains("[menu] bloc4 camera sensitivity 0/3", output);
		output = Run.Player(data, Lines(BackToTheMenu, new[] { Click("ButtonLine.OnPointerClick line3"), Click("ButtonLine.OnPointerClick line3") }));
		Assert.Contains("[menu] bloc2 subtitles 1/1", output.Substring(output.LastIndexOf("[click]")));
		Assert.Contains("<subtitles>1</subtitles>", Preferences(data));
	}

	// a quality changed in the pause menu is applied behind a "please wait" popup, then the game resumes
	[Fact]
	public void QualityChangedInGameIsAppliedOnResume()
	{
		var output = Run.Player(Fresh(), Lines(new[] { Click("LauncherScene.SetQuality 2") }, Run.ToTheTerminal,
			new[] { ":key Escape", Click("ButtonLine.OnPointerClick line1"), Click("ButtonBloc.OnPointerClick bloc0"),
				Click("ButtonLine.OnPointerClick line5"), Click("ButtonLine.OnPointerClick line0"), "scanners" }));
		Assert.Contains("[menu] bloc0 quality 3/1", output);
		Assert.Contains("[popup] please wait", output);
		Assert.Contains("[window] scanners opened", output);
	}

	// the quality option goes round the engine's levels (the next launch shows the one saved); the
	// fullscreen line toggles the screen
	[Fact]
	public void QualityCyclesWithinTheLevelsAndFullscreenToggles()
	{
		var data = Fresh();
		var output = Run.Player(data, Lines(new[] { Click("LauncherScene.SetQuality 4") }, ToTheMenu, new[] { Click("ButtonLine.OnPointerClick line3"),
			Click("ButtonBloc.OnPointerClick bloc0"), Click("ButtonBloc.OnPointerClick bloc0"), Click("ButtonLine.OnPointerClick line4") }));
		Assert.Contains("[menu] bloc0 quality 0/1", output);
		Assert.Contains("[menu] line4 fullscreen: no_", output);
		Assert.Contains("[menu] line4 fullscreen: yes_", output);
		Assert.Contains("[launcher] quality Very Low", Run.Player(data));
	}

	// a custom game starts with its team: Odd set to "on Lyoko at startup" is already virtualised
	[Fact]
	public void CustomGameStartsWithTheChosenTeam()
	{
		var data = Returning();
		var output = Run.Player(data, Lines(BackToTheMenu, new[] { Click("ButtonLine.OnPointerClick line1"),
			Click("ButtonLine.OnPointerClick line1"), Click("ButtonBloc.OnPointerClick bloc1"), Click("ButtonLine.OnPointerClick line0"),
			Click("ButtonLine.OnPointerClick line4") }, IntoTheGame, new[] { "odd.scan" }));
		Assert.Contains("[menu] bloc1 odd on startup 2/2", output);
		Assert.Contains("<oddOnStartup>2</oddOnStartup>", Preferences(data));
		Assert.Contains("odd already scanned and virtualized", output);
	}

	// the xana-earth page lists the attacks the preferences hold
	[Fact]
	public void CustomGameXanaEarthPageListsTheAttacks()
	{
		var output = Run.Player(Fresh(), Lines(ToTheMenu, new[] { Click("ButtonLine.OnPointerClick line1"), Click("ButtonLine.OnPointerClick line3") }));
		Assert.Contains("[menu] bloc0 human xanafic. 1/3", output);
		Assert.Contains("[menu] bloc10 monster materialized 0/3", output);
	}

	// a custom game with no xana earth attack says so and does not start
	[Fact]
	public void CustomGameNeedsAnEarthAttack()
	{
		var output = Run.Player(Fresh(), Lines(ToTheMenu, new[] { "line1", "line3", "bloc0", "bloc0", "bloc0", "bloc1", "bloc1", "bloc1",
			"bloc3", "bloc3", "bloc3", "line0", "line4" }.Select(b => Click((b.StartsWith("line") ? "ButtonLine" : "ButtonBloc") + ".OnPointerClick " + b)).ToArray()));
		Assert.Contains("[menu] bloc3 power plant 0/3", output);
		Assert.Contains("[popup] At least one xana earth-attack type must be selected", output);
		Assert.DoesNotContain("GameScene", output);
	}

	// a flag in the menu's options changes the language of the menu at once, and it is saved
	[Fact]
	public void MenuFlagChangesTheLanguage()
	{
		var data = Fresh();
		var output = Run.Player(data, Lines(ToTheMenu, new[] { Click("ButtonLine.OnPointerClick line3"), Click("FlagButton.OnClick fr") }));
		Assert.Contains("[menu] line5 retour_", output);
		Assert.Contains("[menu] bloc2 sous-titres 1/1", output);
		Assert.Contains("<langageID>0</langageID>", Preferences(data));
	}

	// the sliders set the volumes; leaving the audio page saves them: the game's pause menu and the
	// next run read them back
	[Fact]
	public void AudioSliderSetsTheVolume()
	{
		var data = Fresh();
		var output = Run.Player(data, Lines(ToTheMenu, new[] { Click("ButtonLine.OnPointerClick line3"), Click("ButtonLine.OnPointerClick line0"),
			Click("Slider.set_value musicSlider 40"), Click("Slider.set_value sfxSlider 25"), Click("Slider.set_value voiceSlider 0"),
			Click("ButtonLine.OnPointerClick line0"), Click("ButtonLine.OnPointerClick line5"), Click("ButtonLine.OnPointerClick line2") }, IntoTheGame,
			new[] { Click("FJournalVideoJeremiePrefab.quitYes"), ":key Escape", Click("ButtonLine.OnPointerClick line1"), Click("ButtonLine.OnPointerClick line0") }));
		Assert.Contains("[audio] music volume 100%, sfx volume 100%, voice volume 100%", output);
		Assert.Contains("[audio] music volume 40%, sfx volume 25%, voice volume 0%", output.Substring(output.IndexOf("[scene] GameScene loaded")));
		Assert.Contains("<musicVolume>40</musicVolume>", Preferences(data));
		// read back on the next run, each value into its own option (they are read in order)
		output = Run.Player(data, Lines(BackToTheMenu, new[] { Click("ButtonLine.OnPointerClick line3"), Click("ButtonLine.OnPointerClick line0") }));
		Assert.Contains("[audio] music volume 40%, sfx volume 25%, voice volume 0%", output);
	}

	// the pause menu's inventory lists what the player holds: the phone, the book, the lab's book picked up
	[Fact]
	public void PauseMenuInventoryListsTheItems()
	{
		var output = Run.Game(Click("InteractiveElement.OnClick punicWarsT1"), ":key Escape", Click("ButtonLine.OnPointerClick line2"));
		Assert.Contains("[menu] item0 Jeremy's Phone", output);
		Assert.Contains("[menu] item2 punic wars V.1", output);
	}

	// a control line waits for a key and takes the one pressed; "reset" restores the defaults
	[Fact]
	public void ControlsPageAssignsThePressedKey()
	{
		var data = Fresh();
		var output = Run.Player(data, Lines(ToTheMenu, new[] { Click("ButtonLine.OnPointerClick line3"), Click("ButtonLine.OnPointerClick line1"),
			Click("ButtonLine.OnPointerClick line0"), ":key W" }));
		Assert.Contains("[menu] line0 up: Z_", output);
		Assert.Contains("[menu] line0 up: press a key to assign_", output);
		Assert.Contains("[menu] line0 up: W_", output);
		Assert.Contains("keyboardInput_Up=W", File.ReadAllText(Path.Combine(data, "PlayerPrefs.txt")));
		output = Run.Player(data, Lines(BackToTheMenu, new[] { Click("ButtonLine.OnPointerClick line3"), Click("ButtonLine.OnPointerClick line1"),
			Click("ButtonLine.OnPointerClick line7") }));
		Assert.Contains("[menu] line0 up: W_", output);
		Assert.Contains("[menu] line0 up: Z_", output.Substring(output.IndexOf("line7")));
	}
}
