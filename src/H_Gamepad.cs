/*
 * Each frame, reads joystick input and publishes it as static fields, so any script can read it
 * without a reference to this component. Stick axes are copied as they come. The two directional
 * axes become button-like Down/Downed/Up flags, by comparing this frame's value with the previous
 * frame's held flag. Buttons come straight from Unity's own per-frame key queries. A script whose
 * Update runs before this one sees last frame's values, and with more than one active instance
 * each one overwrites the same fields.
 */
using UnityEngine;

/// <summary>
/// The fields change only while an enabled instance is in a loaded scene; otherwise they keep their
/// last values.
/// </summary>
public class H_Gamepad : MonoBehaviour
{
	public static bool L_Up_KeyDown;

	/// <summary>
	/// For the four L_ directions, KeyDowned is both an output and the memory of last frame's state
	/// that KeyDown and KeyUp are derived from.
	/// </summary>
	public static bool L_Up_KeyDowned;

	public static bool L_Up_KeyUp;

	public static bool L_Down_KeyDown;

	public static bool L_Down_KeyDowned;

	public static bool L_Down_KeyUp;

	public static bool L_Left_KeyDown;

	public static bool L_Left_KeyDowned;

	public static bool L_Left_KeyUp;

	public static bool L_Right_KeyDown;

	public static bool L_Right_KeyDowned;

	public static bool L_Right_KeyUp;

	public static bool L1_KeyDown;

	public static bool L1_KeyDowned;

	public static bool L1_KeyUp;

	public static bool L2_KeyDown;

	public static bool L2_KeyDowned;

	public static bool L2_KeyUp;

	public static bool R_Up_KeyDown;

	public static bool R_Up_KeyDowned;

	public static bool R_Up_KeyUp;

	public static bool R_Down_KeyDown;

	public static bool R_Down_KeyDowned;

	public static bool R_Down_KeyUp;

	public static bool R_Left_KeyDown;

	public static bool R_Left_KeyDowned;

	public static bool R_Left_KeyUp;

	public static bool R_Right_KeyDown;

	public static bool R_Right_KeyDowned;

	public static bool R_Right_KeyUp;

	public static bool R1_KeyDown;

	public static bool R1_KeyDowned;

	public static bool R1_KeyUp;

	public static bool R2_KeyDown;

	public static bool R2_KeyDowned;

	public static bool R2_KeyUp;

	public static bool Select_KeyDown;

	public static bool Select_KeyDowned;

	public static bool Select_KeyUp;

	public static bool Start_KeyDown;

	public static bool Start_KeyDowned;

	public static bool Start_KeyUp;

	public static bool LStick_KeyDown;

	public static bool LStick_KeyDowned;

	public static bool LStick_KeyUp;

	/// <summary>
	/// Raw GetAxis value, so any smoothing or dead zone comes from the Input Manager settings for
	/// the named axis.
	/// </summary>
	public static float Input_LStick_X;

	public static float Input_LStick_Y;

	public static bool RStick_KeyDown;

	public static bool RStick_KeyDowned;

	public static bool RStick_KeyUp;

	public static float Input_RStick_X;

	public static float Input_RStick_Y;

