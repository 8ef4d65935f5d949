// Acting on Lyoko from the terminal (virtual map, superscan, towers, vehicles,
// energy, Aelita's visual and Franz), run as a player runs them.
using System.Text.RegularExpressions;
using System.Linq;
using Xunit;

public class LyokoActionsTests
{
	// a seeded quick game (nobody held up in town), the commands tutorial quit, a warrior virtualised at a forest
	// tower, the map's tutorial quit; a com card's button is clicked by its label
	static string OnLyoko(string warrior, int tower, params string[] lines) => Run.Game(4, new[] { ":wait 2",
		":click FJournalVideoJeremiePrefab.quitYes", ":wait 3", "transf", warrior + ".transf", ":wait 3", "transf", ":wait 2",
		warrior + ".scan", ":wait 4", "virt.foret." + tower, "virt.exe", ":wait 10", ":click FJournalVideoJeremiePrefab.quitYes" }.Concat(lines).ToArray());

	static string Click(string label) => ":click BtnCom.Btn " + label;

	static string After(string output, string line) => output.Substring(output.IndexOf(line) + line.Length);

	[Fact]
	public void ComCardMenus_WalkToATowerAndClimbIt()
	{
		var output = OnLyoko("odd", 1, Click("locations"), Click("tower 3"), ":wait 12", Click("actions"), Click("get in (tower)"), ":wait 4",
			Click("go up (tower)"), ":wait 4", Click("go down (tower)"), ":wait 4", Click("get out (tower)"), ":wait 4");
		Assert.Contains("[com] odd principal: locations | lyokowarriors | monsters | overvehicles | strategies | actions", output);
		Assert.Contains("[com] odd secondaireD: tower 1 | tower 2 | tower 3", output);
		Assert.Contains("[com] odd principal: tower 3 | lyokowarriors", output);	// its objective
		var tower = After(output, "[click] BtnCom.Btn get in (tower)");
		Assert.Contains("[com] odd secondaire: get out (tower) | go up (tower) | exchange DNA", tower);
		Assert.Contains("[com] odd secondaire: go down (tower)", After(tower, "go up (tower)\n"));
		Assert.Contains("[com] odd principal: tower 3 | lyokowarriors", After(tower, "[click] BtnCom.Btn get out (tower)"));
	}

	// a way tower (the first and last of a sector) leads to another sector
	[Fact]
	public void WayTowerChangesSector()
	{
		var output = OnLyoko("odd", 1, Click("actions"), Click("get in (tower)"), ":wait 4", Click("change sector"), ":wait 8");
		Assert.Contains("[com] odd secondaire: get out (tower) | go up (tower) | change sector", output);
		var change = After(output, "[click] BtnCom.Btn change sector");
		Assert.Matches("\\[vmap\\] virtual map (desert|mountain|ice)", change);
	}

	[Fact]
	public void VirtualMap_LocatesATowerAndPrintsCoordinates()
	{
		var output = Run.Game("vmap.forest.1", ":wait 2", "vmap.printcrd");
		Assert.Contains("[window] virtual map opened", output);
		Assert.Contains("[terminal] - localization completed", output);
		Assert.Contains("[terminal] - coordinates ", output);
	}

	// a tower located, the map locates the next target (the camera follows the tower)
	[Fact]
	public void VirtualMap_LocatesAgainAfterATower()
	{
		var output = Run.Game("vmap.ice.7", ":wait 6", "vmap.forest.1", ":wait 6");
		Assert.Contains("[vmap] locating forest 1", After(output, "[vmap] locating ice 7"));
	}

	[Fact]
	public void VirtualMap_CarthageWithoutItsHeartConnectedCannotBeLocated()
	{
		var output = Run.Game("vmap.arena", ":wait 2");
		Assert.Contains("[terminal] - localization unavailable", output);
		Assert.Contains("[window] anomaly opened", output);
	}

	[Fact]
	public void Superscan_FindsXanasTowerThenATowerAskedFor()
	{
		// quitting the commands tutorial starts XANA (a tower of its own) and the automatic superscan; seeded: its
		// tower is not the one asked for
		var output = Run.Game(4, "vmap.tsuperscan", ":click FJournalVideoJeremiePrefab.quitYes", ":wait 6", "superscan.forest.1", ":wait 4", "vmap.tsuperscan", ":wait 2");
		Assert.Contains("[terminal] - not found", output);
		Assert.Contains("[window] superscan opened", output);
		Assert.Contains("[terminal] - tower activated by xana spot", output);
		Assert.Contains("[terminal] - tower lyoko spot", output);
		Assert.Contains("[terminal] - localization completed", output);
	}

