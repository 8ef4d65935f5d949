/*
 * Rotates a target transform by right-mouse drag, easing it each frame toward goal angles built
 * from mouse deltas and swapping the cursor while dragging. Start picks the target from GameScene
 * and seeds the goal from its current rotation.
 */
using UnityEngine;

public class UHD_CamControl : MonoBehaviour
{


	public Quaternion targetRotation;

	float targetRotationY;
	float targetRotationX;
	public float rotationSpeed = 6;
	public float smoothness = 0.85f;

	public bool doClamp = true;
	public bool isUHD = true;

	public bool invertY = true;


	public Transform transformTarget;



	void Update()
	{
		if (!gameObject.activeSelf)
			return;
		if (Input.GetMouseButton(1))
		{
			// Mouse deltas times rotationSpeed accumulate; with invertY, moving the mouse up
			// lowers pitch.
			if (invertY)
				targetRotationX -= Input.GetAxis("Mouse Y") * rotationSpeed;
			else
				targetRotationX += Input.GetAxis("Mouse Y") * rotationSpeed;
			targetRotationY += Input.GetAxis("Mouse X") * rotationSpeed;
			if (doClamp)
			{
				// Only pitch is held to -60..20 degrees, so yaw can turn freely.
				targetRotationX = Mathf.Clamp(targetRotationX, -60, 20);
			}


			targetRotation = Quaternion.Euler(targetRotationX, targetRotationY, 0);
			if (isUHD)
				Cursor.SetCursor(GameScene.cursorTextureMapHold, Vector2.zero, CursorMode.Auto);
		}
		else
		{
			if (isUHD)
				Cursor.SetCursor(GameScene.cursorTextureCarte, Vector2.zero, CursorMode.Auto);
		}

		// With smoothness 0.85 the factor is 0.15, so each frame closes 15% of the remaining gap.
		transformTarget.rotation = Quaternion.Lerp(transformTarget.rotation, targetRotation, 1 - smoothness);
	}

	// Use this for initialization
	void Start()
	{
		if (isUHD)
			transformTarget = GameScene.Instance.camPivotVisuelLOAD.transform;
		else
			enabled = false;

		targetRotation = transformTarget.rotation;

		targetRotationY = transformTarget.localRotation.eulerAngles.y;
		// Euler x reads back in 0..360, so it is mapped to -180..180 before the clamp to
		// -60..20 sees it.
		targetRotationX = Mathf.DeltaAngle(0, transformTarget.localRotation.eulerAngles.x);
	}
}
