/// <summary>
/// Seven build values numbered 0 to 6; bipolarCrd is the default.
/// </summary>
public enum VirtualBuildValue
{
	bipolarCrd,
	energy,
	waytowerAccess,
	wayTowerRoad,
	seaLevel,
	structure,
	vehicle
}
