/// <summary>
/// Four build states; notCreated is zero, the value unset fields hold.
/// </summary>
public enum VirtualBuildStatus
{
	notCreated,
	inCreation,
	created,
	inDestruction
}
