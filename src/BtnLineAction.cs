/// <summary>
/// Four button line actions: Init is zero, then Click, Enter, Exit.
/// </summary>
public enum BtnLineAction
{
	Init,
	Click,
	Enter,
	Exit
}
