// The Lyoko pipeline: connection, scanners, transfer, scan and virtualisation, devirtualisation,
// deferred virtualisation, sector status and link tabs, com cards; typed in the terminal of a quick game.
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// Drives the Lyoko procedures through typed terminal commands in a quick game seeded with 2, then
/// checks the player's captured output text. Each test builds its input from the Start prelude
/// (added by Game), optionally followed by the Transfer or Virtualise sequences, and then its own
/// commands. Since Virtualise extends Transfer, a test that needs a virtualised warrior replays the
/// whole transfer and scan path first. Ordering assertions slice the output with After or
/// Substring, so a message counts only if it appears after an earlier one.
/// </summary>
public class LyokoPipelineTests
{
	// the game starts once the commands tutorial the terminal opens is quit too; seeded (2): nobody is held up in town
	static readonly string[] Start = { ":wait 2", ":click FJournalVideoJeremiePrefab.quitYes", ":wait 3" };
	/// <summary>
	/// Opens the transfer procedure, sends Aelita to a scanner and waits for her to arrive;
	/// Virtualise and several tests append to this sequence.
	/// </summary>
	static readonly string[] Transfer = { "transf", "aelita.transf", ":wait 3", "transf", ":wait 2" };
	/// <summary>
	/// Continues Transfer with a scan, targets forest tower 2 and executes, then waits 10 seconds
	/// for the virtualisation to complete.
	/// </summary>
	static readonly string[] Virtualise = Transfer.Concat(new[] { "aelita.scan", ":wait 4", "virt.foret.2", "virt.exe", ":wait 10" }).ToArray();

	/// <summary>
	/// Always prepends Start, so a test's own lines run only after the tutorial is closed, with the
	/// same seed on every run.
	/// </summary>
	static string Game(params string[] lines) => Run.Game(2, Start.Concat(lines).ToArray());

	/// <summary>
	/// Returns the text after the first occurrence of line, e.g. After("ab:cd", ":") gives "cd"; if
	/// line is absent, IndexOf returns -1 and nearly the whole output comes back.
	/// </summary>
	static string After(string output, string line) => output.Substring(output.IndexOf(line) + line.Length);

	[Fact]
	public void LyokoConnection()
	{
		// The link is requested once with the connection off and once after it is back on, so both
		// outcomes appear in one output.
		var output = Game("lyokoconnect", ":wait 3", "lyokoconnect.off", ":wait 2", "link", ":wait 2", "lyokoconnect.on", ":wait 6", "link", ":wait 2");
		Assert.Contains("[window] lyoko connection opened", output);
		var off = After(output, "lyoko connection disabled");
		// Cuts the output to the span between disabling and completing the connection, where the
		// link must be refused.
		var whileOff = off.Substring(0, off.IndexOf("lyoko connection completed"));
		Assert.Contains("lyoko connexion needed", whileOff);
		Assert.DoesNotContain("[window] link opened", whileOff);
		Assert.Contains("[window] link opened", After(off, "lyoko connection completed"));
	}

	// a connection cancelled before its animation ends gives its energy back
	[Fact]
	public void LyokoConnectionCancelledGivesItsEnergyBack()
	{
		var output = Game("lyokoconnect", ":wait 3", "lyokoconnect.off", ":wait 2", "energystat", ":wait 2", "lyokoconnect.on", "lyokoconnect.off", ":wait 6");
		// Takes the last energy reading before the connection is re-enabled, which is the one
		// energystat printed while it was off.
		var before = Regex.Matches(output.Substring(0, output.IndexOf("lyoko connection enabled")), @"\[energy stats\] energy \d+%").Last().Value;
		// Turning the connection on and straight off again must leave the final reading equal to
		// the earlier one.
		Assert.Equal(before, Regex.Matches(output, @"\[energy stats\] energy \d+%").Last().Value);
	}

	[Fact]
	public void LyokoConnectionNeedsItsWindow()
	{
		// The connection window was never opened, so turning it off must be refused.
		var output = Game("lyokoconnect.off", ":wait 2");
		Assert.Contains("connectLyoko : proc. not initialized", output);
		Assert.DoesNotContain("lyoko connection disabled", output);
	}

