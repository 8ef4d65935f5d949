using UnityEngine;
using Pathfinding.RVO;


namespace Pathfinding.Legacy {
	/// <summary>
	/// Local avoidance agent using the RVO system.
	/// The RVO system will handle the movement for this agent.
	///
	/// We raycast down from the character, in a
	/// dynamically set layermask. This means the ground needs to be in one of the layers in the layermask,
	/// otherwise the agent will be moved up and down erratically.
	///
	/// See: Pathfinding.RVO.RVOController
	/// </summary>
	[UnityEngine.AddComponentMenu("Pathfinding/Legacy/Local Avoidance/Legacy RVO Controller")]
	[UnityEngine.HelpURL("http://docs.example/astar/docs/class_pathfinding_1_1_legacy_1_1_legacy_r_v_o_controller.php")]
	public class LegacyRVOController : RVOController {
		/// <summary>Layer mask for the ground. The RVOController will raycast down to check for the ground to figure out where to place the agent</summary>
		[UnityEngine.Tooltip("Layer mask for the ground. The RVOController will raycast down to check for the ground to figure out where to place the agent")]
		public LayerMask mask = -1;

		public bool enableRotation = true;
		public float rotationSpeed = 30;

		public void Update () {
			// Without an agent there is no movement delta to apply.
			if (rvoAgent == null) return;
			RaycastHit hit;

			//Find ground
			Vector3 targetPosition = tr.position + CalculateMovementDelta(Time.deltaTime);

			// The ray starts half the agent height above the target so ground slightly above the
			// feet is still hit; a mask of 0 skips the raycast entirely.
			if (mask != 0 && Physics.Raycast(targetPosition + Vector3.up*height*(0.5f), Vector3.down, out hit, float.PositiveInfinity, mask)) {
				//Adjust to the height of the ground
				targetPosition.y = hit.point.y;
			} else {
				// With no ground hit the agent is placed at height zero, not left at its current
				// height.
				targetPosition.y = 0;
			}

			//Assumes that the height of the agent is equal to the height of the collider * 2
			tr.position = targetPosition + Vector3.up*(height*0.5f - center);

			if (enableRotation && velocity != Vector3.zero) {
				// The turn factor is deltaTime*rotationSpeed*min(speed, 0.2); at 60 fps with the
				// default speed of 30 and speed at least 0.2 that is 0.1 per frame, while slower
				// agents turn proportionally less.
				base.transform.rotation = Quaternion.Lerp(base.transform.rotation, Quaternion.LookRotation(velocity), Time.deltaTime*rotationSpeed*Mathf.Min(velocity.magnitude, 0.2f));
			}
		}
	}
}
