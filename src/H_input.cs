/*
 * Gathers mouse and up to two touches each frame into shared static arrays and turns them into
 * press, hold, release, click, drag and double-tap state, with positions divided by screen width.
 * LateUpdate does all the sampling in order: clamped frame time, mouse movement, the double-tap
 * timer, slots 0 and 1 (mouse button i merged with touch i), pinch zoom on H_camera.CurCamera,
 * then accelerometer tilt. Other code reads the static fields after LateUpdate has run.
 * Show_Cursor finds the component on an object named "H_core" when Awake has not yet set the
 * singleton, and OnGUI draws the optional cursor texture.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class H_input : MonoBehaviour
{
    public static H_input singletone;
    public bool Use_Own_Cursor = false;
    public Texture CursorTex;

    /// <summary>
    /// OnGui is sampled only on the frame of a press, while OverGui is refreshed every frame.
    /// </summary>
    public static bool OnGui = false, OverGui = false, DoubleClickTap = false;
    static float dbltaptimer = 0;
    static Vector2[] prevframe = new Vector2[2];
    public static bool[] Down = new bool[2], Up = new bool[2], Downed = new bool[2], Click = new bool[2], Moving = new bool[2];
    /// <summary>
    /// Positions are divided by Screen.width, so x runs 0..1 and y runs 0..height/width; on
    /// 1920x1080, pixel (960,540) becomes (0.5, 0.28125).
    /// </summary>
    public static Vector2[] coord = new Vector2[2], start = new Vector2[2], final = new Vector2[2], delta = new Vector2[2], Frame_delta = new Vector2[2];
	public static bool Invert_X_axis = false, Invert_Y_axis = false, Invert_Zoom = false;
	public static bool HideCursor = false;
    public static Vector2 DblTapFirst, MMcoord, Mouse_Move_delta;

    public static float Accelerometr_Tilt = 0, TF = 0.017f;
    public static bool Use_Accelerometr = false;
    /// <summary>
    /// RememberTouchesDst holds the last two-finger distance, so each frame's zoom uses only the
    /// change since the previous frame.
    /// </summary>
    private static float PrevTime = 0, RememberTouchesDst;

    public float PlaneIntersectHeight = 0;
    public bool VerticalPlane = false;
    public static Vector3[] PlaneIntersect = new Vector3[2];
    public static Plane intersPlane;
    public static float DivMultiplayer;

    public static void Hide_Cursor()
    {
        Cursor.visible = false;
        HideCursor = true;
    }
    public static void Show_Cursor()
    {
        if (singletone == null)
        {
            singletone = GameObject.Find("H_core").GetComponent<H_input>();
        }
        HideCursor = false;
        if (!singletone.Use_Own_Cursor)
        {
            Cursor.visible = true;
        }
    }

    public static void Set_Use_Accelerometr(bool Set)
    {
        // The choice is stored as 1 or 0, and turning tilt off also zeroes it so readers stop
        // seeing a stale value.
        PlayerPrefs.SetInt("Acceler", Set ? 1 : 0);
        Use_Accelerometr = Set;
        if (!Use_Accelerometr)
        {
            Accelerometr_Tilt = 0;
        }
    }
    public void Toggle_Use_Accelerometr()
    {
        Set_Use_Accelerometr(!Use_Accelerometr);
    }

    void Awake()
    {
        singletone = this;
        Cursor.visible = !Use_Own_Cursor;
        // The plane is built once here, so changing PlaneIntersectHeight or VerticalPlane later
        // has no effect on intersPlane.
        if (VerticalPlane)
        {
            intersPlane = new Plane(Vector3.forward, new Vector3(0, 0, PlaneIntersectHeight));
        }
        else
        {
            intersPlane = new Plane(Vector3.up, new Vector3(0, PlaneIntersectHeight, 0));
        }
    }

    void LateUpdate()
    {
        DivMultiplayer = 1f / Screen.width;
        if (EventSystem.current != null)
        {
            OverGui = EventSystem.current.IsPointerOverGameObject();
        }
        TF = Time.realtimeSinceStartup - PrevTime;
        PrevTime = Time.realtimeSinceStartup;
        // Clamping keeps a long stall, such as 0.3 s, from counting as more than 0.05 s against
        // the double-tap timer.
        if (TF > 0.05f) TF = 0.05f;
        else if (TF < 0.001f) TF = 0.001f;
        ///Update Mouse Moving
        Vector2 MemMMcoord = MMcoord;
        MMcoord = new Vector2(Input.mousePosition.x, Input.mousePosition.y) * DivMultiplayer;
        Mouse_Move_delta = MMcoord - MemMMcoord;
        /// Update Dbl Tap
        DoubleClickTap = false;
        if (dbltaptimer > 0)
        {
            dbltaptimer -= TF;
            if (dbltaptimer <= 0)
            {
                dbltaptimer = 0;
            }
        }
        ///Update Touchs
        int TouchesCount = Input.touchCount;
        int TouchFingerID;
        for (int i = 0; i < 2; i++)
        {
            TouchFingerID = -1;
            if (i < TouchesCount)
            {
                /// Touch Read Safely
                TouchFingerID = Input.touches[i].fingerId;
                // A touch with fingerId above 2 is dropped, so this slot falls back to the mouse
                // position.
                if (TouchFingerID > 2)
                {
                    TouchFingerID = -1;
                }
                if (TouchFingerID == 1)
                {
                    Moving[1] = false;
                    Click[1] = false;
                }
            }
            Click[i] = false;
            Down[i] = Input.GetMouseButtonDown(i);
            Downed[i] = Input.GetMouseButton(i);
            Up[i] = Input.GetMouseButtonUp(i);
            if (TouchFingerID != -1)
            {
                // Touch phases are ORed with the mouse button, so either source can press, hold or
                // release a slot.
                Down[i] = Input.touches[i].phase == TouchPhase.Began | Down[i];
                Downed[i] = Input.touches[i].phase == TouchPhase.Stationary | Input.touches[i].phase == TouchPhase.Moved | Downed[i];
                Up[i] = Input.touches[i].phase == TouchPhase.Ended | Input.touches[i].phase == TouchPhase.Canceled | Up[i];
                coord[i] = new Vector2(Input.touches[i].position.x, Input.touches[i].position.y) * DivMultiplayer;
            }
            else
            {
                coord[i] = new Vector2(Input.mousePosition.x, Input.mousePosition.y) * DivMultiplayer;
            }
            if (Down[i])
            {
                if (EventSystem.current != null)
                {
                    OnGui = EventSystem.current.IsPointerOverGameObject();
                }
                // Downed is cleared on the press frame so that frame takes only the Down branch
                // and drag deltas start at zero.
                Downed[i] = false;
                if (i == 0)//Update doubletap
                {
                    if (dbltaptimer > 0)
                    {
                        // A second press counts as a double tap if it lands within 0.05 screen
                        // widths of the first (about 96 px on a 1920-wide screen) before the 0.7 s
                        // timer runs out; a press farther away restarts the timer from that point.
                        if (Mathf.Abs(DblTapFirst.x - coord[i].x) < 0.05f && Mathf.Abs(DblTapFirst.y - coord[i].y) < 0.05f) //In Raduis
                        {
                            dbltaptimer = 0;
                            DoubleClickTap = true;
                        }
                        else //Out Raduis
                        {
                            DblTapFirst = coord[i];
                            dbltaptimer = 0.7f;
                        }
                    }
                    else //first
                    {
                        dbltaptimer = 0.7f;
                        DblTapFirst = coord[i];
                    }
                }

                start[i] = coord[i];
                prevframe[i] = coord[i];
                delta[i] = Frame_delta[i] = new Vector2(0, 0); //Zero Frame Touch Move
                Click[i] = false;
                Moving[i] = false;
            }
            else if (Downed[i])
            {
                // delta is start minus current, so dragging to the right gives a negative x.
                delta[i] = start[i] - coord[i];
                Frame_delta[i] = coord[i] - prevframe[i];
                prevframe[i] = coord[i];
                if (delta[i] != Vector2.zero) Moving[i] = true;
            }
            else if (Up[i])
            {
                // A release is a click only if no held frame since the press had a nonzero delta.
                if (!Moving[i])
                {
                    Click[i] = true;
                    final[i] = coord[i];
                }
                Moving[i] = false;
                Downed[i] = false;
            }
        }
        if (TouchesCount > 0)
        {
            // Taking the distance when the second touch begins makes the first pinch frame produce
            // no zoom jump.
            if (Down[1]) RememberTouchesDst = H_math.FindDistance2D(coord[0], coord[1]);
            if (Downed[0] && Downed[1])
            {
                float TouchDist = H_math.FindDistance2D(coord[0], coord[1]);
                if (!H_camera.CurCamera.LockCameraControl)
                {
                    // For example, with fingers moving from 0.4 to 0.3 apart and Zoom_speed 1,
                    // Zoom rises by 0.15, or falls by 0.15 when Invert_Zoom is set.
                    if (Invert_Zoom)
                        H_camera.CurCamera.Zoom -= (RememberTouchesDst - TouchDist) * 1.5f * H_camera.CurCamera.Zoom_speed;
                    else
                        H_camera.CurCamera.Zoom += (RememberTouchesDst - TouchDist) * 1.5f * H_camera.CurCamera.Zoom_speed;
                }
                RememberTouchesDst = TouchDist;
            }
        }
        if (Use_Accelerometr)
        {
            // With x = 0.05 the doubled value 0.1 is inside the dead zone and gives 0; x = 0.3
            // gives 0.6, and x = 0.7 gives 1.4, clamped to 1.
            float AccelTilt = (Input.acceleration.x * 2);
            if (Mathf.Abs(AccelTilt) > 0.15f)
            {
                Accelerometr_Tilt = Mathf.Clamp(AccelTilt, -1, 1);
            }
            else
            {
                Accelerometr_Tilt = 0;
            }
        }
    }
    void OnGUI()
    {
        if (Use_Own_Cursor && !HideCursor)
        {
            Vector3 mouse_pos = Input.mousePosition;
            // GUI coordinates count y from the top while Input.mousePosition counts from the
            // bottom, so y is flipped with Screen.height.
            Rect r = new Rect(mouse_pos.x, Screen.height - mouse_pos.y, CursorTex.width, CursorTex.height);
            GUI.Label(r, CursorTex);
        }
    }
}