	[Fact]
	public void Scanners()
	{
		// After every scanner is unloaded, a transfer must fail; after scanner 2 is switched back
		// on, the same transfer must succeed.
		var output = Game("scanners", ":wait 2", "scanners.all", "scanners.off", ":wait 2", "transf", "aelita.transf", ":wait 2",
			"scanners.2", "scanners.on", ":wait 2", "aelita.transf", ":wait 2");
		Assert.Contains("scanner 1 selected", output);
		Assert.Contains("scanner 3 selected", output);
		var off = After(output, "scanner unloaded");
		Assert.Contains("no scanner enabled", off);
		Assert.Contains("scanner unavailable", off);
		var on = After(off, "scanner loaded");
		Assert.Contains("scanner enabled : aelita", on);
	}

	[Fact]
	public void ScannersRefuseWithoutTheirWindowOrAWrongNumber()
	{
		// scanners.all is typed before the window exists, so no scanner gets selected; scanners.4
		// is then refused as a value.
		var output = Game("scanners.all", "scanners", ":wait 2", "scanners.4");
		Assert.Contains("proc. unavailable", output);
		Assert.DoesNotContain("scanner 1 selected", output);
		Assert.Contains("incorrect value", output);
	}

	[Fact]
	public void TransferWarriorsToTheScanners()
	{
		// The first aelita.transf comes before the procedure is open, and the last one repeats a
		// transfer that has already been done.
		var output = Game("aelita.transf", "transf", ":wait 2", "aelita.transf", "odd.transf", "aelita.transf", ":wait 2");
		Assert.Contains("transf : proc. not initialized", output);
		Assert.Contains("scanner enabled : aelita", output);
		Assert.Contains("saved: transfer list odd", output);
		Assert.Contains("transfer unavailable : aelita already transfered", output);
	}

	[Fact]
	public void ScanAndVirtualiseAWarriorToATarget()
	{
		var output = Game(Virtualise);
		Assert.Contains("selection : aelita (transfered)", output);
		Assert.Contains("[link] coordinates : forest tower 2", output);
		var virt = After(output, "virt : proc. completed");
		Assert.Contains("[window] com. opened", virt);
	}

	[Fact]
	public void VirtualisationNeedsAScanAndTheLinkWindow()
	{
		var output = Game("virt.foret.2", "link", ":wait 3", "virt.foret.2", "virt.exe", ":wait 4");
		Assert.Contains("link : proc. not initialized", output);
		Assert.Contains("virt. unavailable: no scan set", output);
		Assert.DoesNotContain("virt : proc. completed", output);
	}

	[Fact]
	public void VirtualisationRefusesATowerTheSectorLacks()
	{
		// Towers 0 and 11 are refused before tower 2 is accepted.
		var output = Game(Transfer.Concat(new[] { "aelita.scan", ":wait 4", "virt.foret.0", "virt.foret.11", "virt.foret.2" }).ToArray());
		var virt = After(output, "virt : proc. initialized");
		// Two "coordinates mismatch" occurrences split the text into 3 parts, so Length − 1 gives
		// 2.
		Assert.Equal(2, virt.Split("coordinates mismatch").Length - 1);
		Assert.Contains("tower 2 selected", virt);
		// a warrior target who isn't virtualised leaves no sector: the scanned warrior gets the sector error
		var noSector = Game(Transfer.Concat(new[] { "aelita.scan", ":wait 4", "virt.odd", "virt.exe", ":wait 10" }).ToArray());
		Assert.Contains("coordinates mismatch: sector unavailable", After(noSector, "[link] coordinates : odd"));
	}

