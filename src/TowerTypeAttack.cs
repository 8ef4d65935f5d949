/// <summary>
/// Fifteen tower attack kinds numbered 0 to 14; nothing is default.
/// </summary>
public enum TowerTypeAttack
{
	nothing,
	NonHumanXanatif,
	HumanXanatif,
	MIB,
	Teacher,
	Student,
	Criminal,
	Crows,
	Rats,
	Wolves,
	Hornets,
	Meteore,
	PowerPlantOverload,
	ElectricSphere,
	WeatherDisaster
}