	private void Update()
	{
		Input_LStick_X = Input.GetAxis("Stick1_X");
		Input_LStick_Y = Input.GetAxis("Stick1_Y");
		Input_RStick_X = Input.GetAxis("Stick2_X");
		Input_RStick_Y = Input.GetAxis("Stick2_Y");
		// These directional axes are kept in locals and exposed only through the L_ direction
		// flags.
		float axis = Input.GetAxis("Joystick_X");
		float axis2 = Input.GetAxis("Joystick_Y");
		// Any nonzero value counts as pressed. Example: last frame axis2 was 0, so Downed is
		// false; now it is 0.7, so KeyDown and Downed become true. At 0.7 again next frame KeyDown
		// turns false, and when it returns to 0 KeyUp is true for that frame.
		H_Gamepad.L_Up_KeyDown = (!H_Gamepad.L_Up_KeyDowned && axis2 > 0f);
		// Release needs exactly 0, so an axis that jumps from positive to negative in one frame
		// clears Up's Downed without raising Up's KeyUp.
		H_Gamepad.L_Up_KeyUp = (H_Gamepad.L_Up_KeyDowned && axis2 == 0f);
		// Must follow the two lines above, which need the previous frame's value of this flag.
		H_Gamepad.L_Up_KeyDowned = (axis2 > 0f);
		H_Gamepad.L_Down_KeyDown = (!H_Gamepad.L_Down_KeyDowned && axis2 < 0f);
		H_Gamepad.L_Down_KeyUp = (H_Gamepad.L_Down_KeyDowned && axis2 == 0f);
		H_Gamepad.L_Down_KeyDowned = (axis2 < 0f);
		H_Gamepad.L_Left_KeyDown = (!H_Gamepad.L_Left_KeyDowned && axis < 0f);
		H_Gamepad.L_Left_KeyUp = (H_Gamepad.L_Left_KeyDowned && axis == 0f);
		H_Gamepad.L_Left_KeyDowned = (axis < 0f);
		H_Gamepad.L_Right_KeyDown = (!H_Gamepad.L_Right_KeyDowned && axis > 0f);
		H_Gamepad.L_Right_KeyUp = (H_Gamepad.L_Right_KeyDowned && axis == 0f);
		H_Gamepad.L_Right_KeyDowned = (axis > 0f);
		// Unity reports GetKeyDown and GetKeyUp for a single frame per press and release, so no
		// stored state is needed for buttons.
		H_Gamepad.L1_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton4);
		H_Gamepad.L1_KeyDowned = Input.GetKey(KeyCode.JoystickButton4);
		H_Gamepad.L1_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton4);
		H_Gamepad.L2_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton6);
		H_Gamepad.L2_KeyDowned = Input.GetKey(KeyCode.JoystickButton6);
		H_Gamepad.L2_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton6);
		H_Gamepad.LStick_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton10);
		H_Gamepad.LStick_KeyDowned = Input.GetKey(KeyCode.JoystickButton10);
		H_Gamepad.LStick_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton10);
		// The order of these three assignments differs from the other buttons but has no effect,
		// since each is an independent query.
		H_Gamepad.R_Up_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton0);
		H_Gamepad.R_Up_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton0);
		H_Gamepad.R_Up_KeyDowned = Input.GetKey(KeyCode.JoystickButton0);
		H_Gamepad.R_Down_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton2);
		H_Gamepad.R_Down_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton2);
		H_Gamepad.R_Down_KeyDowned = Input.GetKey(KeyCode.JoystickButton2);
		H_Gamepad.R_Left_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton3);
		H_Gamepad.R_Left_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton3);
		H_Gamepad.R_Left_KeyDowned = Input.GetKey(KeyCode.JoystickButton3);
		H_Gamepad.R_Right_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton1);
		H_Gamepad.R_Right_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton1);
		H_Gamepad.R_Right_KeyDowned = Input.GetKey(KeyCode.JoystickButton1);
		H_Gamepad.R1_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton5);
		H_Gamepad.R1_KeyDowned = Input.GetKey(KeyCode.JoystickButton5);
		H_Gamepad.R1_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton5);
		H_Gamepad.R2_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton7);
		H_Gamepad.R2_KeyDowned = Input.GetKey(KeyCode.JoystickButton7);
		H_Gamepad.R2_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton7);
		H_Gamepad.RStick_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton11);
		H_Gamepad.RStick_KeyDowned = Input.GetKey(KeyCode.JoystickButton11);
		H_Gamepad.RStick_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton11);
		H_Gamepad.Select_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton8);
		H_Gamepad.Select_KeyDowned = Input.GetKey(KeyCode.JoystickButton8);
		H_Gamepad.Select_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton8);
		H_Gamepad.Start_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton9);
		H_Gamepad.Start_KeyDowned = Input.GetKey(KeyCode.JoystickButton9);
		H_Gamepad.Start_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton9);
	}
}
