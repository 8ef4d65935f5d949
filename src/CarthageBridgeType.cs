/// <summary>
/// Five bridge kinds numbered 0 to 4, arena first as default.
/// </summary>
public enum CarthageBridgeType
{
	arena,
	keyRoom,
	elevatorGarage,
	elevatorDome,
	tower
}
