/// <summary>
/// Six battle text kinds; attackName is zero, so it is the default.
/// </summary>
public enum BattletxtType
{
	attackName,
	victoire,
	defaite,
	egalite,
	combat,
	critic
}
