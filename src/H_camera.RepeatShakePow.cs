/*
 * A Unity camera rig controller: each frame it reads mouse, touch, keyboard and gamepad input into
 * pan, rotation and zoom values, clamps and optionally smooths them, then writes pan and rotation
 * to the parent transform and zoom to this object's local z. Before that it applies a handheld
 * drift and a rotational shake by adding only each frame's change to the local position and
 * rotation, so those offsets layer over other motion. Shake strength lives in CamShk, which the
 * static Shake methods raise or add to through CurCamera and Update clamps and decays.
 * Go_To_Camera switches which rig is CurCamera, enabling its Camera and listener and setting the
 * cursor lock to match. Every Update needs transform.parent to be set.
 */
using UnityEngine;

public class H_camera : MonoBehaviour
{
    /// <summary>
    /// When true, the input blocks for pan, rotation and zoom are skipped, as is following
    /// Pan_As_Align_To_Object; shake, limits, smoothing, Rot_As_Fallow_object and the writes to the
    /// transforms still run.
    /// </summary>
    public bool LockCameraControl = false; 

    /// <summary>
    /// The rig the static Shake methods change and the one Go_To_Camera turns off before switching;
    /// the Shake methods dereference it with no null check, so it must be set before they are
    /// called.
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
    public Vector2 Pan_Limit_X_min_max;
    public Vector2 Pan_Limit_Y_min_max;
    public Vector2 Pan_Limit_Z_min_max;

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

    /// <summary>
    /// Smoothed copy of Zoom; only this value reaches the local z position.
    /// </summary>
    float Zoom_targ;

    /// <summary>
    /// Smoothed pan actually written to the parent; equal to PaningX/Y/Z when Smooth_Camera_Paning
    /// is off.
    /// </summary>
    float PaningX_targ;
    float PaningY_targ;
    float PaningZ_targ;

    /// <summary>
    /// Seconds left before the handheld drift picks new targets.
    /// </summary>
    float CalcValue;

    /// <summary>
    /// Random handheld drift targets, each within plus or minus InHand_Amplituda.
    /// </summary>
    float TARGposOfsX;
    float TARGposOfsY;
    float TARGposOfsZ;

    /// <summary>
    /// Current handheld drift; only its change per frame is added to localPosition, and posOfsZ is
    /// also added back when the zoom overwrites z.
    /// </summary>
    float posOfsX;
    float posOfsY;
    float posOfsZ;

    /// <summary>
    /// Shake strength; the Shake methods raise it, and Update clamps and decays it.
    /// </summary>
    float CamShk;
    /// <summary>
    /// Countdown, at 0.6 per second, until new random shake rates are drawn.
    /// </summary>
    float CamShkCnt;

    /// <summary>
    /// Per-second rates added to the shake offsets until the next redraw.
    /// </summary>
    float randYkeep;
    float randXkeep;
    float randZkeep;

    /// <summary>
    /// Accumulated shake rotation; as with posOfs, only its change per frame reaches the transform.
    /// </summary>
    float YrotOfs;
    float XrotOfs;
    float ZrotOfs;

    /// <summary>
    /// Steady shake level: the power used is the larger of this and CamShk, and CamShk itself is
    /// not altered by it.
    /// </summary>
    public float RegularCameraShakingPower;

    public float PaningX;
    public float PaningY;
    public float PaningZ;

    /// <summary>
    /// Rot_X is the parent's pitch and Rot_Z its yaw (Euler y); Rot_Y is passed as Euler z
    /// unchanged and unsmoothed.
    /// </summary>
    public float Rot_X;
    public float Rot_Z;
    public float Rot_Y;
    /// <summary>
    /// Smoothed pitch and yaw that are written to the parent.
    /// </summary>
    float Targ_Rot_X;
    float Targ_Rot_Z;

    /// <summary>
    /// Also drives zoom smoothing, which runs whether or not Smooth_Camera_Paning is set.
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

