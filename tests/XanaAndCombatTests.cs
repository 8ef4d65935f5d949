// Xana (the rival AI), its attacks on Earth, satellites, combat and the warriors' states, and the end of a game,
// as a player meets them from the game's terminal.
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class XanaAndCombatTests
{
	// a quick game's commands tutorial quit: Xana starts (in a quick game it takes a tower at once)
	static readonly string[] XanaDemarre = { ":wait 2", ":click FJournalVideoJeremiePrefab.quitYes", ":wait 3" };

	// Aelita transferred to a scanner and scanned, the virtualisation procedure open
	static readonly string[] Scannee = { "transf", "aelita.transf", ":wait 3", "transf", ":wait 2", "aelita.scan", ":wait 4" };

	// a quick game, seeded (nobody held up in town), Aelita virtualised
	static readonly string[] Virtualisee = XanaDemarre.Concat(Scannee)
		.Concat(new[] { "virt.foret.2", "virt.exe", ":wait 10", ":click FJournalVideoJeremiePrefab.quitYes" }).ToArray();

	// a returning player's data folder (the first launch and the tutorials done, English) with these preferences
	static string Dossier(params string[] preferences)
	{
		var data = Directory.CreateTempSubdirectory("player-test-").FullName;
		Run.Player(data, "start");
		var file = Path.Combine(data, "preferences", "preferences.xml");
		var xml = File.ReadAllText(file);
		foreach (var p in new[] { "firstlaunchFinished=1", "tutoOnboardingFinished=1", "tutoCommandsFinished=1", "tutoCamMapFinished=1", "langageID=1" }.Concat(preferences))
			xml = Regex.Replace(xml, "<" + p.Split('=')[0] + ">[^<]*<", "<" + p.Split('=')[0] + ">" + p.Split('=')[1] + "<");
		File.WriteAllText(file, xml);
		return data;
	}

	// a custom game (the saved preferences) from the launcher to the terminal, seeded; Xana is started
	static string PartiePerso(string data, int seed, params string[] lignes) => Run.Player(data, seed,
		new[] { "start", ":click IntroScene.clickScreen", ":click IntroScene.clickButton", ":click ButtonLine.OnPointerClick line1",
			":click ButtonLine.OnPointerClick line4", "", ":wait 3" }.Concat(lignes).ToArray());

	[Fact]
	public void XanaAttacksWhenItsTimeComes()
	{
		// no attack on startup: waiting at the clock runs fictional time until Xana's hour; its corrupted code
		// shows, then it takes a tower
		var output = PartiePerso(Dossier(), 1, "xana", ":click FHorlogePrefab.TempWaitButtonClick", ":wait 16");
		Assert.Contains("[terminal] - xana : unavailable", output);
		Assert.Contains("[window] code corrupted opened", output);
		Assert.Contains("[window] code corrupted closed", output);
		Assert.Contains("[terminal] - tower activated by xana", output);
	}

	[Fact]
	public void XanaAttacksEarthFromItsTower()
	{
		var output = Run.Game(1, XanaDemarre.Concat(new[] { ":wait 4", "rttp" }).ToArray());
		Assert.Contains("[terminal] - tower activated by xana", output);
		Assert.Contains("[window] xana-earth link opened", output);
		Assert.Contains("[xana-earth link] deactivate the tower", output);	// a spectre: its damages grow until the tower falls
		Assert.DoesNotContain("already opened", output);
		Assert.Contains("[terminal] - unavailable: previous attack isn't completely resolved", output);	// the tower first
	}

	// seeded: an attack whose damages can't be estimated; the link asks for the return to the past, which is let through
	[Fact]
	public void TheReturnToThePastWhereTheLinkAsksForIt()
	{
		var output = Run.Game(6, XanaDemarre.Concat(new[] { ":wait 4", "rttp", ":wait 3", "rttp.10", "rttp.exe", ":wait 3" }).ToArray());
		Assert.Contains("use the return to the past", output);
		Assert.DoesNotContain("previous attack isn't completely resolved", output);
		Assert.Contains("[window] return to the past opened", output);
	}

	// seeded: Xana's first attack is no meteor (VG747 answers only while one aims at Earth)
	[Fact]
	public void TheCryptosmasherUnlocksTheSatelliteControl()
	{
		var output = Run.Game(1, XanaDemarre.Concat(new[] { "web.satcontrol", ":wait 3", "satcontrol.vg155", "crypto", ":wait 2",
			"crypto.sat", ":wait 7", "satcontrol.vg155", ":wait 3", "satcontrol.747" }).ToArray());
		var apres = output.Substring(output.IndexOf("cryptosmash : proc. completed"));
		Assert.Contains("[terminal] - proc. unavailable", output.Substring(0, output.Length - apres.Length));	// locked by its password
		Assert.Contains("[terminal] - sat selection : VG155", apres);
		Assert.Contains("[window] sat. planification opened", apres);
		Assert.Contains("[sat. planification] departure 01:59, countdown 01 min", apres);	// its countdown runs
		Assert.Contains("[terminal] - unknown command", apres);	// VG747 answers only while a meteor aims at Earth
	}

	[Fact]
	public void ABattleAgainstTheTowersDefenders()
	{
		// Xana takes a tower on startup, defended by monsters; the same seeded game twice: first where the tower
		// is, then Aelita virtualised beside it
		string[] prefs = { "earthTroubles=0", "xanaAttackOnStartup=1" };
		var tour = PartiePerso(Dossier(prefs), 3, Scannee.Concat(new[] { "virt.tsuperscan", "vmap.tsuperscan", ":wait 3", "vmap.printcrd" }).ToArray());
		var secteur = Regex.Match(tour, @"sector (\S+) selected").Groups[1].Value;
		var crd = Regex.Match(tour, @"coordinates (-?\d+) (-?\d+)");
		var output = PartiePerso(Dossier(prefs), 3, Scannee.Concat(new[] { $"virt.{secteur}.{int.Parse(crd.Groups[1].Value) - 40}.{crd.Groups[2].Value}",
			"virt.exe", ":wait 40" }).ToArray());
		var combat = output.Substring(output.IndexOf("[window] battle opened"));
		Assert.Contains("[terminal] - start of a new battle turn aelita", combat);
		Assert.Matches(@"start of a new battle turn (?!aelita)", combat);	// the monsters' turns
		Assert.Contains("[window] battle closed", combat);
	}

	[Fact]
	public void TheScyphozoaStealsAelitasMemory()
	{
		// Xana may send its scyphozoa (its three powers on): it takes Aelita, her memory window shows it drain her
		// memory until she is lost, unconscious
		var data = Dossier("earthTroubles=0", "xanaScyphozoaSteal=3", "xanaScyphozoaXanafie=3", "xanaScyphozoaDrain=3", "dnaFusion=0", "xanaDnaManipulation=0");
		var output = PartiePerso(data, 7, new[] { "aelita.memory" }.Concat(Scannee).Concat(new[] { "virt.desert.1", "virt.exe", ":wait 10",
			"aelita.memory", ":wait 75" }).ToArray());
		Assert.Contains("[terminal] - aelita no virt. set", output);
		Assert.Contains("[window] lyoko warrior memory opened", output);
		Assert.Contains("[terminal] - scyphozoa: aelita paralyzed", output);
		var log = File.ReadAllText(Path.Combine(data, "player.log"));
		var vol = log.Substring(log.IndexOf("setModeM 0"));	// absorbing
		Assert.Contains("SetInconscient aelita: 0_0", vol);
		Assert.Contains("setModeM 4", vol.Substring(vol.IndexOf("SetInconscient aelita")));	// lost
	}

	// with sector attacks on, Aelita xanafied by the scyphozoa (seeded) climbs a way tower of her sector and destroys it
	[Fact]
	public void XanasSectorAttacks_AXanafiedAelitaDestroysHerSector()
	{
		var data = Dossier("earthTroubles=0", "xanaScyphozoaSteal=3", "xanaScyphozoaXanafie=3", "xanaScyphozoaDrain=3", "dnaFusion=0", "xanaDnaManipulation=0",
			"xanaSectorAttacks=3");
		var output = PartiePerso(data, 13, Scannee.Concat(new[] { "virt.desert.1", "virt.exe", ":wait 200", "vmap.desert", ":wait 2" }).ToArray());
		Assert.Contains("[com] aelita principal: tower 1 |", output);	// her objective: the way tower
		Assert.Contains("[terminal] - localization unavailable", output);	// the sector is no more
		Assert.Contains("destruction territoire terminée desert", File.ReadAllText(Path.Combine(data, "player.log")));
	}

	[Fact]
	public void AelitaWithoutTheEarthCodeStaysInTheFrontier()
	{
		// the earth code not found yet (and no DNA trouble): Aelita can't come back, she waits between two worlds
		var data = Dossier("earthCodeResolved=0", "earthTroubles=0", "dnaFusion=0", "xanaDnaManipulation=0");
		var output = PartiePerso(data, 1, Scannee.Concat(new[] { "virt.desert.1", "virt.exe", ":wait 10", "aelita.devirt", ":wait 3",
			"aelita.devirt", "transf", ":wait 2", "aelita.transf" }).ToArray());
		var front = output.Substring(output.IndexOf("[terminal] - earth code unavailable: Lyokowarrior in frontier"));
		Assert.Contains("[terminal] - unavailable: aelita in frontier", front);
		Assert.Contains("[terminal] - transfer unavailable : aelita locked between two worlds", front);
	}

	// Aelita still in the frontier when time goes back is lost; resigning ends the game on the results
	[Fact]
	public void AelitaLostIsGameOver()
	{
		var data = Dossier("earthCodeResolved=0", "earthTroubles=0", "dnaFusion=0", "xanaDnaManipulation=0");
		var output = PartiePerso(data, 1, Scannee.Concat(new[] { "virt.desert.1", "virt.exe", ":wait 10", "aelita.devirt", ":wait 3",
			"rttp", ":wait 2", "rttp.10", "rttp.exe", ":wait 20", ":click Popup.Confirm", ":wait 8" }).ToArray());
		var lost = output.Substring(output.IndexOf("[popup] aelita is ko, you cannot survive this attack"));
		Assert.Contains("resign current game?", lost);
		Assert.Contains("[scene] Results loaded", lost);
		// declined, the game goes on; her erasure ending later, in the room's view, leaves the player free to walk
		var declined = PartiePerso(Dossier("earthCodeResolved=0", "earthTroubles=0", "dnaFusion=0", "xanaDnaManipulation=0"), 1, Scannee.Concat(new[] {
			"virt.desert.1", "virt.exe", ":wait 10", "aelita.devirt", ":wait 3", "rttp", ":wait 2", "rttp.10", "rttp.exe", ":wait 20", ":click Popup.Cancel",
			":key Tab", ":wait 470", ":key E", ":key Z 1" }).ToArray());
		Assert.Contains("[lab] room view, standing at 0,4", declined.Substring(declined.IndexOf("[terminal] - aelita lyokowarrior lost")));
	}

	[Fact]
	public void AFusedDnaMustBeAnalysedAndMakesTheWayBackDeadly()
	{
		var data = Dossier("earthTroubles=0", "dnaFusion=3", "xanaDnaManipulation=0");
		var output = PartiePerso(data, 1, Scannee.Concat(new[] { "virt.desert.1", "virt.exe", ":wait 10", "aelita.dna", ":wait 2",
			"aelita.devirt", ":wait 3" }).ToArray());
		var adn = output.Substring(output.IndexOf("[terminal] - Error: Lyokowarrior's DNA fused during virtualization process"));
		Assert.Contains("[terminal] - aelita needs to be analyzed", adn);
		Assert.Contains("[terminal] - unavailable: Lyokowarrior's DNA is glitched: Lyokowarrior in frontier", adn);
	}

	[Fact]
	public void OneWeaponReloadPerVirtualisation()
	{
		var output = Run.Game(1, new[] { "aelita.reload" }.Concat(Virtualisee).Concat(new[] { "aelita.reload", ":wait 6", "aelita.reload" }).ToArray());
		Assert.Contains("[terminal] - unavailable: aelita not virtualized", output);
		var virt = output.Substring(output.IndexOf("virt : proc. completed"));
		Assert.Contains("[window] weapon materialization opened", virt);
		Assert.Contains("[window] weapon materialization closed", virt);	// its clip ends: the AP are back
		Assert.Contains("[terminal] - unavailable: only one reload per virt", virt);
	}
}
