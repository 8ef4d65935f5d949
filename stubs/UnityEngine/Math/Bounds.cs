// Stand-in for Unity's engine: UnityEngine.Bounds (axis-aligned box).
using System;

namespace UnityEngine
{
	[Serializable]
	public struct Bounds
	{
		public Vector3 center;
		Vector3 ext;

		public Bounds(Vector3 center, Vector3 size) { this.center = center; ext = size * 0.5f; }

		public Vector3 size { get => ext * 2f; set => ext = value * 0.5f; }
		public Vector3 extents { get => ext; set => ext = value; }
		public Vector3 min => center - ext;
		public Vector3 max => center + ext;

		public bool Contains(Vector3 p) =>
			p.x >= center.x - ext.x && p.x <= center.x + ext.x && p.y >= center.y - ext.y && p.y <= center.y + ext.y
			&& p.z >= center.z - ext.z && p.z <= center.z + ext.z;

		public void Encapsulate(Vector3 p)
		{
			Vector3 lo = min, hi = max;
			lo = new Vector3(Math.Min(lo.x, p.x), Math.Min(lo.y, p.y), Math.Min(lo.z, p.z));
			hi = new Vector3(Math.Max(hi.x, p.x), Math.Max(hi.y, p.y), Math.Max(hi.z, p.z));
			center = (lo + hi) * 0.5f; ext = (hi - lo) * 0.5f;
		}

		// Slab test: distance along the ray to the box (0 when the origin is inside).
		public bool IntersectRay(Ray ray, out float distance)
		{
			float tmin = 0f, tmax = float.PositiveInfinity;
			for (int i = 0; i < 3; i++)
			{
				float o = ray.origin[i], d = ray.direction[i], lo = center[i] - ext[i], hi = center[i] + ext[i];
				if (Math.Abs(d) < 1E-8f) { if (o < lo || o > hi) { distance = 0f; return false; } continue; }
				float t1 = (lo - o) / d, t2 = (hi - o) / d;
				if (t1 > t2) (t1, t2) = (t2, t1);
				tmin = Math.Max(tmin, t1); tmax = Math.Min(tmax, t2);
				if (tmin > tmax) { distance = 0f; return false; }
			}
			distance = tmin;
			return true;
		}

		public override string ToString() => $"Center: {center}, Extents: {ext}";
	}
}
