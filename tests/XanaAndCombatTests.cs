// Xana (the rival AI), its attacks on Earth, satellites, combat and the warriors' states, and the end of a game,
// as a player meets them from the game's terminal.
using System.IO;
using System.Linq;
using Xunit;

public class XanaAndCombatTests
{
	// Xana starts once the commands tutorial (the second video diary) is read to its end and closed
	static readonly string[] TutorielCommandes = { ":click FJournalVideoJeremiePrefab.clicConfirmButton", ":wait 1",
		":click FJournalVideoJeremiePrefab.clicConfirmButton", ":wait 1", ":click FJournalVideoJeremiePrefab.clicConfirmButton", ":wait 1",
		":click FJournalVideoJeremiePrefab.quitYes", ":wait 2" };

	// a custom game (its preferences: no attack on startup) from the launcher to the terminal, Xana started
	static string PartiePerso(params string[] lignes) => Run.Player(Directory.CreateTempSubdirectory("player-test-").FullName,
		new[] { "start", ":click FlagButton.OnClick en", ":click IntroScene.clickButton", ":click ButtonLine.OnPointerClick line1",
			":click ButtonLine.OnPointerClick line4", "", ":wait 3", ":click FJournalVideoJeremiePrefab.quitYes", ":wait 3" }
		.Concat(TutorielCommandes).Concat(lignes).ToArray());

	// a quick game, seeded (nobody held up in town), Xana not started (the commands tutorial quit), Aelita virtualised
	static readonly string[] Virtualisee = { ":wait 2", ":click FJournalVideoJeremiePrefab.quitYes", ":wait 3", "transf", "aelita.transf",
		":wait 3", "transf", ":wait 2", "aelita.scan", ":wait 4", "virt.foret.2", "virt.exe", ":wait 10", ":click FJournalVideoJeremiePrefab.quitYes" };

	[Fact]
	public void V13_XanaAttacksWhenItsTimeComes()
	{
		// waiting at the clock runs fictional time until Xana's hour: its corrupted code shows, then it takes a tower
		var output = PartiePerso("xana", ":click FHorlogePrefab.TempWaitButtonClick", ":wait 16");
		Assert.Contains("[terminal] - xana : unavailable", output);
		Assert.Contains("[window] code corrupted opened", output);
		Assert.Contains("[window] code corrupted closed", output);
		Assert.Contains("[terminal] - tower activated by xana", output);
	}

	[Fact]
	public void V14_XanaAttacksEarthFromItsTower()
	{
		// a quick game: Xana takes a tower as soon as it starts, and attacks Earth from it
		var output = Run.Game(TutorielCommandes.Append(":wait 3").ToArray());
		Assert.Contains("[terminal] - tower activated by xana", output);
		Assert.Contains("[window] xana-earth link opened", output);
		Assert.DoesNotContain("already opened", output);
	}

	[Fact]
	public void V15_TheCryptosmasherUnlocksTheSatelliteControl()
	{
		var output = Run.Game(TutorielCommandes.Concat(new[] { "web.satcontrol", ":wait 3", "satcontrol.vg155", "crypto", ":wait 2",
			"crypto.sat", ":wait 7", "satcontrol.vg155", ":wait 3", "satcontrol.747" }).ToArray());
		var apres = output.Substring(output.IndexOf("cryptosmash : proc. completed"));
		Assert.Contains("[terminal] - proc. unavailable", output.Substring(0, output.Length - apres.Length));	// locked by its password
		Assert.Contains("[terminal] - sat selection : VG155", apres);
		Assert.Contains("[window] sat. planification opened", apres);
		Assert.Contains("[terminal] - unknown command", apres);	// VG747 answers only while a meteor aims at Earth
	}

	[Fact]
	public void V20_OneWeaponReloadPerVirtualisation()
	{
		var output = Run.Game(1, new[] { "aelita.reload" }.Concat(Virtualisee).Concat(new[] { "aelita.reload", ":wait 6", "aelita.reload" }).ToArray());
		Assert.Contains("[terminal] - unavailable: aelita not virtualized", output);
		var virt = output.Substring(output.IndexOf("virt : proc. completed"));
		Assert.Contains("[window] weapon materialization opened", virt);
		Assert.Contains("[window] weapon materialization closed", virt);	// its clip ends: the AP are back
		Assert.Contains("[terminal] - unavailable: only one reload per virt", virt);
	}
}