	[Fact]
	public void DevirtualiseAWarrior()
	{
		// odd.devirt is refused because only Aelita was virtualised.
		var output = Game(Virtualise.Concat(new[] { "odd.devirt", "aelita.devirt", ":wait 3", "devirt.exe", ":wait 6", "transf", "aelita.transf", ":wait 2" }).ToArray());
		Assert.Contains("odd no virt. set", output);
		var devirt = After(output, "devirt : aelita");
		Assert.Contains("[window] com. closed", devirt);
		// back in the factory, she waits to be virtualised again
		Assert.Contains("aelita : revirt currently unavailable", devirt);
	}

	[Fact]
	public void DevirtualisationEndsOnlyWithItsExecution()
	{
		// No devirt.exe is typed, so after 9 seconds Aelita must neither be waiting in the factory
		// nor be transferable.
		var output = Game(Virtualise.Concat(new[] { "aelita.devirt", ":wait 9", "transf", "aelita.transf", ":wait 2" }).ToArray());
		Assert.Contains("devirt : aelita", output);
		var devirt = After(output, "devirt : aelita");
		Assert.DoesNotContain("revirt currently unavailable", devirt);
		Assert.DoesNotContain("scanner enabled : aelita", devirt);
	}

	[Fact]
	public void DeferredVirtualisation()
	{
		// A countdown of 5 is rejected as below the range; 10 is accepted and executed.
		var output = Game(Virtualise.Concat(new[] { "odd.diffvirt", ":wait 3", "diffvirt.5", "diffvirt.10", "diffvirt.exe", ":wait 16" }).ToArray());
		var diffvirt = After(output, "diffvirt : proc. initialized");
		Assert.Contains("scanner enabled : odd", diffvirt);
		Assert.Contains("the countdown must be set between 10 & 180 seconds", diffvirt);
		var end = After(diffvirt, "calibrating last virt. coordinates");
		Assert.Contains("diffvirt : proc. completed", end);
		Assert.Contains("[window] com. opened", end);
	}

	[Fact]
	public void DeferredVirtualisationNeedsAVirtualisedWarrior()
	{
		// No warrior is on Lyoko yet, so odd is never sent to a scanner.
		var output = Game("odd.diffvirt", ":wait 3");
		Assert.Contains("differed virt need at least one lyokowarrior already virtualized", output);
		Assert.DoesNotContain("scanner enabled : odd", output);
	}

	[Fact]
	public void SectorStatusAndLinkTabSelection()
	{
		// The forest reports its codes as available and Carthage as unavailable, then the link tab
		// selects Aelita.
		var output = Game(Transfer.Concat(new[] { "sector.foret", ":wait 4", "sector.carthage", ":wait 3", "link.aelita", ":wait 2" }).ToArray());
		Assert.Contains("[link] materialization's codes :  available", output);
		Assert.Contains("[link] materialization's codes :  unavailable", output);
		Assert.Contains("selection : aelita (transfered)", After(output, "unavailable"));
	}

	[Fact]
	public void CommunicationCards()
	{
		var output = Game(Virtualise.Concat(new[] { ":click FJournalVideoJeremiePrefab.quitYes", ":wait 2",
			":click Fenetre.bhd_btn02 Fenetre_virtualmap", ":wait 3", ":click CarteGraph.PointerClick CarteGraph(Clone)", ":wait 6" }).ToArray());
		Assert.Contains("[window] com. opened", output);
		// its portrait opens the virtual map on the warrior
		var click = After(output, "[click] CarteGraph.PointerClick");
		Assert.Contains("[window] virtual map opened", click);
		Assert.Contains("localization completed", click);
	}

	// a warrior virtualised onto a materialised overvehicle lands beside it
	[Fact]
	public void VirtualiseAWarriorToAnOvervehicle()
	{
		// William is transferred and scanned after Aelita's overvehicle is materialised, then
		// virtualised with the overboard target.
		var output = Game(Virtualise.Concat(new[] { ":click FJournalVideoJeremiePrefab.quitYes", "overboard.aelita", ":wait 4",
			"transf", "william.transf", ":wait 3", "transf", ":wait 2", "william.scan", ":wait 4", "virt.overboard", "virt.exe", ":wait 8" }).ToArray());
		Assert.Contains("[com] william: falling", After(output, "[link] coordinates : overboard"));
	}
}
