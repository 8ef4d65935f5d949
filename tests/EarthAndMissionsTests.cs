// Earth side, missions and tutorials and other jobs, played as a player plays them:
// typed commands, the buttons a window wires, simulated time. ":seed" makes the game's draws (who is held on Earth,
// which attack Xana starts) the same each run.
using System.IO;
using System.Linq;
using Xunit;

public class EarthAndMissionsTests
{
	// the commands tutorial quit by its own button too: the camps, the meteors and the auto superscan start
	static readonly string[] QuitCommandsTutorial = { ":click FJournalVideoJeremiePrefab.quitYes", ":wait 3" };

	// seed 1: no warrior held on Earth, all at the scanners
	static string Play(params string[] lines) => Seeded(1, lines);

	static string Seeded(int seed, params string[] lines) => Run.Game(new[] { ":seed " + seed }.Concat(QuitCommandsTutorial).Concat(lines).ToArray());

	static string Fresh() => Directory.CreateTempSubdirectory("player-test-").FullName;

	static readonly string[] ToTheGame = { "start", ":click FlagButton.OnClick en", ":click IntroScene.clickButton",
		":click ButtonLine.OnPointerClick line2", "", ":wait 3" };

	const string Next = ":click FJournalVideoJeremiePrefab.clicConfirmButton";

	// the intro, the onboarding and the commands tutorial, each step by the diary's own button; the terminal
	// by the upper bar's button the diary points at; the diary closed by its X; both tutorials saved as finished
	[Fact]
	public void TutorialsGoThroughWithTheDiaryButtons()
	{
		var data = Fresh();
		var output = Run.Player(data, ToTheGame.Concat(new[] { ":wait 12", Next, ":wait 10", Next, ":wait 10",
			":click UpperButton.Clic terminal", ":wait 8", Next, ":wait 10", Next, ":wait 8", Next, ":wait 8", Next, ":wait 1",
			":click Fenetre.bhd_btn02 Fenetre_journalVideoJeremie", ":wait 4" }).ToArray());
		Assert.Contains("[diary] automated diary - introduction: welcome to my auto diary", output);
		Assert.Contains("click on the 'terminal' button above", output);
		Assert.Contains("[window] terminal opened", output);
		Assert.Contains("[diary] automated diary - commands: type 'help'", output);
		Assert.Contains("commands: you can now close this window", output);
		Assert.Contains("[window] video diary (jeremy) closed", output);
		Assert.Contains("[window] superscan opened", output);	// the commands tutorial's end starts the auto superscan
		var preferences = File.ReadAllText(Path.Combine(data, "preferences", "preferences.xml"));
		Assert.Contains("<tutoOnboardingFinished>1<", preferences);
		Assert.Contains("<tutoCommandsFinished>1<", preferences);

		// finished tutorials aren't shown again: the next game opens on the terminal
		var again = Run.Player(data, "start", ":click IntroScene.clickScreen", ":click IntroScene.clickButton",
			":click ButtonLine.OnPointerClick line2", "", ":wait 3");
		Assert.Contains("[window] terminal opened", again);
		Assert.DoesNotContain("video diary (jeremy) opened", again);
	}

	// the old x(y) syntax opens its own tutorial
	[Fact]
	public void OldSyntaxOpensTheOldCommandsTutorial()
	{
		var output = Play("transf(aelita)", ":wait 8");
		Assert.Contains("[terminal] - unknown command", output);
		Assert.Contains("[diary] automated diary - old commands: you might be tempted to use commands like transf(aelita)", output);
	}

	// a warrior called on the phone answers; sent to Kadic he walks out of the factory, called back to the
	// scanners he is on his way, then there, ready to be transferred
	[Fact]
	public void PhoneCallsAWarriorBackToTheFactory()
	{
		var output = Play("phone.odd", ":wait 8", ":click BtnComPhone.Btn destination0", ":wait 1", ":click BtnComPhone.Btn place0",
			":wait 25", ":click BtnComPhone.Btn destination3", ":wait 1", ":click BtnComPhone.Btn place2",
			"transf", "odd.transf", ":wait 35", "odd.transf", ":wait 3");
		Assert.Contains("[phone] call 06-00-00-00-02 odd", output);
		Assert.Contains("place0 classroom", output);
		Assert.Contains("[terminal] - odd is heading to the scanners", output);
		Assert.Contains("[terminal] - scanner enabled : odd", output);
	}

