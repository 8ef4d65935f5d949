// Stand-in for the A* Pathfinding Project: nodes, Int3 positions and nearest-node results/constraints.
using System.Threading;
using UnityEngine;

namespace Pathfinding
{
	// integer world position in millimetres (A*'s Int3)
	public struct Int3
	{
		public const int Precision = 1000;
		public int x, y, z;

		public Int3(int x, int y, int z) { this.x = x; this.y = y; this.z = z; }

		public static explicit operator Vector3(Int3 p) => new Vector3(p.x * 0.001f, p.y * 0.001f, p.z * 0.001f);
		public static explicit operator Int3(Vector3 p) =>
			new Int3((int)System.Math.Round(p.x * Precision), (int)System.Math.Round(p.y * Precision), (int)System.Math.Round(p.z * Precision));
	}

	public abstract class GraphNode
	{
		static int nextIndex;

		public Int3 position;
		public uint Tag { get; set; }
		public bool Walkable { get; set; } = true;
		public int NodeIndex { get; } = Interlocked.Increment(ref nextIndex);
	}

	// a node standing alone at a point (what GetNearest answers on open ground)
	public class PointNode : GraphNode
	{
		public PointNode(Vector3 p) { position = (Int3)p; }
	}

	public struct Connection
	{
		public GraphNode node;
		public uint cost;
	}

	// a triangle of a navmesh graph; vertices are indices into the graph's vertex array
	public class TriangleMeshNode : GraphNode
	{
		public int v0, v1, v2;
		public Connection[] connections = new Connection[0];
		internal Int3[] vertices;

		public int GetVertexCount() => 3;
		public int GetVertexIndex(int i) => i == 0 ? v0 : i == 1 ? v1 : v2;
		public Int3 GetVertex(int i) => vertices[GetVertexIndex(i)];

		// the edge (0..2) of this triangle that other shares, or -1
		public int SharedEdge(TriangleMeshNode other)
		{
			for (int a = 0; a < 3; a++)
			{
				int va = GetVertexIndex(a), vb = GetVertexIndex((a + 1) % 3);
				for (int b = 0; b < 3; b++)
				{
					int oa = other.GetVertexIndex(b), ob = other.GetVertexIndex((b + 1) % 3);
					if ((oa == vb && ob == va) || (oa == va && ob == vb)) return a;
				}
			}
			return -1;
		}
	}

	// a cell of a grid graph; the grid layout lives in the concrete grid node
	public abstract class GridNodeBase : GraphNode
	{
		public abstract int XCoordinateInGrid { get; }
		public abstract int ZCoordinateInGrid { get; }
		public abstract bool HasConnectionsToAllEightNeighbours { get; }
		public abstract GridNodeBase GetNeighbourAlongDirection(int direction);
	}

	public struct NNInfo
	{
		public GraphNode node;
		public Vector3 position;

		public NNInfo(GraphNode node) { this.node = node; position = node != null ? (Vector3)node.position : Vector3.zero; }
	}

	// which nodes a nearest-node query may answer with: by default, walkable ones
	public class NNConstraint
	{
		public virtual bool Suitable(GraphNode node) => node != null && node.Walkable;
	}
}
