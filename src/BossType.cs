/// <summary>
/// Five boss kinds, with nothing at zero as the default value.
/// </summary>
public enum BossType
{
	nothing,
	xanafiedLw,
	meduse,
	gardien,
	clonePolymorphe
}
