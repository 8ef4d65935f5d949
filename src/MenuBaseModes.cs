/// <summary>
/// Fifteen menu modes numbered 0 to 14, with nothing as default.
/// </summary>
public enum MenuBaseModes
{
	nothing,
	main,
	partieperso,
	campagne,
	options,
	mapping,
	othergames,
	insideOther,
	config_generale,
	config_xanaLyoko,
	config_xanaEarth,
	config_team,
	credits,
	audio,
	inventory
}
