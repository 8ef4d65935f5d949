// Jobs V9-V12, V21, V22, V36: acting on Lyoko from the terminal (virtual map, superscan, towers, vehicles,
// energy, Aelita's visual and Franz), run as a player runs them.
using Xunit;

public class LyokoActionsTests
{
	[Fact]
	public void V10_VirtualMap_LocatesATowerAndPrintsCoordinates()
	{
		var output = Run.Game("vmap.forest.1", ":wait 2", "vmap.printcrd");
		Assert.Contains("[window] virtual map opened", output);
		Assert.Contains("[terminal] - localization completed", output);
		Assert.Contains("[terminal] - coordinates ", output);
	}

	[Fact]
	public void V10_VirtualMap_CarthageWithoutItsHeartConnectedCannotBeLocated()
	{
		var output = Run.Game("vmap.arena", ":wait 2");
		Assert.Contains("[terminal] - localization unavailable", output);
		Assert.Contains("[window] anomaly opened", output);
	}

	[Fact]
	public void V11_Superscan_FindsXanasTowerThenATowerAskedFor()
	{
		// quitting the commands tutorial starts XANA (a tower of its own) and the automatic superscan
		var output = Run.Game("vmap.tsuperscan", ":click FJournalVideoJeremiePrefab.quitYes", ":wait 6", "superscan.forest.1", ":wait 4", "vmap.tsuperscan", ":wait 2");
		Assert.Contains("[terminal] - not found", output);
		Assert.Contains("[window] superscan opened", output);
		Assert.Contains("[terminal] - tower activated by xana spot", output);
		Assert.Contains("[terminal] - tower lyoko spot", output);
		Assert.Contains("[terminal] - localization completed", output);
	}

	[Fact]
	public void V22_EnergyManagement_StatsTransferAndCooling()
	{
		var output = Run.Game("energystat", "transmit.forest.2", "transmit", "transmit.forest.2", "cooldown", "cooldown.off", "cooldown.off", "cooldown.on");
		Assert.Contains("[window] energy stats opened", output);
		Assert.Contains("[window] energy transfer opened", output);
		Assert.Contains("[terminal] - proc. unavailable", output);
		Assert.Contains("[terminal] - target to transfer energy - tower 2", output);
		// off, refused (already off), on again once the switch's clip has ended
		var cooling = output.Substring(output.IndexOf("s.c. cooldown opened"));
		Assert.Matches("cooldown inverted\\s+\\S+ - cooldown inverted unavailable\\s+\\S+ - cooldown inverted\\s", cooling);
	}

	[Fact]
	public void V21_Overvehicles_NeedTheirRiderVirtualised()
	{
		var output = Run.Game("overbike.ulrich");
		Assert.Contains("[terminal] - ulrich not virtualized, overbike can´t be materialized", output);
	}

	[Fact]
	public void V36_AelitasVisual_NeedsAelitaOnLyoko()
	{
		var output = Run.Game("visual");
		Assert.Contains("[terminal] - aelita's visual: unavailable", output);
		Assert.DoesNotContain("[window] aelita's visual opened", output);
	}
}
