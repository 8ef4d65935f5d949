/// <summary>
/// Seven DNA modes numbered 0 to 6, with nothing as default.
/// </summary>
public enum DnaModes
{
	nothing,
	confusion,
	melange,
	bugEarthCode,
	manquant,
	fusion,
	exchange
}
