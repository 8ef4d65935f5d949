/*
 * Drives a camera rig each frame: the component's own transform gets hand sway, shake offsets and
 * its local Z distance, while its parent transform gets the pan position and the rotation. Update
 * reads mouse, touch, keyboard and gamepad state from H_input, H_Gamepad and Input, adds it to the
 * public PaningX/Y/Z, Rot_X, Rot_Z and Zoom values, and clamps them. It then copies them into the
 * applied *_targ and Targ_Rot_* fields, either directly or through H_math calls. Shake strength
 * lives in CamShk: the static ShakeCamera and ShakeRegularCameraPower raise it on CurCamera, and
 * Update lowers it over time. Update reads transform.parent.parent, so the component needs a
 * parent transform.
 */
using UnityEngine;
using UnityEngine.UI;

public class H_camera : MonoBehaviour
{

	public bool LockCameraControl;

	/// <summary>
	/// The static shake methods read CamShk through this field without checking it, so it must hold
	/// a camera before either of them is called.
	/// </summary>
	public static H_camera CurCamera; //кешируем последнюю, с чьей родительской камерой на сцене активно взаимодействовали
	public bool Smooth_Camera_Paning;
	public bool Smooth_Camera_Rotation;
	public bool InHand_Mode;

	public bool Pan_2D; //камера двумерная и панинг только X Y
	public Transform Pan_As_Align_To_Object; //объект, с которым будет выравниваться положение объекта-камеры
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
	public Vector2 Pan_Limit_X_min_max;
	public Vector2 Pan_Limit_Y_min_max;
	public Vector2 Pan_Limit_Z_min_max;
	public Transform Rot_As_Fallow_object; //объект, за которым будет следить камера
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
	/// <summary>
	/// Wanted camera distance, clamped to Zoom_min..Zoom_max each frame; the applied local z is
	/// -Zoom_targ + posOfsZ, so a larger Zoom places the camera further back.
	/// </summary>
	public float Zoom;
	public float Zoom_min;
	/// <summary>
	/// Lower bound on the shake power Update uses; unlike CamShk it is never decayed by Update.
	/// </summary>
	public float RegularCameraShakingPower;

	/// <summary>
	/// PaningX/Y/Z are the wanted pan position, written to the parent's world position when the
	/// parent is a root and to its local position otherwise.
	/// </summary>
	public float PaningX;
	public float PaningY;
	public float PaningZ;
	/// <summary>
	/// Rot_X becomes the parent's X euler angle and Rot_Z its Y euler angle; Rot_Y is used
	/// unsmoothed as the Z euler angle.
	/// </summary>
	public float Rot_X;
	public float Rot_Z;
	public float Rot_Y;

	/// <summary>
	/// Applied values that Update writes to the transforms after optional smoothing.
	/// </summary>
	float Zoom_targ;
	float PaningX_targ;
	float PaningY_targ;
	float PaningZ_targ;

	/// <summary>
	/// Countdown in seconds until the next random hand-sway target is picked.
	/// </summary>
	float CalcValue;

	float TARGposOfsX;
	float TARGposOfsY;
	float TARGposOfsZ;

	float posOfsX;
	float posOfsY;
	float posOfsZ;

	/// <summary>
	/// CamShk is accumulated shake power, CamShkCnt counts down to the next random rate, and the
	/// rand*keep fields hold the current rates.
	/// </summary>
	float CamShk;
	float CamShkCnt;
	float randYkeep;
	float randXkeep;
	float randZkeep;

	/// <summary>
	/// Shake rotation offsets; only their change per frame is applied to the transform.
	/// </summary>
	float YrotOfs;
	float XrotOfs;
	float ZrotOfs;

	float Targ_Rot_X;
	float Targ_Rot_Z;

	/// <summary>
	/// Besides panning, SmoothPowerPanMin0 is also passed to the zoom smoothing at the end of
	/// Update.
	/// </summary>
	public int SmoothPowerPanMin0; //1-100, 100 самое не плавное, 1 собсно самое плавное
	public int SmoothPowerRotMin0; //1-100, 100 самое не плавное, 1 собсно самое плавное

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

