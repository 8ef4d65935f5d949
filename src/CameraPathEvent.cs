/*
 * Adds event settings to a camera path point as plain fields, with no behaviour of its own.
 */
using UnityEngine;

public class CameraPathEvent : CameraPathPoint
{
	public string eventName = "Camera Path Event";
	public enum Types
	{
		Broadcast,
		Call
	}
	public Types type;
	public GameObject target;
	public string methodName;
	/// <summary>
	/// Stored as a string for every argument type, including Float and Int.
	/// </summary>
	public string methodArgument;
	public enum ArgumentTypes
	{
		None,
		Float,
		Int,
		String
	}
	public ArgumentTypes argumentType;
	
}
