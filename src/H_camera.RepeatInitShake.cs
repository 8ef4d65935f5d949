/*
 * Drives a camera rig each time Contol runs. The camera sits under a parent pivot: the pivot is
 * moved for panning and rotated for orbiting, and the camera's own local z is set for zoom. Pan,
 * rotation and zoom each keep a raw value that input changes (PaningX, Rot_X, Zoom) and a target
 * value. H_math smoothing moves the target toward the raw value, and the target is what gets
 * written to the transforms. Hand-hold sway and shake are added to the camera's local transform as
 * per-frame differences of offsets that return to zero. The static INIT_camera_shake methods feed
 * power into CurCamera.CamShk, which Contol clamps and decays.
 */
using UnityEngine;

public partial class H_camera : MonoBehaviour
{
    /// <summary>
    /// Dereferences transform.parent, so the camera must have a parent or a NullReferenceException
    /// is thrown. LockCameraControl skips only the input blocks; limits, smoothing and transform
    /// writes still run every call.
    /// </summary>
    void Contol()
    {
        #region Hand hold simulation
        if (InHand_Mode)
        {
            // Counts down in seconds; a new sway target is picked only when it drops below zero.
            CalcValue -= Time.deltaTime; // fluctuation decicsion
            if (CalcValue < 0)
            {
                // Picks a new 0.3–1.0 s interval and a new target on each axis within
                // ±InHand_Amplituda. For example, an amplitude of 0.05 gives targets between -0.05
                // and 0.05.
                CalcValue = Random.Range(0.3f, 1.0f); ;
                TARGposOfsX = Random.Range(-InHand_Amplituda, InHand_Amplituda); ;
                TARGposOfsY = Random.Range(-InHand_Amplituda, InHand_Amplituda); ;
                TARGposOfsZ = Random.Range(-InHand_Amplituda, InHand_Amplituda); ;
            }

            float OLDposOfsX = posOfsX, OLDposOfsY = posOfsY, OLDposOfsZ = posOfsZ;

            H_math.SmoothToTargP_Flow(ref posOfsX, TARGposOfsX, 3, 2);
            H_math.SmoothToTargP_Flow(ref posOfsY, TARGposOfsY, 2, 2);
            H_math.SmoothToTargP_Flow(ref posOfsZ, TARGposOfsZ, 3, 3);

            // Turns the saved values into old minus new, so only this frame's change is applied
            // rather than the whole offset.
            OLDposOfsX -= posOfsX;
            OLDposOfsY -= posOfsY;
            OLDposOfsZ -= posOfsZ;

            // The z part of this change does not last, because the zoom step at the end overwrites
            // localPosition.z with -Zoom_targ + posOfsZ.
            transform.localPosition += new Vector3(OLDposOfsX, OLDposOfsY, OLDposOfsZ);
        }
        #endregion
        #region Shaking fall back
        // Saves the offsets so the frame's change can be taken as a difference after smoothing.
        float THISdrotX = XrotOfs;
        float THISdrotY = YrotOfs;
        float THISdrotZ = ZrotOfs;

        // Effective power is the larger of the accumulated CamShk and the constant
        // RegularCameraShakingPower. It is read before the clamp, so a CamShk above
        // MaximalShakingAccumulation still drives this frame's rates.
        float RegularCameraShakingPowerTmp = CamShk;
        if (RegularCameraShakingPower > RegularCameraShakingPowerTmp) { RegularCameraShakingPowerTmp = RegularCameraShakingPower; }

        if (RegularCameraShakingPowerTmp > 0)
        {
            if (CamShk > MaximalShakingAccumulation) { CamShk = MaximalShakingAccumulation; }

            if (CamShk > 0)
            {
                // Linear decay: with ShakingFalloffSpeed 10 and a 0.02 s frame, CamShk drops by
                // 0.2, floored at 0.
                CamShk -= ShakingFalloffSpeed * Time.deltaTime;
                if (CamShk < 0) { CamShk = 0; }
            }

            CamShkCnt -= 1f * Time.deltaTime;
            // The random rates persist across frames and are redrawn only when this timer expires,
            // after a random ShakingFrequencyMin..Max interval.
            if (CamShkCnt < 0)
            {
                CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
                randYkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * RegularCameraShakingPowerTmp * 0.3f;
                randXkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * RegularCameraShakingPowerTmp * 0.3f;
                randZkeep = Random.Range(-ShakingAmplitude, ShakingAmplitude) * RegularCameraShakingPowerTmp * 0.3f;
            }

            // Rates are integrated over time, so the offsets drift in one direction until the next
            // redraw.
            XrotOfs += randXkeep * Time.deltaTime;
            YrotOfs += randYkeep * Time.deltaTime;
            ZrotOfs += randZkeep * Time.deltaTime;
        }

        // Runs even when power is zero, pulling the offsets back to 0 after shaking stops.
        H_math.SmoothToTargP_Flow(ref XrotOfs, 0, 2, 2);
        H_math.SmoothToTargP_Flow(ref YrotOfs, 0, 2, 2);
        H_math.SmoothToTargP_Flow(ref ZrotOfs, 0, 2, 2);

        THISdrotX -= XrotOfs;
        THISdrotY -= YrotOfs;
        THISdrotZ -= ZrotOfs;

        // Yaw change moves x at full size, pitch change moves y at 0.2 and roll change moves z at
        // 0.3. The z part is replaced later by the zoom step.
        transform.localPosition += new Vector3(THISdrotY*1f, THISdrotX*0.2f, THISdrotZ*0.3f);

        Vector3 locEum = transform.localRotation.eulerAngles;
        // Adds the change onto the current local rotation. Because only differences are applied,
        // the camera's rotation returns to its prior value as the offsets return to zero.
        transform.localRotation = Quaternion.Euler(locEum.x + THISdrotX, locEum.y + THISdrotY, locEum.z + THISdrotZ);
        #endregion

        if (!LockCameraControl)
        {
            #region Panning PreCalc
            // Built from yaw Rot_Z, which is used as the Y Euler angle of the pivot. These factors
            // rotate screen drag onto the world X/Z plane.
            float Y__normalizedFlow = -H_math.GRADsin(Rot_Z), X__normalizedFlow = -H_math.GRADcos(Rot_Z);

            // Overwrites all three pan values with the object's position; input below can still
            // add to them in the same frame.
            if (Pan_As_Align_To_Object != null && Pan_As_Align_Active) { PaningX = Pan_As_Align_To_Object.position.x; PaningY = Pan_As_Align_To_Object.position.y; PaningZ = Pan_As_Align_To_Object.position.z; }

            // Acts only when the first pointer moves and the second does not. In 2D mode the drag
            // moves X/Y directly; otherwise it is turned by the yaw factors into X/Z movement.
            if (Pan_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1]) { if (Pan_2D) { PaningX -= H_input.Frame_delta[0].x * Pan_Speed; PaningY -= H_input.Frame_delta[0].y * Pan_Speed; } else { PaningX += H_input.Frame_delta[0].y * Pan_Speed * Y__normalizedFlow + H_input.Frame_delta[0].x * Pan_Speed * X__normalizedFlow; PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * Y__normalizedFlow - H_input.Frame_delta[0].y * Pan_Speed * X__normalizedFlow; } }
            if (Pan_By_RMB_or_TwoFingers && H_input.Moving[1]) { if (Pan_2D) { PaningX -= H_input.Frame_delta[1].x * Pan_Speed; PaningY -= H_input.Frame_delta[1].y * Pan_Speed; } else { PaningX += H_input.Frame_delta[1].y * Pan_Speed * Y__normalizedFlow + H_input.Frame_delta[1].x * Pan_Speed * X__normalizedFlow; PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * Y__normalizedFlow - H_input.Frame_delta[1].y * Pan_Speed * X__normalizedFlow; } }

            // Later keys override earlier ones, so Down beats Up and Right beats Left. A diagonal
            // is scaled by 0.7071 (about 1/√2), keeping its length 1. The step is applied per
            // call, not scaled by Time.deltaTime.
            if (Pan_By_Keyboard) { float X__InputFlow = 0, Y__InputFlow = 0; if (Input.GetKey(Pan_key_Up)) { Y__InputFlow = 1; } if (Input.GetKey(Pan_key_Down)) { Y__InputFlow = -1; } if (Input.GetKey(Pan_key_Left)) { X__InputFlow = -1; } if (Input.GetKey(Pan_key_Right)) { X__InputFlow = 1; } if (X__InputFlow != 0 && Y__InputFlow != 0) { Y__InputFlow *= 0.7071f; X__InputFlow *= 0.7071f; } if (Pan_2D) { PaningX += X__InputFlow * Pan_Speed; PaningY += Y__InputFlow * Pan_Speed; } else { PaningX -= Y__InputFlow * Pan_Speed * Y__normalizedFlow + X__InputFlow * Pan_Speed * X__normalizedFlow; PaningZ += X__InputFlow * Pan_Speed * Y__normalizedFlow - Y__InputFlow * Pan_Speed * X__normalizedFlow; } }

            float X__gamepadFlow = 0, Y__gamepadFlow = 0; if (Pan_By_Gamepad_LStick) { X__gamepadFlow = H_Gamepad.Input_LStick_X * 0.2f; Y__gamepadFlow = -H_Gamepad.Input_LStick_Y * 0.9f; }
            // The right stick is used only when the left stick gave exactly zero on both axes.
            if (Pan_By_Gamepad_RStick) { if (X__gamepadFlow == 0 && Y__gamepadFlow == 0) { X__gamepadFlow = H_Gamepad.Input_RStick_X * 0.7f; Y__gamepadFlow = -H_Gamepad.Input_RStick_Y * 0.6f; } }
            // Arrows overwrite individual axes. The diagonal scaling also shrinks a stick value
            // left on the other axis.
            if (Pan_By_Gamepad_Arrows) { if (H_Gamepad.L_Up_KeyDowned) { Y__gamepadFlow = 0.3f; } if (H_Gamepad.L_Down_KeyDowned) { Y__gamepadFlow = -0.3f; } if (H_Gamepad.L_Left_KeyDowned) { X__gamepadFlow = -0.3f; } if (H_Gamepad.L_Right_KeyDowned) { X__gamepadFlow = 0.3f; } if (X__gamepadFlow != 0 && Y__gamepadFlow != 0) { Y__gamepadFlow *= 0.7071f; X__gamepadFlow *= 0.7071f; } }

            if (Pan_2D) { PaningX += X__gamepadFlow * Pan_Speed; PaningY += Y__gamepadFlow * Pan_Speed; } else { PaningX -= Y__gamepadFlow * Pan_Speed * Y__normalizedFlow + X__gamepadFlow * Pan_Speed * X__normalizedFlow; PaningZ += X__gamepadFlow * Pan_Speed * Y__normalizedFlow - Y__gamepadFlow * Pan_Speed * X__normalizedFlow; }
            #endregion
        }
        #region Pan limit
        // Outside the lock check, so an aligned or locked pan position is also held to the min (x)
        // and max (y) of each limit Vector2.
        if (Pan_Limit)
        {
            H_math.__BB_as_Correct_Max_Min(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
            H_math.__BB_as_Correct_Max_Min(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
            H_math.__BB_as_Correct_Max_Min(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
        }
        #endregion
        #region Pan smoothing
        if (Smooth_Camera_Paning)
        {
            // Each target is smoothed twice, with powers differing by one; Y takes the +1 pass
            // first and X and Z take it second.
            H_math.SmoothToTargP_Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.SmoothToTargP_Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.SmoothToTargP_Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.SmoothToTargP_Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.SmoothToTargP_Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
            H_math.SmoothToTargP_Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
        }
        else
        {
            // Without smoothing the target snaps to the raw pan value at once.
            PaningX_targ = PaningX;
            PaningY_targ = PaningY;
            PaningZ_targ = PaningZ;
        }
        #endregion
        #region Pan as Global or local (relative to parent of S.camera) coordinates
        // A pivot at the scene root is placed in world space; otherwise the pan values are
        // relative to the pivot's own parent.
        if (transform.parent.parent == null)
        {
            transform.parent.position = new Vector3(PaningX_targ, PaningY_targ, PaningZ_targ);
        }
        else
        {
            transform.parent.localPosition = new Vector3(PaningX_targ, PaningY_targ, PaningZ_targ);
        }
        #endregion
        #region Rotate As object to fallow
        if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active)
        {
            // Aims from the pivot to the object. eulerAngles returns 0–360 values, which the limit
            // step below rewraps.
            Vector3 relativePos = Rot_As_Fallow_object.position - transform.parent.position;
            Quaternion rotation = Quaternion.LookRotation(relativePos);
            Rot_X = rotation.eulerAngles.x;
            Rot_Z = rotation.eulerAngles.y;
        }
        #endregion

        if (!LockCameraControl)
        {
            #region Rotation
            if (Rot_By_MouseMove)
            {
                // The cursor is only ever locked here, never released.
                if (Rot_By_MouseMove_lock_cursor)
                {
                    if (Cursor.lockState != CursorLockMode.Locked)
                    {
                        Cursor.lockState = CursorLockMode.Locked;
                    }
                }
                // Mouse axes are scaled by H_input.DivMultiplayer and 180 before Rot_Speed.
                float Hor = Input.GetAxis("Mouse X") * H_input.DivMultiplayer * 180f;
                float Ver = Input.GetAxis("Mouse Y") * H_input.DivMultiplayer * 180f;
                if (H_input.Invert_Y_axis) { Rot_X += Ver * Rot_Speed; } else { Rot_X -= Ver * Rot_Speed; }
                if (H_input.Invert_X_axis) { Rot_Z -= Hor * Rot_Speed; } else { Rot_Z += Hor * Rot_Speed; }
            }

            if (Rot_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1]) { if (H_input.Invert_Y_axis) { Rot_X += H_input.Frame_delta[0].y * Rot_Speed; } else { Rot_X -= H_input.Frame_delta[0].y * Rot_Speed; } if (H_input.Invert_X_axis) { Rot_Z -= H_input.Frame_delta[0].x * Rot_Speed; } else { Rot_Z += H_input.Frame_delta[0].x * Rot_Speed; } }
            if (Rot_By_RMB_or_TwoFingers && H_input.Moving[1]) { if (H_input.Invert_Y_axis) { Rot_X += H_input.Frame_delta[1].y * Rot_Speed; } else { Rot_X -= H_input.Frame_delta[1].y * Rot_Speed; } if (H_input.Invert_X_axis) { Rot_Z -= H_input.Frame_delta[1].x * Rot_Speed; } else { Rot_Z += H_input.Frame_delta[1].x * Rot_Speed; } }

            float X__rotFlow = 0, Y__rotFlow = 0; if (Rot_By_Keyboard) { if (Input.GetKey(Rot_key_Up)) { Y__rotFlow = 1; } if (Input.GetKey(Rot_key_Down)) { Y__rotFlow = -1; } if (Input.GetKey(Rot_key_Left)) { X__rotFlow = -1; } if (Input.GetKey(Rot_key_Right)) { X__rotFlow = 1; } if (X__rotFlow != 0 && Y__rotFlow != 0) { Y__rotFlow *= 0.7071f; X__rotFlow *= 0.7071f; } }

            // A moving left stick replaces any keyboard rotation from this frame.
            if (Rot_By_Gamepad_LStick && (H_Gamepad.Input_LStick_X != 0 || H_Gamepad.Input_LStick_Y != 0)) { X__rotFlow = -H_Gamepad.Input_LStick_X * 0.4f; Y__rotFlow = H_Gamepad.Input_LStick_Y * 0.5f; }
            if (Rot_By_Gamepad_RStick) { if (X__rotFlow == 0 && Y__rotFlow == 0) { X__rotFlow = -H_Gamepad.Input_RStick_X * 0.9f; Y__rotFlow = H_Gamepad.Input_RStick_Y * 0.95f; } }

            if (Rot_By_Gamepad_Arrows) { if (H_Gamepad.L_Up_KeyDowned) { Y__rotFlow = 1; } if (H_Gamepad.L_Down_KeyDowned) { Y__rotFlow = -1; } if (H_Gamepad.L_Left_KeyDowned) { X__rotFlow = -1; } if (H_Gamepad.L_Right_KeyDowned) { X__rotFlow = 1; } if (X__rotFlow != 0 && Y__rotFlow != 0) { Y__rotFlow *= 0.7071f; X__rotFlow *= 0.7071f; } }

            if (H_input.Invert_Y_axis) { Rot_X += Y__rotFlow * Rot_Speed; } else { Rot_X -= Y__rotFlow * Rot_Speed; } if (H_input.Invert_X_axis) { Rot_Z -= X__rotFlow * Rot_Speed; } else { Rot_Z += X__rotFlow * Rot_Speed; }
            #endregion
        }
        #region Rot limit
        if (Rot_Limited_X)
        {
            // Only a centre below -180 is raised. Example: centre 350 and Rot_X 10; 350-10 = 340 >
            // 180, so Rot_X becomes 370. With Rot_Limit_X_value 30 the bounds are 320..380, which
            // keeps 370.
            float LimitCenterSafe = Rot_Limit_X_direction;
            while (LimitCenterSafe < -180) { LimitCenterSafe += 360; }

            while (Rot_X > 180) { Rot_X -= 360; }
            while (LimitCenterSafe - Rot_X > 180) { Rot_X += 360; }

            H_math.__BB_as_Correct_Max_Min(ref Rot_X, LimitCenterSafe - Rot_Limit_X_value, LimitCenterSafe + Rot_Limit_X_value);
            // The smoothed target is bounded by the same range but is not rewrapped first.
            H_math.__BB_as_Correct_Max_Min(ref Targ_Rot_X, LimitCenterSafe - Rot_Limit_X_value, LimitCenterSafe + Rot_Limit_X_value);
        }
        if (Rot_Limited_Z)
        {
            float LimitCenterSafe = Rot_Limit_Z_direction;
            while (LimitCenterSafe < -180) { LimitCenterSafe += 360; }

            while (Rot_Z > 180) { Rot_Z -= 360; }
            while (LimitCenterSafe - Rot_Z > 180) { Rot_Z += 360; }

            H_math.__BB_as_Correct_Max_Min(ref Rot_Z, LimitCenterSafe - Rot_Limit_Z_value, LimitCenterSafe + Rot_Limit_Z_value);
            H_math.__BB_as_Correct_Max_Min(ref Targ_Rot_Z, LimitCenterSafe - Rot_Limit_Z_value, LimitCenterSafe + Rot_Limit_Z_value);
        }
        else
        {
            // One ±360 step, so a value more than a full turn out of range is only partly wrapped
            // this call.
            if (Rot_Z > 180) { Rot_Z -= 360; }
            else if (Rot_Z < -180) { Rot_Z += 360; }
        }
        #endregion
        #region Rot smoothing
        if (Smooth_Camera_Rotation)
        {
            // Unlimited yaw uses SmoothToTargR and then SmoothToTargPL instead of the flow
            // variant. The Z and X passes are interleaved.
            if (Rot_Limited_Z) { H_math.SmoothToTargP_Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0); } else { H_math.SmoothToTargR(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1); }
            H_math.SmoothToTargP_Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 0);
            if (Rot_Limited_Z) { H_math.SmoothToTargP_Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1); } else { H_math.SmoothToTargPL(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1); }
            H_math.SmoothToTargP_Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
        }
        else
        {
            Targ_Rot_Z = Rot_Z;
            Targ_Rot_X = Rot_X;
        }
        #endregion
        #region Rot as Global or local (relative to parent of S.camera) coordinates
        if (transform.parent.parent == null)
        {
            // Rot_X is pitch, Rot_Z is yaw and Rot_Y is roll; the targets, not the raw values, are
            // applied.
            transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }
        else
        {
            transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }
        #endregion

        if (!LockCameraControl)
        {
            #region Zoom by input
            if (Zoom_By_Keyboard)
            {
                if (H_input.Invert_Zoom)
                {
                    // Each held key adds a fixed 0.1 × Zoom_speed per call.
                    if (Input.GetKey(ZoomIn_key)) { Zoom += 0.1f * Zoom_speed; }
                    if (Input.GetKey(ZoomOut_key)) { Zoom -= 0.1f * Zoom_speed; }
                }
                else
                {
                    if (Input.GetKey(ZoomIn_key)) { Zoom -= 0.1f * Zoom_speed; }
                    if (Input.GetKey(ZoomOut_key)) { Zoom += 0.1f * Zoom_speed; }
                }
            }
            if (Zoom_Gamepad_Arrows)
            {
                if (H_input.Invert_Zoom)
                {
                    if (H_Gamepad.L_Up_KeyDowned) { Zoom += 0.1f * Zoom_speed; }
                    if (H_Gamepad.L_Down_KeyDowned) { Zoom -= 0.1f * Zoom_speed; }
                }
                else
                {
                    if (H_Gamepad.L_Up_KeyDowned) { Zoom -= 0.1f * Zoom_speed; }
                    if (H_Gamepad.L_Down_KeyDowned) { Zoom += 0.1f * Zoom_speed; }
                }
            }
            if (Zoom_Gamepad_Left_Stick)
            {
                if (H_input.Invert_Zoom)
                {
                    // Stick zoom multipliers differ by mode: 0.15 inverted against 0.1 normal
                    // here, and 0.1 against 0.2 on the right stick.
                    Zoom -= H_Gamepad.Input_LStick_Y * 0.15f * Zoom_speed;
                }
                else
                {
                    Zoom += H_Gamepad.Input_LStick_Y * 0.1f * Zoom_speed;
                }
            }
            if (Zoom_Gamepad_Right_Stick)
            {
                if (H_input.Invert_Zoom)
                {
                    Zoom -= H_Gamepad.Input_RStick_Y * 0.1f * Zoom_speed;
                }
                else
                {
                    Zoom += H_Gamepad.Input_RStick_Y * 0.2f * Zoom_speed;
                }
            }
            if (Zoom_By_Doubletap_or_Click)
            {
                if (H_input.DoubleClickTap)
                {
                    // Jumps to whichever limit is farther away. With min 2, max 10 and Zoom 4,
                    // DIST is 6 and D2 is 2, so Zoom becomes 10; a tie goes to min.
                    float DIST = Mathf.Abs(Zoom - Zoom_max);
                    float D2 = Mathf.Abs(Zoom - Zoom_min);
                    if (DIST > D2)
                    {
                        Zoom = Zoom_max;
                    }
                    else
                    {
                        Zoom = Zoom_min;
                    }
                }
            }
            #endregion
        }
        #region Zoom correcting
        // Always runs, and uses the pan smoothing power whether or not Smooth_Camera_Paning is
        // set.
        H_math.__BB_as_Correct_Max_Min(ref Zoom, Zoom_min, Zoom_max);
        H_math.SmoothToTargP_Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 0);
        H_math.SmoothToTargP_Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
        #endregion
        #region Zoom as camera Z var
        Vector3 camLocalPos = transform.localPosition;
        // Replaces the z changes made earlier, so zoom distance behind the pivot plus the
        // hand-hold z offset is the final local z.
        camLocalPos.z = -Zoom_targ + posOfsZ;
        transform.localPosition = camLocalPos;
        #endregion
    }
    /// <summary>
    /// Accumulates power on CurCamera, which must be set. INIT_camera_shake2 and
    /// INIT_camera_shake_add have the same body. The total is capped only when Contol next runs
    /// with nonzero power.
    /// </summary>
    public static void INIT_camera_shake(float powerDefault30)
    {
        CurCamera.CamShk += powerDefault30;
    }
    public static void INIT_camera_shake2(float powerDefault30)
    {
        CurCamera.CamShk += powerDefault30;
    }
    public static void INIT_camera_shake_add(float powerDefault30)
    {
        CurCamera.CamShk += powerDefault30;
    }
    /// <summary>
    /// Only raises CamShk: at 10, a call with 20 sets it to 20, while at 25 it stays 25.
    /// </summary>
    public static void INIT_camera_shake3(float powerDefault20)
    {
        if (CurCamera.CamShk < powerDefault20) { CurCamera.CamShk = powerDefault20; }
    }
}
