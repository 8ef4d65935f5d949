/// <summary>
/// Four power kinds numbered 0 to 3; volMemoire is the default.
/// </summary>
public enum MedusePower
{
	volMemoire,
	Xanatifier,
	kill,
	drainer
}
