// Stand-in for the A* Pathfinding Project's AstarPath (global namespace): the scene's pathfinding singleton.
// Plain: no graphs are scanned; the world is open ground, so the nearest node to a point is a node at that
// point, tagged by the last tag update (GraphUpdateObject with modifyTag) whose bounds hold it.
using System.Collections.Generic;
using Pathfinding;
using UnityEngine;

public class AstarPath : MonoBehaviour
{
	public static AstarPath active;

	public AstarData astarData = new AstarData();

	readonly List<GraphUpdateObject> tagUpdates = new List<GraphUpdateObject>();

	void Awake() { active = this; }

	void OnDestroy() { if (active == this) active = null; }

	public NNInfo GetNearest(Vector3 position)
	{
		var node = new PointNode(position);
		for (int i = tagUpdates.Count - 1; i >= 0; i--)
			if (tagUpdates[i].bounds.Contains(position)) { node.Tag = (uint)tagUpdates[i].setTag; break; }
		return new NNInfo(node);
	}

	public void UpdateGraphs(GraphUpdateObject ob)
	{
		if (ob.modifyTag) tagUpdates.Add(ob);
	}
}