	// the phone's menus show the called warrior's destination in its place group
	[Fact]
	public void PhoneShowsTheWarriorsDestination()
	{
		var output = Play("phone.yumi", ":wait 8", ":click BtnComPhone.Btn destination0", ":wait 1", ":click BtnComPhone.Btn place1", ":wait 2");
		Assert.Contains("[phone] destinations destination0 kadic | destination1 city | destination2 forest | destination3 scanners", output);
		Assert.Contains("[phone] destinations destination0 canteen | destination1 city | destination2 forest | destination3 factory", output);
	}

	// a warrior held on Earth is freed by the voice that counters his blocker; the phone's voice panel needs
	// the phone open
	[Fact]
	public void VoiceImitationFreesAHeldWarrior()
	{
		var output = Seeded(4, "phone.voicem", "phone.william", ":wait 8", "phone.voicem", "voicem.sissi", ":wait 15");
		Assert.Contains("[terminal] - phone not open", output);
		Assert.Contains("[phone] held by: mr delmas [meeting]", output);
		Assert.Contains("[phone] voice sissi delmas", output);
		Assert.Contains("[phone] destinations destination0", output);	// freed: the destinations show
	}

	// once the warrior is freed (the gauge full), the voice imitation ends
	[Fact]
	public void FreeingAWarriorEndsTheVoiceImitation()
	{
		var output = Seeded(4, "phone.voicem", "phone.william", ":wait 8", "phone.voicem", "voicem.sissi", ":wait 15");
		Assert.Contains("[terminal] - modif voix : proc. completed", output);
	}

	// a voice that isn't his blocker's counter-voice doesn't free him
	[Fact]
	public void WrongVoiceLeavesTheWarriorHeld()
	{
		var output = Seeded(4, "phone.william", ":wait 8", "phone.voicem", "voicem.milly", ":wait 15");
		Assert.Contains("[phone] held by: mr delmas", output);
		Assert.DoesNotContain("[phone] destinations", output);
	}

	// the city map's views and its phone search locating the warriors
	[Fact]
	public void CityMapViewsAndPhoneSearch()
	{
		var output = Play("cmap.kadic", "cmap", ":wait 3", "cmap.global", "cmap.kadic", "cmap.phoneloc", ":wait 6",
			":click PortraitPhoneLoc.OnClick", ":wait 2", "cmap.powerplant", ":wait 3");
		Assert.Contains("[terminal] - carte ville : proc. not initialized", output);	// a view needs the map open
		Assert.Contains("[city map] view global", output);
		Assert.Contains("[city map] view kadic", output);
		Assert.Contains("[terminal] - cmap phone research : proc. initialized", output);
		Assert.Contains("[city map] phones aelita | odd | ulrich | yumi | william", output);	// each warrior's portrait in turn
		Assert.Contains("[city map] located aelita: Factory", output);
		Assert.Contains("[window] electricity network opened", output);
	}

	// the factory cameras are greyed: a future version
	[Fact]
	public void FactoryCamerasAreAFutureVersion()
	{
		var output = Play("cam", "cam.1");
		Assert.Equal(2, output.Split('\n').Count(l => l.Contains("[terminal] - available in a future version")));
	}

	// the elevator goes to a floor typed downwards and opens there; refused while open, locked or already there
	[Fact]
	public void ElevatorMovesAndRefuses()
	{
		var output = Play("elevator", ":wait 2", "elevator.scanners", ":wait 10", "elevator.open", "elevator.off", "elevator.-2",
			"elevator.close", ":wait 6", "elevator.off", "elevator.0", "elevator.on", "elevator.cathedral", ":wait 10", "elevator.-4");
		Assert.Contains("[elevator] floor -2", output);
		Assert.Contains("[terminal] - unavailable: door already in use", output);
		Assert.Contains("[terminal] - unavailable: doors are opened", output);
		Assert.Contains("[terminal] - unavailable: elevator already at this level", output);
		Assert.Contains("[terminal] - unavailable: elevator locked", output);
		Assert.Contains("[elevator] floor 0", output);
		Assert.Contains("[terminal] - incorrect value", output);
	}

