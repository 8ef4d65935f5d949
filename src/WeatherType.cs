/// <summary>
/// Three weather kinds; None is zero, the default for unset fields.
/// </summary>
public enum WeatherType
{
	None,
	Rain,
	Snow
}
