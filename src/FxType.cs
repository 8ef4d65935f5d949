/// <summary>
/// Fourteen effect kinds; nothing is last at 13, so default is transporter.
/// </summary>
public enum FxType
{
	transporter,
	mantaBirth,
	chuteColumn,
	cloneAnalysis,
	blipTower,
	attack,
	towerAttacked,
	towerRegen,
	teleport,
	supersmoked,
	towerExpulsion,
	destructionCarthage,
	controled,
	nothing
}
