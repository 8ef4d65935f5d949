// Issue 2: the launcher saves the chosen quality in the data folder's preferences.xml.
using System.IO;
using Xunit;

public class LauncherTests
{
	[Fact]
	public void LauncherSavesTheChosenQuality()
	{
		var data = Directory.CreateTempSubdirectory("player-test-").FullName;
		var output = Run.Player(data, ":click LauncherScene.SetQuality 2", ":click LauncherScene.BtnClicStart");
		Assert.Contains("[launcher] quality Medium", output);
		Assert.Contains("[scene] IntroScene loaded", output);
		Assert.Contains("<quality>2</quality>", File.ReadAllText(Path.Combine(data, "preferences", "preferences.xml")));
	}
}
