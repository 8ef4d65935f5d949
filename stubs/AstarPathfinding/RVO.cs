// Stand-in for the A* Pathfinding Project's local avoidance (Pathfinding.RVO): an RVOController keeps its
// settings and velocity; there is no RVO simulator, so it has no simulated agent.
using UnityEngine;

namespace Pathfinding.RVO
{
	public interface IAgent { }

	public class RVOController : MonoBehaviour
	{
		public float radius = 0.5f;
		public float height = 2f;
		public float center = 1f;
		public bool locked;
		public bool lockWhenNotMoving;

		protected Transform tr;

		public IAgent rvoAgent { get; private set; }

		public Vector3 velocity { get; set; }

		protected void Awake() { tr = transform; }

		// how far the agent moves in deltaTime (no avoidance: at its velocity)
		public Vector3 CalculateMovementDelta(float deltaTime) => locked ? Vector3.zero : velocity * deltaTime;
	}
}