	/// <summary>
	/// Order matters: shake and sway go first, then pan input, limit and parent position, then
	/// rotation follow, input, limits and parent rotation, then zoom. The final z write replaces
	/// any z movement added earlier in the same frame.
	/// </summary>
	void Update()
	{
		if (InHand_Mode)
		{
			// Each 0.04–0.16 s it picks a new per-axis target in the range -InHand_Amplituda to
			// InHand_Amplituda.
			CalcValue -= Time.deltaTime;
			if (CalcValue < 0)
			{
				CalcValue = Random.Range(0.04f, 0.16f);
				TARGposOfsX = Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsY = Random.Range(-InHand_Amplituda, InHand_Amplituda);
				TARGposOfsZ = Random.Range(-InHand_Amplituda, InHand_Amplituda);
			}
			
			// Ddif is the value before minus the value after H_math.Flow. For example, posOfsX
			// going from 0.20 to 0.25 moves the transform by -0.05 in x, so only the change is
			// applied and no base position is stored.
			float Ddif = posOfsX;
			H_math.Flow(ref posOfsX, TARGposOfsX, 50, 51);
			Ddif -= posOfsX;
			float Ddif2 = posOfsY;
			H_math.Flow(ref posOfsY, TARGposOfsY, 50, 51);
			Ddif2 -= posOfsY;
			float Ddif3 = posOfsZ;
			H_math.Flow(ref posOfsZ, TARGposOfsZ, 50, 51);
			Ddif3 -= posOfsZ;
			transform.localPosition += new Vector3(Ddif, Ddif2, Ddif3);
		}
		// The values from before this frame are kept so that only this frame's change is applied.
		float tempX = XrotOfs;
		float tempY = YrotOfs;
		float tempZ = ZrotOfs;

		// Power is the larger of CamShk and RegularCameraShakingPower, so CamShk 0.3 with a
		// regular power of 0.5 gives 0.5.
		float power = CamShk;
		if (RegularCameraShakingPower > power) //деф тряска задаётся скриптово
		{
			power = RegularCameraShakingPower;
		}
		if (power > 0)
		{
			// CamShk is capped to MaximalShakingAccumulation, then drops by ShakingFalloffSpeed
			// per second and stops at 0.
			if (CamShk > MaximalShakingAccumulation)
			{
				CamShk = MaximalShakingAccumulation;
			}
			if (CamShk > 0)
			{
				CamShk -= ShakingFalloffSpeed * Time.deltaTime;
				if (CamShk < 0)
				{
					CamShk = 0;
				}
			}

			// The counter falls by 0.1 per second, so a drawn value of 0.05 keeps the same rates
			// for 0.5 s.
			CamShkCnt -= 0.1f * Time.deltaTime;
			if (CamShkCnt < 0)
			{
				CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
				// Rates are angles per second within ±ShakingAmplitude*power*8; for example, an
				// amplitude of 1 and a power of 0.5 give rates within ±4.
				randYkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * power * 8;
				randXkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * power * 8;
				randZkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * power * 8;

			}

			XrotOfs += randXkeep * Time.deltaTime;
			YrotOfs += randYkeep * Time.deltaTime;
			ZrotOfs += randZkeep * Time.deltaTime;
		}
		// These calls run every frame with target 0, even while no shake is active.
		H_math.Flow0(ref XrotOfs, 0, 50, 51);
		H_math.Flow(ref YrotOfs, 0, 50, 51);
		H_math.FlowP(ref ZrotOfs, 0, 50, 51);

		// Each temp now holds the old offset minus the new one.
		tempX -= XrotOfs;
		tempY -= YrotOfs;
		tempZ -= ZrotOfs;

		// The rotation deltas also move the local position, with X and Y swapped: the Y-rotation
		// change moves x and the X-rotation change moves y.
		float shkX = tempY * 1;
		float shkY = tempX * 1; 
		float shkZ = tempZ * 1;

		transform.localPosition += new Vector3(shkX, shkY, shkZ);
		// The deltas are added to the current local euler angles, so the shake is not tied to a
		// stored base rotation.
		Vector3 t = transform.localRotation.eulerAngles;
		transform.localRotation = Quaternion.Euler(t.x + tempX, t.y + tempY, t.z + tempZ);

		if (!LockCameraControl)
		{
			// These factors turn a screen-space drag into world X/Z using the current yaw Rot_Z.
			float MultXZ = -H_math.Cos(Rot_Z);
			float MultXnegZ = -H_math.Sin(Rot_Z);

			// While alignment is active, the pan is reset to the object's world position each
			// frame; input below still adds to it for this frame.
			if (Pan_As_Align_To_Object != null && Pan_As_Align_Active)
			{
				PaningX = Pan_As_Align_To_Object.position.x;
				PaningY = Pan_As_Align_To_Object.position.y;
				PaningZ = Pan_As_Align_To_Object.position.z;
			}

			if (Pan_By_LMB_or_Finger && H_input.Moving[0])
			{
				// Single-pointer pan only runs when no second pointer is moving, so two-finger
				// gestures go only to the branch below.
				if (!H_input.Moving[1])
				{
					if (Pan_2D)
					{
						PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
						PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
					}
					else
					{
						// In 3D mode the drag is rotated by yaw into X and Z; PaningY is left
						// unchanged.
						PaningX += H_input.Frame_delta[0].y * Pan_Speed * MultXZ + H_input.Frame_delta[0].x * Pan_Speed * MultXnegZ;
						PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * MultXZ - H_input.Frame_delta[0].y * Pan_Speed * MultXnegZ;
					}
				}
			}

			if (Pan_By_RMB_or_TwoFingers && H_input.Moving[1])
			{
				if (Pan_2D)
				{
					PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
					PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
				}
				else
				{
					PaningX += H_input.Frame_delta[1].y * Pan_Speed * MultXZ + H_input.Frame_delta[1].x * Pan_Speed * MultXnegZ;
					PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * MultXZ - H_input.Frame_delta[1].y * Pan_Speed * MultXnegZ;
				}
			}

			if (Pan_By_Keyboard)
			{
				float KeyX = 0;
				float KeyY = 0;
				// If opposite keys are both held, the later check wins: Down over Up and Right
				// over Left.
				if (Input.GetKey(Pan_key_Up))
				{
					KeyY = 1;
				}
				if (Input.GetKey(Pan_key_Down))
				{
					KeyY = -1;
				}
				if (Input.GetKey(Pan_key_Left))
				{
					KeyX = -1;
				}
				if (Input.GetKey(Pan_key_Right))
				{
					KeyX = 1;
				}
				// Diagonals are scaled by 0.7, so the speed is about 0.99 of a straight move
				// (0.7·√2).
				if ((KeyX != 0) && (KeyY != 0))
				{
					KeyY *= 0.7f;
					KeyX *= 0.7f;
				}
				if (Pan_2D)
				{
					PaningX += KeyX * Pan_Speed;
					PaningY += KeyY * Pan_Speed;
				}
				else
				{
					PaningX -= KeyY * Pan_Speed * MultXZ + KeyX * Pan_Speed * MultXnegZ;
					PaningZ += KeyX * Pan_Speed * MultXZ - KeyY * Pan_Speed * MultXnegZ;
				}
			}

			// The right stick is read only if the left stick gave zero on both axes; both stick Y
			// values are negated.
			float GamepadX = 0;
			float GamepadY = 0;
			if (Pan_By_Gamepad_LStick)
			{
				GamepadX = H_Gamepad.Input_LStick_X;
				GamepadY = -H_Gamepad.Input_LStick_Y;
			}
			if (Pan_By_Gamepad_RStick && GamepadX == 0 && GamepadY == 0)
			{
				GamepadX = H_Gamepad.Input_RStick_X;
				GamepadY = -H_Gamepad.Input_RStick_Y;
			}
			// Pressed arrows replace whatever stick values were read above.
			if (Pan_By_Gamepad_Arrows)
			{
				if (H_Gamepad.L_Up_KeyDowned)
				{
					GamepadY = 1;
				}
				if (H_Gamepad.L_Down_KeyDowned)
				{
					GamepadY = -1;
				}
				if (H_Gamepad.L_Left_KeyDowned)
				{
					GamepadX = -1;
				}
				if (H_Gamepad.L_Right_KeyDowned)
				{
					GamepadX = 1;
				}

				if ((GamepadX != 0) && (GamepadY != 0))
				{
					GamepadY *= 0.7f;
					GamepadX *= 0.7f;
				}
			}

			// This runs even when no gamepad source is enabled; then both values are 0 and add
			// nothing.
			if (Pan_2D)
			{
				PaningX += GamepadX * Pan_Speed;
				PaningY += GamepadY * Pan_Speed;
			}
			else
			{
				PaningX -= GamepadY * Pan_Speed * MultXZ + GamepadX * Pan_Speed * MultXnegZ;
				PaningZ += GamepadX * Pan_Speed * MultXZ - GamepadY * Pan_Speed * MultXnegZ;
			}
		}

		// Limits apply even under LockCameraControl, so pan values set by alignment or by other
		// code are clamped too.
		if (Pan_Limit)
		{
			H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
			H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
			H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
		}

		if (Smooth_Camera_Paning)
		{
			H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
			H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
			H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
			H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
			H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
			H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
		}
		else
		{
			PaningX_targ = PaningX;
			PaningY_targ = PaningY;
			PaningZ_targ = PaningZ;
		}

		// A root parent is positioned in world space, and a nested one relative to its own parent.
		if (transform.parent.parent == null)
		{
			Vector3 t2 = transform.parent.position;
			t2.x = PaningX_targ;
			t2.y = PaningY_targ;
			t2.z = PaningZ_targ;
			transform.parent.position = t2;
		}
		else
		{
			Vector3 t2 = transform.parent.localPosition;
			t2.x = PaningX_targ;
			t2.y = PaningY_targ;
			t2.z = PaningZ_targ;
			transform.parent.localPosition = t2;
		}

		// This uses the parent position already written this frame; the look rotation's X euler
		// becomes Rot_X and its Y euler becomes Rot_Z, and input below still adds to them.
		if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active)
		{
			Vector3 dist = Rot_As_Fallow_object.position - transform.parent.position;
			Quaternion quatRot = Quaternion.LookRotation(dist);
			Rot_X = quatRot.eulerAngles.x;
			Rot_Z = quatRot.eulerAngles.y;
		}

