/*
 * Spins the object at speed degrees per second, about its local axes.
 */
using UnityEngine;

namespace ZenFulcrum.Portal
{
	public class SpinMe : MonoBehaviour
	{
		public Vector3 speed;

		private void Update()
		{
			base.transform.rotation *= Quaternion.Euler(speed * Time.deltaTime);
		}
	}
}
