// Stand-in for the A* Pathfinding Project's helpers (Pathfinding.Util and friends): list pooling, the graph
// transform, Catmull-Rom splines and contour tracing.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding.Util
{
	public interface IAstarPooledObject
	{
		void OnEnterPool();
	}

	public static class ListPool<T>
	{
		static readonly Stack<List<T>> pool = new Stack<List<T>>();

		public static List<T> Claim() => pool.Count > 0 ? pool.Pop() : new List<T>();

		public static void Release(ref List<T> list)
		{
			list.Clear();
			pool.Push(list);
			list = null;
		}
	}

	public static class ListExtensions
	{
		public static void ClearFast<T>(this List<T> list) => list.Clear();
	}

	// graph space <-> world space: scale, then rotate, then offset
	public class GraphTransform
	{
		readonly Vector3 offset, scale;
		readonly Quaternion rotation;

		public GraphTransform() : this(Vector3.zero, Quaternion.identity, Vector3.one) { }
		public GraphTransform(Vector3 offset, Quaternion rotation, Vector3 scale) { this.offset = offset; this.rotation = rotation; this.scale = scale; }

		public Vector3 Transform(Vector3 p) => offset + rotation * Vector3.Scale(p, scale);

		public void Transform(Vector3[] arr)
		{
			for (int i = 0; i < arr.Length; i++) arr[i] = Transform(arr[i]);
		}

		public Vector3 InverseTransform(Vector3 p)
		{
			var q = Quaternion.Inverse(rotation) * (p - offset);
			return new Vector3(q.x / scale.x, q.y / scale.y, q.z / scale.z);
		}
	}
}

namespace Pathfinding
{
	public static class AstarSplines
	{
		// the point at t (0..1) between start and end on the Catmull-Rom curve through the four points
		public static Vector3 CatmullRom(Vector3 previous, Vector3 start, Vector3 end, Vector3 next, float t)
		{
			float t2 = t * t, t3 = t2 * t;
			return previous * (-0.5f * t3 + t2 - 0.5f * t)
				+ start * (1.5f * t3 - 2.5f * t2 + 1f)
				+ end * (-1.5f * t3 + 2f * t2 + 0.5f * t)
				+ next * (0.5f * t3 - 0.5f * t2);
		}
	}

	public static class Polygon
	{
		// follows the outline (vertex -> next vertex) and reports each chain of vertices: first the open chains
		// (from vertices nothing leads into), then the closed cycles (cycle = true); the outline is consumed
		public static void TraceContours(Dictionary<int, int> outline, HashSet<int> hasInEdge, Action<List<int>, bool> results)
		{
			var chain = new List<int>();
			var starts = new List<int>(outline.Keys);
			for (int pass = 0; pass < 2; pass++)
			{
				bool cycles = pass == 1;
				foreach (var start in starts)
				{
					if (!cycles && hasInEdge.Contains(start)) continue;
					chain.Clear();
					chain.Add(start);
					int index = start;
					while (outline.TryGetValue(index, out int next))
					{
						outline.Remove(index);
						chain.Add(next);
						if (next == start) break;
						index = next;
					}
					if (chain.Count > 1) results(chain, cycles);
				}
			}
		}
	}
}
