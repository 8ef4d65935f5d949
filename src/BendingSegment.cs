/*
 * Serializable settings for one bone chain from firstTransform to lastTransform: public tuning
 * values editable in the Inspector, plus internal angle, direction and rotation state that Unity
 * does not serialize.
 */
using UnityEngine;

[ System.Serializable ]
public class BendingSegment
{
	public Transform firstTransform;
	public Transform lastTransform;
	
	public float bendingMultiplier = 0.6f;
	public float maxAngleDifference = 30.0f;
	public float maxBendingAngle = 80.0f;
	public float thresholdAngleDifference = 0.0f;
	public float responsiveness = 5.0f;
	
	internal float angleH;
	internal float angleV;
	internal Vector3 dirUp;
	internal Vector3 referenceLookDir;
	internal Vector3 referenceUpDir;
	internal int chainLength;
	
	internal Quaternion[] origRotations;
}
