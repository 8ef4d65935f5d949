/// <summary>
/// Six info screen kinds; nothing is zero, the default for unset fields.
/// </summary>
public enum RealInfoScreenType
{
	nothing,
	keyboardChoice,
	tutoMove,
	warningDemo,
	warningEndDemo,
	tabInfo
}
