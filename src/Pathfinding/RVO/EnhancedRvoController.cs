/*
 * Adds a per-frame ground check to the RVO controller, storing the whole-unit height above ground
 * in distanceSol, plus a gravity flag, a lock setter and a teleport that also records
 * lastPosition.
 */
using UnityEngine;
namespace Pathfinding.RVO
{
	public class EnhancedRvoController : RVOController
	{
		private bool gravity;

		public float distanceSol = 0.5f;

		public LyokoGuide lgLink;

		public Vector3 lastPosition;

		public new void Awake()
		{
			lgLink = GetComponent<LyokoGuide>();
			base.Awake();
		}

		public new void DoLock(bool onOff)
		{
			locked = onOff;
		}

		public bool HasGravity()
		{
			return gravity;
		}

		public void Update()
		{
			RaycastHit hitInfo;
			if (Physics.Raycast(tr.position + Vector3.up * 5f, Vector3.down, out hitInfo, 300f, lgLink.AI.groundMask))
			{
				// The ray starts 5 units up, so 5 is subtracted; a hit at 7.3 gives Floor(2.3) =
				// 2.
				distanceSol = Mathf.Floor(hitInfo.distance - 5f);
				if (Application.isEditor)
				{
					Debug.DrawLine(tr.position, hitInfo.point, Color.cyan);
				}
			}
			else
			{
				distanceSol = 99999f;
			}
		}

		public void Teleport(Vector3 pos)
		{
			base.transform.position = pos;
			lastPosition = pos;
		}

		public void SetGravity(bool onOff)
		{
			gravity = onOff;
		}
	}
}
