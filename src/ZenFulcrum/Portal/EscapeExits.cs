/*
 * Quits the application on the frame Escape is first pressed.
 */
using UnityEngine;
namespace ZenFulcrum.Portal
{
	public class EscapeExits : MonoBehaviour
	{
		private void Update()
		{
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				Application.Quit();
			}
		}
	}
}
