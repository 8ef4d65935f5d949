// The program run as a player runs it: the player program with typed lines, in a fresh data folder.
using System.Diagnostics;
using System.IO;

public static class Run
{
	public static string Player(string data, params string[] lines)
	{
		var start = new ProcessStartInfo("dotnet", $"Player.dll --data \"{data}\"")
		{
			WorkingDirectory = System.AppContext.BaseDirectory,
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
			RedirectStandardError = true,
		};
		using var player = Process.Start(start);
		player.ErrorDataReceived += (s, e) => { };
		player.BeginErrorReadLine();
		foreach (var line in lines)
			player.StandardInput.WriteLine(line);
		player.StandardInput.Close();
		var output = player.StandardOutput.ReadToEnd();
		player.WaitForExit();
		return output;
	}
}
