using UnityEngine;
using Pathfinding.RVO;

namespace Pathfinding.Examples {
	/// <summary>
	/// Example RVO agent that is operated manually using the Arrow keys.
	/// This script is intended more as an example of how to use the <see cref="RVO"/> system than an actually useful script.
	/// It can be useful for small games though - one could for example use it to make unit selections.
	/// </summary>
	[HelpURL("http://docs.example/astar/docs/class_pathfinding_1_1_examples_1_1_manual_r_v_o_agent.php")]
	[RequireComponent(typeof(RVOController))]
	public class ManualRVOAgent : MonoBehaviour {
		/// <summary>
		/// Units per second at full axis deflection, so a held key moving diagonally reaches about
		/// 1.41 times this, since the axes are not normalized.
		/// </summary>
		public float speed = 1;
		RVOController rvo;

		void Awake () {
			rvo = GetComponent<RVOController>();
		}

		void Update () {
			float x = Input.GetAxis("Horizontal");
			float y = Input.GetAxis("Vertical");

			Vector3 err = new Vector3(x, 0, y);

			err *= speed;
			// The controller gets the same velocity the object is moved by.
			rvo.velocity = err;
			transform.position += err*Time.deltaTime;
		}
	}
}
