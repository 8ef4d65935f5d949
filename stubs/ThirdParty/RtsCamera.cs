// Stand-in for the RTS camera asset (RtsCamera, RtsCameraMouse): the camera looks at a point (CameraTarget) and
// can follow a transform, keeping its offset from that point; the mouse controls are settings holders.
using System;
using UnityEngine;

public class RtsCamera : MonoBehaviour
{
	// height of the point looked at when not following
	public float lookHeight;
	// the followed point is this much above the followed transform
	public float LookAtHeightOffset;
	public Action<Transform> OnEndFollow;

	public Transform FollowTarget { get; private set; }
	public bool IsFollowing => FollowTarget != null;
	public Transform CameraTarget { get; private set; }

	float shake;
	Vector3 shakeOffset;
	readonly System.Random rnd = new System.Random();

	void Awake()
	{
		CameraTarget = new GameObject("CameraTarget").transform;
		CameraTarget.position = transform.position + transform.forward * 10f;
	}

	// snap: jump there now; else the camera glides there
	public void Follow(Transform target, bool snap = false)
	{
		FollowTarget = target;
		if (snap) MoveTo(Goal(), 1f);
	}

	public void EndFollow()
	{
		var t = FollowTarget;
		if (t == null) return;
		FollowTarget = null;
		OnEndFollow?.Invoke(t);
	}

	// the transform the camera is centred on
	public Transform GetCenteredTarget() => FollowTarget;

	public void AddShake() => shake = Mathf.Min(shake + 1f, 3f);

	Vector3 Goal()
	{
		if (FollowTarget != null) return FollowTarget.position + Vector3.up * LookAtHeightOffset;
		var p = CameraTarget.position;
		return new Vector3(p.x, lookHeight, p.z);
	}

	// moves the looked-at point (and the camera with it) toward p
	void MoveTo(Vector3 p, float t)
	{
		var delta = (p - CameraTarget.position) * Mathf.Clamp01(t);
		CameraTarget.position += delta;
		transform.position += delta;
	}

	void LateUpdate()
	{
		transform.position -= shakeOffset;
		MoveTo(Goal(), Time.deltaTime * 5f);
		shake = Mathf.Max(0f, shake - Time.deltaTime * 2f);
		shakeOffset = new Vector3((float)rnd.NextDouble() - 0.5f, (float)rnd.NextDouble() - 0.5f, 0f) * shake;
		transform.position += shakeOffset;
	}
}

public class RtsCameraMouse : MonoBehaviour
{
	public float MoveSpeed;
	public float PanSpeed;
	public float RotateSpeed;
	public float TiltSpeed;
	public float ZoomSpeed;
}
