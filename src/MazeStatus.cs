/// <summary>
/// Five maze states; an unset field reads closed, value zero.
/// </summary>
public enum MazeStatus
{
	closed,
	closing,
	opened,
	opening,
	resolved
}
