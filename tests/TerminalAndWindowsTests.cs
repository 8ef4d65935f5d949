// Terminal and windows (and the terminal's cmap.<warrior>): commands typed in the game's terminal, the log it prints,
// the F-key shortcuts, the top bar, the windows' title-bar buttons, focus, popups, procedures, help.
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// Each test drives one game session with a list of inputs and asserts on the text log it returns.
/// Lines starting with a colon click, wait, press keys or drag, and plain strings are typed at the
/// terminal. Many assertions are scoped with After so that they check order, not only presence.
/// </summary>
public class TerminalAndWindowsTests
{
	/// <summary>
	/// Tests that need Xana running or a free terminal pass this first, so the later inputs are not
	/// taken by the tutorial.
	/// </summary>
	const string QuitTutorial = ":click FJournalVideoJeremiePrefab.quitYes";	// the commands tutorial, opened at boot

	/// <summary>
	/// Returns everything after the first occurrence of marker. For example, After("a|b|c", "|")
	/// gives "b|c", so an assertion on the result proves the text was logged after the marker.
	/// </summary>
	static string After(string output, string marker) => output.Substring(output.IndexOf(marker) + marker.Length);

	/// <summary>
	/// Regex.Escape makes the brackets in markers such as "[window]" match literally instead of
	/// forming a character class. Matches are counted without overlap, so an exact count checks how
	/// many times an event fired.
	/// </summary>
	static int Count(string output, string text) => Regex.Matches(output, Regex.Escape(text)).Count;

	[Fact]
	public void TerminalRunsTypedCommands()
	{
		// The four inputs cover opening a window, a subcommand on it, an empty line (logged as
		// "command not typed") and an unknown word.
		var output = Run.Game("scanners", "scanners.all", "", "nosuchcommand");
		Assert.Contains("[terminal] - scanners opened", output);
		Assert.Contains("[window] scanners opened", output);
		Assert.Contains("[terminal] - scanner 3 selected", output);
		Assert.Contains("[terminal] - command not typed", output);
		Assert.Contains("[terminal] - unknown command", output);
	}

	[Fact]
	public void LogReportsXanaAttackOnce()
	{
		// Twenty seconds after the tutorial closes, the link window must have opened exactly once,
		// with no "already opened" line.
		var output = Run.Game(QuitTutorial, ":wait 20");
		Assert.Contains("[window] xana-earth link opened", output);
		Assert.Contains("[terminal] - tower activated by xana", output);
		Assert.DoesNotContain("xana-earth link already opened", output);
	}

	[Fact]
	public void FKeyShortcutRunsStoredCommand()
	{
		var data = Directory.CreateTempSubdirectory("player-test-").FullName;
		// Each call makes a fresh temporary data folder, so the preferences file read below holds
		// only what this session wrote. The shortcut is stored under F1, run by the key and then
		// run again from the top bar button.
		var output = Run.Player(data, Run.ToTheTerminal.Concat(new[] { "f.1.scanners", ":key F1", ":click UpperButton.Clic shortcut1" }).ToArray());
		Assert.Contains("[terminal] - key configured", output);
		Assert.Contains("[bar] shortcut1 scanners", output);
		// The first run of the stored command opens the window, and the bar button's run then
		// finds it already open.
		Assert.Contains("[terminal] - scanners opened", After(output, "key configured"));
		Assert.Contains("[terminal] - scanners already opened", After(output, "UpperButton.Clic shortcut1"));
		// The stored shortcut is written into the player's preferences file under the F1 entry.
		Assert.Contains("<F1command>scanners</F1command>", File.ReadAllText(Path.Combine(data, "preferences", "preferences.xml")));
	}

	[Fact]
	public void UpperBarButtons()
	{
		// Fullscreen is clicked twice to see both toggle states. The terminal button reports
		// "already opened" because the terminal is the window being typed into.
		var output = Run.Game(":click UpperButton.Clic fullscreen", ":click UpperButton.Clic fullscreen", ":click UpperButton.Clic search", ":click UpperButton.Clic terminal", ":click UpperButton.Clic menu");
		Assert.Contains("[terminal] - fullscreen enabled", output);	// toggled one way, then back
		Assert.Contains("[terminal] - fullscreen disabled", output);
		Assert.Contains("[window] kiwi search opened", output);
		Assert.Contains("[window] web connection opened", output);
		Assert.Contains("[terminal] - terminal already opened", output);
		// Scoped to after the menu click so that the menu's first line is shown to come from that
		// button.
		Assert.Contains("[menu] line0 back to the game_", After(output, "UpperButton.Clic menu"));
	}

