// The program run as a player runs it: the player program with typed lines, in a fresh data folder.
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

public static class Run
{
	// from the launcher through intro and menu to the game's terminal (the onboarding tutorial quit by its button)
	public static readonly string[] ToTheTerminal = { "start", ":click FlagButton.OnClick en", ":click IntroScene.clickButton",
		":click ButtonLine.OnPointerClick line2", "", ":wait 3", ":click FJournalVideoJeremiePrefab.quitYes", ":wait 3" };

	public static string Game(params string[] lines) =>
		Player(Directory.CreateTempSubdirectory("player-test-").FullName, ToTheTerminal.Concat(lines).ToArray());

	// the same game with the engine's random generator seeded: the same draws (who is held up in town...) each run
	public static string Game(int seed, params string[] lines) =>
		Player(Directory.CreateTempSubdirectory("player-test-").FullName, seed, ToTheTerminal.Concat(lines).ToArray());

	// as Game, then the lines `answer` makes of the first output line matching `shown` (a player typing what the
	// game shows, e.g. a code read in a window); nothing more if no line matches within two minutes
	public static string Game(string shown, System.Func<Match, string[]> answer, params string[] lines) =>
		Player(Directory.CreateTempSubdirectory("player-test-").FullName, shown, answer, ToTheTerminal.Concat(lines).ToArray());

	public static string Player(string data, string shown, System.Func<Match, string[]> answer, params string[] lines)
	{
		using var player = Start(data, lines);
		var output = new StringBuilder();
		var match = Match.Empty;
		var next = player.StandardOutput.ReadLineAsync();
		while (next.Wait(120_000) && next.Result is string seen)
		{
			output.AppendLine(seen);
			if ((match = Regex.Match(seen, shown)).Success)
				break;
			next = player.StandardOutput.ReadLineAsync();
		}
		foreach (var line in match.Success ? answer(match) : new string[0])
			player.StandardInput.WriteLine(line);
		player.StandardInput.Close();
		if (!match.Success && next.Result is string last)
			output.AppendLine(last);
		output.Append(player.StandardOutput.ReadToEnd());
		if (!player.WaitForExit(300_000))
			player.Kill(true);
		return output.ToString();
	}

	public static string Player(string data, int seed, params string[] lines) => Player(data, lines.Prepend(":seed " + seed).ToArray());

	// the player started on the data folder, the lines typed
	static Process Start(string data, string[] lines)
	{
		var start = new ProcessStartInfo("dotnet", $"Player.dll --data \"{data}\"")
		{
			WorkingDirectory = System.AppContext.BaseDirectory,
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
			RedirectStandardError = true,
		};
		var player = Process.Start(start);
		player.ErrorDataReceived += (s, e) => { };
		player.BeginErrorReadLine();
		foreach (var line in lines)
			player.StandardInput.WriteLine(line);
		return player;
	}

	public static string Player(string data, params string[] lines)
	{
		using var player = Start(data, lines);
		player.StandardInput.Close();
		var output = player.StandardOutput.ReadToEndAsync();
		if (!player.WaitForExit(300_000))
			player.Kill(true);
		return output.Result;
	}
}
