using UnityEngine;

public class Sample : MonoBehaviour {


	/// <summary>
	/// Must be assigned in the Inspector; Update dereferences both objects every frame.
	/// </summary>
	public GameObject Cursor3D;
	public GameObject DriftingTruck;
	private float DriftTimer = 0.0f;

	void Start () {
	}

	void Update () {

		//Btn Case 'Alpha1' - CAMERA
		if ( Input.GetKeyDown( KeyCode.Alpha1 ) ) {
			H_camera.ChangeCamera ("mainCamera");
		}

		//Btn Case 'Alpha2' - CAM VIEW
		if ( Input.GetKeyDown( KeyCode.Alpha2 ) ) {
			H_camera.ChangeCamera ("Cam_View");
		}

		//Btn Case 'Alpha3' - CAM VIEW 1
		if ( Input.GetKeyDown( KeyCode.Alpha3 ) ) {
			H_camera.ChangeCamera ("Cam_View1");
		}

		//Btn Case 'Alpha4' - CAM VIEW 2
		if ( Input.GetKeyDown( KeyCode.Alpha4 ) ) {
			H_camera.ChangeCamera ("Cam_View2");
		}

		//Btn Case 'Alpha5' - CAM STRATEGIC
		if ( Input.GetKeyDown( KeyCode.Alpha5 ) ) {
			H_camera.ChangeCamera ("Camera_Strategic");
		}

		//Btn Case 'Alpha6' - CAM SHOOTER
		if ( Input.GetKeyDown( KeyCode.Alpha6 ) ) {
			H_camera.ChangeCamera ("Camera_Shooter");
		}

		//Btn Case 'Alpha7' - CAM PLATFORMER
		if ( Input.GetKeyDown( KeyCode.Alpha7 ) ) {
			H_camera.ChangeCamera ("Camera_Platformer");
		}

		//Btn Case 'Alpha8' - CAM Targeted
		if ( Input.GetKeyDown( KeyCode.Alpha8 ) ) {
			H_camera.ChangeCamera ("Camera_Targeted");
		}

		//Btn Case 'Space' - CAM SHAKE ONCE
		if ( Input.GetKeyDown( KeyCode.Space ) ) {
			H_camera.ShakeOnce (60);
		}

		//Btn Case 'Q' - CAM MOVE
		if ( Input.GetKeyDown( KeyCode.Q ) ) {
			// Toggled on the current camera only, so after switching cameras the lock state is
			// whatever that camera already had.
			H_camera.CurCamera.LockCameraControl = !H_camera.CurCamera.LockCameraControl;
		}

		//Btn Case 'E' - CAM SHAKE
		if ( Input.GetKey( KeyCode.E ) ) {
			// GetKey is true every frame E is held, so this is called each frame rather than once.
			H_camera.ShakeRegular (30);
		}



		//Btn Case 'Gyro' - Look Direction
		if ( H_input.Use_Accelerometr ) {H_camera.CurCamera.Rot_Y -= H_input.Accelerometr_Tilt * 2f;}



		//Btn Case 'GUI_Cursor_3D' - GUI_Cursor_3D
		Cursor3D.transform.position = H_input.PlaneIntersect[0];

		//Btn Case 'Drift' - Update
		DriftTimer += Time.deltaTime * 1.7f;
		// Yaw swings between (-1 - 0.4) * 15 = -21 and (1 - 0.4) * 15 = 9 degrees, so the sway
		// leans to one side; 1.7 sets one full swing to about 3.7 seconds.
		DriftingTruck.transform.rotation = Quaternion.Euler( 0 ,( Mathf.Sin( DriftTimer ) - 0.4f ) * 15, 0 );

	}
}