	// the web hub's buttons open the kiwi and the television, whose ticker gives the news
	[Fact]
	public void WebHubOpensKiwiAndTelevision()
	{
		var output = Seeded(4, "web", ":wait 2", ":click Button.OnPointerClick kiwi", ":click Button.OnPointerClick tv", ":wait 3");
		Assert.Contains("[window] web connection opened", output);
		Assert.Contains("[window] kiwi search opened", output);
		Assert.Contains("[window] television opened", output);
		Assert.Contains("[tv] WORRYING ENERGY OVERLOAD AT LOCAL POWER PLANT", output);	// the attack under way
	}

	// an open television's ticker follows an attack that starts while it is open (its presenter's clip loops)
	[Fact]
	public void AnOpenTelevisionFollowsTheAttacks()
	{
		var output = Run.Game(new[] { ":seed 4", "tv", ":wait 2" }.Concat(QuitCommandsTutorial).Append(":wait 12").ToArray());
		Assert.Contains("[tv] FIREMEN ACHIEVEMENTS CELEBRATED IN NORTH DISTRICT", output);
		Assert.Contains("[tv] METEOR VG747 INTENTIONALLY DIVERTED TO COLLIDE ON EARTH", output.Substring(output.IndexOf("[clock] xana ! ATTACK IN PROGRESS !")));
	}

	// the clock's alarm (set, capped at 23:59, cleared), its danger tile, and waiting refused while a tower is active
	[Fact]
	public void ClockAlarmAndWaiting()
	{
		var output = Play("clock.10.30", "clock.25.10", "clock.clear", "clock.x.y", ":click FHorlogePrefab.TempWaitButtonClick");
		Assert.Contains("[terminal] - alarm configured 10:30", output);
		Assert.Contains("[clock] alarm 10:30:00", output);
		Assert.Contains("[terminal] - alarm can't be set over 23h59", output);
		Assert.Contains("[terminal] - alarm configured 23:59", output);
		Assert.Contains("[clock] alarm --:--:--", output);
		Assert.Contains("[terminal] - incorrect value", output);
		Assert.Contains("[clock] xana ! ATTACK IN PROGRESS !", output);
		Assert.Contains("[popup] unavailable: tower activated by: Xana", output);
	}

	// the kadikeon's first button opens the city map, the others are a future version
	[Fact]
	public void KadikeonButtons()
	{
		var output = Play(":click BtnAction.Btn kadikeon_btn2", ":click BtnAction.Btn kadikeon_btn0", ":wait 3");
		Assert.Contains("[terminal] - available in a future version", output);
		Assert.Contains("[window] city map opened", output);
	}

	// Xana's power plant overload fills the network's gauge
	[Fact]
	public void PowerPlantOverloadFillsTheGauge()
	{
		var output = Seeded(4, "cmap", ":wait 2", "cmap.powerplant", ":wait 25");
		Assert.Contains("[window] electricity network opened", output);
		Assert.Contains("[power plant] overload 02", output);
	}

	// the story mode (missions) is a future version
	[Fact]
	public void StoryModeIsAFutureVersion()
	{
		var output = Run.Player(Fresh(), "start", ":click FlagButton.OnClick en", ":click IntroScene.clickButton",
			":click ButtonLine.OnPointerEnter line0", ":click ButtonLine.OnPointerClick line0");
		Assert.Contains("[menu] line0 story mode", output);
		Assert.Contains("[menu] available in a future version", output);
		Assert.DoesNotContain("[scene] GameScene loaded", output);
	}

	// the kiwi's links: a page opens in the browser, help opens the help overlay
	[Fact]
	public void KiwiLinks()
	{
		var data = Fresh();
		var output = Run.Player(data, Run.ToTheTerminal.Concat(new[] { "web.kiwi", ":wait 3", ":click ButtonHelp.OnHelpButtonClick news",
			":click ButtonHelp.OnHelpButtonClick help", ":wait 1" }).ToArray());
		Assert.Contains("[kiwi] help / readme | news | changelog", output);
		Assert.Contains("[help] HELP", output);
		Assert.Contains("Application.OpenURL: http", File.ReadAllText(Path.Combine(data, "player.log")));
	}

