// Stand-in for Unity's engine: colliders, rigidbody and Physics queries. There is no physics engine: a ray or
// sphere cast hits only the axis-aligned bounds of the enabled colliders of active objects (a BoxCollider's box;
// other colliders are a point at their object's position).
using System.Linq;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		public virtual Bounds bounds => new Bounds(transform.position, Vector3.zero);
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		public override Bounds bounds
		{
			get
			{
				Vector3 s = Vector3.Scale(size, transform.lossyScale);
				return new Bounds(transform.TransformPoint(center), new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z)));
			}
		}
	}

	public class MeshCollider : Collider
	{
		public Mesh sharedMesh { get; set; }
	}

	public class CharacterController : Collider { }

	public class Collider2D : Behaviour { }
	public class BoxCollider2D : Collider2D { }

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
	}

	public struct RaycastHit
	{
		internal Collider hitCollider;

		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		/// <summary>
		/// Always zero in this stub; Unity gives the UV coordinate of the hit point on a
		/// MeshCollider.
		/// </summary>
		public Vector2 textureCoord => Vector2.zero;
		public Collider collider => hitCollider;
		public Transform transform => hitCollider != null ? hitCollider.transform : null;
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = -5;

		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) =>
			Cast(new Ray(origin, direction), 0f, out _, maxDistance, layerMask);
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) =>
			Cast(new Ray(origin, direction), 0f, out hitInfo, maxDistance, layerMask);
		public static bool Raycast(Ray ray, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) =>
			Cast(ray, 0f, out _, maxDistance, layerMask);
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) =>
			Cast(ray, 0f, out hitInfo, maxDistance, layerMask);

		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) =>
			Cast(new Ray(origin, direction), radius, out hitInfo, maxDistance, layerMask);

		// nearest collider whose bounds (grown by radius) the ray enters within maxDistance
		static bool Cast(Ray ray, float radius, out RaycastHit hit, float maxDistance, int layerMask)
		{
			hit = default;
			float best = float.PositiveInfinity;
			foreach (Collider c in Object.FindObjectsOfType(typeof(Collider)).Cast<Collider>())
			{
				if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
				Bounds b = c.bounds;
				b.extents += Vector3.one * radius;
				if (b.IntersectRay(ray, out float d) && d <= maxDistance && d < best)
				{
					best = d;
					// The normal here is the reversed ray direction, where Unity returns the
					// surface normal of the face that was hit. A ray that starts inside a box hits
					// it at distance 0, while Unity's raycasts skip colliders that contain the
					// ray's origin.
					hit = new RaycastHit { hitCollider = c, distance = d, point = ray.GetPoint(d), normal = -ray.direction };
				}
			}
			return hit.hitCollider != null;
		}
	}
}
