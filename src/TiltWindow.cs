/*
 * Tilts this object toward the mouse pointer each frame by mapping the pointer's offset from
 * screen centre to -1..1, easing toward that value, and applying it on top of the rotation
 * captured in Start.
 */
using UnityEngine;

public class TiltWindow : MonoBehaviour
{
	/// <summary>
	/// Maximum tilt in degrees: x is applied as yaw, y as pitch.
	/// </summary>
	public UnityEngine.Vector2 range = new UnityEngine.Vector2(5.0f, 3.0f);

	private UnityEngine.Transform mTrans;
	private UnityEngine.Quaternion mStart;
	private UnityEngine.Vector2 mRot = UnityEngine.Vector2.zero;

	private void Start ()
	{
		mTrans = transform;
		mStart = mTrans.localRotation;
	}

	private void Update ()
	{
		var mousePosition = UnityEngine.Input.mousePosition;
		var halfScreenWidth = UnityEngine.Screen.width * 0.5f;
		var halfScreenHeight = UnityEngine.Screen.height * 0.5f;
		// On an 800-wide screen, pointer x 600 gives (600 - 400) / 400 = 0.5.
		float posX = UnityEngine.Mathf.Clamp((mousePosition.x - halfScreenWidth) / halfScreenWidth, -1f, 1f);
		float posY = UnityEngine.Mathf.Clamp((mousePosition.y - halfScreenHeight) / halfScreenHeight, -1f, 1f); ;

		// Lerp clamps t at 1, so a frame longer than 0.2 seconds jumps straight to the target.
		mRot = UnityEngine.Vector2.Lerp(mRot, new UnityEngine.Vector2(posX, posY), UnityEngine.Time.deltaTime * 5f);
		mTrans.localRotation = mStart * UnityEngine.Quaternion.Euler(-mRot.y * range.y, mRot.x * range.x, 0f);
	}
}