		if (!LockCameraControl)
		{
			if (Rot_By_MouseMove)
			{
				if (Rot_By_MouseMove_lock_cursor)
				{
					// This branch only runs when the cursor is not already Locked, and it sets
					// Locked.
					if (Cursor.lockState != CursorLockMode.Locked)
					{
						Cursor.lockState = CursorLockMode.Locked;
					}
				}

				// Mouse axes are scaled by H_input.DivMultiplayer and 150 before Rot_Speed is
				// applied.
				float mouseX = Input.GetAxis("Mouse X") * H_input.DivMultiplayer * 150;
				float mouseY = Input.GetAxis("Mouse Y") * H_input.DivMultiplayer * 150;
				if (H_input.Invert_Y_axis)
				{
					Rot_X += mouseY * Rot_Speed;
				}
				else
				{
					Rot_X -= mouseY * Rot_Speed;
				}

				if (H_input.Invert_X_axis)
				{
					Rot_Z -= mouseX * Rot_Speed;
				}
				else
				{
					Rot_Z += mouseX * Rot_Speed;
				}
			}

			if (Rot_By_LMB_or_Finger && H_input.Moving[0])
			{
				if (!H_input.Moving[1])
				{
					if (H_input.Invert_Y_axis)
					{
						Rot_X += H_input.Frame_delta[0].y * Rot_Speed;
					}
					else
					{
						Rot_X -= H_input.Frame_delta[0].y * Rot_Speed;
					}

					if (H_input.Invert_X_axis)
					{
						Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed;
					}
					else
					{
						Rot_Z += H_input.Frame_delta[0].x * Rot_Speed;
					}
				}
			}

			if (Rot_By_RMB_or_TwoFingers && H_input.Moving[1])
			{
				if (H_input.Invert_Y_axis)
				{
					Rot_X += H_input.Frame_delta[1].y * Rot_Speed;
				}
				else
				{
					Rot_X -= H_input.Frame_delta[1].y * Rot_Speed;
				}

				if (H_input.Invert_X_axis)
				{
					Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed;
				}
				else
				{
					Rot_Z += H_input.Frame_delta[1].x * Rot_Speed;
				}
			}

			// Keyboard rotation uses the same later-key-wins rule and 0.7 diagonal factor as
			// keyboard panning.
			float tX = 0;
			float tY = 0;
			if (Rot_By_Keyboard)
			{
				if (Input.GetKey(Rot_key_Up))
				{
					tY = 1;
				}
				if (Input.GetKey(Rot_key_Down))
				{
					tY = -1;
				}
				if (Input.GetKey(Rot_key_Left))
				{
					tX = -1;
				}
				if (Input.GetKey(Rot_key_Right))
				{
					tX = 1;
				}
				if ((tX != 0) && (tY != 0))
				{
					tY *= 0.7f;
					tX *= 0.7f;
				}
			}

			// When the left stick is enabled for rotation and moved, it replaces the keyboard value.
			if (Rot_By_Gamepad_LStick && (H_Gamepad.Input_LStick_X != 0 || H_Gamepad.Input_LStick_Y != 0))
			{
				tX = -H_Gamepad.Input_LStick_X;
				tY = H_Gamepad.Input_LStick_Y;
			}

			// The right stick is used only if the keyboard and left stick together left both
			// values at zero.
			if (Rot_By_Gamepad_RStick && tX == 0 && tY == 0)
			{
				tX = -H_Gamepad.Input_RStick_X;
				tY = H_Gamepad.Input_RStick_Y;
			}

			if (Rot_By_Gamepad_Arrows)
			{
				if (H_Gamepad.L_Up_KeyDowned)
				{
					tY = 1;
				}
				if (H_Gamepad.L_Down_KeyDowned)
				{
					tY = -1;
				}
				if (H_Gamepad.L_Left_KeyDowned)
				{
					tX = -1;
				}
				if (H_Gamepad.L_Right_KeyDowned)
				{
					tX = 1;
				}

				if ((tX != 0) && (tY != 0))
				{
					tY *= 0.7f;
					tX *= 0.7f;
				}
			}

			if (H_input.Invert_Y_axis)
			{
				Rot_X += tY * Rot_Speed;
			}
			else
			{
				Rot_X -= tY * Rot_Speed;
			}

			if (H_input.Invert_X_axis)
			{
				Rot_Z -= tX * Rot_Speed;
			}
			else
			{
				Rot_Z += tX * Rot_Speed;
			}
		}

