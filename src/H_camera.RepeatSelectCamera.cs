/*
 * Drives a Unity camera rig each LateUpdate: this script's transform carries hand sway, shake and
 * a zoom distance along local Z, while its parent is moved by panning and turned by pitch and yaw.
 * Mouse and touch deltas from H_input, keyboard keys, and H_Gamepad sticks and arrows feed the
 * public PaningX/Y/Z, Rot_X, Rot_Z and Zoom values. These are then clamped and copied, or followed
 * through H_math.Flow, into the *_targ values that are actually applied. LockCameraControl skips
 * input reading, but limits, smoothing and rotation following still run. The static SelectCamera
 * picks the active rig and stores it in CurCamera, which CameraShake then feeds.
 */
using UnityEngine;

public class H_camera : MonoBehaviour {
	public bool LockCameraControl;
	/// <summary>
	/// Rig chosen by the last SelectCamera call whose name matched an object with a Camera;
	/// CameraShake reads it without a null check, so SelectCamera must run first.
	/// </summary>
	public static H_camera CurCamera;
	public bool Smooth_Camera_Paning;
	public bool Smooth_Camera_Rotation;
	public bool InHand_Mode;
	public bool Pan_2D;
	public Transform Pan_As_Align_To_Object;
	public bool Pan_By_LMB_or_Finger;
	public bool Pan_By_RMB_or_TwoFingers;
	public bool Pan_By_Gamepad_Arrows;
	public bool Pan_By_Gamepad_LStick;
	public bool Pan_By_Gamepad_RStick;
	public bool Pan_By_Keyboard;
	public KeyCode Pan_key_Up;
	public KeyCode Pan_key_Down;
	public KeyCode Pan_key_Left;
	public KeyCode Pan_key_Right;
	public bool Pan_Limit;
	/// <summary>
	/// For each axis limit, x is the minimum and y the maximum passed to H_math.Limit.
	/// </summary>
	public Vector2 Pan_Limit_X_min_max;
	public Vector2 Pan_Limit_Y_min_max;
	public Vector2 Pan_Limit_Z_min_max;
	/// <summary>
	/// When set and Rot_As_Fallow_Active is true, Rot_X and Rot_Z are overwritten every frame so
	/// the parent faces this object.
	/// </summary>
	public Transform Rot_As_Fallow_object;
	public bool Rot_Limited_X;
	public float Rot_Limit_X_direction;
	public float Rot_Limit_X_value;
	public bool Rot_Limited_Z;
	public float Rot_Limit_Z_direction;
	public float Rot_Limit_Z_value;
	public bool Rot_By_MouseMove;
	public bool Rot_By_MouseMove_lock_cursor;
	public bool Rot_By_LMB_or_Finger;
	public bool Rot_By_RMB_or_TwoFingers;
	public bool Rot_By_Gamepad_Arrows;
	public bool Rot_By_Gamepad_LStick;
	public bool Rot_By_Gamepad_RStick;
	public bool Rot_By_Keyboard;
	public KeyCode Rot_key_Up;
	public KeyCode Rot_key_Down;
	public KeyCode Rot_key_Left;
	public KeyCode Rot_key_Right;
	public bool Zoom_By_Keyboard;
	public bool Zoom_By_Doubletap_or_Click;
	public KeyCode ZoomIn_key;
	public KeyCode ZoomOut_key;
	public bool Zoom_Gamepad_Arrows;
	public bool Zoom_Gamepad_Left_Stick;
	public bool Zoom_Gamepad_Right_Stick;
	public float Zoom;
	public float Zoom_min;
	public float RegularCameraShakingPower;
	public float PaningX;
	public float PaningY;
	public float PaningZ;
	/// <summary>
	/// Rot_X is the pitch and Rot_Z the yaw: they go in as the Euler X and Y angles on the parent,
	/// while Rot_Y is the Euler Z angle and is applied unsmoothed.
	/// </summary>
	public float Rot_X;
	public float Rot_Z;
	public float Rot_Y;
	float Zoom_targ;
	float PaningX_targ;
	float PaningY_targ;
	float PaningZ_targ;
	float CalcValue;
	float TARGposOfsX;
	float TARGposOfsY;
	float TARGposOfsZ;
	float posOfsX;
	float posOfsY;
	float posOfsZ;
	/// <summary>
	/// Accumulated shake power, raised by CameraShake and decayed in LateUpdate; CamShkCnt counts
	/// down to the next random shake direction.
	/// </summary>
	float CamShk;
	float CamShkCnt;
	float randYkeep;
	float randXkeep;
	float randZkeep;
	float YrotOfs;
	float XrotOfs;
	float ZrotOfs;
	float Targ_Rot_X;
	float Targ_Rot_Z;
	/// <summary>
	/// Passed to H_math.Flow as the third argument with itself plus one as the fourth, for panning
	/// and also for zoom.
	/// </summary>
	public int SmoothPowerPanMin0;
	public int SmoothPowerRotMin0;
	public float InHand_Amplituda;
	public float Pan_Speed;
	public bool Pan_As_Align_Active;
	public float Rot_Speed;
	public bool Rot_As_Fallow_Active;
	public float Zoom_speed;
	public float Zoom_max;
	public float MaximalShakingAccumulation;
	public float ShakingFalloffSpeed;
	public float ShakingAmplitude;
	public float ShakingFrequencyMin;
	public float ShakingFrequencyMax;
	
