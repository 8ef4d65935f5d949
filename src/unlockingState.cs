/// <summary>
/// Three unlock states; notUnlocked is zero, the value unset fields hold.
/// </summary>
public enum unlockingState
{
	notUnlocked,
	isUnlocking,
	hasUnlock
}
