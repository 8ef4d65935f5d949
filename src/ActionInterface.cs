/// <summary>
/// Eight interface actions; none is zero, the default of unset fields.
/// </summary>
public enum ActionInterface
{
	none,
	retrieveData,
	getMaterCode,
	increaseVehicleRegen,
	codeLyoko,
	codeEarth,
	destroySector,
	decypherDiary
}
