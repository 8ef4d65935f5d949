/*
 * Moves a camera rig once per frame, after the frame's Update calls. This component's transform is
 * the camera and its parent is the pivot that gets panned and rotated. LateUpdate runs in a fixed
 * order: random drift and shake add per-frame deltas to the camera's local transform; pan input,
 * limits and smoothing then move the parent; rotation input, angle limits and smoothing turn the
 * parent; last, zoom sets the camera's local z. Public PaningX/Y/Z, Rot_X/Z/Y and Zoom hold the
 * wanted values, and private *_targ fields hold the smoothed values that are applied.
 * LockCameraControl skips only input reading, while limits, smoothing and applying still run.
 */
using UnityEngine;
using UnityEngine.UI;

public class H_camera : MonoBehaviour
{
	public bool LockCameraControl = false;
	/// <summary>
	/// Smoothed zoom distance, updated through H_math.Flow with Zoom as target; it is the value
	/// written to the camera's local z.
	/// </summary>
	private float Zoom_targ = 0f;
	// pan
	public bool Smooth_Camera_Paning = true;
	public bool Smooth_Camera_Rotation;
	/// <summary>
	/// Smoothed pan position, updated each frame with PaningX/Y/Z as targets and written to the
	/// parent's position.
	/// </summary>
	private float PaningX_targ = 0f;
	private float PaningY_targ = 0f;
	private float PaningZ_targ = 0f;
	/// <summary>
	/// Seconds left before a new random drift target is picked; starting at 0 makes the first frame
	/// with InHand_Mode pick one at once.
	/// </summary>
	private float CalcValue = 0f;
	/// <summary>
	/// Random drift target per axis, drawn in plus or minus InHand_Amplituda.
	/// </summary>
	private float TARGposOfsX = 0f;
	private float TARGposOfsY = 0f;
	private float TARGposOfsZ = 0f;
	/// <summary>
	/// Current drift offset; only its change each frame is added to the camera, so the camera
	/// carries the negated offset in total.
	/// </summary>
	private float posOfsX = 0f;
	private float posOfsY = 0f;
	private float posOfsZ = 0f;
	/// <summary>
	/// Accumulated shake power, capped at MaximalShakingAccumulation and decaying at
	/// ShakingFalloffSpeed per second.
	/// </summary>
	private float CamShk = 0f;
	/// <summary>
	/// Countdown to the next random shake direction, drained at 0.85 per second.
	/// </summary>
	private float CamShkCnt = 0f;
	/// <summary>
	/// Shake rates in degrees per second, held until the countdown re-rolls them.
	/// </summary>
	private float randYkeep = 0;
	private float randXkeep = 0;
	private float randZkeep = 0;
	/// <summary>
	/// Shake offsets that the rates push away and H_math.Flow pulls back toward 0.
	/// </summary>
	private float YrotOfs = 0;
	private float XrotOfs = 0;
	private float ZrotOfs = 0;
	/// <summary>
	/// Smoothed pitch and yaw applied to the parent; the angle limits clamp them too.
	/// </summary>
	private float Targ_Rot_X = 0f;
	private float Targ_Rot_Z = 0f;
	/// <summary>
	/// Integer smoothing settings passed to H_math.Flow; the zoom smoothing also uses the pan
	/// value.
	/// </summary>
	public int SmoothPowerPanMin0 = 0;
	public int SmoothPowerRotMin0 = 0;
	public bool InHand_Mode = false;
	public float InHand_Amplituda = 0.05f;
	public bool Pan_2D = false;
	public UnityEngine.Transform Pan_As_Align_To_Object;
	public float Pan_Speed = 0.1f;
	public bool Pan_As_Align_Active = false;
	public bool Pan_By_LMB_or_Finger = false;
	public bool Pan_By_RMB_or_TwoFingers = true;
	public bool Pan_By_Gamepad_Arrows = false;
	public bool Pan_By_Gamepad_LStick = false;
	public bool Pan_By_Gamepad_RStick = false;
	public bool Pan_By_Keyboard = false;
	public KeyCode Pan_key_Up = KeyCode.W;
	public KeyCode Pan_key_Down = KeyCode.S;
	public KeyCode Pan_key_Left = KeyCode.A;
	public KeyCode Pan_key_Right = KeyCode.D;
	public bool Pan_Limit = false;
	/// <summary>
	/// Each Vector2 holds min in x and max in y for one pan axis.
	/// </summary>
	public Vector2 Pan_Limit_X_min_max = new Vector2(-5, 5);
	public Vector2 Pan_Limit_Y_min_max = new Vector2(-5, 5);
	public Vector2 Pan_Limit_Z_min_max = new Vector2(-5, 5);
	public UnityEngine.Transform Rot_As_Fallow_object;
	public float Rot_Speed = 0.5f;
	public bool Rot_As_Fallow_Active = false;
	public bool Rot_Limited_X = false;
	public float Rot_Limit_X_direction = 0f;
	public float Rot_Limit_X_value = 45f;
	public bool Rot_Limited_Z = true;
	public float Rot_Limit_Z_direction = 0f;
	public float Rot_Limit_Z_value = 45f;
	public bool Rot_By_MouseMove = false;
	public bool Rot_By_MouseMove_lock_cursor = true;
	public bool Rot_By_LMB_or_Finger = false;
	public bool Rot_By_RMB_or_TwoFingers = true;
	public bool Rot_By_Gamepad_Arrows = false;
	public bool Rot_By_Gamepad_LStick = false;
	public bool Rot_By_Gamepad_RStick = false;
	public bool Rot_By_Keyboard = false;
	public KeyCode Rot_key_Up = KeyCode.W;
	public KeyCode Rot_key_Down = KeyCode.S;
	public KeyCode Rot_key_Left = KeyCode.A;
	public KeyCode Rot_key_Right = KeyCode.D;
	public float Zoom_speed = 0.1f;
	public float Zoom_max = 55;
	public bool Zoom_By_Keyboard = false;
	public bool Zoom_By_Doubletap_or_Click = false;
	public KeyCode ZoomIn_key = KeyCode.E;
	public KeyCode ZoomOut_key = KeyCode.Q;
	public bool Zoom_Gamepad_Arrows = false;
	public bool Zoom_Gamepad_Left_Stick = false;
	public bool Zoom_Gamepad_Right_Stick = false;
	/// <summary>
	/// Wanted camera distance; it is clamped to Zoom_min..Zoom_max each frame, and its negative
	/// becomes the local z.
	/// </summary>
	public float Zoom = 10;
	public float Zoom_min = 1.3f;
	public float MaximalShakingAccumulation = 0.1f;
	public float ShakingFalloffSpeed = 0.2f;
	public float ShakingAmplitude = 0.8f;
	public float ShakingFrequencyMin = 0.01f;
	public float ShakingFrequencyMax = 0.06f;
	public float RegularCameraShakingPower = 0f;
	/// <summary>
	/// Wanted pivot position; input and the align target write it, and the smoothing reads it.
	/// </summary>
	public float PaningX;
	public float PaningY;
	public float PaningZ;
	/// <summary>
	/// Rot_X becomes the parent's Euler x (pitch), Rot_Z its Euler y (yaw), and Rot_Y its Euler z;
	/// Rot_Y is never changed here.
	/// </summary>
	public float Rot_X;
	public float Rot_Z;
	public float Rot_Y;
	void LateUpdate () 
	{
		// in hand movements
		if (InHand_Mode == true) 
		{
			// Time-based countdown, so a new drift target comes every 15 to 35 seconds whatever
			// the frame rate.
			CalcValue -= Time.deltaTime;
			if (CalcValue < 0.03f) 
			{
				CalcValue = UnityEngine.Random.Range (15f, 35f);
				TARGposOfsX = UnityEngine.Random.Range (-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsY = UnityEngine.Random.Range (-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsZ = UnityEngine.Random.Range (-InHand_Amplituda, InHand_Amplituda);
			}
			// The old offsets are kept so only this frame's change reaches localPosition; once the
			// offsets settle, the camera stays put instead of drifting further.
			float _XOFS = posOfsX;
			float _YOFS = posOfsY;
			float _ZOFS = posOfsZ;
			H_math.Flow (ref posOfsX, TARGposOfsX, 0.5f, 0.4f);
			H_math.Flow (ref posOfsY, TARGposOfsY, 0.5f, 0.4f);
			H_math.Flow (ref posOfsZ, TARGposOfsZ, 0.5f, 0.4f);
			_XOFS = _XOFS - posOfsX;
			_YOFS = _YOFS - posOfsY;
			_ZOFS = _ZOFS - posOfsZ;
			this.transform.localPosition = this.transform.localPosition + new Vector3 (_XOFS,_YOFS,_ZOFS);
		}

		// cameraShaking
		float _XOFStemp = XrotOfs;
		float _YOFStemp = YrotOfs;
		float _ZOFStemp = ZrotOfs;
		// The shake power used is the larger of accumulated and regular shake, so a constant
		// RegularCameraShakingPower keeps the camera shaking after CamShk has decayed.
		float ShakingPowerCountered = CamShk;
		if(RegularCameraShakingPower > ShakingPowerCountered)
		{
			ShakingPowerCountered = RegularCameraShakingPower;
		}
		if(ShakingPowerCountered > 0.001f)
		{
			if(CamShk > MaximalShakingAccumulation)
			{
				CamShk = MaximalShakingAccumulation;
			}
			if(CamShk > 0f)
			{
				// For example, CamShk 0.1 with falloff 0.2 drops below 0.01 after about 0.45 s and
				// then snaps to 0.
				CamShk -= ShakingFalloffSpeed * Time.deltaTime;
				if(CamShk < 0.01f)
				{
					CamShk = 0f;
				}
			}
			CamShkCnt -= 0.85f * Time.deltaTime;
			if(CamShkCnt < 0.03f)
			{
				// Draws below 0.03 re-roll again on the next frame, because the check uses the
				// same threshold.
				CamShkCnt = UnityEngine.Random.Range(ShakingFrequencyMin,ShakingFrequencyMax);
				// The per-axis factors 0.51, 0.86 and 0.9 give each axis a different strength.
				randYkeep = UnityEngine.Random.Range(-ShakingAmplitude,ShakingAmplitude) * ShakingPowerCountered * 0.51f;
				randXkeep = UnityEngine.Random.Range(-ShakingAmplitude,ShakingAmplitude) * ShakingPowerCountered * 0.86f;
				randZkeep = UnityEngine.Random.Range(-ShakingAmplitude,ShakingAmplitude) * ShakingPowerCountered * 0.9f;
			}
			XrotOfs += randXkeep * Time.deltaTime;
			YrotOfs += randYkeep * Time.deltaTime;
			ZrotOfs += randZkeep * Time.deltaTime;	
		}
		// Runs even with no shake, so leftover offsets keep easing back to zero.
		H_math.Flow(ref XrotOfs, 0, 0.5f, 0.3f);
		H_math.Flow(ref YrotOfs, 0, 0.5f, 0.3f);
		H_math.Flow(ref ZrotOfs, 0, 0.5f, 0.3f);
		_XOFStemp -= XrotOfs;
		_YOFStemp -= YrotOfs;
		_ZOFStemp -= ZrotOfs;
		// The same rotation deltas also nudge the position with the axes swapped (the Y offset
		// goes to x, the X offset to y); the z part is overwritten by the zoom step at the end.
		this.transform.localPosition = this.transform.localPosition + new Vector3(_YOFStemp*0.38f,_XOFStemp*0.72f,_ZOFStemp*0.8f);
		Vector3 temp124 = this.transform.localRotation.eulerAngles;
		this.transform.localRotation = Quaternion.Euler (temp124.x + _XOFStemp, temp124.y + _YOFStemp, temp124.z + _ZOFStemp);

		if(LockCameraControl == false)
		{
			// initial temps 
			
			float YOffS = -H_math.GRADsin(Rot_Z);
			float XOffS = -H_math.GRADcos(Rot_Z);

            // If pan target specified, pan camera towards it:
            if (Pan_As_Align_To_Object != null && Pan_As_Align_Active == true)
            {
                    // Snaps the wanted pan to the target every frame; input below is still added
                    // on top before smoothing.
                    PaningX = Pan_As_Align_To_Object.position.x;
                    PaningY = Pan_As_Align_To_Object.position.y;
                    PaningZ = Pan_As_Align_To_Object.position.z;
            }

            // Pan by hold LMB:
            if (Pan_By_LMB_or_Finger == true && H_input.Moving[0] && !H_input.Moving[1])
			{
				if(Pan_2D == true)
				{
					PaningX = PaningX - H_input.Frame_delta[0].x * Pan_Speed;
					PaningY = PaningY - H_input.Frame_delta[0].y * Pan_Speed;
				}
				else
				{
					PaningX = PaningX +     H_input.Frame_delta[0].y * Pan_Speed * YOffS + H_input.Frame_delta[0].x * Pan_Speed * XOffS;
					PaningZ = PaningZ - (   H_input.Frame_delta[0].x * Pan_Speed * YOffS - H_input.Frame_delta[0].y * Pan_Speed * XOffS);
				}
			}
			// Pan by hold RMB:
			if (Pan_By_RMB_or_TwoFingers == true && H_input.Moving[1] == true) 
			{
				if(Pan_2D == true)
				{
					PaningX = PaningX - H_input.Frame_delta[1].x * Pan_Speed;
					PaningY = PaningY - H_input.Frame_delta[1].y * Pan_Speed;
				}
				else
				{
					PaningX = PaningX +    H_input.Frame_delta[1].y * Pan_Speed * YOffS + H_input.Frame_delta[1].x * Pan_Speed * XOffS;
					PaningZ = PaningZ - (  H_input.Frame_delta[1].x * Pan_Speed * YOffS - H_input.Frame_delta[1].y * Pan_Speed * XOffS);
				}
			}

			// Keyboard pan:
			if (Pan_By_Keyboard == true) 
			{
				// Later key checks win: with Up and Down both held, Down gives -1.
				float XPoZ = 0.0f;
				float YPoZ = 0.0f;
				// bt
				if (Input.GetKey(Pan_key_Up)) {
					YPoZ = 1.0f;
				}
				if (Input.GetKey(Pan_key_Down)) {
					YPoZ = -1.0f;
				}
				if (Input.GetKey(Pan_key_Left)) {
					XPoZ = -1.0f;
				}
				if (Input.GetKey(Pan_key_Right)) {
					XPoZ = 1.0f;
				}

				// norm2:
				if (XPoZ != 0.0f && YPoZ != 0.0f) {
					// A diagonal is scaled by about 1/sqrt(2), so (1,1) becomes (0.707,0.707) with
					// length about 1 and matches straight movement speed.
					YPoZ = YPoZ * 0.707f;
					XPoZ = XPoZ * 0.707f;
				}
				if (Pan_2D == true)
				{
					PaningX = PaningX + XPoZ * Pan_Speed;
					PaningY = PaningY + YPoZ * Pan_Speed;
				}
				else
				{
					PaningX = PaningX - (YPoZ * Pan_Speed * YOffS + XPoZ * Pan_Speed * XOffS);
					PaningZ = PaningZ + XPoZ * Pan_Speed * YOffS - YPoZ * Pan_Speed * XOffS;
				}
			}

			// Gamepad pan:
			float YPoZ2 = 0.0f;
			float XPoZ2 = 0.0f;
			if (Pan_By_Gamepad_LStick == true)
			{
				XPoZ2 = (H_Gamepad.Input_LStick_X) * 2.2f;
				YPoZ2 = -(H_Gamepad.Input_LStick_Y)  * 0.8f;
			}
			if (Pan_By_Gamepad_RStick == true && XPoZ2 == 0.0f && YPoZ2 == 0.0f)
			{
				XPoZ2 = (H_Gamepad.Input_RStick_X) * 1f;
				YPoZ2 = -(H_Gamepad.Input_RStick_Y) * 1.1f;
			}
			if (Pan_By_Gamepad_Arrows == true)
			{
				
				// bt
				if (H_Gamepad.L_Up_KeyDowned == true) {
					YPoZ2 = 1.0f;
				}
				if (H_Gamepad.L_Down_KeyDowned == true) {
					YPoZ2 = -1.0f;
				}
				if (H_Gamepad.L_Left_KeyDowned == true) {
					XPoZ2 = -1.0f;
				}
				if (H_Gamepad.L_Right_KeyDowned == true) {
					XPoZ2 = 1.0f;
				}

				// norm2:
				if (XPoZ2 != 0.0f && YPoZ2 != 0.0f) {
					YPoZ2 = YPoZ2 * 0.707f;
					XPoZ2 = XPoZ2 * 0.707f;
				}
			}
			// Runs whether or not any gamepad option is on; with every option off the values stay
			// 0 and nothing moves.
			if(Pan_2D == true)
			{
					PaningX = PaningX + XPoZ2 * Pan_Speed;
					PaningY = PaningY + YPoZ2 * Pan_Speed;
			}
			else
			{
					PaningX = PaningX - (YPoZ2 * Pan_Speed * YOffS + XPoZ2 * Pan_Speed * XOffS);
					PaningZ = PaningZ + XPoZ2 * Pan_Speed * YOffS - YPoZ2 * Pan_Speed * XOffS;
			}
		}
			// Limit pan positions:
			if (Pan_Limit == true)
			{
					H_math.Clamp(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
					H_math.Clamp(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
					H_math.Clamp(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
			}
			
			
			// temp1 smooth:
			if (Smooth_Camera_Paning == true)
			{
				// Each axis goes through H_math.Flow twice per frame, so smoothing strength
				// changes if one pair of calls is removed.
				H_math.Flow(ref PaningX_targ, PaningX, (float)SmoothPowerPanMin0, (float)((float)SmoothPowerPanMin0+1.4f));
				H_math.Flow(ref PaningY_targ, PaningY, (float)SmoothPowerPanMin0, (float)((float)SmoothPowerPanMin0+1.4f));
				H_math.Flow(ref PaningZ_targ, PaningZ, (float)SmoothPowerPanMin0, (float)((float)SmoothPowerPanMin0+1.4f));
				H_math.Flow(ref PaningX_targ, PaningX, (float)SmoothPowerPanMin0, (float)((float)SmoothPowerPanMin0+1.4f));
				H_math.Flow(ref PaningY_targ, PaningY, (float)SmoothPowerPanMin0, (float)((float)SmoothPowerPanMin0+1.4f));
				H_math.Flow(ref PaningZ_targ, PaningZ, (float)SmoothPowerPanMin0, (float)((float)SmoothPowerPanMin0+1.4f));
			}
			else
			{
				PaningX_targ = PaningX;
				PaningY_targ = PaningY;
				PaningZ_targ = PaningZ;
			}
			
			//  apply 
			if(this.transform.parent.transform.parent == null)
			{
				Vector3 vectrtemp = this.transform.parent.transform.position;
				vectrtemp.x = PaningX_targ;
				vectrtemp.y = PaningY_targ;
				vectrtemp.z = PaningZ_targ;
				this.transform.parent.transform.position = vectrtemp;
			}
			else
			{
				Vector3 vectrtemp = this.transform.parent.transform.localPosition;
				vectrtemp.x = PaningX_targ;
				vectrtemp.y = PaningY_targ;
				vectrtemp.z = PaningZ_targ;
				this.transform.parent.transform.localPosition = vectrtemp;
			}
			
			// Aims the pivot at the object: the look direction's Euler x becomes the pitch and its
			// Euler y becomes the yaw Rot_Z, replacing any earlier rotation input this frame.
			if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active == true)
			{
                Vector3 s3r = Rot_As_Fallow_object.position - this.transform.parent.transform.position;
                Quaternion xzz = Quaternion.LookRotation(s3r);
                Rot_X = xzz.eulerAngles.x;
                Rot_Z = xzz.eulerAngles.y;
			}
			
		if(LockCameraControl == false)
		{

			// Rotation by moving Mouse:
			if (Rot_By_MouseMove == true) 
			{
				// lock cursor
				if(Rot_By_MouseMove_lock_cursor == true)
				{
					// Nothing in this component unlocks the cursor again.
					if (Cursor.lockState != CursorLockMode.Locked)
					{
						Cursor.lockState = CursorLockMode.Locked;
					}
				}

				// rotate:
				float MouseMoveX = Input.GetAxis ("Mouse X") * H_input.DivMultiplayer * 0.55f;
				float MouseMoveY = Input.GetAxis ("Mouse Y") * H_input.DivMultiplayer * 0.65f;

				

				if (H_input.Invert_Y_axis == true) 
				{
					Rot_X += MouseMoveY * Rot_Speed;
				}
				else
				{
					Rot_X += -MouseMoveY * Rot_Speed;
				}
				if (H_input.Invert_X_axis == true) 
				{
					Rot_Z += -MouseMoveX * Rot_Speed;
				}
				else
				{
					Rot_Z += MouseMoveX * Rot_Speed;
				}

			}
			

			// Rotation by hold LMB:
			if (Rot_By_LMB_or_Finger == true && H_input.Moving[0] && !H_input.Moving[1]) 
			{
				if (H_input.Invert_Y_axis == true) 
				{
					Rot_X = Rot_X +  H_input.Frame_delta[0].y * Rot_Speed;
				}
				else
				{
					Rot_X = Rot_X - H_input.Frame_delta[0].y * Rot_Speed;
				}

				if (H_input.Invert_X_axis == true) 
				{
					Rot_Z = Rot_Z - H_input.Frame_delta[0].x * Rot_Speed;
				}
				else
				{
					Rot_Z = Rot_Z + H_input.Frame_delta[0].x * Rot_Speed;
				}
			}

			// Rotation by hold RMB:
			if (Rot_By_RMB_or_TwoFingers == true && H_input.Moving[1]) 
			{
				if (H_input.Invert_Y_axis == true) 
				{
					Rot_X = Rot_X + H_input.Frame_delta[1].y * Rot_Speed;
				}
				else
				{
					Rot_X = Rot_X - H_input.Frame_delta[1].y * Rot_Speed;
				}
				if (H_input.Invert_X_axis == true)
				{
					Rot_Z = Rot_Z - H_input.Frame_delta[1].x * Rot_Speed;
				}
				else
				{
					Rot_Z = Rot_Z + H_input.Frame_delta[1].x * Rot_Speed;
				}
			}
			
			// Keyboard rotation:
			float XPoZ = 0.0f;
			float YPoZ = 0.0f;
			if (Rot_By_Keyboard == true) 
			{
				// bt
				if (Input.GetKey(Rot_key_Up)) {
					YPoZ = 1.0f;
				}
				if (Input.GetKey(Rot_key_Down)) {
					YPoZ = -1.0f;
				}
				if (Input.GetKey(Rot_key_Left)) {
					XPoZ = -1.0f;
				}
				if (Input.GetKey(Rot_key_Right)) {
					XPoZ = 1.0f;
				}
				
				// norm2:
				if (XPoZ != 0.0f && YPoZ != 0.0f) {
					YPoZ = YPoZ * 0.707f;
					XPoZ = XPoZ * 0.707f;
				}
			}
			
			
			// Gamepad rotation:
			if (Rot_By_Gamepad_LStick == true && (H_Gamepad.Input_LStick_X != 0 || H_Gamepad.Input_LStick_Y != 0))
			{
				XPoZ = -(H_Gamepad.Input_LStick_X) * 0.9f;
				YPoZ = (H_Gamepad.Input_LStick_Y) * 0.6f;
			}
			if (Rot_By_Gamepad_RStick == true && XPoZ == 0.0f && YPoZ == 0.0f)
			{
				XPoZ = -(H_Gamepad.Input_RStick_X) * 1.3f;
				YPoZ = (H_Gamepad.Input_RStick_Y) * 1.6f;
			}
			if (Rot_By_Gamepad_Arrows == true)
			{
				
				// bt
				if (H_Gamepad.L_Up_KeyDowned == true) {
					YPoZ = 1.0f;
				}
				if (H_Gamepad.L_Down_KeyDowned == true) {
					YPoZ = -1.0f;
				}
				if (H_Gamepad.L_Left_KeyDowned == true) {
					XPoZ = -1.0f;
				}
				if (H_Gamepad.L_Right_KeyDowned == true) {
					XPoZ = 1.0f;
				}

				// norm2:
				if (XPoZ != 0.0f && YPoZ != 0.0f) {
					YPoZ = YPoZ * 0.707f;
					XPoZ = XPoZ * 0.707f;
				}
			}
			// One combined step applies keyboard and gamepad rotation, with the same inversion
			// flags as mouse input.
			if (H_input.Invert_Y_axis == true) 
			{
				Rot_X = Rot_X + YPoZ * Rot_Speed;
			}
			else
			{
				Rot_X = Rot_X - YPoZ * Rot_Speed;
			}

			if (H_input.Invert_X_axis == true)
			{
				Rot_Z = Rot_Z - XPoZ * Rot_Speed;
			}
			else
			{
				Rot_Z = Rot_Z + XPoZ * Rot_Speed;
			}
		}
		
		// Limit rotation by angle:
		if (Rot_Limited_X == true)
		{
			// Wraps the direction up and Rot_X into its range before clamping. For example,
			// direction 0 and Rot_X 350: WhatAngle becomes 360, Rot_X goes to -10 and then back to
			// 350, and it is clamped to 315..405 with a limit of 45.
			float WhatAngle = Rot_Limit_X_direction;

			while(WhatAngle < 360)
			{
				WhatAngle = WhatAngle + 360;
			}
			while(Rot_X > 180)
			{
				Rot_X = Rot_X - 360;
			}
			while(WhatAngle - Rot_X > 180)
			{
				Rot_X = Rot_X + 360;
			}

			H_math.Clamp2 (ref Rot_X, WhatAngle - Rot_Limit_X_value, WhatAngle + Rot_Limit_X_value);
			H_math.Clamp2 (ref Targ_Rot_X, WhatAngle - Rot_Limit_X_value, WhatAngle + Rot_Limit_X_value);
		}
		if (Rot_Limited_Z == true)
		{
			// For example, direction 0 and Rot_Z 350: WhatAngle stays 0, Rot_Z wraps to -10 and
			// passes the -45..45 clamp unchanged.
			float WhatAngle = Rot_Limit_Z_direction;

			while(WhatAngle < 0)
			{
				WhatAngle = WhatAngle + 360;
			}
			while(Rot_Z > 90)
			{
				Rot_Z = Rot_Z - 360;
			}
			while(WhatAngle - Rot_Z > 180)
			{
				Rot_Z = Rot_Z + 360;
			}

			H_math.Clamp (ref Rot_Z, WhatAngle - Rot_Limit_Z_value, WhatAngle + Rot_Limit_Z_value);
			H_math.Clamp (ref Targ_Rot_Z, WhatAngle - Rot_Limit_Z_value, WhatAngle + Rot_Limit_Z_value);
		}
		else
		{
			// Without a yaw limit, Rot_Z is wrapped by one turn per frame toward 0..360; the
			// degree-aware Flow below handles crossing the wrap.
			if(Rot_Z > 360)
			{
				Rot_Z = Rot_Z - 360;
			}
			else if(Rot_Z < 0)
			{
				Rot_Z = Rot_Z + 360;
			}
		}

		// Smooth target rotations towards actual:
		if (Smooth_Camera_Rotation == true)
		{	
			// A limited yaw is a plain range, so ordinary Flow is used; an unlimited yaw goes
			// through Flow_degree.
			if(Rot_Limited_Z == true)
			{
				H_math.Flow(ref Targ_Rot_Z, Rot_Z, (float)SmoothPowerRotMin0, (float)((float)SmoothPowerRotMin0+1.4f));
			}
			else
			{
				H_math.Flow_degree(ref Targ_Rot_Z, Rot_Z, (float)SmoothPowerRotMin0, (float)((float)SmoothPowerRotMin0+0.6f));
			}
			// As with pan, each angle is smoothed twice per frame.
			H_math.Flow(ref Targ_Rot_X, Rot_X, (float)SmoothPowerRotMin0, (float)((float)SmoothPowerRotMin0+0.6f));
			if(Rot_Limited_Z == true)
			{
				H_math.Flow(ref Targ_Rot_Z, Rot_Z, (float)SmoothPowerRotMin0, (float)((float)SmoothPowerRotMin0+1.4f));
			}
			else
			{
				H_math.Flow_degree(ref Targ_Rot_Z, Rot_Z, (float)SmoothPowerRotMin0, (float)((float)SmoothPowerRotMin0+0.6f));
			}
			H_math.Flow(ref Targ_Rot_X, Rot_X, (float)SmoothPowerRotMin0, (float)((float)SmoothPowerRotMin0+0.6f));
		}
		else
		{
			Targ_Rot_Z = Rot_Z;
			Targ_Rot_X = Rot_X;
		}

		// apply rotation
		if(this.transform.parent.transform.parent == null)
		{
			this.transform.parent.transform.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}
		else
		{
			this.transform.parent.transform.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}
		
		
		if(LockCameraControl == false)
		{
			// by keyboard
			if (Zoom_By_Keyboard == true) 
			{
				// Invert_Zoom swaps which key grows Zoom, and each case has its own speed factors.
				if (H_input.Invert_Zoom == true) 
				{
					if (Input.GetKey (ZoomIn_key)) {
						Zoom = Zoom + Zoom_speed * 1.4f;
					}
					if (Input.GetKey (ZoomOut_key)) {
						Zoom = Zoom - Zoom_speed * 1.2f;
					}
				} 
				else
				{
					if (Input.GetKey (ZoomIn_key)) {
						Zoom = Zoom - Zoom_speed * 1.0f;
					}
					if (Input.GetKey (ZoomOut_key)) {
						Zoom = Zoom + Zoom_speed * 0.7f;
					}
				}
			}
			
			// gamepad
			if (Zoom_Gamepad_Arrows == true)
			{
				if (H_input.Invert_Zoom == true)
				{
					if (H_Gamepad.L_Up_KeyDowned == true) {
						Zoom = Zoom + Zoom_speed * 1.5f;
					}
					if (H_Gamepad.L_Down_KeyDowned == true) {
						Zoom = Zoom - Zoom_speed * 1.5f;
					}
				}
				else
				{
					if (H_Gamepad.L_Up_KeyDowned == true) {
						Zoom = Zoom - Zoom_speed * 0.5f;
					}
					if (H_Gamepad.L_Down_KeyDowned == true) {
						Zoom = Zoom + Zoom_speed * 0.9f;
					}
				}
			}
			if (Zoom_Gamepad_Left_Stick == true)
			{
				if (H_input.Invert_Zoom == true)
				{
					Zoom = Zoom - H_Gamepad.Input_LStick_Y * Zoom_speed * 1.0f;
				}
				else
				{
					Zoom = Zoom + H_Gamepad.Input_LStick_Y * Zoom_speed * 0.36f;
				}
			}
			if (Zoom_Gamepad_Right_Stick == true)
			{
				if (H_input.Invert_Zoom == true)
				{
					Zoom = Zoom - H_Gamepad.Input_RStick_Y * Zoom_speed * 0.6f;
				}
				else
				{
					Zoom = Zoom + H_Gamepad.Input_RStick_Y * Zoom_speed * 0.61f;
				}
			}
			
			// by Click
			if (Zoom_By_Doubletap_or_Click == true) 
			{
				// A double click or tap jumps to the zoom end farther away: Zoom 10 with min 1.3
				// and max 55 gives distances 45 and 8.7, so Zoom becomes 55.
				if(H_input.DoubleClickTap == true)
				{
					float DistToMa = Mathf.Abs(Zoom - Zoom_max);
					float DistToMi = Mathf.Abs(Zoom - Zoom_min);
					
					if(DistToMa > DistToMi)
					{
						Zoom = Zoom_max;
					}
					else
					{
						Zoom = Zoom_min;
					}
				}
			}
		}
		
		// mutual calc Limit zoom
		H_math.Clamp (ref Zoom, Zoom_min, Zoom_max);
		
		// calc 3d to smooth: 
		H_math.Flow(ref Zoom_targ, Zoom, (float)SmoothPowerPanMin0, (float)((float)SmoothPowerPanMin0+0.4f));
		// Zoom uses the pan smoothing power, twice with different second arguments.
		H_math.Flow(ref Zoom_targ, Zoom, (float)SmoothPowerPanMin0, (float)((float)SmoothPowerPanMin0+0.6f));
		
			// Apply zoom:
			Vector3 Drm = this.transform.localPosition;
			// Overwrites this frame's z entirely, so z changes from drift and shake are dropped
			// here and only posOfsZ is added back.
			Drm.z = -Zoom_targ + posOfsZ;
			this.transform.localPosition = Drm;
	}
}
