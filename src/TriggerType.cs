/// <summary>
/// Two trigger kinds; zone is zero, so unset fields read zone.
/// </summary>
public enum TriggerType
{
	zone,
	click
}
