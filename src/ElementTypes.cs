/// <summary>
/// Thirty element kinds numbered 0 to 29 in order; nothing is zero, so inserting a member shifts
/// every later value.
/// </summary>
public enum ElementTypes
{
	nothing,
	LyokoGuide,
	Tour,
	Interface,
	Limite,
	Cible,
	BattleZone,
	NoVirtZone,
	JumpPoint,
	MazeEntry,
	mazeTarget,
	Arena,
	Core,
	Key,
	DomeBridge,
	DomeVoid,
	SouthPole,
	GarageSkid,
	AscenseurDome,
	AscenseurGarage,
	TunnelForet,
	TunnelMontagne,
	TunnelDesert,
	TunnelBanquise,
	InterfaceCarthage,
	VoidAppearPoint,
	MazeDisc,
	CoreDown,
	CoreTeleporter,
	DestroyCarthageFx
}
