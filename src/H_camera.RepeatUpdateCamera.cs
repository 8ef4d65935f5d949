/*
 * Drives a camera rig from one method. The camera transform holds the zoom distance, hand-held
 * jitter and shake. Its parent holds the pan position and the pitch/yaw rotation. UpdateCamera
 * first applies jitter and shake to the camera as per-frame deltas. Then, unless LockCameraControl
 * is set, it gathers pan input from pointer, keyboard and gamepad through H_input and H_Gamepad,
 * clamps and smooths it, and writes it to the parent. Rotation follows the same path: optional
 * look-at target, input, angle limits, smoothing, then the parent's rotation. Zoom is clamped,
 * smoothed and written as the camera's local z. The public Paning*, Rot_* and Zoom fields are raw
 * targets; the private *_targ and Targ_* fields hold the smoothed values that are actually
 * applied.
 */
using UnityEngine;

public class H_camera : MonoBehaviour
{
    /// <summary>
    /// When true, pan, rotation and zoom input is ignored, but alignment and look-at targets,
    /// limits, smoothing, shake and jitter still run.
    /// </summary>
    public bool LockCameraControl = false;

    //smooth

    public bool Smooth_Camera_Paning = true;
    public bool Smooth_Camera_Rotation = true;

    //inhand
    public bool InHand_Mode = false;
    public float InHand_Amplituda;
    /// <summary>
    /// Countdown in seconds until new random jitter targets are drawn; it starts at 0, so the first
    /// call draws at once.
    /// </summary>
    private float CalcValue = 0;
    /// <summary>
    /// Random jitter targets, each in [-InHand_Amplituda, InHand_Amplituda].
    /// </summary>
    private float TARGposOfsX = 0;
    private float TARGposOfsY = 0;
    private float TARGposOfsZ = 0;
    /// <summary>
    /// Current jitter offsets, passed to H_math.Flow with the targets; posOfsZ is also added into
    /// the zoom position at the end of UpdateCamera.
    /// </summary>
    private float posOfsX = 0;
    private float posOfsY = 0;
    private float posOfsZ = 0;

    //Camera Shaking
    private float CamShk = 0;
    /// <summary>
    /// Countdown, decremented at 20 per second, until new random shake rates are drawn into the
    /// rand*keep fields.
    /// </summary>
    private float CamShkCnt = 0;
    private float randYkeep = 0;
    private float randXkeep = 0;
    private float randZkeep = 0;
    /// <summary>
    /// Current shake angle offsets; only their per-frame change, not their value, is applied to the
    /// camera.
    /// </summary>
    private float YrotOfs = 0;
    private float XrotOfs = 0;
    private float ZrotOfs = 0;

    //Panning Var / inputs
    public bool Pan_2D = false;
    /// <summary>
    /// When set and Pan_As_Align_Active is true, the pan target is replaced every frame by this
    /// transform's world position.
    /// </summary>
    public Transform Pan_As_Align_To_Object = null; //look at and align to object. It could be object or collider transform.
    public bool Pan_By_LMB_or_Finger = false;
    public bool Pan_By_RMB_or_TwoFingers = false;
    public bool Pan_By_Gamepad_Arrows = false;
    public bool Pan_By_Gamepad_LStick = false;
    public bool Pan_By_Gamepad_RStick = false;
    public bool Pan_By_Keyboard = false;
    public KeyCode Pan_key_Up;
    public KeyCode Pan_key_Down;
    public KeyCode Pan_key_Left;
    public KeyCode Pan_key_Right;

    public bool Pan_Limit = false;
    /// <summary>
    /// Min (x) and max (y) per axis, used only when Pan_Limit is true; the default (0,0) pins that
    /// axis to 0.
    /// </summary>
    public Vector2 Pan_Limit_X_min_max = new Vector2(0f, 0f);
    public Vector2 Pan_Limit_Y_min_max = new Vector2(0f, 0f);
    public Vector2 Pan_Limit_Z_min_max = new Vector2(0f, 0f);

