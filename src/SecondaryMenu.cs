/// <summary>
/// Nine secondary menu entries; emplacement is zero and so the default.
/// </summary>
public enum SecondaryMenu
{
	emplacement,
	lyokowarriors,
	monsters,
	overvehicules,
	actions,
	strategies,
	cibleAllies,
	cibleEnnemis,
	combo
}
