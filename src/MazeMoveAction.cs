/// <summary>
/// Five maze moves; stop is zero, so unset fields mean stop.
/// </summary>
public enum MazeMoveAction
{
	stop,
	forward,
	back,
	right,
	left
}