	// Jeremy's files appear one by one in the cd player's files program; a file opens in a picture viewer
	[Fact]
	public void JeremysFilesAndPictures()
	{
		var output = Play("cd.files", "cd", ":wait 3", "cd.files", ":wait 5", ":click Button.OnPointerClick file2", ":wait 4",
			":click Button.OnPointerClick file1", ":wait 2");
		Assert.Contains("[terminal] - cd prog : proc. not initialized", output);
		Assert.Contains("[files] file0 S.ENCRYPT | file1 S.LYOKOCODE | file2 AE. ID", output);
		Assert.Contains("[picture] sps_AelitaPapers_studentCard", output);
		Assert.Contains("[window] lyoko build codes opened", output);
	}

	// Franz Hopper's diary (deciphered in a quick game): a photo with its date, a video log with its voice and
	// every line of its subtitles, a locked file, a log without a second part
	[Fact]
	public void FranzHoppersDiaryAndVideoLog()
	{
		var output = Play("diaryf", ":wait 4", ":click Button.OnPointerClick franzFile0", ":wait 3", ":click Button.OnPointerClick franzFile1",
			":wait 3", ":click FJournalVideoFranzPrefab.OnWindowClick", ":wait 12", ":click Button.OnPointerClick franzFile9",
			":click Button.OnPointerClick franzFile3", ":click FJournalVideoFranzPrefab.OnWindowClick", ":wait 8");
		Assert.Contains("[picture] 00: Moving in our new chalet", output);
		Assert.Contains("[video log] LOG : FRANZ June 6th, 1994, day 35", output);
		Assert.Contains("[subtitle] Franz: June 6th, 1994, day 35.", output);
		Assert.Contains("[subtitle] Franz: The return to the past program has proved", output);
		Assert.Contains("[subtitle] Franz: I can go back for 24 hours", output);	// the log's second part
		Assert.Contains("[subtitle] Franz: And the supercomputer seems", output);
		Assert.Contains("[terminal] - available in a future version", output);
		Assert.Contains("[subtitle] Franz: Xana and Lyoko are ready", output);	// day 522
		Assert.DoesNotContain("NOTFOUND", output);
	}

	// in a custom game (the diary not deciphered by default) the diary stays locked and says why
	[Fact]
	public void AnUndecipheredDiarySaysWhy()
	{
		var output = Run.Player(Fresh(), "start", ":click FlagButton.OnClick en", ":click IntroScene.clickButton", ":click ButtonLine.OnPointerClick line1",
			":click ButtonLine.OnPointerClick line4", "", ":wait 3", ":click FJournalVideoJeremiePrefab.quitYes", ":wait 3", "diaryf");
		Assert.Contains("[terminal] - decyphering not complete: use aelita in a way tower", output);
	}

	// in the lab, the console's box tells how to change mode and switches to the console; the chair is left;
	// a book is picked up into the inventory
	[Fact]
	public void LabConsoleChairAndBook()
	{
		var data = Fresh();
		var output = Run.Player(data, Run.ToTheTerminal.Concat(new[] { ":click InteractiveElement.OnClick pupitreBox", ":wait 1",
			":click RealInfoScreen.DoClick_Btn0", ":click InteractiveElement.OnClick chairBox", ":click InteractiveElement.OnClick punicWarsT1" }).ToArray());
		Assert.Contains("[info] use TAB key to change mode", output);
		var log = File.ReadAllText(Path.Combine(data, "player.log"));
		Assert.Contains("Inventory // AddItem: ", log);
	}

	// the switch-mode key (TAB, saved by the controls) leaves the console for the room's first-person view and back
	[Fact]
	public void TabSwitchesBetweenTheConsoleAndTheRoom()
	{
		var output = Run.Game(":key Tab", ":key Tab");
		Assert.Matches(@"\[lab\] console view\n[\s\S]*\[lab\] room view, seated\n[\s\S]*\[lab\] console view\n", output);
	}

	// in the room, the interact key (the "Interact" button) at nothing leaves the chair; a held forward key walks
	[Fact]
	public void InteractLeavesTheChairAndAHeldKeyWalks()
	{
		var output = Run.Game(":key Tab", ":key E", ":key Z 1");
		Assert.Matches(@"\[lab\] room view, seated\n[\s\S]*\[lab\] room view, standing at 0,0\n[\s\S]*\[lab\] room view, standing at 0,4\n", output);
		Assert.DoesNotContain("standing at 0,5", output);
	}