    void Update()
    {
        if (InHand_Mode == true)
        {
            CalcValue -= Time.deltaTime;
            if (CalcValue < 0)
            {
                // Random.Range with int arguments returns an int from 4 to 7, so new drift targets
                // come every 4 to 7 whole seconds.
                CalcValue = Random.Range(4, 8);
                TARGposOfsX = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsY = Random.Range(-InHand_Amplituda, InHand_Amplituda);
                TARGposOfsZ = Random.Range(-InHand_Amplituda, InHand_Amplituda);
            }
            // The old offsets are kept so that after Flow only old minus new is applied; this
            // leaves other changes to localPosition intact, where adding posOfs itself would stack
            // it again every frame.
            float difX = posOfsX;
            float difY = posOfsY;
            float difZ = posOfsZ;
            H_math.Flow(ref posOfsX, TARGposOfsX, 7, 3);
            H_math.Flow(ref posOfsY, TARGposOfsY, 7, 3);
            H_math.Flow(ref posOfsZ, TARGposOfsZ, 7, 3);
            difX -= posOfsX;
            difY -= posOfsY;
            difZ -= posOfsZ;
            transform.localPosition += new Vector3(difX, difY, difZ);
        }

        // Same delta pattern for shake: Xdif, Ydif and Zdif end up as old minus new offset.
        float Xdif = XrotOfs;
        float Ydif = YrotOfs;
        float Zdif = ZrotOfs;
        float power = CamShk;
        if (RegularCameraShakingPower > power) power = RegularCameraShakingPower; // use temp variable to keep RegularCameraShakingPower
        // Below 0.2 no new shake rate is added, but the offsets below are still passed to Flow
        // every frame.
        if (power > 0.2f)
        {
            // Clamped before decay so stacked Shake_Add calls cannot exceed
            // MaximalShakingAccumulation; this clamp only runs while power is above 0.2.
            if (CamShk > MaximalShakingAccumulation) CamShk = MaximalShakingAccumulation;
            if (CamShk > 0.1f)
            {
                // Decay is per second: CamShk 1, ShakingFalloffSpeed 2 and deltaTime 0.1 give 0.8.
                // Values falling under 0.05 snap to 0.
                CamShk -= ShakingFalloffSpeed * Time.deltaTime;
                if (CamShk < 0.05f) CamShk = 0f;
            }

            CamShkCnt -= 0.6f * Time.deltaTime;
            // With CamShkCnt reset to 0.5 it takes (0.5 + 0.1) / 0.6 = 1 second to redraw, so
            // ShakingFrequencyMin and Max act as wait lengths rather than rates.
            if (CamShkCnt < -0.1)
            {
                CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
                // New rates scale with power: amplitude 1 and power 3 give up to plus or minus 6.6
                // per second.
                randYkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * power * 2.2f;
                randXkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * power * 2.2f;
                randZkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * power * 2.2f;
            }
            XrotOfs += randXkeep * Time.deltaTime;
            YrotOfs += randYkeep * Time.deltaTime;
            ZrotOfs += randZkeep * Time.deltaTime;
        }
        // Runs every frame, even below the shake threshold, so once new rates stop being added the
        // offsets are left to these calls alone.
        H_math.Flow(ref XrotOfs, 0f, 0, 1);
        H_math.Flow(ref YrotOfs, 0f, 0, 1);
        H_math.Flow(ref ZrotOfs, 0f, 0, 1);
        Xdif -= XrotOfs;
        Ydif -= YrotOfs;
        Zdif -= ZrotOfs;
        // The axes cross over: a pitch change moves y and a yaw change moves x, each scaled into a
        // position shift; Xdif 0.01 moves y by 0.9.
        transform.localPosition += new Vector3(Ydif * 50, Xdif * 90, Zdif * 40);
        Vector3 localRotation = transform.localRotation.eulerAngles;
        // The deltas are added to the current Euler angles rather than replacing them, so the
        // shake sits on top of whatever local rotation this object already has.
        transform.localRotation = Quaternion.Euler(localRotation.x + Xdif, localRotation.y + Ydif, localRotation.z + Zdif);

        //---Pan---
        if (LockCameraControl == false)
        {
            // The yaw Rot_Z gives the two factors that mix drag and key input across X and Z in 3D
            // panning; the 2D branches do not use them.
            float radYrot = -H_math.FloatRad(Rot_Z);
            float radYrot90 = -H_math.FloatRad90(Rot_Z);
            // Alignment overwrites the pan each frame, though input below can still add to it
            // within the same frame.
            if (Pan_As_Align_To_Object != null && Pan_As_Align_Active == true)
            {
                PaningX = Pan_As_Align_To_Object.position.x;
                PaningY = Pan_As_Align_To_Object.position.y;
                PaningZ = Pan_As_Align_To_Object.position.z;
            }
            // One-finger or left-button drag counts only while the second pointer is not moving,
            // so a two-finger gesture is not also taken as a one-finger pan.
            if (Pan_By_LMB_or_Finger == true && H_input.Moving[0] == true && H_input.Moving[1] == false)
            {
                if (Pan_2D == false)
                {
                    PaningX += H_input.Frame_delta[0].y * Pan_Speed * radYrot + H_input.Frame_delta[0].x * Pan_Speed * radYrot90;
                    PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * radYrot - H_input.Frame_delta[0].y * Pan_Speed * radYrot90;
                }
                else
                {
                    PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
                    PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
                }
            }
            if (Pan_By_RMB_or_TwoFingers == true && H_input.Moving[1] == true)
            {
                if (Pan_2D == false)
                {
                    PaningX += H_input.Frame_delta[1].y * Pan_Speed * radYrot + H_input.Frame_delta[1].x * Pan_Speed * radYrot90;
                    PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * radYrot - H_input.Frame_delta[1].y * Pan_Speed * radYrot90;
                }
                else
                {
                    PaningX -= H_input.Frame_delta[1].x * Pan_Speed;
                    PaningY -= H_input.Frame_delta[1].y * Pan_Speed;
                }
            }
            // Later checks win: Down overrides Up and Right overrides Left when both are held.
            if (Pan_By_Keyboard == true)
            {
                float Xdi = 0f;
                float Ydi = 0f;
                if (Input.GetKey(Pan_key_Up)) { Ydi = 1; };
                if (Input.GetKey(Pan_key_Down)) { Ydi = -1; };
                if (Input.GetKey(Pan_key_Left)) { Xdi = -1; };
                if (Input.GetKey(Pan_key_Right)) { Xdi = 1; };
                // Diagonals are scaled by about 1/√2 so their length stays near 1: (1, 1) becomes
                // (0.707, 0.707).
                if (Xdi != 0 && Ydi != 0)
                {
                    Ydi *= 0.7070f;
                    Xdi *= 0.7070f;
                }
                if (Pan_2D == false)
                {
                    PaningX -= Ydi * Pan_Speed * radYrot + Xdi * Pan_Speed * radYrot90;
                    PaningZ += Xdi * Pan_Speed * radYrot - Ydi * Pan_Speed * radYrot90;
                }
                else
                {
                    PaningX += Xdi * Pan_Speed;
                    PaningY += Ydi * Pan_Speed;
                }
            }
            // Gamepad pan direction; the pan step below is applied every frame, even when it is
            // zero.
            float Xdi1 = 0;
            float Ydi1 = 0;
            if (Pan_By_Gamepad_LStick == true)
            {
                Xdi1 = H_Gamepad.Input_LStick_X * 3f;
                Ydi1 = -H_Gamepad.Input_LStick_Y * 3f;
            }
            // The right stick counts only when the left stick gave nothing, so the left stick
            // takes priority.
            if (Pan_By_Gamepad_RStick == true && Xdi1 == 0 && Ydi1 == 0)
            {
                Xdi1 = H_Gamepad.Input_RStick_X * 3f;
                Ydi1 = -H_Gamepad.Input_RStick_Y * 3f;
            }
            // D-pad values replace stick values on whichever axes are pressed.
            if (Pan_By_Gamepad_Arrows == true)
            {
                if (H_Gamepad.L_Up_KeyDowned == true) { Ydi1 = 1; };
                if (H_Gamepad.L_Down_KeyDowned == true) { Ydi1 = -1; };
                if (H_Gamepad.L_Left_KeyDowned == true) { Xdi1 = -1; };
                if (H_Gamepad.L_Right_KeyDowned == true) { Xdi1 = 1; };
                if (Xdi1 != 0 && Ydi1 != 0)
                {
                    Ydi1 *= 0.7070f;
                    Xdi1 *= 0.7070f;
                }
            }
            if (Pan_2D == false)
            {
                PaningX -= Ydi1 * Pan_Speed * radYrot + Xdi1 * Pan_Speed * radYrot90;
                PaningZ += Xdi1 * Pan_Speed * radYrot - Ydi1 * Pan_Speed * radYrot90;
            }
            else
            {
                PaningX += Xdi1 * Pan_Speed;
                PaningY += Ydi1 * Pan_Speed;
            }
        }
        // Limits run outside the lock check, so aligned pans and values set from other code are
        // clamped too.
        if (Pan_Limit == true)
        {
            H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
            H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
            H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
        }

        if (Smooth_Camera_Paning == true)
        {
            // Flow is called twice per axis each frame; removing either call changes how quickly
            // the smoothed pan follows.
            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0);
            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0);
        }
        else
        {
            PaningX_targ = PaningX;
            PaningY_targ = PaningY;
            PaningZ_targ = PaningZ;
        }
        // World position when the parent is a root object, local position when it has a parent of
        // its own; either way transform.parent must not be null.
        if (transform.parent.parent == null)
        {
            Vector3 temp = transform.parent.position;
            temp.x = PaningX_targ;
            temp.y = PaningY_targ;
            temp.z = PaningZ_targ;
            transform.parent.position = temp;
        }
        else
        {
            Vector3 temp = transform.parent.localPosition;
            temp.x = PaningX_targ;
            temp.y = PaningY_targ;
            temp.z = PaningZ_targ;
            transform.parent.localPosition = temp;
        }
        if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active == true)
        {
            // Pitch and yaw come from the direction between the parent and the follow target and
            // are set before input, so input only shifts them within the current frame.
            Vector3 dir_RPT = Rot_As_Fallow_object.position - transform.parent.position;
            Quaternion qRPT = Quaternion.LookRotation(dir_RPT);
            Rot_X = qRPT.eulerAngles.x;
            Rot_Z = qRPT.eulerAngles.y;
        }
        //---Rot---
        if (LockCameraControl == false)
        {
            if (Rot_By_MouseMove == true)
            {
                // The cursor lock is set only when it is not already locked.
                if (Rot_By_MouseMove_lock_cursor == true && Cursor.lockState != CursorLockMode.Locked)
                {
                    Cursor.lockState = CursorLockMode.Locked;
                }
                // Axis values are scaled by H_input.DivMultiplayer and 30 before Rot_Speed is
                // applied.
                float ChangeX = Input.GetAxis("Mouse X") * H_input.DivMultiplayer * 30f;
                float ChangeY = Input.GetAxis("Mouse Y") * H_input.DivMultiplayer * 30f;

                if (H_input.Invert_Y_axis == true) { Rot_X += ChangeY * Rot_Speed; }
                else { Rot_X -= ChangeY * Rot_Speed; }

                if (H_input.Invert_X_axis == true) { Rot_Z -= ChangeX * Rot_Speed; }
                else { Rot_Z += ChangeX * Rot_Speed; }
            }
            if (Rot_By_LMB_or_Finger == true && H_input.Moving[0] == true && H_input.Moving[1] == false)
            {
                if (H_input.Invert_Y_axis == true) { Rot_X += H_input.Frame_delta[0].y * Rot_Speed; }
                else { Rot_X -= H_input.Frame_delta[0].y * Rot_Speed; }

                if (H_input.Invert_X_axis == true) { Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed; }
                else { Rot_Z += H_input.Frame_delta[0].x * Rot_Speed; }
            }
            if (Rot_By_RMB_or_TwoFingers == true && H_input.Moving[1] == true)
            {
                if (H_input.Invert_Y_axis == true) { Rot_X += H_input.Frame_delta[1].y * Rot_Speed; }
                else { Rot_X -= H_input.Frame_delta[1].y * Rot_Speed; }

                if (H_input.Invert_X_axis == true) { Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed; }
                else { Rot_Z += H_input.Frame_delta[1].x * Rot_Speed; }
            }
            // difRotZ feeds pitch (Rot_X) and difRotX feeds yaw (Rot_Z).
            float difRotX = 0f;
            float difRotZ = 0f;
            if (Rot_By_Keyboard == true)
            {
                if (Input.GetKey(Rot_key_Up)) { difRotZ = 1; };
                if (Input.GetKey(Rot_key_Down)) { difRotZ = -1; };
                if (Input.GetKey(Rot_key_Left)) { difRotX = -1; };
                if (Input.GetKey(Rot_key_Right)) { difRotX = 1; };
                if (difRotX != 0 && difRotZ != 0)
                {
                    difRotZ *= 0.7070f;
                    difRotX *= 0.7070f;
                }
            }
            // The left stick replaces keyboard values only when it is off center; the right stick
            // is used only when nothing earlier set a value.
            if (Rot_By_Gamepad_LStick == true && (H_Gamepad.Input_LStick_X != 0 || H_Gamepad.Input_LStick_Y != 0))
            {
                difRotX = -H_Gamepad.Input_LStick_X * 3;
                difRotZ = H_Gamepad.Input_LStick_Y * 2.2f;
            }
            if (Rot_By_Gamepad_RStick == true && difRotX == 0 && difRotZ == 0)
            {
                difRotX = -H_Gamepad.Input_RStick_X * 3;
                difRotZ = H_Gamepad.Input_RStick_Y * 2.2f;
            }
            // The D-pad's left and right signs are the opposite of the keyboard's Left and Right
            // keys.
            if (Rot_By_Gamepad_Arrows == true)
            {
                if (H_Gamepad.L_Up_KeyDowned == true) { difRotZ = 1; };
                if (H_Gamepad.L_Down_KeyDowned == true) { difRotZ = -1; };
                if (H_Gamepad.L_Left_KeyDowned == true) { difRotX = 1; };
                if (H_Gamepad.L_Right_KeyDowned == true) { difRotX = -1; };
                if (difRotX != 0 && difRotZ != 0)
                {
                    difRotZ *= 0.7070f;
                    difRotX *= 0.7070f;
                }
            }
            if (H_input.Invert_Y_axis == true) { Rot_X += difRotZ * Rot_Speed; }
            else { Rot_X -= difRotZ * Rot_Speed; }

            if (H_input.Invert_X_axis == true) { Rot_Z -= difRotX * Rot_Speed; }
            else { Rot_Z += difRotX * Rot_Speed; }
        }

        if (Rot_Limited_X == true)
        {
            // dir is moved to 180 or above, then Rot_X to within 180 of it, so the clamp range is
            // contiguous. Direction 0 gives dir 360; Rot_X 10 becomes 370, inside [330, 390] for a
            // limit of 30.
            float dir = Rot_Limit_X_direction;
            while (dir < 180) dir += 360;
            while (Rot_X > 180) Rot_X -= 360;
            while (dir - Rot_X > 180) Rot_X += 360;
            H_math.Limit(ref Rot_X, dir - Rot_Limit_X_value, dir + Rot_Limit_X_value);
            // Targ_Rot_X is clamped to the same range so smoothing never starts from outside it.
            H_math.Limit(ref Targ_Rot_X, dir - Rot_Limit_X_value, dir + Rot_Limit_X_value);
        }
        if (Rot_Limited_Z == true)
        {
            // Same idea with dirZ kept at 0 or above: direction -90 gives 270; Rot_Z 0 becomes
            // 360, which a limit of 45 clamps to 315.
            float dirZ = Rot_Limit_Z_direction;
            while (dirZ < 0) dirZ += 360;
            while (Rot_Z > 180) Rot_Z -= 360;
            while (dirZ - Rot_Z > 180) Rot_Z += 360;
            H_math.Limit(ref Rot_Z, dirZ - Rot_Limit_Z_value, dirZ + Rot_Limit_Z_value);
            H_math.Limit(ref Targ_Rot_Z, dirZ - Rot_Limit_Z_value, dirZ + Rot_Limit_Z_value);
        }
        else
        {
            // Unlimited yaw wraps into [-180, 180] by a single step, which holds as long as it
            // moves less than 360 per frame.
            if (Rot_Z > 180) Rot_Z -= 360;
            if (Rot_Z < -180) Rot_Z += 360;
        }

        if (Smooth_Camera_Rotation == true)
        {
            // FlowAngle is used only when yaw wraps at ±180; the limited range does not wrap, so
            // plain Flow is used there.
            if (Rot_Limited_Z == true) H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0 + 0, SmoothPowerRotMin0);
            else H_math.FlowAngle(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0 + 0, SmoothPowerRotMin0);
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0 + 0, SmoothPowerRotMin0);
            if (Rot_Limited_Z == true) H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0 + 0, SmoothPowerRotMin0);
            else H_math.FlowAngle(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0 + 0, SmoothPowerRotMin0);
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0 + 0, SmoothPowerRotMin0);
        }
        else
        {
            Targ_Rot_Z = Rot_Z;
            Targ_Rot_X = Rot_X;
        }
        if (transform.parent.parent == null)
        {
            // Rot_Y goes straight to the z angle with no smoothing.
            transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }
        else
        {
            transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }

        //---Zoom---
        if (LockCameraControl == false)
        {
            if (Zoom_By_Keyboard == true)
            {
                // Key steps are per frame, multiplied by Zoom_speed, differ by direction and
                // change when Invert_Zoom is set.
                if (H_input.Invert_Zoom == true)
                {
                    if (Input.GetKey(ZoomIn_key)) { Zoom += 4.5f * Zoom_speed; }
                    if (Input.GetKey(ZoomOut_key)) { Zoom -= 22 * Zoom_speed; }
                }
                else
                {
                    if (Input.GetKey(ZoomIn_key)) { Zoom -= 6 * Zoom_speed; }
                    if (Input.GetKey(ZoomOut_key)) { Zoom += 3.7f * Zoom_speed; }
                }
            }
            if (Zoom_Gamepad_Arrows == true)
            {
                if (H_input.Invert_Zoom == true)
                {
                    if (H_Gamepad.L_Up_KeyDowned == true) { Zoom += 45 * Zoom_speed; };
                    if (H_Gamepad.L_Down_KeyDowned == true) { Zoom -= 33 * Zoom_speed; };
                }
                else
                {
                    if (H_Gamepad.L_Up_KeyDowned == true) { Zoom -= 10 * Zoom_speed; };
                    if (H_Gamepad.L_Down_KeyDowned == true) { Zoom += 42 * Zoom_speed; };
                }
            }
            if (Zoom_Gamepad_Left_Stick == true)
            {
                if (H_input.Invert_Zoom == true) Zoom -= H_Gamepad.Input_LStick_Y * 3.8f * Zoom_speed;
                else Zoom += H_Gamepad.Input_LStick_Y * 4.4f * Zoom_speed;
            }
            if (Zoom_Gamepad_Right_Stick == true)
            {
                if (H_input.Invert_Zoom == true) Zoom -= H_Gamepad.Input_RStick_Y * 24 * Zoom_speed;
                else Zoom += H_Gamepad.Input_RStick_Y * 31 * Zoom_speed;
            }
            if (Zoom_By_Doubletap_or_Click == true && H_input.DoubleClickTap == true)
            {
                // Double-click jumps to whichever limit is farther away: with min 2, max 20 and
                // Zoom 5, dif1 15 > dif2 3 picks Zoom_max; a tie picks Zoom_min.
                float dif1 = (Mathf.Abs(Zoom - Zoom_max));
                float dif2 = (Mathf.Abs(Zoom - Zoom_min));
                if (dif1 > dif2)
                {
                    Zoom = Zoom_max;
                }
                else
                {
                    Zoom = Zoom_min;
                }
            }
        }

        // Zoom is clamped and smoothed outside the lock, with the pan smoothing power and two Flow
        // calls, even when Smooth_Camera_Paning is off.
        H_math.Limit(ref Zoom, Zoom_min, Zoom_max);
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0);
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0 + 0, SmoothPowerPanMin0);

        Vector3 zoom_vec = transform.localPosition;
        // Overwrites the local z every frame, so any z change made earlier in this Update, such as
        // the shake's or the drift's, is replaced; the drift's posOfsZ is added back here.
        zoom_vec.z = -Zoom_targ + posOfsZ;
        transform.localPosition = zoom_vec;
    }

    /// <summary>
    /// Raises CamShk to at least the given value and never lowers it: with CamShk 0.5, a call with
    /// 2 gives 2, while 0.3 leaves 0.5.
    /// </summary>
    static public void Shake_Pow(float powerDefault20) // Crash
    {
        if (CurCamera.CamShk < powerDefault20) CurCamera.CamShk = powerDefault20;
    }
    /// <summary>
    /// Same raise-only rule as Shake_Pow.
    /// </summary>
    static public void Shake_Pow35(float powerDefault20) // Crash
    {
        if (CurCamera.CamShk < powerDefault20) CurCamera.CamShk = powerDefault20;
    }
    /// <summary>
    /// Adds to CamShk, so repeated calls stack: 0.5 plus 0.3 is 0.8. Update clamps the total to
    /// MaximalShakingAccumulation while shake power is above 0.2.
    /// </summary>
    static public void Shake_Add(float powerDefault30) // quake , earthquake
    {
        CurCamera.CamShk += powerDefault30;
    }
    /// <summary>
    /// Behaves exactly like Shake_Add.
    /// </summary>
    static public void Shake_Add35(float powerDefault30) // quake , earthquake
    {
        CurCamera.CamShk += powerDefault30;
    }
    /// <summary>
    /// Raise-only, like Shake_Pow.
    /// </summary>
    static public void Shake_Max(float powerDefault20) //  Explosion
    {
        if (CurCamera.CamShk < powerDefault20) CurCamera.CamShk = powerDefault20;
    }
    static public void Shake_MaxAlso(float powerDefault20) // Explosion
    {
        if (CurCamera.CamShk < powerDefault20) CurCamera.CamShk = powerDefault20;
    }
    /// <summary>
    /// Raise-only as well; among these methods none lowers CamShk, which only Update's clamp and
    /// decay do.
    /// </summary>
    static public void Shake_Small(float powerDefault20)
    {
        if (CurCamera.CamShk < powerDefault20) CurCamera.CamShk = powerDefault20;
    }

    /// <summary>
    /// Switches the active rig by GameObject name. The old CurCamera's script, Camera and
    /// AudioListener are turned off first, so if no object with that name and a Camera is found,
    /// the old rig stays off and CurCamera still refers to it.
    /// </summary>
    static public void Go_To_Camera(string CameraName)
    {
        if (CurCamera != null)
        {
            CurCamera.enabled = false;
            CurCamera.GetComponent<Camera>().enabled = false;
            if (CurCamera.GetComponent<AudioListener>() != null)
            {
                CurCamera.GetComponent<AudioListener>().enabled = false;
            }
        }
        GameObject Cur1 = GameObject.Find(CameraName);
        if (Cur1 != null && Cur1.GetComponent<Camera>() != null)
        {
            // The found object must also carry H_camera, because the lines after this use
            // CurCamera directly.
            CurCamera = Cur1.GetComponent<H_camera>();

            CurCamera.enabled = true;
            CurCamera.GetComponent<Camera>().enabled = true;
            if (CurCamera.GetComponent<AudioListener>() != null)
            {
                CurCamera.GetComponent<AudioListener>().enabled = true;
            }
            // The cursor lock follows the new rig's Rot_By_MouseMove_lock_cursor setting.
            if (CurCamera.Rot_By_MouseMove_lock_cursor == true)
            {
                Cursor.lockState = CursorLockMode.Locked;
                H_input.Cursor_Hide_Pause();
            }
            else
            {
                H_input.Show_Cursor();
                Cursor.lockState = CursorLockMode.None;
            }
            // Switches the camera to the custom transparency sort axis; the axis itself is not set
            // here.
            Cur1.GetComponent<Camera>().transparencySortMode = TransparencySortMode.CustomAxis;
            Camera.SetupCurrent(Cur1.GetComponent<Camera>());
        }
    }
}