	[Fact]
	public void WindowTitleBarButtons()
	{
		// Scanners is opened, minimised, restored by the same button, closed by the right-hand
		// button, then typed twice.
		var output = Run.Game("statsenergy", "scanners", ":click Fenetre.bhg_btn01 Fenetre_scanners", ":click Fenetre.bhg_btn01 Fenetre_scanners",
			":click Fenetre.bhd_btn02 Fenetre_scanners", "scanners", "scanners");
		Assert.Contains("[window] energy stats opened", output);
		Assert.Contains("[window] scanners minimised", After(output, "bhg_btn01"));
		// The three openings come from the first "scanners", the restore click and the "scanners"
		// typed after closing. The last "scanners" then gives "already opened".
		Assert.Equal(3, Count(output, "[window] scanners opened"));	// opened, restored, reopened
		Assert.Contains("[window] scanners closed", After(output, "bhd_btn02"));
		Assert.Contains("[terminal] - scanners already opened", After(output, "bhd_btn02"));
	}

	[Fact]
	public void WindowDraggedStaysOnScreen()
	{
		var output = Run.Game("energystat", ":drag energy stats 100 -50", ":drag energy stats 5000 -5000");
		// A drag of (100, -50) moves the window from (-200, 50) to (-100, 0).
		Assert.Contains("[window] energy stats moved from (-200, 50) to (-100, 0)", output);
		// The limits come from half the screen minus half the window: 960 - 50 = 910 and 540 - 50
		// = 490, so 5000 and -5000 are cut to 910 and -490.
		Assert.Contains("[window] energy stats moved from (-100, 0) to (910, -490)", output);	// clamped: a 100 x 100 window on a 1920 x 1080 screen
	}

	[Fact]
	public void RebootClosesAndReopensWindows()
	{
		var output = Run.Game("scanners", "cd", "cd.reboot", ":wait 25");
		// Only text after the reboot window opens is searched, so the scanners reopening is shown
		// to come from the reboot, not from the first command.
		var reboot = After(output, "[window] reboot opened");
		Assert.Contains("[window] scanners closed", output);
		Assert.Contains("[window] scanners opened", reboot);
		Assert.Contains("[window] terminal opened", reboot);
	}

	[Fact]
	public void LyokoDisconnectionClosesItsWindows()
	{
		var output = Run.Game("superscan", "lyokoconnect", "lyokoconnect.off", ":wait 3", "superscan");
		// The close is checked after the connection is switched off. After that, the second
		// "superscan" is refused for lack of a connection.
		Assert.Contains("[window] superscan closed", After(output, "lyoko connection disabled"));
		Assert.Contains("[terminal] - lyoko connexion needed", output);
	}

	[Fact]
	public void VirtualHeartTakesFocusUntilConnected()
	{
		// "nosuch" is typed while the heart window has focus, so no "unknown command" line may
		// appear. "scanners" typed after "scipio" shows that the terminal has its input back.
		var output = Run.Game("carthage", ":wait 2", "nosuch", ":wait 2", "scipio", "scanners");
		Assert.Contains("[window] virtual heart opened", output);
		Assert.DoesNotContain("unknown command", output);	// the codes went to the heart
		Assert.Contains("[terminal] - scanners opened", output);
	}

	[Fact]
	public void AnomalyPopups()
	{
		// Each of the two commands opens its own popup. Fifteen seconds later both have closed
		// again.
		var output = Run.Game("aelita.dna", "aelita.dna", ":wait 15");
		Assert.Equal(2, Count(output, "[window] anomaly opened"));
		Assert.Contains("[terminal] - aelita needs to be analyzed", output);
		Assert.Equal(2, Count(output, "[window] anomaly closed"));
	}

	[Fact]
	public void TransferBarSwitchesAnomaliesOff()
	{
		// The bar button toggles, so the first click disables the popups and the second enables
		// them. Only the second "odd.dna" may open one, which the count of 1 and the After check
		// together prove.
		var output = Run.Game(":click BtnTransf.Activer barreTransfert_btn1", "odd.dna", ":click BtnTransf.Activer barreTransfert_btn1", "odd.dna");
		Assert.Contains("[terminal] - anomaly windows disabled", output);
		Assert.Equal(1, Count(output, "[window] anomaly opened"));
		Assert.Contains("[window] anomaly opened", After(output, "anomaly windows enabled"));
	}

	[Fact]
	public void OldSyntaxStartsItsTutorial()
	{
		var data = Directory.CreateTempSubdirectory("player-test-").FullName;
		var confirm = ":click FJournalVideoJeremiePrefab.clicConfirmButton";
		// Three confirm clicks step through the video diary, which finishes it and sets its flag
		// in the preferences.
		var output = Run.Player(data, Run.ToTheTerminal.Concat(new[] { QuitTutorial, ":wait 2", "transf(aelita)", confirm, confirm, confirm }).ToArray());
		Assert.Contains("[window] video diary (jeremy) opened", After(output, "[terminal] - unknown command"));
		Assert.Contains("<tutoOldCommandsFinished>1</tutoOldCommandsFinished>", File.ReadAllText(Path.Combine(data, "preferences", "preferences.xml")));
	}

	[Fact]
	public void Procedures()
	{
		// A second "phone" reports its procedure already initialized. Closing the phone window
		// completes it, and the two later commands belong to procedures never started.
		var output = Run.Game("phone", "phone", ":click Fenetre.bhd_btn02 Fenetre_telephone", "voicem.x", "virt.exe");
		Assert.Contains("[terminal] - phone : proc. initialized", output);
		Assert.Contains("[terminal] - phone : proc. already initialized", output);
		Assert.Contains("[terminal] - phone : proc. completed", output);
		Assert.Contains("[terminal] - modif voix : proc. not initialized", output);
		Assert.Contains("[terminal] - link : proc. not initialized", output);
	}

