using System;
using UnityEngine;

/// <summary>
/// Base script for all game objects which are not PoolObject
/// </summary>
public class BaseObject : MonoBehaviour
{
	#region public/inspector variables


    public bool debugMode;

	#endregion


	#region protected variables

	// all scripts that inherit BaseObject have their own transform for fast access
	[NonSerialized] protected Transform _transform;

	// caching the gameobject for performance as well
	[NonSerialized] protected GameObject _gameObject;

	// initial position and rotation of the object when it was first run
	[NonSerialized] protected Vector3 _initialPosition;
	[NonSerialized] protected Quaternion _initialRotation;

	#endregion


	#region MonoBehavior flows

	/// <summary>
	/// Awake this instance.
	/// Cache transform for quick access
	/// Then call CustomAwake() method
	/// </summary>
	void Awake()
	{
		// Must run before CustomAwake so subclasses can use the cached transform and the start
		// values.
		_transform = transform;
		_gameObject = gameObject;
		// Captured once in Awake, in world space, so later moves never change the stored start
		// values.
		_initialPosition = _transform.position;
		_initialRotation = _transform.rotation;

		CustomAwake();
	}

	/// <summary>
	/// Calls CustomStart
	/// </summary>
	void Start()
	{
		CustomStart();
	}

	/// <summary>
	/// Calls CustomUpdate() and DrawDebug
	/// </summary>
	void Update()
	{
		CustomUpdate();
		if (debugMode)
		{
			DrawDebug();
		}
	}

	/// <summary>
	/// Calls CustomLateUpdate
	/// </summary>
	void LateUpdate()
	{
		CustomLateUpdate();
	}

	/// <summary>
	/// Calls CustomFixedUpdate
	/// </summary>
	void FixedUpdate()
	{
		CustomFixedUpdate();
	}

	#endregion


	#region Hooks

	/// <summary>
	/// Custom Awake
	/// </summary>
	protected virtual void CustomAwake() {}

	/// <summary>
	/// Custom Start
	/// </summary>
	protected virtual void CustomStart() {}

	/// <summary>
	/// Custom Update
	/// </summary>
	protected virtual void CustomUpdate() {}

	/// <summary>
	/// Custom LateUpdate
	/// </summary>
	protected virtual void CustomLateUpdate() {}

	/// <summary>
	/// Custom FixedUpdate
	/// </summary>
	protected virtual void CustomFixedUpdate() {}

	/// <summary>
	/// Draw gizmos for debugging purpose
	/// </summary>
	protected virtual void DrawDebug() {}

	#endregion


	#region Utility functions

	/// <summary>
	/// Rotate the transform smartly towards the target
	/// Strength is multiplied to Time.deltaTime, which means it would be the same no matter what frame-rate the game has
	/// </summary>
	/// <param name="targetHeading"></param>
	/// <param name="strength"></param>
	public void SmartRotateTowardsHeading(Vector3 targetHeading, float strength, Vector3 up)
	{
		// A zero targetHeading has no direction to look along, so callers should pass a nonzero
		// heading.
		Quaternion rotation = Quaternion.LookRotation(targetHeading, up);

		// Clamped to 1 so a long frame or a large strength snaps to the target instead of
		// overshooting; e.g. strength 5 at 0.02s gives t=0.1.
		float t = Mathf.Min(strength * Time.deltaTime, 1f);
		_transform.rotation = Quaternion.Lerp(_transform.rotation, rotation, t);
	}

	#endregion

	#region Set & Get

	// Convenient set & get methods

	public void SetPositionX(float newValue)
	{
		// Position is a struct copy, so one component is changed on the copy and the whole vector
		// is written back.
		var newPos = _transform.position;
		newPos.x = newValue;
		_transform.position = newPos;
	}

	public void SetPositionY(float newValue)
	{
		var newPos = _transform.position;
		newPos.y = newValue;
		_transform.position = newPos;
	}

	public void SetPositionZ(float newValue)
	{
		var newPos = _transform.position;
		newPos.z = newValue;
		_transform.position = newPos;
	}

	public void SetRotationX(float newValue)
	{
		// Euler angles are read back normalized, so other axes may come back as equivalent but
		// different values.
		var newRot = _transform.eulerAngles;
		newRot.x = newValue;
		_transform.eulerAngles = newRot;
	}

	public void SetRotationY(float newValue)
	{
		var newRot = _transform.eulerAngles;
		newRot.y = newValue;
		_transform.eulerAngles = newRot;
	}

	public void SetRotationZ(float newValue)
	{
		var newRot = _transform.eulerAngles;
		newRot.z = newValue;
		_transform.eulerAngles = newRot;
	}

	#endregion
}
