/// <summary>
/// Three configs; retrieveData is 0 here but 1 in ActionInterface.
/// </summary>
public enum DataFluxConfig
{
	retrieveData,
	increaseVehicleRegen,
	getMaterCodes
}