	[Fact]
	public void EnergyAndDnaButtons()
	{
		// The terminal's two touch buttons open the same windows their commands do.
		var output = Run.Game(":click FTerminalPrefab.touchInputEnergie", ":click FTerminalPrefab.touchInputAdn");
		Assert.Contains("[window] energy stats opened", output);
		Assert.Contains("[window] link opened", output);
	}

	[Fact]
	public void CityMapLocatesTheWarriorNamed()
	{
		// "bob" is not a warrior's name, so the lookup after yumi's is refused as an incorrect
		// value.
		var output = Run.Game(1, QuitTutorial, ":wait 2", "cmap.yumi", ":wait 6", "cmap.bob");
		Assert.Contains("[city map] located yumi: ", output);
		Assert.Contains("[terminal] - incorrect value", After(output, "located yumi"));
	}

	[Fact]
	public void HelpWindowAndOverlay()
	{
		// "aide" reaches the same help window, so it reports "already opened". The overlay's
		// command list must include "scanners.all" and the HELP section.
		var output = Run.Game("help", "aide", ":key F12", ":click Button.OnPointerClick command list", ":key F11");
		Assert.Contains("[window] help opened", output);
		Assert.Contains("[terminal] - help already opened", output);
		Assert.Contains("[terminal] - use F12", output);
		Assert.Contains("[help] objectives | command list", output);
		Assert.Contains("[help] COMMAND LIST", output);
		Assert.Contains("scanners.all", After(output, "[help] COMMAND LIST"));
		Assert.Contains("[help] HELP", After(output, "[help] COMMAND LIST"));
	}

	[Fact]
	public void HelpTopicExplainsItsCommands()
	{
		// Picking a topic in the overlay lists that topic's own subcommands.
		var output = Run.Game(":key F12", ":click Button.OnPointerClick clock");
		Assert.Contains("[help] CLOCK", output);
		Assert.Contains("clock.clear", After(output, "[help] CLOCK"));
	}

	[Fact]
	public void ScreenshotButtonWritesPicture()
	{
		var data = Directory.CreateTempSubdirectory("player-test-").FullName;
		Run.Player(data, Run.ToTheTerminal.Append(":click UpperButton.Clic screen").ToArray());
		// Assert.Single requires exactly one PNG in the fresh folder's screenshots directory.
		Assert.Single(Directory.GetFiles(Path.Combine(data, "screenshots"), "*.png"));
	}

	[Fact]
	public void DebugWindowAndKeysAreOff()
	{
		var output = Run.Game("debug", ":key F9");
		Assert.Contains("[terminal] - unknown command", output);	// no command opens it
		Assert.DoesNotContain("DbgScene", output);	// a release build: no overlay
	}

	[Fact]
	public void RefusedCommands()
	{
		var output = Run.Game("cam", "crypto.factory", "xana");
		// "cam" and "crypto.factory" share the future-version refusal, while "xana" has its own.
		Assert.Equal(2, Count(output, "[terminal] - available in a future version"));
		Assert.Contains("[terminal] - xana : unavailable", output);
	}

	[Fact]
	public void SkidTargetIsAFutureVersion()
	{
		// The future-version refusal must come after the clone procedure starts, so it is the skid
		// target that is refused.
		var output = Run.Game(QuitTutorial, "aelita.clone", "clone.tskid", "clone.exe");
		Assert.Contains("[terminal] - available in a future version", After(output, "clone : proc. initialized"));
		Assert.Contains("[terminal] - coordinates mismatch", output);	// no target was set: the clone has none to go to
	}

	[Fact]
	public void WindowNamesRunTheCommandThatOpensThem()
	{
		// "horloge" runs the clock command, which finds its window already open.
		var output = Run.Game("xanat", "franzstatus", "visuelaelita", "horloge");
		Assert.Equal(2, Count(output, "[terminal] - unknown command"));	// windows no command opens
		Assert.Contains("[terminal] - aelita's visual: unavailable", output);	// visual's own refusal
		Assert.Contains("[terminal] - clock already opened", output);
	}

	[Fact]
	public void ErrorPaths()
	{
		// The four malformed inputs split two and two between unknown command and incorrect value.
		var output = Run.Game("help.x", "f.9.scanners", "scanners.9", "clock.x.y");
		Assert.Equal(2, Count(output, "[terminal] - unknown command"));
		Assert.Equal(2, Count(output, "[terminal] - incorrect value"));
	}

	[Fact]
	public void QuitAsksThenEnds()
	{
		// After confirming, the typed "scanners" must log nothing, because the game has ended.
		var output = Run.Game("quitter", ":click Popup.Confirm", "scanners");
		Assert.Contains("[popup] are you sure you want to quit the game?", output);
		Assert.DoesNotContain("scanners opened", output);
	}
}