		if (Rot_Limited_X)
		{
			// Example: a direction of -90 gives LX 270; Rot_X 350 first wraps to -10, then 280 >
			// 180 brings it back to 350, and the range passed to Limit with a value of 30 is
			// 240..300.
			float LX = Rot_Limit_X_direction;
			while (LX < 0)
			{
				LX += 360;
			}

			while (Rot_X > 180)
			{
				Rot_X -= 360;
			}

			while (LX - Rot_X > 180)
			{
				Rot_X += 360;
			}

			H_math.Limit(ref Rot_X, LX - Rot_Limit_X_value, LX + Rot_Limit_X_value);
			// Targ_Rot_X is limited too, so the smoothed value cannot stay outside the range.
			H_math.Limit(ref Targ_Rot_X, LX - Rot_Limit_X_value, LX + Rot_Limit_X_value);
		}

		if (Rot_Limited_Z)
		{
			float LZ = Rot_Limit_Z_direction;

			while (LZ < 0)
			{
				LZ += 360;
			}

			while (Rot_Z > 180)
			{
				Rot_Z -= 360;
			}

			while (LZ - Rot_Z > 180)
			{
				Rot_Z += 360;
			}

			H_math.Limit(ref Rot_Z, LZ - Rot_Limit_Z_value, LZ + Rot_Limit_Z_value);
			H_math.Limit(ref Targ_Rot_Z, LZ - Rot_Limit_Z_value, LZ + Rot_Limit_Z_value);
		}
		else
		{
			// Unlimited yaw is moved by one 360 step per frame: 370 becomes 10 and -5 becomes 355.
			if (Rot_Z > 360)
			{
				Rot_Z -= 360;
			}
			else
			{
				if (Rot_Z < 0)
				{
					Rot_Z += 360;
				}
			}
		}