	// the phone key shows the phone overlay (each warrior's status) in the room's view, not at the console
	[Fact]
	public void PhoneKeyShowsThePhoneOverlay()
	{
		var output = Play(":key Space", ":key Tab", ":key Space");
		int room = output.IndexOf("[lab] room view");
		Assert.DoesNotContain("[phone overlay]", output.Substring(0, room));
		Assert.Contains("[phone overlay] aelita unknown | odd unknown | ulrich unknown | yumi unknown | william unknown", output.Substring(room));
	}

	// clue #2 is a tower (number . sector) only Aelita's visual sees from inside; with both clues unlocked the room
	// opens: the player in it, the keyboard choice (QWERTY saved, W walks), the movement help, the presentation
	[Fact]
	public void ImmusRoomOpensOnceBothCluesAreUnlocked()
	{
		var data = Fresh();
		string[] sectors = { "desert", "mountain", "ice", "forest" };
		var output = Run.Player(data, @"#2: Only one character can see me (\d+) \. (\d)", m => new[] { ":click EasterEgg3D.OnMouseDownRaycast",
			"transf", "aelita.transf", ":wait 3", "transf", "aelita.scan", ":wait 4", "virt." + sectors[int.Parse(m.Groups[2].Value)] + "." + m.Groups[1].Value,
			"virt.exe", ":wait 10", ":click FJournalVideoJeremiePrefab.quitYes", ":click BtnCom.Btn actions", ":click BtnCom.Btn get in (tower)", ":wait 4",
			"visual", ":wait 4", ":click FLiaisonPrefab.DoPressCircle", ":click RealInfoScreen.DoClick_Btn1", ":click RealInfoScreen.DoClick_Btn0",
			":click RealInfoScreen.DoClick_Btn0", ":key W 1" },
			new[] { ":seed 1" }.Concat(Run.ToTheTerminal).Concat(QuitCommandsTutorial).Concat(new[] { "immusroom" }).ToArray());
		Assert.Matches(@"#1: Only manually you’ll find me [^|]+ \(unlocked\) \| #2: Only one character can see me \d+ \. \d \(unlocked\)", output);
		var room = output.Substring(output.IndexOf("[click] FLiaisonPrefab.DoPressCircle"));
		Assert.Contains("[immu's room] the room opens", room);
		Assert.Contains("[info] choose your keyboard mode", room);
		Assert.Contains("[info] to change your controls,", room);
		Assert.Contains("[info] This is a work in progress demo", room);
		Assert.Contains("keyboardInput_Up=W", File.ReadAllText(Path.Combine(data, "PlayerPrefs.txt")));
		Assert.Contains("[lab] room view, standing at 1424,0", room);
	}

	// a voice plays with its subtitles only while the subtitles option is on (options, from the main menu)
	[Fact]
	public void VoicesWithoutSubtitlesWhenTheOptionIsOff()
	{
		var data = Fresh();
		var output = Run.Player(data, "start", ":click FlagButton.OnClick en", ":click IntroScene.clickButton",
			":click ButtonLine.OnPointerClick line3", ":click ButtonBloc.OnPointerClick bloc2", ":click ButtonLine.OnPointerClick line5",
			":click ButtonLine.OnPointerClick line2", "", ":wait 3", ":seed 1", ":click FJournalVideoJeremiePrefab.quitYes", ":wait 3",
			":click FJournalVideoJeremiePrefab.quitYes", ":wait 3", "diaryf", ":wait 4", ":click Button.OnPointerClick franzFile1", ":wait 3",
			":click FJournalVideoFranzPrefab.OnWindowClick", ":wait 5");
		Assert.Contains("[menu] bloc2 subtitles 0/1", output);
		Assert.Contains("[video log] LOG : FRANZ June 6th, 1994, day 35", output);
		Assert.DoesNotContain("[subtitle]", output);
		Assert.Contains("PlayVoice SUITE", File.ReadAllText(Path.Combine(data, "player.log")));	// the voice plays
	}
}