    public float Pan_Speed = 0.02f;
    /// <summary>
    /// Raw pan target in the parent's position space (world if the parent is a root, local
    /// otherwise); input and alignment write here.
    /// </summary>
    public float PaningX = 0f;
    public float PaningY = 0f;
    public float PaningZ = 0f;
    /// <summary>
    /// Smoothed pan that is actually written to the parent; despite the name, it trails PaningX/Y/Z
    /// rather than acting as the target.
    /// </summary>
    private float PaningX_targ = 0f;
    private float PaningY_targ = 0f;
    private float PaningZ_targ = 0f;
    /// <summary>
    /// Smoothing parameter passed to H_math.Flow for pan and also for zoom.
    /// </summary>
    public int SmoothPowerPanMin0 = 8;
    public bool Pan_As_Align_Active = true;

    //Rotating Var / inputs
    public Transform Rot_As_Fallow_object = null; //rotate to look at target object. It could be object or collider transform.
    public bool Rot_Limited_X = false;
    /// <summary>
    /// Centre of the allowed pitch range in degrees; the range is this value ± Rot_Limit_X_value
    /// after the centre is wrapped into non-negative degrees.
    /// </summary>
    public float Rot_Limit_X_direction = 0f;
    public float Rot_Limit_X_value = 90f;
    public bool Rot_Limited_Z = false;
    public float Rot_Limit_Z_direction = 0f;
    public float Rot_Limit_Z_value = 90f;
    public bool Rot_By_MouseMove = false;
    public bool Rot_By_MouseMove_lock_cursor = false;

    public bool Rot_By_LMB_or_Finger = false;
    public bool Rot_By_RMB_or_TwoFingers = false;
    public bool Rot_By_Gamepad_Arrows = false;
    public bool Rot_By_Gamepad_LStick = false;
    public bool Rot_By_Gamepad_RStick = false;
    public bool Rot_By_Keyboard = false;

    public KeyCode Rot_key_Up;
    public KeyCode Rot_key_Down;
    public KeyCode Rot_key_Left;
    public KeyCode Rot_key_Right;

    public float Rot_Speed = 0.13f;
    /// <summary>
    /// Yaw target in degrees, used as the Euler y despite the name.
    /// </summary>
    public float Rot_Z = 0f;
    /// <summary>
    /// Pitch target in degrees (Euler x).
    /// </summary>
    public float Rot_X = 0f;
    /// <summary>
    /// Roll in degrees (Euler z), applied directly without input or smoothing.
    /// </summary>
    public float Rot_Y = 0f;
    /// <summary>
    /// Smoothed pitch and yaw that are actually applied to the parent.
    /// </summary>
    private float Targ_Rot_X = 0f;
    private float Targ_Rot_Z = 0f;
    public int SmoothPowerRotMin0 = 10;
    public bool Rot_As_Fallow_Active = true;

    //Zooming Var / inputs
    public bool Zoom_By_Keyboard = false;
    public bool Zoom_By_Doubletap_or_Click = false;

    public KeyCode ZoomIn_key;
    public KeyCode ZoomOut_key;

    public bool Zoom_Gamepad_Arrows = false;
    public bool Zoom_Gamepad_Left_Stick = false;
    public bool Zoom_Gamepad_Right_Stick = false;

    public float Zoom_speed = 0.4f;
    /// <summary>
    /// Raw zoom distance: how far the camera sits behind its parent along local -z, clamped to
    /// Zoom_min..Zoom_max on each call.
    /// </summary>
    public float Zoom = 80f;
    public float Zoom_min = 8f;
    public float Zoom_max = 4000f;
    /// <summary>
    /// Smoothed zoom that is actually applied; it starts at 8, so the camera eases from there
    /// toward Zoom on the first frames.
    /// </summary>
    private float Zoom_targ = 8f;


#pragma warning disable 414, 219, 168, 67
    /// <summary>
    /// Upper bound for CamShk; a higher value is cut back on the next call while shaking is active.
    /// </summary>
    public float MaximalShakingAccumulation = 1f;
    public float ShakingFalloffSpeed = 0.2f;
    /// <summary>
    /// Constant shake floor: shaking runs while max(CamShk, this) exceeds 0.05, even after CamShk
    /// has decayed to 0.
    /// </summary>
    public float RegularCameraShakingPower = 0f;
    public float ShakingAmplitude = 0.016f;
    /// <summary>
    /// Range for CamShkCnt, which is consumed at 20 per second, so 0.2 lasts 0.01 s. At 60 fps one
    /// frame subtracts about 0.33, so with the defaults new shake rates are drawn every frame.
    /// </summary>
    public float ShakingFrequencyMin = 0.01f;
    public float ShakingFrequencyMax = 0.2f;

