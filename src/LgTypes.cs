/// <summary>
/// Five fighter kinds; LyokoGuerrier is zero, so it is the default.
/// </summary>
public enum LgTypes
{
	LyokoGuerrier,
	Monstre,
	Overv,
	Seav,
	Clone
}
