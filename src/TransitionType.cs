/// <summary>
/// Ten transition kinds numbered 0 to 9, with nothing as default.
/// </summary>
public enum TransitionType
{
	nothing,
	introToMenu,
	menuToGame,
	gameToResultWin,
	gameToResultGameOver,
	resultToMenu,
	gameToMenu,
	resultToGame,
	initMenu,
	initResults
}
