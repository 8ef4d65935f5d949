/*
 * Four optimization modes; None is zero, the default for unset fields.
 */
namespace Pathfinding
{
	public enum HeuristicOptimizationMode
	{
		None,
		Random,
		RandomSpreadOut,
		Custom
	}
}
