// The programs (return to the past, reboot, CD programs, clone, virtual builder, cryptosmasher) and the 5th
// sector's windows (core access, core status, transporter, sensors, tunnels), run from the terminal.
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class ProgramsAndSector5Tests
{
	/// <summary>
	/// Reads the game's own log for a run. It takes the first output line, drops its "[data] "
	/// prefix and trims it to get the data folder, then reads "player.log" from that folder. So the
	/// player's first printed line must name its data folder this way.
	/// </summary>
	static string Log(string output) =>
		File.ReadAllText(Path.Combine(output.Split('\n')[0].Substring("[data] ".Length).Trim(), "player.log"));

	/// <summary>
	/// Returns the position of the first occurrence of the text, failing the test with the missing
	/// text if it is absent. The ordering checks below compare these first occurrences, so a later
	/// repeat of a message never counts.
	/// </summary>
	static int At(string output, string text)
	{
		int i = output.IndexOf(text);
		Assert.True(i >= 0, "not printed: " + text);
		return i;
	}

	// ---- return to the past

	[Fact]
	public void ReturnToThePast()
	{
		// Opens the code window, waits 2 s, sets a 10 s countdown and runs it. The 20 s wait lets
		// the countdown end, so the window closes before the output is read.
		var output = Run.Game("rttp", ":wait 2", "rttp.10", "rttp.exe", ":wait 20");
		Assert.True(At(output, "[window] code opened") < At(output, "retour temporel : proc. initialized"));
		Assert.True(At(output, "[window] return to the past opened") < At(output, "[window] return to the past closed"));
		Assert.Contains("RAZbyRVLP", Log(output));
	}

	[Fact]
	public void ReturnToThePastWaitsSixHoursBeforeTheNextOne()
	{
		// A second run-through about 20 s after the first. The remaining time shows 05:59, six
		// hours less the few seconds played, in minutes.
		var output = Run.Game("rttp", ":wait 2", "rttp.10", "rttp.exe", ":wait 20", "rttp", ":wait 2", "rttp.10", "rttp.exe");
		Assert.Contains("program recompilation in progress time left: 05:59", output);
	}

	[Fact]
	public void ReturnToThePastTakesFiveToNinetyNineSeconds()
	{
		// "rttp.10" comes before the window is open, so it is refused as not initialized. "rttp.3"
		// is below the five-second floor. The check counts matching output lines, so exactly two
		// lines must carry "incorrect value".
		var output = Run.Game("rttp.10", "rttp", ":wait 2", "rttp.3", "rttp.exe");
		Assert.Contains("retour temporel : proc. not initialized", output);
		Assert.Equal(2, output.Split('\n').Count(l => l.Contains("incorrect value")));
		Assert.DoesNotContain("[window] return to the past opened", output);
	}

	[Fact]
	public void ReturnToThePastRefusedWhenItsCountdownIsTooAdvanced()
	{
		// With a 10 s countdown and 4 s waited, opening "rttp" again is refused rather than
		// reopening the window.
		var output = Run.Game("rttp", ":wait 2", "rttp.10", "rttp.exe", ":wait 4", "rttp");
		Assert.Contains("rttp countdown is too advanced", output);
	}

	// a running countdown can't be set again: the console closing doesn't start its procedure anew
	[Fact]
	public void ReturnToThePastCountdownCantBeChangedOnceRunning()
	{
		// The second value, 60, comes after the countdown started. The 14 s wait is longer than 12
		// but shorter than 60, so the close can only come from the first value.
		var output = Run.Game("rttp", ":wait 2", "rttp.12", "rttp.exe", "rttp.60", ":wait 14");
		// Exactly one match: the procedure started once, not again when the 60 was typed.
		Assert.Single(Regex.Matches(output, "retour temporel : proc. initialized"));
		Assert.Contains("[window] return to the past closed", output);	// after 12 s, not 60
	}

	// ---- reboot

	[Fact]
	public void SupercomputerReboot()
	{
		// The first reboot runs during the 15 s wait. The second "cd.reboot" then meets the
		// recompilation delay.
		var output = Run.Game("cd", "cd.reboot", ":wait 15", "cd", "cd.reboot");
		Assert.True(At(output, "[window] terminal closed") < At(output, "[window] reboot opened"));
		Assert.True(At(output, "[window] reboot opened") < At(output, "[window] reboot closed"));
		Assert.Contains("program recompilation in progress", output);
	}

	// ---- CD programs

	[Fact]
	public void CdPlayerPrograms()
	{
		// Return closes the firewall window, then jeremy's files and matertest open from the same
		// CD player. "cd.skidboost" gives the future-version message.
		var output = Run.Game("cd", "cd.firewall", ":key Return", ":wait 1", "cd.files", ":wait 2", "cd.matertest", "matertest.exe", ":wait 5", "cd.skidboost");
		Assert.True(At(output, "[window] firewall opened") < At(output, "[window] firewall closed"));
		Assert.True(At(output, "[window] firewall closed") < At(output, "[window] jeremy's files opened"));
		Assert.True(At(output, "[window] aelita's materialization opened") < At(output, "materialization failed : basic conditions are not reunited"));
		Assert.Contains("available in a future version", output);
	}

	[Fact]
	public void CdProgramsNeedTheCdPlayerOpen()
	{
		// No "cd" first, so both CD programs are refused.
		var output = Run.Game("cd.files", "matertest.exe");
		Assert.Contains("cd prog : proc. not initialized", output);
		Assert.Contains("unavailable: the cdprog materialization program isn´t launched", output);
		Assert.DoesNotContain("[window] jeremy's files opened", output);
	}

	// ---- clone

	[Fact]
	public void VirtualClone()
	{
		// Opens the clone window, picks Odd, sets forest and 2, runs it, then dematerializes the
		// clone.
		var output = Run.Game("clone", "odd.clone", "clone.forest.2", "clone.exe", ":wait 6", "clone.demater", ":wait 2");
		Assert.True(At(output, "[window] indiv. scanner opened") < At(output, "clone created"));
		Assert.True(At(output, "clone created") < At(output, "clone : proc. completed"));
	}

	[Fact]
	public void CloneNeedsAWarriorAndItsWindow()
	{
		// "clone.exe" before the window is open, then "clone.exe" with the window open but no
		// warrior chosen.
		var output = Run.Game("clone.exe", "clone", ":wait 2", "clone.exe");
		Assert.Contains("clone : proc. not initialized", output);
		Assert.Contains("no lyokowarrior selected", output);
		Assert.DoesNotContain("[window] indiv. scanner opened", output);
	}

	// ---- future versions

	[Fact]
	public void MarabountaIsForAFutureVersion()
	{
		Assert.Contains("available in a future version", Run.Game("marabounta"));
	}

	[Fact]
	public void SkidbladnirIsForAFutureVersion()
	{
		// Three commands, each expected to print the future-version message on its own line.
		var output = Run.Game("skid", "cd.skidboost", "transmit.tskid");
		Assert.Equal(3, output.Split('\n').Count(l => l.Contains("available in a future version")));
	}

	[Fact]
	public void ReplikasAreForAFutureVersion()
	{
		var output = Run.Game("hyperscan", "crypto.replika", "web.efactory");
		Assert.Equal(3, output.Split('\n').Count(l => l.Contains("available in a future version")));
	}

	// ---- virtual builder

	// a custom game whose virtual world is not built at the start: the 5th sector is built from its code
	[Fact]
	public void BuildAVirtualWorld()
	{
		// A fresh data folder. The first run reaches the terminal so that "preferences.xml"
		// exists. Both startup flags are then turned off by text replacement, which changes
		// nothing if a value is not "1".
		var data = Directory.CreateTempSubdirectory("player-test-").FullName;
		Run.Player(data, Run.ToTheTerminal);
		var prefs = Path.Combine(data, "preferences", "preferences.xml");
		File.WriteAllText(prefs, File.ReadAllText(prefs).Replace("<lyokoOnStartup>1<", "<lyokoOnStartup>0<").Replace("<xanaAttackOnStartup>1<", "<xanaAttackOnStartup>0<"));
		var output = Run.Player(data, @"\[whiteboard\] carthage (\w+)", m =>
		{
			var code = m.Groups[1].Value.ToLower();
			// Queues the carthage build at coordinates 0.0 with sea level 300 and 2200 allocated.
			// It compiles, clicks the clock's wait button, waits 20 s, then runs the build.
			return new[] { "build", ":wait 2", "build." + code, code + ".bipolarcrd.0.0", code + ".sealevel.300", code + ".allocate.2200",
				"build.compile", ":wait 2", ":click FHorlogePrefab.TempWaitButtonClick", ":wait 20", "build.exe", ":wait 5" };
		}, "start", ":click IntroScene.clickButton", ":click IntroScene.clickButton", ":click ButtonLine.OnPointerClick line1",
			":click ButtonLine.OnPointerClick line4", "", ":wait 3", ":click FJournalVideoJeremiePrefab.quitYes", ":wait 3", "whiteboard", ":wait 2");
		// The compiler window opens only after carthage's code was printed and typed back.
		Assert.True(At(output, "carthage [") < At(output, "[window] structure - compiler opened"));
		Assert.True(At(output, "[window] structure - compiler opened") < At(output, "[window] virtual builder closed"));
		Assert.Contains("[window] mater code generator opened", output);
	}

	// the same custom game (no virtual world at the start, seeded: the same codes) twice: the values its windows print
	// (lyoko codes, matertest, energy stats), then the 5th sector and the desert built from them
	[Fact]
	public void BuildASurfaceSectorFromThePrintedValues()
	{
		string[] partie = { "start", ":click IntroScene.clickButton", ":click IntroScene.clickButton", ":click ButtonLine.OnPointerClick line1",
			":click ButtonLine.OnPointerClick line4", "", ":wait 3", ":click FJournalVideoJeremiePrefab.quitYes", ":wait 3" };
		// Each call makes a fresh data folder with lyoko and XANA attacks off at startup. With the
		// same seed (2), both folders give the same codes.
		string Dossier()
		{
			var data = Directory.CreateTempSubdirectory("player-test-").FullName;
			Run.Player(data, Run.ToTheTerminal);
			var prefs = Path.Combine(data, "preferences", "preferences.xml");
			File.WriteAllText(prefs, File.ReadAllText(prefs).Replace("<lyokoOnStartup>1<", "<lyokoOnStartup>0<").Replace("<xanaAttackOnStartup>1<", "<xanaAttackOnStartup>0<"));
			return data;
		}
		// First run: only reads values. It prints the sector angle, the desert's way tower access,
		// and the energy stats with their values shown.
		var lu = Run.Player(Dossier(), 2, partie.Concat(new[] { "whiteboard", ":wait 2", ":click FWhiteboardPrefab.DisplaySectorAngle desert", "cd", ":wait 3",
			"cd.matertest", ":wait 4", ":click FMatAelitaPrefab.DisplayWayTowerAccess desert", "energystat", ":wait 2", ":click FEnergieStatPrefab.SwitchDisplayValues" }).ToArray());
		// Captures the carthage and desert codes, then the desert's bipolar coordinates and way
		// tower road.
		var codes = Regex.Match(lu, @"\[whiteboard\] carthage (\w+), desert (\w+)");
		var secteur = Regex.Match(lu, @"\[whiteboard\] sector bipolar coordinates (\d+) (\d+), way tower road (\d+)");
		string c = codes.Groups[1].Value, d = codes.Groups[2].Value, acces = Regex.Match(lu, @"\[matertest\] way tower access (\w+)").Groups[1].Value;
		string principal = Regex.Match(lu, @"sectorMain (\d+)").Groups[1].Value, surface = Regex.Match(lu, @"sectorSurf (\d+)").Groups[1].Value;
		// Second run: types the values read from the first run. The main sector's allocation comes
		// from "sectorMain", the desert's from "sectorSurf". The build is compiled and run, then
		// the desert's virtual map is opened.
		var output = Run.Player(Dossier(), 2, partie.Concat(new[] { "build", ":wait 2", "build." + c, c + ".bipolarcrd.0.0", c + ".sealevel.300", c + ".allocate." + principal,
			"build." + d, $"{d}.bipolarcrd.{secteur.Groups[1].Value}.{secteur.Groups[2].Value}", d + ".waytowerroad." + secteur.Groups[3].Value, d + ".waytoweraccess." + acces,
			d + ".sealevel.300", d + ".allocate." + surface, "build.compile", ":wait 2", ":click FHorlogePrefab.TempWaitButtonClick", ":wait 20", "build.exe", ":wait 30",
			"vmap.desert", ":wait 3" }).ToArray());
		Assert.Contains("] - confirmed", output);
		Assert.DoesNotContain("incorrect value", output);
		// The desert's virtual map must be printed after the compiler closed, so it comes from the
		// build.
		Assert.Contains("[vmap] virtual map desert", output.Substring(At(output, "[window] structure - compiler closed")));
	}

	[Fact]
	public void BuildRefusesWhatIsBuiltAndTheMazeWithoutThe5thSector()
	{
		// Selects the already built forest, then the maze without the 5th sector, then compiles
		// with nothing valid queued.
		var output = Run.Game(@"\[whiteboard\] .*forest (\w+)", m => new[] { "build", ":wait 2", "build." + m.Groups[1].Value.ToLower(), "build.maze", "build.compile" },
			"whiteboard", ":wait 2");
		Assert.Matches(@"forest \[\w+\] - already compiled", output);
		Assert.Contains("5th sector must be created in the same time", output);
		Assert.Contains("build codes missing", output);
	}

	[Fact]
	public void BuildRefusesAnUnknownCodeAndValuesOfNoQueuedBuild()
	{
		// "build.nocode" is an unknown code. The carthage value line names a code that was never
		// queued with "build.".
		var output = Run.Game(@"\[whiteboard\] carthage (\w+)", m => new[] { "build", ":wait 2", "build.nocode", m.Groups[1].Value + ".sealevel.300" },
			"whiteboard", ":wait 2");
		Assert.Contains("- error", output);
		Assert.Contains("build codes missing", output);
	}

	// ---- core access and status

	[Fact]
	public void Sector5CoreAccessAndStatus()
	{
		// "scipio" is typed into the virtual heart window. The core status window is then opened
		// with "carthage.core".
		var output = Run.Game("carthage", ":wait 2", "scipio", ":wait 4", "carthage.core");
		Assert.True(At(output, "[window] virtual heart opened") < At(output, "virtual access : proc. initialized"));
		Assert.Contains("[window] core status opened", output);
	}

	[Fact]
	public void AWrongCoreCodeScrollsAway()
	{
		// A wrong code is entered first. The correct one typed after it must still initialize
		// access, after the click.
		var output = Run.Game("carthage", ":wait 2", "wrong", ":wait 2", ":click FVirtualHeartPrefab.OnEnterKey", "scipio", ":wait 4");
		Assert.True(At(output, "[click] FVirtualHeartPrefab.OnEnterKey") < At(output, "virtual access : proc. initialized"));
	}

	// ---- transporter, sensors

	[Fact]
	public void CarthageTransporter()
	{
		// After core access, opens and runs the transporter with no warrior on the way. The
		// refusal appears only in the game's log.
		var output = Run.Game("carthage", ":wait 2", "scipio", ":wait 4", "carthage.transp", ":wait 2", "transp.exe");
		Assert.Contains("[window] transporter opened", output);
		Assert.Contains("transp : proc. initialized", output);
		Assert.Contains("no character found to SEND to TRANSPORTER", Log(output));
	}

	[Fact]
	public void CarthageSensorsAndKeyCountdown()
	{
		var output = Run.Game("carthage", ":wait 2", "scipio", ":wait 4", "carthage.sensors", "sensors.key");
		Assert.Contains("[window] 5th sector sensors opened", output);
		Assert.Contains("[window] key chrono opened", output);
	}

	// a custom game (seeded) with these preferences off, the warrior carried by the transporter to the 5th sector, then the lines
	static string InTheFifthSector(string off, string lg, params string[] lines)
	{
		// A fresh data folder, first run to the terminal, so that preferences exist to edit.
		var data = Directory.CreateTempSubdirectory("player-test-").FullName;
		Run.Player(data, Run.ToTheTerminal);
		var prefs = Path.Combine(data, "preferences", "preferences.xml");
		// `off` is a regex alternation of preference names. Each of them holding a single digit is
		// set to 0, and `$1` keeps the name.
		File.WriteAllText(prefs, Regex.Replace(File.ReadAllText(prefs), "<(" + off + ")>\\d<", "<$1>0<"));
		// Seeded run (2). It unlocks carthage, opens the transporter, transfers, scans and
		// virtualizes the warrior into desert 1, sends it to the sector's end, and waits for the
		// transporter. Only then are the given lines typed.
		return Run.Player(data, 2, new[] { "start", ":click IntroScene.clickButton", ":click IntroScene.clickButton", ":click ButtonLine.OnPointerClick line1",
			":click ButtonLine.OnPointerClick line4", "", ":wait 3", ":click FJournalVideoJeremiePrefab.quitYes", ":wait 3", "carthage", ":wait 2", "scipio", ":wait 4",
			"carthage.transp", ":wait 2", "transf", lg + ".transf", ":wait 3", "transf", ":wait 2", lg + ".scan", ":wait 4", "virt.desert.1", "virt.exe", ":wait 10",
			":click BtnCom.Btn locations", ":click BtnCom.Btn sector's end", ":wait 20", "transp.exe", ":wait 30" }.Concat(lines).ToArray());
	}

	// a custom game without XANA's attacks: a warrior carried to the 5th sector gets in the maze and moves tile to tile
	// (forward, then left at the second tile) to the key's tile (seeded: its draw puts it there), which resolves the maze
	[Fact]
	public void TheMazeIsResolvedOnItsKeysTile()
	{
		// XANA attack preferences are turned off so nothing interrupts the maze. MazeAction 0 and
		// 2 are the forward and left moves.
		var output = InTheFifthSector("xanaAttackOnStartup|xanaRandomMonster|xanaPolymorphUse|dnaFusion|xanaDnaManipulation|xanaCoreAttacks", "ulrich",
			":click BtnCom.Btn get in (maze)", ":wait 5", ":click FComCartePrefab.MazeAction 0", ":wait 2", ":click FComCartePrefab.MazeAction 2", ":wait 10");
		Assert.True(At(output, "[terminal] - maze started") < At(output, "[terminal] - maze resolved"));
		// The log must hold this target position for ulrich.
		Assert.Contains("newMazeTargetulrich pos: (40.0, 0.0, -80.0)", Log(output));	// the tile before the key's
	}

	// ---- tunnels

	[Fact]
	public void CarthageTunnels()
	{
		// The 65 s wait lets the tunnel procedure complete after the desert's data flux is set.
		var output = Run.Game("carthage", ":wait 2", "scipio", ":wait 4", "carthage.tunnel", ":wait 2", "tunnel.desert", "tunnel.exe", ":wait 65");
		Assert.True(At(output, "data flux configured on desert") < At(output, "gestion tunnel : proc. completed"));
	}

	[Fact]
	public void TunnelsNeedTheCoreAccessAndATarget()
	{
		// Tunnel commands before core access, then "tunnel.exe" with no target chosen, then
		// "tunnel.stop".
		var output = Run.Game("carthage.tunnel", "tunnel.exe", "carthage", ":wait 2", "scipio", ":wait 4", "carthage.tunnel", ":wait 2", "tunnel.exe", "tunnel.stop");
		Assert.Contains("virtual access : proc. not initialized", output);
		Assert.Contains("gestion tunnel : proc. not initialized", output);
		Assert.Contains("data flux not configured", output);
	}

	// ---- interface

	// a custom game whose maze is resolved at the start, without XANA's attacks: a warrior carried to the 5th sector
	// takes the elevator to the dome's bridge and gets the mater codes at its interface
	[Fact]
	public void CarthageInterface_GetsTheMaterCodes()
	{
		// The maze is also off at startup, so the warrior goes from the sector's end to the
		// bridge. The 60 s wait covers the elevator ride before the interface is used.
		var output = InTheFifthSector("mazeOnStartup|xanaAttackOnStartup|xanaRandomMonster|xanaPolymorphUse|dnaFusion|xanaDnaManipulation|xanaCoreAttacks", "odd",
			":click BtnCom.Btn sector's end", ":click BtnCom.Btn bridge", ":wait 60", ":click BtnCom.Btn actions", ":click BtnCom.Btn use interface", ":wait 4",
			":click BtnCom.Btn retrieve mater codes", ":wait 40");
		Assert.True(At(output, "[window] fifth sector data opened") < At(output, "[com] odd: retrieving materialization codes"));
		Assert.True(At(output, "[com] odd: retrieving materialization codes") < At(output, "mater codes obtained"));
	}

	// retrieving data waits for the bar to fill: the interface's connection ends after the energy stats typed 5 s later
	[Fact]
	public void CarthageInterface_RetrievingDataWaitsForTheBar()
	{
		// "energystat" is typed 5 s into the data retrieval. The connection must end after that
		// window opens, so retrieval outlasts those 5 s.
		var output = InTheFifthSector("mazeOnStartup|xanaAttackOnStartup|xanaRandomMonster|xanaPolymorphUse|dnaFusion|xanaDnaManipulation|xanaCoreAttacks", "odd",
			":click BtnCom.Btn sector's end", ":click BtnCom.Btn bridge", ":wait 60", ":click BtnCom.Btn actions", ":click BtnCom.Btn use interface", ":wait 4",
			":click BtnCom.Btn retrieve data", ":wait 5", "energystat", ":wait 45");
		Assert.True(At(output, "[com] odd: retrieves data") < At(output, "[window] energy stats opened"));
		Assert.True(At(output, "[window] energy stats opened") < At(output, "carthage's interface: connection terminated"));
	}

	// ---- cryptosmasher

	[Fact]
	public void CryptoSmasherReleasesTheSatelliteControl()
	{
		// Opens the satellite control page, then runs the cryptosmasher on it twice. The 8 s wait
		// lets the first run complete, so the second finds the control already released.
		var output = Run.Game(":click FJournalVideoJeremiePrefab.quitYes", ":wait 2", "web.satcontrol", ":wait 2", "crypto", ":wait 2", "crypto.sat", ":wait 8", "crypto.sat");
		Assert.True(At(output, "cryptosmash : proc. initialized") < At(output, "cryptosmash : proc. completed"));
		Assert.Contains("satellite control already released", output);
	}

	[Fact]
	public void CryptoSmasherNeedsItsTarget()
	{
		// Runs "crypto.sat" before the cryptosmasher is open, then with the window open but no
		// satellite control page. It tries "inhib" and an unknown target, then the superscanner's
		// inhibitors without an activated tower.
		var output = Run.Game("crypto.sat", "crypto", ":wait 2", "crypto.sat", "crypto.inhib", "crypto.12345", "superscan", ":wait 2", "superscan.forest.2", "superscan.inhib");
		Assert.Contains("cryptosmash : proc. not initialized", output);
		Assert.Contains("satellite control window unopened", output);
		Assert.Contains("inhibiteurs : proc. not initialized", output);
		Assert.Contains("tower activation needed", output);
	}
}