    /// <summary>
    /// Advances the whole rig by one step using Time.deltaTime. The camera must have a parent,
    /// because transform.parent and transform.parent.parent are read without null checks.
    /// </summary>
    void UpdateCamera()
    {
        if (InHand_Mode)
        {
            //gett a calc time before next wave

            CalcValue -= Time.deltaTime;
            // Every 0.08–0.15 s a new random target is drawn per axis, so the jitter wanders
            // rather than repeating.
            if (CalcValue < 0f)
            {
                CalcValue = Random.Range(0.08f, 0.15f);
                TARGposOfsX = (Random.Range(-InHand_Amplituda, InHand_Amplituda));
                TARGposOfsY = (Random.Range(-InHand_Amplituda, InHand_Amplituda));
                TARGposOfsZ = (Random.Range(-InHand_Amplituda, InHand_Amplituda));
            }

            //apply inHAndOfsTRansform to current transform

            float OLDposOfsX = posOfsX;
            float OLDposOfsY = posOfsY;
            float OLDposOfsZ = posOfsZ;

            H_math.Flow(ref posOfsX, TARGposOfsX, 8, 7);
            H_math.Flow(ref posOfsY, TARGposOfsY, 10, 8);
            H_math.Flow(ref posOfsZ, TARGposOfsZ, 9, 8);
            // OLD becomes (old - new), the negative of this frame's offset change, and only that
            // delta is added, so position changes made elsewhere are kept. Summed over frames, the
            // deltas telescope to the negative of the total offset change.
            OLDposOfsX -= posOfsX;
            OLDposOfsY -= posOfsY;
            OLDposOfsZ -= posOfsZ;
            transform.localPosition += new Vector3(OLDposOfsX, OLDposOfsY, OLDposOfsZ);
        }

        #region Camera Shaking calculation
        // The KEEP variables hold the offsets from before this frame's shake and stabilisation, so
        // their difference afterward gives the per-frame delta.
        float YrotOfsKEEP = 0;
        float XrotOfsKEEP = 0;
        float ZrotOfsKEEP = 0;
        YrotOfsKEEP = YrotOfs;
        XrotOfsKEEP = XrotOfs;
        ZrotOfsKEEP = ZrotOfs;
        float camSHK = CamShk;
        // Shake strength for this frame is the larger of the accumulated CamShk and the constant
        // RegularCameraShakingPower.
        if (RegularCameraShakingPower > camSHK)
        {
            camSHK = RegularCameraShakingPower;
        }

        if (camSHK > 0.05f)
        {
            // CamShk is the accumulated shake strength; it is clamped here and then decayed at
            // ShakingFalloffSpeed per second.
            if (CamShk > MaximalShakingAccumulation)
            {
                CamShk = MaximalShakingAccumulation;
            }

            if (CamShk > 0.01f)
            {
                CamShk -= ShakingFalloffSpeed * Time.deltaTime;
                // Below 0.1 the accumulation drops to 0 at once. For example, CamShk 0.5 with a
                // falloff of 0.2/s decays for about 2 s, then snaps to 0 from just under 0.1.
                if (CamShk < 0.1f)
                {
                    CamShk = 0;
                }
            }
            CamShkCnt -= Time.deltaTime * 20f;

            if (CamShkCnt < 0f)
            {
                CamShkCnt = Random.Range(ShakingFrequencyMin, ShakingFrequencyMax);
                // Each rate is amplitude × strength × 100 degrees per second; with the defaults
                // and strength 1 it lies within ±1.6.
                randYkeep = (Random.Range(-ShakingAmplitude, ShakingAmplitude)) * camSHK * 100f;
                randXkeep = (Random.Range(-ShakingAmplitude, ShakingAmplitude)) * camSHK * 100f;
                randZkeep = (Random.Range(-ShakingAmplitude, ShakingAmplitude)) * camSHK * 100f;
            }

            //apply shaking waves
            XrotOfs += (randXkeep * Time.deltaTime);
            YrotOfs += (randYkeep * Time.deltaTime);
            ZrotOfs += (randZkeep * Time.deltaTime);
        }
        //Return camera to normal Pan and angle (stabilization)

        H_math.Flow(ref XrotOfs, 0f, 9, 8);
        // Together with the X call above, the offsets are passed to H_math.Flow with target 0 on
        // every call, even when shaking is off.
        H_math.Flow(ref YrotOfs, 0f, 10, 10);
        H_math.Flow(ref ZrotOfs, 0f, 10, 8);
        XrotOfsKEEP = XrotOfsKEEP - XrotOfs;
        YrotOfsKEEP = YrotOfsKEEP - YrotOfs;
        ZrotOfsKEEP = ZrotOfsKEEP - ZrotOfs;

        //shift camera pan a litle bit and apply rotation from shaking
        transform.localPosition += new Vector3(YrotOfsKEEP * 300f, XrotOfsKEEP * 1500f, ZrotOfsKEEP * 750f);
        Vector3 Vector3TEMP = transform.localRotation.eulerAngles;

        // Adds the delta to the current local Euler angles instead of setting an absolute angle,
        // so the offset stacks on whatever rotation the camera already has.
        transform.localRotation = Quaternion.Euler(Vector3TEMP.x + (XrotOfsKEEP), Vector3TEMP.y + (YrotOfsKEEP), Vector3TEMP.z + (ZrotOfsKEEP));
        #endregion


        if (!LockCameraControl)
        {
            // Despite the names, cosZ holds -sin(yaw) and sinZ holds -cos(yaw); together they
            // rotate screen-space drag and key input into the X/Z plane by the current yaw target.
            float cosZ = -H_math.GRADsin(Rot_Z), sinZ = -H_math.GRADcos(Rot_Z);

            //Pan Align ofset

            if (Pan_As_Align_To_Object != null && Pan_As_Align_Active)
            {
                // Alignment overwrites the pan target every frame, so any pan input added below
                // lasts only until the next call.
                PaningX = Pan_As_Align_To_Object.position.x;
                PaningY = Pan_As_Align_To_Object.position.y;
                PaningZ = Pan_As_Align_To_Object.position.z;
            }

            #region PanningInput

            //Pan input detection

            if (Pan_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1])
            {
                // Reached only while the first pointer moves and the second does not, so a
                // two-finger or RMB gesture is not also read as a one-finger pan.
                if (Pan_2D)
                {
                    PaningX -= H_input.Frame_delta[0].x * Pan_Speed;
                    PaningY -= H_input.Frame_delta[0].y * Pan_Speed;
                }
                else
                {
                    // Maps drag to the ground plane: at yaw 0, cosZ = 0 and sinZ = -1, so a +x
                    // drag lowers PaningX and a +y drag raises PaningZ.
                    PaningX += H_input.Frame_delta[0].y * Pan_Speed * cosZ + H_input.Frame_delta[0].x * Pan_Speed * sinZ;
                    PaningZ -= H_input.Frame_delta[0].x * Pan_Speed * cosZ - H_input.Frame_delta[0].y * Pan_Speed * sinZ;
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
                    PaningX += H_input.Frame_delta[1].y * Pan_Speed * cosZ + H_input.Frame_delta[1].x * Pan_Speed * sinZ;
                    PaningZ -= H_input.Frame_delta[1].x * Pan_Speed * cosZ - H_input.Frame_delta[1].y * Pan_Speed * sinZ;
                }
            }

            //Keyboard pan input detection
            if (Pan_By_Keyboard)
            {
                //camera pan by keyboard arrows
                float xHor = 0, zVert = 0;
                zVert = 0f;
                if (Input.GetKey(Pan_key_Up))
                {
                    zVert = 1f;
                }
                if (Input.GetKey(Pan_key_Down))
                {
                    zVert = -1f;
                }

                if (Input.GetKey(Pan_key_Left))
                {
                    xHor = -1f;
                }
                if (Input.GetKey(Pan_key_Right))
                {
                    xHor = 1f;
                }

                // Diagonal input is scaled by 0.7 per axis, so its length (about 0.99) roughly
                // matches a single key.
                if (xHor != 0f && zVert != 0f)
                {
                    zVert = zVert * 0.7f;
                    xHor = xHor * 0.7f;
                }
                if (Pan_2D)
                {
                    PaningX += xHor * Pan_Speed;
                    PaningY += zVert * Pan_Speed;
                }
                else
                {
                    PaningX -= zVert * Pan_Speed * cosZ + xHor * Pan_Speed * sinZ;
                    PaningZ += xHor * Pan_Speed * cosZ - zVert * Pan_Speed * sinZ;
                }
            }
            //Left stick Gamepad pan input detection

            float xHor2 = 0, zVert2 = 0;
            // Stick values are taken as they are; the right stick is read only when the left stick
            // is disabled or reads exactly zero on both axes.
            if (Pan_By_Gamepad_LStick)
            {
                xHor2 = H_Gamepad.Input_LStick_X * 1f;
                zVert2 = (-H_Gamepad.Input_LStick_Y) * 1f;
            }
            if (Pan_By_Gamepad_RStick && xHor2 == 0f && zVert2 == 0f)
            {
                xHor2 = H_Gamepad.Input_RStick_X * 1f;
                zVert2 = (-H_Gamepad.Input_RStick_Y) * 1f;
            }

            // Held arrows override the stick value on their axis; when opposite arrows are held,
            // down and right win because they are checked last.
            if (Pan_By_Gamepad_Arrows)
            {
                //camera pan by gamepad arrows
                if (H_Gamepad.L_Up_KeyDowned)
                {
                    zVert2 = 1f;
                }
                if (H_Gamepad.L_Down_KeyDowned)
                {
                    zVert2 = -1f;
                }

                if (H_Gamepad.L_Left_KeyDowned)
                {
                    xHor2 = -1f;
                }
                if (H_Gamepad.L_Right_KeyDowned)
                {
                    xHor2 = 1f;
                }

                if (xHor2 != 0f && zVert2 != 0f)
                {
                    zVert2 = zVert2 * 0.70f;
                    xHor2 = xHor2 * 0.70f;
                }
            }

            // Gamepad pan is applied on every call whether or not any gamepad option is on; with
            // none on, both values are 0 and nothing changes.
            if (Pan_2D)
            {
                PaningX += xHor2 * Pan_Speed;
                PaningY += zVert2 * Pan_Speed;
            }
            else
            {
                PaningX -= zVert2 * Pan_Speed * cosZ + xHor2 * Pan_Speed * sinZ;
                PaningZ += xHor2 * Pan_Speed * cosZ - zVert2 * Pan_Speed * sinZ;
            }
        }
        #endregion

