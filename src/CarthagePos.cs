/// <summary>
/// Eleven position values from nothing at 0 to onDomeBridge at 10.
/// </summary>
public enum CarthagePos
{
	nothing,
	inMaze,
	inArena,
	inDomeElevatorRoom,
	inGarageElevatorRoom,
	inCoreRoom,
	inKeyRoom,
	inTowerRoom,
	inGarageSkid,
	inDomeVoid,
	onDomeBridge
}
