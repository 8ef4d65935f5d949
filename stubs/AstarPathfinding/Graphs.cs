// Stand-in for the A* Pathfinding Project: the graph types and AstarData (the graphs of the scene: none are
// scanned by the stand-in, so these hold nodes only when something puts them there).
using System;
using System.Collections;
using Pathfinding.Util;

namespace Pathfinding
{
	public abstract class NavGraph { }

	public enum NumNeighbours { Four, Eight, Six }

	public class GridGraph : NavGraph
	{
		// direction offsets of a cell's neighbours (4 sides, then the diagonals)
		public readonly int[] neighbourXOffsets = { 0, 1, 0, -1, 1, 1, -1, -1 };
		public readonly int[] neighbourZOffsets = { -1, 0, 1, 0, -1, 1, 1, -1 };
		// the 6 of those directions a hexagonal grid uses
		public static readonly int[] hexagonNeighbourIndices = { 0, 1, 5, 2, 3, 7 };

		public NumNeighbours neighbours = NumNeighbours.Eight;
		public GridNodeBase[] nodes;
		public GraphTransform transform { get; protected set; } = new GraphTransform();
	}

	public class LayerGridGraph : GridGraph { }

	public class RecastGraph : NavGraph
	{
		internal TriangleMeshNode[] nodes = new TriangleMeshNode[0];

		// calls action for each node until it returns false
		public void GetNodes(Func<GraphNode, bool> action)
		{
			foreach (var n in nodes)
				if (!action(n)) return;
		}
	}

	public class AstarData
	{
		public NavGraph[] graphs = new NavGraph[0];

		public IEnumerable FindGraphsOfType(Type type)
		{
			foreach (var g in graphs)
				if (g != null && type.IsInstanceOfType(g)) yield return g;
		}
	}
}
