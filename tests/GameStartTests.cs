// Issue 9: from the launcher through intro and menu to the game screen, and a command typed in its terminal.
using System.IO;
using Xunit;

public class GameStartTests
{
	[Fact]
	public void FromLauncherToTheTerminal()
	{
		var output = Run.Game("help");
		Assert.Contains("[scene] GameScene loaded", output);
		Assert.Contains("initialization completed", output);
		Assert.Contains("[window] terminal opened", output);
		Assert.Contains("[window] help opened", output);
	}
}
