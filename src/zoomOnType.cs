/// <summary>
/// Five zoom targets numbered 0 to 4, with nothing as default.
/// </summary>
public enum zoomOnType
{
	nothing,
	global,
	powerplant,
	kadic,
	district
}
