using UnityEngine;

namespace Pathfinding.Examples {
	[HelpURL("http://arongranberg.com/astar/docs/class_pathfinding_1_1_examples_1_1_bezier_mover.php")]
	public class BezierMover : MonoBehaviour {
		public Transform[] points;
		private float time;
		void Update () {
			// The next position is searched in one segment ahead of the current time, so a frame
			// can advance at most one control-point span.
			float min = time;
			float max = time + 1f;

			// Find out where the time at the end of the last frame is located
			// We do a binary search to find the as close position
			// as possible to the end point
			while (max - min > 0.0001f) {
				float mid = (min + max) / 2f;
				var midPos = Position(mid);

				var dir = midPos - transform.position;
				// Compares squared distances to skip a square root; the step length is speed *
				// deltaTime.
				if (dir.sqrMagnitude > speed * Time.deltaTime * (speed * Time.deltaTime)) {
					max = mid;
				} else {
					min = mid;
				}
			}

			time = (min + max) / 2f;

			var curPos = Position(time);
			var curPos2 = Position(time + 0.001f);

			transform.position = curPos;

			var curTangent = Position(time + 0.15f);
			var curTangent2 = Position(time + 0.15f + 0.001f);

			// Difference of the direction now and 0.15 ahead, scaled by distance, approximates how
			// sharply the curve bends.
			var binormal = ((curTangent2 - curTangent).normalized - (curPos2 - curPos).normalized) / (curTangent-transform.position).magnitude;

			// Larger tiltAmount shrinks the vertical part so the bend dominates; the tiny term
			// avoids dividing by zero at 0.
			var lookUp = new Vector3(0, 1f/ (tiltAmount + 0.00001f), 0) + binormal;
			transform.rotation = Quaternion.LookRotation(curPos2 - curPos, lookUp);
		}
		void OnDrawGizmos () {
			if (points.Length >= 3) {
				for (int i = 0; i<points.Length; i++) {
					if (points[i] == null) return;
				}

				Gizmos.color = Color.white;

				var prev = Position(0f);
				for (int i = 0; i < points.Length; i++) {
					// Draw 100 line segments for each segment between two control points
					for (int j = 1; j <= 100; j++) {
						var p = Position(i + j/100f);
						Gizmos.DrawLine(prev, p);
						prev = p;
					}
				}
			}
		}
		public float speed = 1f;

		public float tiltAmount = 1f;
		Vector3 Position (float t) {
			int l = points.Length;
			// Segment index wraps around so the curve is closed.
			int p = Mathf.FloorToInt(t) % l;
			// Note we can index with negative numbers so (p-1+l) % l will give the last index for example
			return AstarSplines.CatmullRom(points[(p-1+l)%l].position, points[p].position, points[(p+1)%l].position, points[(p+2)%l].position, t - Mathf.FloorToInt(t));
		}
	}
}
