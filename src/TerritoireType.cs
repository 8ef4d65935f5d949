/// <summary>
/// Five territory kinds; carthage is 1 here but 4 in TerritoireChoix.
/// </summary>
public enum TerritoireType
{
	surface,
	carthage,
	reseau,
	replika,
	replika_carthage
}
