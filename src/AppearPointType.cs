/// <summary>
/// Two appear point kinds; manta is zero, so it is the default.
/// </summary>
public enum AppearPointType
{
	manta,
	vehicle
}
