/// <summary>
/// Four phone colors; default is lyoko at zero, not normal at 3.
/// </summary>
public enum phoneColors
{
	lyoko,
	blocked,
	dead,
	normal
}
