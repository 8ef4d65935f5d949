/// <summary>
/// Six subgroups numbered 0 to 5, with nothing at zero as default.
/// </summary>
public enum RoSousGroupes
{
	nothing,
	cathedrale,
	labo,
	scanners,
	superc,
	immusroom
}