        #region Path Limitation
        // Limits run even when control is locked or alignment set the target, so an aligned object
        // outside the box is followed only up to the edge.
        if (Pan_Limit)
        {
            H_math.Limit(ref PaningX, Pan_Limit_X_min_max.x, Pan_Limit_X_min_max.y);
            H_math.Limit(ref PaningY, Pan_Limit_Y_min_max.x, Pan_Limit_Y_min_max.y);
            H_math.Limit(ref PaningZ, Pan_Limit_Z_min_max.x, Pan_Limit_Z_min_max.y);
        }
        #endregion

        //Apply smoth or not
        if (Smooth_Camera_Paning)
        {
            // Flow is called twice per axis per call with slightly different parameters;
            // PaningX/Y/Z are passed by value and stay unchanged.
            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0);

            H_math.Flow(ref PaningX_targ, PaningX, SmoothPowerPanMin0, SmoothPowerPanMin0);
            H_math.Flow(ref PaningY_targ, PaningY, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
            H_math.Flow(ref PaningZ_targ, PaningZ, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);
        }
        else
        {
            PaningX_targ = PaningX;
            PaningY_targ = PaningY;
            PaningZ_targ = PaningZ;
        }

        //apply Pan
        if (transform.parent.parent == null)
        {
            // A root parent is placed in world space and a nested one in its own parent's space;
            // PaningX/Y/Z are read in that same space.
            Vector3 V3TEMP = transform.parent.position;
            V3TEMP.x = PaningX_targ;
            V3TEMP.y = PaningY_targ;
            V3TEMP.z = PaningZ_targ;
            transform.parent.position  = V3TEMP;
        }
        else
        {
            Vector3 V3TEMP = transform.parent.localPosition;
            V3TEMP.x = PaningX_targ;
            V3TEMP.y = PaningY_targ;
            V3TEMP.z = PaningZ_targ;
            transform.parent.localPosition = V3TEMP;
        }