	[Fact]
	public void EnergyManagement_StatsTransferAndCooling()
	{
		var output = Run.Game("energystat", "transmit.forest.2", "transmit", "transmit.forest.2", "cooldown", "cooldown.off", "cooldown.off", "cooldown.on");
		Assert.Contains("[window] energy stats opened", output);
		Assert.Contains("[window] energy transfer opened", output);
		Assert.Contains("[terminal] - proc. unavailable", output);
		Assert.Contains("[terminal] - target to transfer energy - tower 2", output);
		// off, refused (already off), on again once the switch's clip has ended
		var cooling = string.Concat(output.Substring(output.IndexOf("s.c. cooldown opened")).Split('\n').Where(l => l.StartsWith("[terminal]")).Select(l => l + "\n"));
		Assert.Matches("cooldown inverted\\s+\\S+ - cooldown inverted unavailable\\s+\\S+ - cooldown inverted\\s", cooling);
	}

	// the energy sent takes the tower for Jeremy (one tower at a time); extracted, it comes back and the tower is neutral
	[Fact]
	public void EnergyTransfer_TakesATowerForJeremy()
	{
		var output = Run.Game("energystat", "transmit", ":wait 2", "transmit.exe", "transmit.forest.2", "transmit.exe", ":wait 3", "superscan.jeremy", ":wait 6",
			"transmit.forest.3", "transmit.exe", "transmit.invert", "transmit.forest.2", "transmit.exe", ":wait 3", "superscan.jeremy", ":wait 6");
		Assert.Contains("[terminal] - proc. unavailable", output.Substring(0, output.IndexOf("target to transfer energy - tower 2")));	// no target yet
		var envoi = After(output, "target to transfer energy - tower 2");
		Assert.Contains("[terminal] - tower activated by jeremie spot", envoi.Substring(0, envoi.IndexOf("target to transfer energy - tower 3")));
		var extraction = After(envoi, "target to transfer energy - tower 3");
		Assert.Contains("[terminal] - another tower already activated", extraction);
		Assert.DoesNotContain("tower activated by jeremie", extraction);
		// Jeremy's energy, as the energy stats show it: lower while the tower is his, given back by the extraction
		var energie = Regex.Matches(output, @"\[energy stats\] energy (\d+)%").Select(m => int.Parse(m.Groups[1].Value)).ToArray();
		Assert.True(energie.Length == 3 && energie[1] < energie[0] && energie[2] == energie[0], string.Join(" ", energie));
	}

	// the deactivation and earth codes are Aelita's, at the top of a tower; the earth code needs the materialisation program
	[Fact]
	public void TowerTopActions_CodeLyokoAndCodeEarth()
	{
		var output = OnLyoko("aelita", 3, Click("actions"), Click("get in (tower)"), ":wait 4", Click("go up (tower)"), ":wait 4",
			Click("code earth"), ":wait 2", Click("code lyoko"), ":wait 4");
		Assert.Contains("[com] aelita secondaire: go down (tower) | code lyoko | code earth", output);
		Assert.Contains("[terminal] - unavailable: the cdprog materialization program isn´t launched", output);
		Assert.Contains("[com] aelita: enters the code lyoko", output);
	}

	[Fact]
	public void OnlyAelitaHasTheCodes()
	{
		var output = OnLyoko("odd", 1, Click("actions"), Click("get in (tower)"), ":wait 4", Click("go up (tower)"), ":wait 4");
		Assert.Contains("[com] odd secondaire: go down (tower) | retrieve data", output);
		Assert.DoesNotContain("| code lyoko", output);
	}

	[Fact]
	public void Overvehicles_MaterialisedRiddenAndRecompiled()
	{
		var output = OnLyoko("odd", 1, "overvehicles", ":wait 6", Click("actions"), Click("ride overboard"), ":wait 4",
			Click("actions"), ":wait 1", "overboard.demater", ":wait 6", "overboard.odd", ":wait 2");
		Assert.Contains("[terminal] - materialization overboard", output);
		Assert.Contains("[com] odd secondaire: get in (tower) | ride overboard", output);
		Assert.Contains("get out overboard", After(output, "[click] BtnCom.Btn ride overboard"));
		Assert.Contains("[terminal] - dematerialisation overboard", output);
		Assert.Contains("[terminal] - program recompilation in progress time left: 00:1", output);	// its cooldown
	}

	[Fact]
	public void Overvehicles_NeedTheirRiderVirtualised()
	{
		var output = Run.Game("overbike.ulrich");
		Assert.Contains("[terminal] - ulrich not virtualized, overbike can´t be materialized", output);
	}

	[Fact]
	public void AelitasVisual()
	{
		var output = OnLyoko("aelita", 3, "visual", ":wait 4", Click("actions"), Click("send visual"), ":wait 2");
		Assert.Contains("[window] aelita's visual opened", output);
		Assert.Contains("[terminal] - aelita's visual already initialized", output);
	}

	[Fact]
	public void AelitasVisual_NeedsAelitaOnLyoko()
	{
		var output = Run.Game("visual");
		Assert.Contains("[terminal] - aelita's visual: unavailable", output);
		Assert.DoesNotContain("[window] aelita's visual opened", output);
	}
}
