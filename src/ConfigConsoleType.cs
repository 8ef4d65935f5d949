/// <summary>
/// Seven console configurations, with nothing at zero as the default value.
/// </summary>
public enum ConfigConsoleType
{
	nothing,
	rvlp,
	lyoko,
	garageSkid,
	skidbladnir,
	megapod,
	build
}