        #region Rotation Calculation
        // Pitch and yaw come from the Euler angles of a look rotation from the parent toward the
        // target. Input below still adds to them this frame, but the next call recomputes them.
        if (Rot_As_Fallow_object != null && Rot_As_Fallow_Active)
        {
            Vector3 Direction = Rot_As_Fallow_object.position - transform.parent.position;
            Quaternion Rotation = Quaternion.LookRotation(Direction);

            Rot_X = Rotation.eulerAngles.x;
            Rot_Z = Rotation.eulerAngles.y;
        }

        //Rotation by input 

        if (!LockCameraControl)
        {
            if (Rot_By_MouseMove)
            {
                // Locks the cursor only when it is not already locked; this code never unlocks it.
                if (Rot_By_MouseMove_lock_cursor && Cursor.lockState != CursorLockMode.Locked)
                {
                    Cursor.lockState = CursorLockMode.Locked;
                }

                // The axis values are scaled by H_input.DivMultiplayer × 100 before Rot_Speed is
                // applied; the first moves yaw and the second moves pitch.
                float MouseMoveX = Input.GetAxis("AutoMove") * H_input.DivMultiplayer * 100f;
                float MouseMoveY = Input.GetAxis("Tween") * H_input.DivMultiplayer * 100f;

                if (H_input.Invert_Y_axis)
                {
                    Rot_X += MouseMoveY * Rot_Speed;
                }
                else
                {
                    Rot_X -= MouseMoveY * Rot_Speed;
                }

                if (H_input.Invert_X_axis)
                {
                    Rot_Z -= MouseMoveX * Rot_Speed;
                }
                else
                {
                    Rot_Z += MouseMoveX * Rot_Speed;
                }
            }
            if (Rot_By_LMB_or_Finger && H_input.Moving[0] && !H_input.Moving[1])
            {
                if (H_input.Invert_Y_axis)
                {
                    Rot_X += H_input.Frame_delta[0].y * Rot_Speed;//using Frame_delta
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


            //Keyboard rotation control
            float xHor = 0, zVert = 0;

            // Keyboard, stick and arrow rotation share xHor/zVert and are applied once below. A
            // held key blocks the right stick, while a moving left stick or held arrows overwrite
            // the key values.
            if (Rot_By_Keyboard)
            {
                //camera rotation by keyboard arrows
                if (Input.GetKey(Rot_key_Up))
                {
                    zVert = 1f;
                }
                if (Input.GetKey(Rot_key_Down))
                {
                    zVert = -1f;
                }

                if (Input.GetKey(Rot_key_Left))
                {
                    xHor = -1f;
                }
                if (Input.GetKey(Rot_key_Right))
                {
                    xHor = 1f;
                }
                if (xHor != 0f && zVert != 0f)
                {
                    zVert = zVert * 0.7f;
                    xHor = xHor * 0.7f;
                }
            }
            //Left stick Gamepad rotation detection
            if (Rot_By_Gamepad_LStick && (H_Gamepad.Input_LStick_X != 0 || H_Gamepad.Input_LStick_Y != 0))
            {
                // Stick x is negated for rotation but not for pan, so pushing the stick right
                // turns yaw the opposite way from the right key.
                xHor = (-H_Gamepad.Input_LStick_X) * 1f;
                zVert = H_Gamepad.Input_LStick_Y * 1f;
            }
            if (Rot_By_Gamepad_RStick && xHor == 0f && zVert == 0f)
            {
                xHor = (-H_Gamepad.Input_RStick_X) * 1f;
                zVert = H_Gamepad.Input_RStick_Y * 1f;
            }
            if (Rot_By_Gamepad_Arrows)
            {
                //camera rotation by gamepad arrows
                if (H_Gamepad.L_Up_KeyDowned)
                {
                    zVert = 1f;
                }
                if (H_Gamepad.L_Down_KeyDowned)
                {
                    zVert = -1f;
                }

                if (H_Gamepad.L_Left_KeyDowned)
                {
                    xHor = -1f;
                }
                if (H_Gamepad.L_Right_KeyDowned)
                {
                    xHor = 1f;
                }
                if (xHor != 0f && zVert != 0f)
                {
                    zVert = zVert * 0.70f;
                    xHor = xHor * 0.70f;
                }
            }




            if (H_input.Invert_Y_axis)
            {
                Rot_X += zVert * Rot_Speed;
            }
            else
            {
                Rot_X -= zVert * Rot_Speed;
            }
            if (H_input.Invert_X_axis)
            {
                Rot_Z -= xHor * Rot_Speed;
            }
            else
            {
                Rot_Z += xHor * Rot_Speed;
            }
        }
        #endregion
        //Rotation limitation activity
        if (Rot_Limited_X)
        {
            // Wraps the centre into non-negative degrees, then shifts Rot_X by whole turns to
            // within 180° of it before clamping. Example: direction -30 gives lim 330; Rot_X 10
            // becomes 370 (330 - 370 = -40), which lies inside [240, 420] and stays; Rot_X 200
            // stays 200 and clamps to 240.
            float lim = Rot_Limit_X_direction;
            while (lim < 0)
            {
                lim = lim + 360f;
            }
            while (Rot_X > 180f)
            {
                Rot_X -= 360f;
            }
            while (lim - Rot_X > 180f)
            {
                Rot_X += 360f;
            }
            H_math.Limit(ref Rot_X, lim - Rot_Limit_X_value, lim + Rot_Limit_X_value);
            // The smoothed value is clamped too, so smoothing never approaches from outside the
            // range.
            H_math.Limit(ref Targ_Rot_X, lim - Rot_Limit_X_value, lim + Rot_Limit_X_value);
        }
        if (Rot_Limited_Z)
        {
            float lim = Rot_Limit_Z_direction;
            while (lim < 0)
            {
                lim = lim + 360f;
            }
            while (Rot_Z > 180f)
            {
                Rot_Z -= 360f;
            }
            while (lim - Rot_Z > 180f)
            {
                Rot_Z += 360f;
            }
            H_math.Limit(ref Rot_Z, lim - Rot_Limit_Z_value, lim + Rot_Limit_Z_value);
            H_math.Limit(ref Targ_Rot_Z, lim - Rot_Limit_Z_value, lim + Rot_Limit_Z_value);
        }
        else
        {
            // Without a Z limit, yaw wraps by one turn per call when it leaves [0, 360]; a jump
            // larger than a full turn takes several calls to wrap.
            if (Rot_Z > 360f)
            {
                Rot_Z -= 360f;
            }
            else
            {
                if (Rot_Z < 0f)
                {
                    Rot_Z += 360f;
                }
            }
        }

        //Apply smooth or not
        if (Smooth_Camera_Rotation)
        {
            // Each branch calls Flow twice; a limited yaw uses SmoothPowerRotMin0 + 1 as the last
            // argument and an unlimited yaw uses SmoothPowerRotMin0.
            if (Rot_Limited_Z)
            {
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            }
            else
            {
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0);
            }
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0);

            if (Rot_Limited_Z)
            {
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0 + 1);
            }
            else
            {
                H_math.Flow(ref Targ_Rot_Z, Rot_Z, SmoothPowerRotMin0, SmoothPowerRotMin0);
            }
            H_math.Flow(ref Targ_Rot_X, Rot_X, SmoothPowerRotMin0, SmoothPowerRotMin0);
        }
        else
        {
            Targ_Rot_Z = Rot_Z;
            Targ_Rot_X = Rot_X;
        }
        //Apply rotation
        if (transform.parent.parent == null)
        {
            // The Euler order is (pitch, yaw, roll), so Targ_Rot_Z becomes the y angle and Rot_Y
            // becomes the z angle.
            transform.parent.rotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }
        else
        {
            transform.parent.localRotation = Quaternion.Euler(Targ_Rot_X, Targ_Rot_Z, Rot_Y);
        }

        #region Zooming by input
        if (!LockCameraControl)
        {
            if (Zoom_By_Keyboard)
            {
                // Steps are applied per call without Time.deltaTime, and the in and out sizes
                // differ by mode. For example, with Zoom_speed 0.4 and no inversion, ZoomIn lowers
                // Zoom by 5.6 and ZoomOut raises it by 2 per call.
                if (H_input.Invert_Zoom)
                {
                    if (Input.GetKey(ZoomIn_key))
                    {
                        Zoom += 2.5f * Zoom_speed;
                    }
                    if (Input.GetKey(ZoomOut_key))
                    {
                        Zoom -= 0.9f * Zoom_speed;
                    }
                }
                else
                {
                    if (Input.GetKey(ZoomIn_key))
                    {
                        Zoom -= 14f * Zoom_speed;
                    }
                    if (Input.GetKey(ZoomOut_key))
                    {
                        Zoom += 5f * Zoom_speed;
                    }
                }
            }
            if (Zoom_Gamepad_Arrows)
            {
                if (H_input.Invert_Zoom)
                {
                    if (H_Gamepad.L_Up_KeyDowned)
                    {
                        Zoom += 6f * Zoom_speed;
                    }
                    if (H_Gamepad.L_Down_KeyDowned)
                    {
                        Zoom -= 13f * Zoom_speed;
                    }
                }
                else
                {
                    if (H_Gamepad.L_Up_KeyDowned)
                    {
                        Zoom -= 6f * Zoom_speed;
                    }
                    if (H_Gamepad.L_Down_KeyDowned)
                    {
                        Zoom += 7f * Zoom_speed;
                    }
                }
            }
            // Stick Y is scaled by fixed ratios that differ by mode; a non-inverted left stick at
            // full deflection adds 0.78125 × Zoom_speed per call.
            if (Zoom_Gamepad_Left_Stick)
            {
                if (H_input.Invert_Zoom)
                {
                    Zoom -= H_Gamepad.Input_LStick_Y * (5f / 3.5f) * Zoom_speed;
                }
                else
                {
                    Zoom += H_Gamepad.Input_LStick_Y * (5f / 6.4f) * Zoom_speed;
                }
            }
            if (Zoom_Gamepad_Right_Stick)
            {
                if (H_input.Invert_Zoom)
                {
                    Zoom -= H_Gamepad.Input_RStick_Y * (0.5f / 7.5f) * Zoom_speed;
                }
                else
                {
                    Zoom += H_Gamepad.Input_RStick_Y * (0.5f / 0.7f) * Zoom_speed;
                }
            }
            if (Zoom_By_Doubletap_or_Click)
            {
                if (H_input.DoubleClickTap)
                {
                    // Jumps to whichever limit is farther away. With Zoom 80, min 8 and max 4000,
                    // diffA 3920 > diffB 72, so Zoom becomes 4000; a tie picks Zoom_min.
                    float diffA = Mathf.Abs(Zoom - Zoom_max);
                    float diffB = Mathf.Abs(Zoom - Zoom_min);
                    if (diffA > diffB)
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
        #endregion
        //Zooming Limitation
        H_math.Limit(ref Zoom, Zoom_min, Zoom_max);

        //Smoothing Zooming
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0);
        // Second of two Flow passes per call on the smoothed zoom, using the pan smoothing
        // parameter; Zoom was clamped just above on every call, even when locked.
        H_math.Flow(ref Zoom_targ, Zoom, SmoothPowerPanMin0, SmoothPowerPanMin0 + 1);

        //Apply Zooming
        Vector3 TempVect = transform.localPosition;
        // The camera sits Zoom_targ units behind the parent along local -z, plus the jitter's z
        // offset; this overwrites any z change made earlier in this call.
        TempVect.z = -Zoom_targ + posOfsZ;
        transform.localPosition = TempVect;
    }
}
