/*
 * Contract for visiting the nodes of a navmesh through a callback.
 */
using System;

namespace Pathfinding
{
	public interface INavmesh
	{
		void GetNodes(Action<GraphNode> del);
	}
}
