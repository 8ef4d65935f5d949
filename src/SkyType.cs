/// <summary>
/// Six sky kinds; RedSky is zero, so unset fields read RedSky.
/// </summary>
public enum SkyType
{
	RedSky,
	Day,
	Night,
	MoonLight,
	Sunset,
	Sunrise
}