		// Limited yaw goes through H_math.Flow, and wrapped yaw goes through FlowP and Flow0.
		if (Smooth_Camera_Rotation)
		{
			if (Rot_Limited_Z)
			{
				H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
			}
			else
			{
				H_math.FlowP(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);

			}
			H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);

			if (Rot_Limited_Z)
			{
				H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
			}
			else
			{
				H_math.Flow0(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);

			}
			H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
		}
		else
		{
			Targ_Rot_Z = Rot_Z;
			Targ_Rot_X = Rot_X;
		}

		// Like the position above, the rotation goes to world space for a root parent and to local
		// space otherwise.
		if (transform.parent.parent == null)
		{
			transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}
		else
		{
			transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
		}

		//вычисление трансфромации дистанса
		if (!LockCameraControl)
		{
			// Zoom changes by Zoom_speed on each frame a key is held; without Invert_Zoom, ZoomIn
			// lowers Zoom and so brings the camera nearer.
			if (Zoom_By_Keyboard)
			{
				if (H_input.Invert_Zoom)
				{
					if (Input.GetKey(ZoomIn_key))
					{
						Zoom += 1 * Zoom_speed;
					}
					if (Input.GetKey(ZoomOut_key))
					{
						Zoom -= 1 * Zoom_speed;
					}
				}
				else
				{
					if (Input.GetKey(ZoomIn_key))
					{
						Zoom -= 1 * Zoom_speed;
					}
					if (Input.GetKey(ZoomOut_key))
					{
						Zoom += 1 * Zoom_speed;
					}
				}
			}

			if (Zoom_Gamepad_Arrows)
			{
				if (H_input.Invert_Zoom)
				{
					if (H_Gamepad.L_Up_KeyDowned)
					{
						Zoom += 1 * Zoom_speed;
					}
					if (H_Gamepad.L_Down_KeyDowned)
					{
						Zoom -= 1 * Zoom_speed;
					}
				}
				else
				{
					if (H_Gamepad.L_Up_KeyDowned)
					{
						Zoom -= 1 * Zoom_speed;
					}
					if (H_Gamepad.L_Down_KeyDowned)
					{
						Zoom += 1 * Zoom_speed;
					}
				}
			}

			if (Zoom_Gamepad_Left_Stick)
			{
				if (H_input.Invert_Zoom)
				{
					Zoom -= H_Gamepad.Input_LStick_Y * Zoom_speed;
				}
				else
				{
					Zoom += H_Gamepad.Input_LStick_Y * Zoom_speed;
				}
			}

			if (Zoom_Gamepad_Right_Stick)
			{
				if (H_input.Invert_Zoom)
				{
					Zoom -= H_Gamepad.Input_RStick_Y * Zoom_speed;
				}
				else
				{
					Zoom += H_Gamepad.Input_RStick_Y * Zoom_speed;
				}
			}

			// It snaps to the farther limit. For example, with min 2, max 10 and Zoom 4, Dist1 is
			// 6 and Dist2 is 2, so Zoom becomes 10; equal distances choose Zoom_min.
			if (Zoom_By_Doubletap_or_Click)
			{
				if (H_input.DoubleClickTap)
				{
					float Dist1 = Mathf.Abs(Zoom - Zoom_max);
					float Dist2 = Mathf.Abs(Zoom - Zoom_min);
					if (Dist1 > Dist2)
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

		// The clamp runs even while control is locked, so Zoom set elsewhere also stays in range.
		H_math.Limit(ref Zoom, Zoom_min, Zoom_max);


		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
		H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);

		// Only z is replaced; the x and y sway and shake moves made above stay.
		Vector3 t3 = transform.localPosition;
		t3.z = -Zoom_targ + posOfsZ;
		transform.localPosition = t3;

	}

	/// <summary>
	/// Raises CamShk to power but never lowers it: with CamShk 0.2, a call with 0.5 sets it to 0.5,
	/// and a call with 0.1 leaves it unchanged. Update then decays it.
	/// </summary>
	public static void ShakeRegularCameraPower(float power)
	{
		if (CurCamera.CamShk < power)
		{
			CurCamera.CamShk = power;
		}
	}

	/// <summary>
	/// Calls add up. Update caps the total at MaximalShakingAccumulation on its next run, and a
	/// negative power lowers it.
	/// </summary>
	public static void ShakeCamera(float power)
	{
		CurCamera.CamShk += power;
	}


}
