/// <summary>
/// Five territory choices; carthage is 4 here but 1 in TerritoireType.
/// </summary>
public enum TerritoireChoix
{
	desert,
	montagne,
	banquise,
	foret,
	carthage
}
