/*
 * Each physics step, eases the object's rotation a fraction speed of the way toward having its up
 * axis match up.
 */
using UnityEngine;

namespace ZenFulcrum.Portal
{
	public class UprightObject : MonoBehaviour
	{
		[Range(0.0001f, 0.5f)]
		public float speed = 0.2f;

		public Vector3 up = Vector3.up;

		public void Start()
		{
		}

		public void FixedUpdate()
		{
			Quaternion quaternion = Quaternion.FromToRotation(base.transform.up, up);
			// Applying the minimal tilt in world space keeps the object's heading.
			Quaternion b = quaternion * base.transform.rotation;
			base.transform.rotation = Quaternion.Lerp(base.transform.rotation, b, speed);
		}
	}
}
