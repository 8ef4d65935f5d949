/// <summary>
/// Five other-game entries, with nothing at zero as the default value.
/// </summary>
public enum OtherGames
{
	nothing,
	doctorwho,
	lyokoconquerors,
	lyokovnEditor,
	lyokowanderers
}
