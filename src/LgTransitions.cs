/// <summary>
/// Twenty-three transition kinds numbered 0 to 22; nothing is zero, the value an unset field holds.
/// </summary>
public enum LgTransitions
{
	nothing,
	surface,
	tour,
	vehicule,
	territoire,
	groupe,
	tourUp,
	maze,
	waitInElevator,
	coreRoom,
	toArena,
	toTowerRoom,
	carthageInterface,
	toElevatorGarageRoom,
	toElevatorDomeRoom,
	toDomeBridge,
	toTunnel,
	toSouthPole,
	changeLevel,
	inOutElevator,
	runningAway,
	coreTeleporter,
	waitInSeaForHopper
}
