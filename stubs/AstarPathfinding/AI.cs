// Stand-in for the A* Pathfinding Project's movement scripts (AIBase/AIPath, AIDestinationSetter, Seeker,
// modifiers, navmesh cuts). Plain: a searched path is the straight line to the destination; the agent moves
// along it at maxSpeed each frame and stops within endReachedDistance (then OnTargetReached runs once); above a
// ground of its groundMask it falls onto it.
using UnityEngine;

namespace Pathfinding
{
	public abstract class AIBase : MonoBehaviour
	{
		public float endReachedDistance = 0.2f;
		public bool canSearch = true;
		public bool canMove = true;
		public float maxSpeed = 1f;
		public LayerMask groundMask = -1;
		const float repathRate = 0.5f;

		// where the agent wants to go (none until set)
		internal Vector3? destination;
		Vector3 pathEnd;
		bool hasPath;
		float lastRepath = float.NegativeInfinity;
		bool reachedEndOfPath;
		float fallSpeed;

		// the AIDestinationSetter's target
		public Transform target
		{
			get { var s = GetComponent<AIDestinationSetter>(); return s != null ? s.target : null; }
		}

		// (A* caches its Seeker and transform here; the straight-line agent needs neither)
		protected void Awake() { }

		public virtual void SearchPath()
		{
			if (destination == null) return;
			lastRepath = Time.time;
			pathEnd = destination.Value;
			hasPath = true;
			reachedEndOfPath = false;
		}

		public virtual void OnTargetReached() { }

		// gravity: above a ground (a collider of groundMask below it), the agent falls onto it
		void Fall()
		{
			if (!Physics.Raycast(transform.position + Vector3.up * 5f, Vector3.down, out RaycastHit hit, Mathf.Infinity, groundMask)
				|| hit.point.y >= transform.position.y)
			{
				fallSpeed = 0f;
				return;
			}
			fallSpeed += 9.81f * Time.deltaTime;
			var p = transform.position;
			p.y = Mathf.Max(hit.point.y, p.y - fallSpeed * Time.deltaTime);
			transform.position = p;
		}

		protected virtual void Update()
		{
			if (canSearch && Time.time - lastRepath >= repathRate) SearchPath();
			if (canMove) Fall();
			if (!canMove || !hasPath) return;
			var to = pathEnd - transform.position;
			float dist = to.magnitude;
			if (dist <= endReachedDistance)
			{
				if (!reachedEndOfPath) { reachedEndOfPath = true; OnTargetReached(); }
				return;
			}
			reachedEndOfPath = false;
			float step = maxSpeed * Time.deltaTime;
			transform.position = step >= dist ? pathEnd : transform.position + to * (step / dist);
			var flat = new Vector3(to.x, 0f, to.z);
			if (flat != Vector3.zero) transform.rotation = Quaternion.LookRotation(flat);
		}
	}

	public class AIPath : AIBase { }

	// keeps the agent's destination on target's position
	public class AIDestinationSetter : MonoBehaviour
	{
		public Transform target;
		AIBase ai;

		void OnEnable() { ai = GetComponent<AIBase>(); }

		void Update()
		{
			if (target != null && ai != null) ai.destination = target.position;
		}
	}

	public class Seeker : MonoBehaviour
	{
		// bit i set: nodes with tag i may be crossed
		public int traversableTags = -1;
	}

	public class SimpleSmoothModifier : MonoBehaviour { }

	public class NavmeshCut : MonoBehaviour { }
}
