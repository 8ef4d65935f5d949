/// <summary>
/// Seven speeds from uberslow at 0 to uberfast at 6, normal at 3.
/// </summary>
public enum LyokoLifeSpeed
{
	uberslow,
	veryslow,
	slow,
	normal,
	fast,
	veryfast,
	uberfast
}
