/*
 * Exposes a graph's GraphTransform through a get-only transform property.
 */
using Pathfinding.Util;

namespace Pathfinding
{
	public interface ITransformedGraph
	{
		GraphTransform transform { get; }
	}
}
