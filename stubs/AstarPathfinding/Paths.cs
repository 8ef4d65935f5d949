// Stand-in for the A* Pathfinding Project: path objects and graph updates. The stand-in world is open ground,
// so a flood fill reaches every walkable node and a path is the straight line to its end.
using UnityEngine;

namespace Pathfinding
{
	public enum PathState { Created, PathQueue, Processing, ReturnQueue, Returned }

	public abstract class Path { }

	public class FloodPath : Path
	{
		public bool HasPathTo(GraphNode node) => node != null && node.Walkable;
	}

	public class PathHandler { }

	public struct GraphHitInfo { }

	// a change to the nodes inside bounds (here: their tag, when modifyTag)
	public class GraphUpdateObject
	{
		public Bounds bounds;
		public bool modifyTag;
		public int setTag;
		public bool updatePhysics = true;

		public GraphUpdateObject() { }
		public GraphUpdateObject(Bounds b) { bounds = b; }
	}
}

namespace Pathfinding.Serialization
{
	public class GraphSerializationContext { }
}
