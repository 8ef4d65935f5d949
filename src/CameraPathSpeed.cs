using UnityEngine;

/// <summary>
/// Subclass of CameraPathPoint allowing for changing the speed around a forthcoming segment
/// </summary>
public class CameraPathSpeed : CameraPathPoint
{
	public float speed
	{
		get
		{
			return _speed;
		}
		set
		{
			// Clamp keeps speed positive: 0 or -3 becomes 0.0000001, never zero.
			_speed = Mathf.Max(value, 0.0000001f);
		}
	}
	/// <summary>
	/// Public field bypasses the clamp; values set here directly are unchecked.
	/// </summary>
	public float _speed = 1.0f;
}
