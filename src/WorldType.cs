/// <summary>
/// Eight world kinds numbered 0 to 7, with nothing as default.
/// </summary>
public enum WorldType
{
	nothing,
	city,
	factory,
	lyoko,
	frontiere,
	replika,
	merNumerique,
	kadic
}
