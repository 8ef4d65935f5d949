/*
 * Gives the required Rigidbody a starting linear and angular velocity once, in Start, from the two
 * public fields.
 */
using UnityEngine;
namespace ZenFulcrum.Portal
{
	[RequireComponent(typeof(Rigidbody))]
	public class InitialVelocity : MonoBehaviour
	{
		public Vector3 initialVelocity;
		public Vector3 initialAngularVelocity;
		private void Start()
		{
			GetComponent<Rigidbody>().velocity = initialVelocity;
			GetComponent<Rigidbody>().angularVelocity = initialAngularVelocity;
		}
	}
}
