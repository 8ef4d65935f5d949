/*
 * Four heuristics; None is last at 3, so default is Manhattan.
 */
namespace Pathfinding
{
	public enum Heuristic
	{
		Manhattan,
		DiagonalManhattan,
		Euclidean,
		None
	}
}
