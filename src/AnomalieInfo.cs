/// <summary>
/// Three anomaly info kinds; None is zero, the value unset fields hold.
/// </summary>
public enum AnomalieInfo
{
	None,
	TimeLeft,
	VirtualBuild
}
