/*
 * Per-node contract: whether a path can traverse it, and its uint cost.
 */
namespace Pathfinding
{
	public interface ITraversalProvider
	{
		bool CanTraverse(Path path, GraphNode node);

		uint GetTraversalCost(Path path, GraphNode node);
	}
}
