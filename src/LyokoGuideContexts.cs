/*
 * Each holder keeps values set before a LyokoGuide move and, when its method runs, passes them on
 * to the matching LyokoGuide end method.
 */
using UnityEngine;

// Etats que ChangeLevel et Descendre_vehicule gardent pour la fin de leur deplacement (OnComplete).
public partial class LyokoGuide
{
	private sealed class ChangeLevelContext
	{
		public bool upOrDown;
		public LyokoGuide guide;

		public void OnMoveUpComplete()
		{
			guide.ChangeLevelEnd(upOrDown, guide.transform.position);
		}
	}

	private sealed class ChangeLevelDownContext
	{
		public ChangeLevelContext parent;
		public RaycastHit hit;

		public void OnMoveDownComplete()
		{
			// Ends at the stored raycast hit point rather than at the guide's current position.
			parent.guide.ChangeLevelEnd(parent.upOrDown, hit.point);
		}
	}

	private sealed class DescendreVehiculeContext
	{
		public bool tourD;
		public LyokoGuide guide;

		public void OnGroundMoveComplete()
		{
			guide.Descendre_vehiculeEnd(tourD);
		}

		/// <summary>
		/// Does the same as OnGroundMoveComplete; both finish with the stored tourD.
		/// </summary>
		public void OnLocalMoveComplete()
		{
			guide.Descendre_vehiculeEnd(tourD);
		}
	}
}
