// Stand-in for Unity's engine: UnityEngine.Ray and UnityEngine.Plane.
using System;

namespace UnityEngine
{
	public struct Ray
	{
		Vector3 o, d;

		public Ray(Vector3 origin, Vector3 direction) { o = origin; d = direction.normalized; }

		public Vector3 origin { get => o; set => o = value; }
		public Vector3 direction { get => d; set => d = value.normalized; }
		public Vector3 GetPoint(float distance) => o + d * distance;

		public override string ToString() => $"Origin: {o}, Dir: {d}";
	}

	public struct Plane
	{
		Vector3 n;
		float dist;

		public Plane(Vector3 inNormal, Vector3 inPoint) { n = inNormal.normalized; dist = -Vector3.Dot(n, inPoint); }

		public Vector3 normal => n;
		public float distance => dist;

		public bool Raycast(Ray ray, out float enter)
		{
			float a = Vector3.Dot(ray.direction, n), b = -Vector3.Dot(ray.origin, n) - dist;
			if (Math.Abs(a) < Mathf.Epsilon) { enter = 0f; return false; }
			enter = b / a;
			return enter > 0f;
		}
	}
}
