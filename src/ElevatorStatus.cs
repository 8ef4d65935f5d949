/// <summary>
/// Three elevator states; isMoving is zero and thus the default value.
/// </summary>
public enum ElevatorStatus
{
	isMoving,
	isAtPrimaryPosition,
	isAtSecondaryPosition
}