	void LateUpdate() {
		Vector3 eulerAngles;
		float deltaX;
		float deltaY;
		float deltaZ;
		
		if (InHand_Mode) {
			// CalcValue counts down in seconds; at each expiry a new sway target is picked and the
			// next one comes 0.2 to 0.7 s later.
			CalcValue -= Time.deltaTime;
			
			if (CalcValue < 0f) {
				CalcValue = UnityEngine.Random.Range(0.2f, 0.7f);
				TARGposOfsX = UnityEngine.Random.Range(-this.InHand_Amplituda, this.InHand_Amplituda);
				TARGposOfsY = UnityEngine.Random.Range(-this.InHand_Amplituda, this.InHand_Amplituda);
				TARGposOfsZ = UnityEngine.Random.Range(-this.InHand_Amplituda, this.InHand_Amplituda);
			}
			
			// The offset is applied as a difference, the old value minus the new one after Flow,
			// so localPosition changes only by this frame's change and is never reset to an
			// absolute value.
			deltaX = posOfsX;
			deltaY = posOfsY;
			deltaZ = posOfsZ;
			H_math.Flow(ref posOfsX, TARGposOfsX, 99, 100);
			H_math.Flow(ref posOfsY, TARGposOfsY, 99, 100);
			H_math.Flow(ref posOfsZ, TARGposOfsZ, 99, 100);
			deltaX -= posOfsX;
			deltaY -= posOfsY;
			deltaZ -= posOfsZ;
			
			transform.localPosition += new Vector3(deltaX, deltaY, deltaZ);
		}
		
		float rotDeltaX = XrotOfs;
		float rotDeltaY = YrotOfs;
		float rotDeltaZ = ZrotOfs;
		// Shake strength is the larger of the decaying CamShk and the constant
		// RegularCameraShakingPower, so a regular shake never falls below its floor.
		float power = CamShk;
		if (RegularCameraShakingPower > power) {
			power = RegularCameraShakingPower;
		}
		
		if (power > 0f) {
			// CamShk is capped to MaximalShakingAccumulation, then loses ShakingFalloffSpeed per
			// second down to zero; e.g. 20 with falloff 10 reaches 0 after 2 s.
			if (CamShk > MaximalShakingAccumulation) {
				CamShk = MaximalShakingAccumulation;
			}
			if (CamShk > 0f) {
				CamShk -= ShakingFalloffSpeed * Time.deltaTime;
				if (CamShk < 0f) {
					CamShk = 0f;
				}
			}
			
			// The countdown drops by 8 per second, so a drawn interval of 4 lasts half a second
			// before new random rates are picked.
			CamShkCnt -= 8f * Time.deltaTime;
			if (CamShkCnt < 0f) {
				CamShkCnt = UnityEngine.Random.Range(this.ShakingFrequencyMin, this.ShakingFrequencyMax);
				// Each rate is a random value in ±ShakingAmplitude times power times 0.3;
				// amplitude 1 and power 20 give up to ±6 per second.
				randYkeep = UnityEngine.Random.Range(-ShakingAmplitude, ShakingAmplitude) * power * 0.3f;
				randXkeep = UnityEngine.Random.Range(-ShakingAmplitude, ShakingAmplitude) * power * 0.3f;
				randZkeep = UnityEngine.Random.Range(-ShakingAmplitude, ShakingAmplitude) * power * 0.3f;
			}
			XrotOfs += randXkeep * Time.deltaTime;
			YrotOfs += randYkeep * Time.deltaTime;
			ZrotOfs += randZkeep * Time.deltaTime;
			
		}
		// H_math.Flow with target 0 runs every frame, even when no shake is active.
		H_math.Flow(ref XrotOfs, 0f, 4, 5);
		H_math.Flow(ref YrotOfs, 0f, 4, 5);
		H_math.Flow(ref ZrotOfs, 0f, 4, 5);
		rotDeltaX -= XrotOfs;
		rotDeltaY -= YrotOfs;
		rotDeltaZ -= ZrotOfs;
		
		// Part of the rotational shake delta also moves the camera a little: the Y delta goes to X
		// position and the X delta to Y position, scaled by 0.01.
		transform.localPosition += new Vector3(rotDeltaY * 0.01f, rotDeltaX * 0.01f, rotDeltaZ * 0.01f);
		eulerAngles = transform.localRotation.eulerAngles;
		transform.localRotation = Quaternion.Euler(eulerAngles.x + rotDeltaX, eulerAngles.y + rotDeltaY, eulerAngles.z + rotDeltaZ);
		
		//Paning camera control
		
		
		
		if(!LockCameraControl){
			// Derived from the yaw Rot_Z, so in 3D mode screen drags are turned into world X/Z
			// moves; with sinX 0 and cosX -1 a drag (dx, dy) changes PaningX by -dx*Pan_Speed and
			// PaningZ by -dy*Pan_Speed.
			float sinX = -(H_math.GRADsin(Rot_Z));
			float cosX = -(H_math.GRADcos(Rot_Z));		
			
			// The object's position replaces the pan values, but input below is still added this
			// frame before the next frame overwrites it again.
			if (Pan_As_Align_To_Object != null && Pan_As_Align_Active) {
				this.PaningX = Pan_As_Align_To_Object.position.x;
				this.PaningY = Pan_As_Align_To_Object.position.y;
				this.PaningZ = Pan_As_Align_To_Object.position.z;
			} //Pan as align object
			
			// One-pointer panning runs only while pointer 1 is idle, so a two-finger gesture
			// drives only the branch below.
			if ((Pan_By_LMB_or_Finger) && ((H_input.Moving[0]) && (!H_input.Moving[1]))) {
				if (Pan_2D) {
					PaningX -= (H_input.Frame_delta[0].x * Pan_Speed);
					PaningY -= (H_input.Frame_delta[0].y * Pan_Speed);
				}
				else {
					PaningX += (H_input.Frame_delta[0].y * Pan_Speed) * sinX + (H_input.Frame_delta[0].x * Pan_Speed) * cosX;
					PaningZ -= (H_input.Frame_delta[0].x * Pan_Speed) * sinX - (H_input.Frame_delta[0].y * Pan_Speed) * cosX;
				}
			}
			if ((Pan_By_RMB_or_TwoFingers) && (H_input.Moving[1])) {
				if (Pan_2D) {
					PaningX -= (H_input.Frame_delta[1].x * Pan_Speed);
					PaningY -= (H_input.Frame_delta[1].y * Pan_Speed);
				}
				else {
					PaningX += (H_input.Frame_delta[1].y * Pan_Speed) * sinX + (H_input.Frame_delta[1].x * Pan_Speed) * cosX;
					PaningZ -= (H_input.Frame_delta[1].x * Pan_Speed) * sinX - (H_input.Frame_delta[1].y * Pan_Speed) * cosX;
				}
			}//Pan Fingers
			
			if (Pan_By_Keyboard) {
				float xPower = 0;
				float yPower = 0;
				// Later checks win: Down overrides Up and Right overrides Left when both are held.
				if (Input.GetKey(this.Pan_key_Up)) {
					yPower = 0.02f;
				}
				if (Input.GetKey(this.Pan_key_Down)) {
					yPower = -0.02f;
				}
				if (Input.GetKey(this.Pan_key_Left)) {
					xPower = -0.02f;
				}
				if (Input.GetKey(this.Pan_key_Right)) {
					xPower = 0.02f;
				}
				// Diagonals are scaled by 0.75, so each axis becomes 0.015 instead of 0.02.
				if (xPower != 0 && yPower != 0) {
					yPower *= 0.75f;
					xPower *= 0.75f;
				}
				
				if (Pan_2D) {
					PaningX += xPower * Pan_Speed;
					PaningY += yPower * Pan_Speed;
				}
				else {
					PaningX -= (yPower * Pan_Speed) * sinX + (xPower * Pan_Speed) * cosX;
					PaningZ += (xPower * Pan_Speed) * sinX - (yPower * Pan_Speed) * cosX;
				}
			}//Pan Keyboard
			
			float xPower1 = 0;
			float yPower1 = 0;
			// The right stick is read only when the left one gives zero on both axes.
			if (Pan_By_Gamepad_LStick) {
				xPower1 = H_Gamepad.Input_LStick_X * 0.025f;
				yPower1 = -H_Gamepad.Input_LStick_Y * 0.025f;
			}
			if (Pan_By_Gamepad_RStick && (xPower1 == 0 && yPower1 == 0)) {
				xPower1 = H_Gamepad.Input_RStick_X * 0.025f;
				yPower1 = -H_Gamepad.Input_RStick_Y * 0.025f;
			}
			// Held arrows override the stick values; the 0.75 scaling also catches a diagonal
			// stick value when arrows are enabled.
			if (Pan_By_Gamepad_Arrows) {
				if (H_Gamepad.L_Up_KeyDowned) {
					yPower1 = 0.02f;
				}
				if (H_Gamepad.L_Down_KeyDowned) {
					yPower1 = -0.02f;
				}
				if (H_Gamepad.L_Left_KeyDowned) {
					xPower1 = -0.02f;
				}
				if (H_Gamepad.L_Right_KeyDowned) {
					xPower1 = 0.02f;
				}
				if (xPower1 != 0 && yPower1 != 0) {
					yPower1 *= 0.75f;
					xPower1 *= 0.75f;
				}
			}//Pan Gamepad
			// Applied every unlocked frame; with every gamepad flag off both powers are zero and
			// nothing moves.
			if (Pan_2D) {
				PaningX += xPower1 * Pan_Speed;
				PaningY += yPower1 * Pan_Speed;
			}
			else {
				PaningX -= (yPower1 * Pan_Speed) * sinX + (xPower1 * Pan_Speed) * cosX;
				PaningZ += (xPower1 * Pan_Speed) * sinX - (yPower1 * Pan_Speed) * cosX;
			}
		}//Lock control
		
		// Clamping runs even when control is locked, after any alignment to an object.
		if (Pan_Limit) {
			H_math.Limit(ref this.PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
			H_math.Limit(ref this.PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
			H_math.Limit(ref this.PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
		}//pan limit
		if (Smooth_Camera_Paning) {
			// Each Flow call runs twice per frame per axis.
			H_math.Flow(ref this.PaningX_targ, this.PaningX, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0 + 1);
			H_math.Flow(ref this.PaningY_targ, this.PaningY, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0 + 1);
			H_math.Flow(ref this.PaningZ_targ, this.PaningZ, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0 + 1);
			H_math.Flow(ref this.PaningX_targ, this.PaningX, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0 + 1);
			H_math.Flow(ref this.PaningY_targ, this.PaningY, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0 + 1);
			H_math.Flow(ref this.PaningZ_targ, this.PaningZ, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0 + 1);
		}
		else {
			this.PaningX_targ = this.PaningX;
			this.PaningY_targ = this.PaningY;
			this.PaningZ_targ = this.PaningZ;
		}
		// transform.parent must exist: a rig at the scene root is placed in world space, a nested
		// rig in its parent's local space.
		if (transform.parent.parent == null) {
			Vector3 position = transform.parent.position;
			position.x = this.PaningX_targ;
			position.y = this.PaningY_targ;
			position.z = this.PaningZ_targ;
			transform.parent.position = position;
		}
		else {
			Vector3 localPosition = transform.parent.localPosition;
			localPosition.x = this.PaningX_targ;
			localPosition.y = this.PaningY_targ;
			localPosition.z = this.PaningZ_targ;
			transform.parent.localPosition = localPosition;
		}
		//Rotation camera control
		
		if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active) {
			// The look direction from the parent to the object gives pitch as Euler X and yaw as
			// Euler Y.
			Vector3 targPosOfs = Rot_As_Fallow_object.position - transform.parent.position;
			Quaternion targRotOfs = Quaternion.LookRotation(targPosOfs);
			Rot_X = targRotOfs.eulerAngles.x;
			Rot_Z = targRotOfs.eulerAngles.y;
		}//Rot as fallow object
		
		
		if(!LockCameraControl){
			if (Rot_By_MouseMove) {
				// The cursor is re-locked on any frame it is found unlocked.
				if (Rot_By_MouseMove_lock_cursor && Cursor.lockState != CursorLockMode.Locked) {
					Cursor.lockState = CursorLockMode.Locked;
				}
				float axis = Input.GetAxis("Mouse X");
				float axis2 = Input.GetAxis("Mouse Y");
				// Raw mouse axes are scaled by H_input.DivMultiplayer times 20 before Rot_Speed.
				axis *= H_input.DivMultiplayer * 20f;
				axis2 *= H_input.DivMultiplayer * 20f;
				if (H_input.Invert_Y_axis) {
					Rot_X += axis2 * Rot_Speed;
				}
				else {
					Rot_X -= axis2 * Rot_Speed;
				}
				if (H_input.Invert_X_axis) {
					Rot_Z -= axis * Rot_Speed;
				}
				else {
					Rot_Z += axis * Rot_Speed;
				}
			}//Rot By MouseMove
			if ((Rot_By_LMB_or_Finger)&&(H_input.Moving [0])&&(!H_input.Moving [1])) {
				if (H_input.Invert_Y_axis) {
					Rot_X += (H_input.Frame_delta[0].y * Rot_Speed);
				}
				else {
					Rot_X -= (H_input.Frame_delta[0].y * Rot_Speed);
				}
				if (H_input.Invert_X_axis) {
					Rot_Z -= (H_input.Frame_delta[0].x * Rot_Speed);
				}
				else {
					Rot_Z += (H_input.Frame_delta[0].x * Rot_Speed);
				}
			}//Rot By Finger
			if ((Rot_By_RMB_or_TwoFingers)&&(H_input.Moving [1])) {
				if (H_input.Invert_Y_axis) {
					Rot_X += (H_input.Frame_delta[1].y * Rot_Speed);
				}
				else {
					Rot_X -= (H_input.Frame_delta[1].y * Rot_Speed);
				}
				if (H_input.Invert_X_axis) {
					Rot_Z -= (H_input.Frame_delta[1].x * Rot_Speed);
				}
				else {
					Rot_Z += (H_input.Frame_delta[1].x * Rot_Speed);
				}
			}//Rot By 2 fingers
			
			float rotPowerZ = 0;
			float rotPowerX = 0;
			if (Rot_By_Keyboard) {
				if (Input.GetKey(this.Rot_key_Up)) {
					// With no inversion, Up gives -0.015, so Rot_X -= -0.015 * Rot_Speed and pitch
					// grows.
					rotPowerX = -0.015f;
				}
				if (Input.GetKey(this.Rot_key_Down)) {
					rotPowerX = 0.015f;
				}
				if (Input.GetKey(this.Rot_key_Left)) {
					rotPowerZ = 0.015f;
				}
				if (Input.GetKey(this.Rot_key_Right)) {
					rotPowerZ = -0.015f;
				}
				if (rotPowerZ != 0 && rotPowerX != 0) {
					rotPowerX *= 0.75f;
					rotPowerZ *= 0.75f;
				}
			}//rot_Keyboard invert -
			// Left-stick rotation overwrites the keyboard value when enabled and the stick is moved.
			if (Rot_By_Gamepad_LStick && (H_Gamepad.Input_LStick_X != 0 || H_Gamepad.Input_LStick_Y != 0)) {
				rotPowerZ = -H_Gamepad.Input_LStick_X * 0.015f;
				rotPowerX = H_Gamepad.Input_LStick_Y * 0.015f;
			}
			// The right stick is used only when neither keyboard nor left stick gave a value.
			if (Rot_By_Gamepad_RStick && (rotPowerZ == 0 && rotPowerX == 0)) {
				rotPowerZ = -H_Gamepad.Input_RStick_X * 0.015f;
				rotPowerX = H_Gamepad.Input_RStick_Y * 0.015f;
			}
			if (Rot_By_Gamepad_Arrows) {
				if (H_Gamepad.L_Up_KeyDowned) {
					rotPowerX = -0.015f;
				}
				if (H_Gamepad.L_Down_KeyDowned) {
					rotPowerX = 0.015f;
				}
				if (H_Gamepad.L_Left_KeyDowned) {
					rotPowerZ = 0.015f;
				}
				if (H_Gamepad.L_Right_KeyDowned) {
					rotPowerZ = -0.015f;
				}
				if (rotPowerZ != 0 && rotPowerX != 0) {
					rotPowerX *= 0.75f;
					rotPowerZ *= 0.75f;
				}
			}
			if (H_input.Invert_Y_axis) {
				Rot_X += rotPowerX * Rot_Speed;
			}
			else {
				Rot_X -= rotPowerX * Rot_Speed;
			}
			if (H_input.Invert_X_axis) {
				Rot_Z -= rotPowerZ * Rot_Speed;
			}
			else {
				Rot_Z += rotPowerZ * Rot_Speed;
			}
		}//lock control
		
		
		
		if (Rot_Limited_X) {
			float limitDirX = Rot_Limit_X_direction;
			// The limit centre is raised to at least 360 and Rot_X moved to within 180 below it,
			// so the clamp compares in one winding; with direction 0 and value 30 the window is
			// 330 to 390, Rot_X 10 becomes 370 and stays, while 200 stays 200 and is clamped to
			// 330.
			while (limitDirX < 360) {
				limitDirX += 360;
			}
			
			while (Rot_X > 360) {
				Rot_X -= 360;
			}
			while ((limitDirX - Rot_X) > 180) {
				Rot_X += 360;
			}
			H_math.Limit(ref Rot_X, limitDirX - Rot_Limit_X_value, limitDirX + Rot_Limit_X_value);
			// The smoothed value is clamped to the same window so it cannot trail outside it.
			H_math.Limit(ref Targ_Rot_X, limitDirX - Rot_Limit_X_value, limitDirX + Rot_Limit_X_value);
		}
		
		if (Rot_Limited_Z) {
			float limitDirZ = Rot_Limit_Z_direction;
			
			while (limitDirZ < 360) {
				limitDirZ += 360;
			}
			while (Rot_Z > 360) {
				Rot_Z -= 360;
			}
			
			while ((limitDirZ - Rot_Z) > 180) {
				Rot_Z += 360;
			}
			H_math.Limit(ref Rot_Z, limitDirZ - Rot_Limit_Z_value, limitDirZ + Rot_Limit_Z_value);
			H_math.Limit(ref Targ_Rot_Z, limitDirZ - Rot_Limit_Z_value, limitDirZ + Rot_Limit_Z_value);
		}
		else if (Rot_Z > 360) {
			Rot_Z -= 360;
		}
		else if (Rot_Z < 0) {
			Rot_Z += 360;
		}//Limit Rot_Z
		
		if (Smooth_Camera_Rotation) {
			// A limited yaw stays in the clamp's unwrapped window, so plain Flow is used; an
			// unlimited yaw wraps at 0 and 360, so AngularFlow_GRAD is used instead.
			if (Rot_Limited_Z) {
				H_math.Flow(ref this.Targ_Rot_Z, this.Rot_Z, this.SmoothPowerRotMin0, this.SmoothPowerRotMin0 + 1);
			}
			else {
				H_math.AngularFlow_GRAD(ref this.Targ_Rot_Z, this.Rot_Z, this.SmoothPowerRotMin0, this.SmoothPowerRotMin0 + 1);
			}
			H_math.Flow(ref this.Targ_Rot_X, this.Rot_X, this.SmoothPowerRotMin0, this.SmoothPowerRotMin0 + 1);
			
			if (Rot_Limited_Z) {
				H_math.Flow(ref this.Targ_Rot_Z, this.Rot_Z, this.SmoothPowerRotMin0, this.SmoothPowerRotMin0 + 1);
			}
			else {
				H_math.AngularFlow_GRAD(ref this.Targ_Rot_Z, this.Rot_Z, this.SmoothPowerRotMin0, this.SmoothPowerRotMin0 + 1);
			}
			H_math.Flow(ref this.Targ_Rot_X, this.Rot_X, this.SmoothPowerRotMin0, this.SmoothPowerRotMin0 + 1);
		}
		else {
			this.Targ_Rot_Z = this.Rot_Z;
			this.Targ_Rot_X = this.Rot_X;
		}
		
		if (transform.parent.parent == null) {
			transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}
		else {
			transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}
		
		if(!LockCameraControl){
			if (Zoom_By_Keyboard) {
				if (H_input.Invert_Zoom) {
					if (Input.GetKey(this.ZoomIn_key)) {
						// Key zoom steps 0.03 * Zoom_speed per frame with no deltaTime, so its
						// rate follows frame rate; Invert_Zoom swaps which key raises Zoom.
						this.Zoom += 0.03f * this.Zoom_speed;
					}
					if (Input.GetKey(this.ZoomOut_key)) {
						this.Zoom -= 0.03f * this.Zoom_speed;
					}
				}
				else {
					if (Input.GetKey(this.ZoomIn_key)) {
						this.Zoom -= 0.03f * this.Zoom_speed;
					}
					if (Input.GetKey(this.ZoomOut_key)) {
						this.Zoom += 0.03f * this.Zoom_speed;
					}
				}
			}
			if (Zoom_Gamepad_Arrows) {
				if (H_input.Invert_Zoom) {
					if (H_Gamepad.L_Up_KeyDowned) {
						this.Zoom += 0.03f * this.Zoom_speed;
					}
					if (H_Gamepad.L_Down_KeyDowned) {
						this.Zoom -= 0.03f * this.Zoom_speed;
					}
				}
				else {
					if (H_Gamepad.L_Up_KeyDowned) {
						this.Zoom -= 0.03f * this.Zoom_speed;
					}
					if (H_Gamepad.L_Down_KeyDowned) {
						this.Zoom += 0.03f * this.Zoom_speed;
					}
				}
			}
			if (Zoom_Gamepad_Left_Stick) {
				if (H_input.Invert_Zoom) {
					this.Zoom -= H_Gamepad.Input_LStick_Y * 0.04f * this.Zoom_speed;
				}
				else {
					this.Zoom += H_Gamepad.Input_LStick_Y * 0.04f * this.Zoom_speed;
				}
			}
			if (Zoom_Gamepad_Right_Stick) {
				if (H_input.Invert_Zoom) {
					this.Zoom -= H_Gamepad.Input_RStick_Y * 0.04f * this.Zoom_speed;
				}
				else {
					this.Zoom += H_Gamepad.Input_RStick_Y * 0.04f * this.Zoom_speed;
				}
			}
			if (Zoom_By_Doubletap_or_Click) {
				if (H_input.DoubleClickTap) {
					// Jumps to whichever end is farther: with min 2, max 10 and Zoom 4, distToMax
					// 6 beats distToMin 2, so Zoom becomes 10.
					float distToMax = Mathf.Abs(this.Zoom - this.Zoom_max);
					float distToMin = Mathf.Abs(this.Zoom - this.Zoom_min);
					if (distToMax > distToMin) {
						this.Zoom = Zoom_max;
					}
					else {
						this.Zoom = Zoom_min;
					}
				}
			}
		}//lock control
		
		// Zoom is clamped every frame, locked or not.
		H_math.Limit(ref this.Zoom, this.Zoom_min, this.Zoom_max);
		
		// Zoom is smoothed twice per frame with the pan smoothing power, whether or not
		// Smooth_Camera_Paning is set.
		H_math.Flow(ref this.Zoom_targ, this.Zoom, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0 + 1);//zoom
		H_math.Flow(ref this.Zoom_targ, this.Zoom, this.SmoothPowerPanMin0, this.SmoothPowerPanMin0 + 1);
		Vector3 localPosition2 = transform.localPosition;
		// This overwrites local Z, so the in-hand Z offset is added back here; Zoom_targ 5 with
		// posOfsZ 0.1 gives z = -4.9.
		localPosition2.z = -this.Zoom_targ + posOfsZ;
		transform.localPosition = localPosition2;
	
	}
	//Select Camera
	public static void SelectCamera(string CameraName) {
		// The previous camera is turned off: its script, Camera and AudioListener.
		if (CurCamera != null) {
			// The old rig stays disabled even if the new name is not found, and CurCamera then
			// still refers to it.
			CurCamera.enabled = false;
			CurCamera.GetComponent<Camera>().enabled = false;
			if (CurCamera.GetComponent<AudioListener>() != null) {
				CurCamera.GetComponent<AudioListener>().enabled = false;
			}
		}
		GameObject gameObject = GameObject.Find(CameraName);
		
		// An object without a Camera is ignored; the H_camera component is taken from the same
		// object.
		if ((gameObject != null) && (gameObject.GetComponent<Camera>() != null)) {
			CurCamera = gameObject.GetComponent<H_camera>();
			CurCamera.enabled = true;
			CurCamera.GetComponent<Camera>().enabled = true;
			if (CurCamera.GetComponent<AudioListener>() != null) {
				CurCamera.GetComponent<AudioListener>().enabled = true;
			} 
			// The cursor mode follows the newly selected rig's mouse-look setting.
			if (CurCamera.Rot_By_MouseMove_lock_cursor) {
				Cursor.lockState = CursorLockMode.Locked;
				H_input.__BB_OBFUSCATOR_56();
			}
			else {
				H_input.__BB_OBFUSCATOR_41();
				Cursor.lockState = CursorLockMode.None;
			}
			gameObject.GetComponent<Camera> ().transparencySortMode = TransparencySortMode.CustomAxis;
			// Sets the new Camera as the current one after enabling it with its listener.
			Camera.SetupCurrent(gameObject.GetComponent<Camera>());
		}
	}
	//CameraShake
	public static void CameraShake(float powerDefault20) {
		// Shakes do not add up: CamShk is raised to the given power only if that is larger, then
		// decays in LateUpdate.
		if (CurCamera.CamShk < powerDefault20) {
			CurCamera.CamShk = powerDefault20;
		}
	}
}
