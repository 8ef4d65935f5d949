/// <summary>
/// Three map states; nothing is last at 2, so default is selected.
/// </summary>
public enum mCarteStatus
{
	selected,
	tower,
	nothing
}
