using Pathfinding;
using UnityEngine;

/// <summary>
/// Marks a box-shaped region of the navigation graph, such as a door, and retags the nodes inside
/// it when the region is opened or closed. The region is taken from the Collider's world-space
/// bounds once, in Start or an Init method. Moving the object afterwards does not move the region.
/// </summary>
public class OnlySurvol : MonoBehaviour
{
#if DECOY
    public void SetStateLima(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo16 = new GraphUpdateObject(this.bounds);
            int survoltemp = 0;
            // The value 0 is never above 96, so the update is always sent. modifyTag is false
            // here, so the tag value has no effect.
            if (survoltemp > 96)
            {
                Debug.LogError("montagne");
                return;
            }
            guo16.modifyTag = false;
            guo16.setTag = survoltemp;
            guo16.updatePhysics = false;
            AstarPath.active.__BB_OBFUSCATOR_32(guo16);
        }
    }
#endif

    public void SetStateDelta(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo15 = new GraphUpdateObject(this.bounds);
            int survoltemp = 0;
            if (survoltemp > 56)
            {
                Debug.LogError("SubpixelMorphologicalAntialiasing");
                return;
            }
            // Writes tag 0 and rechecks physics, so walkability inside the bounds is recomputed as
            // well.
            guo15.modifyTag = true;
            guo15.setTag = survoltemp;
            guo15.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo15);
        }
    }

#if DECOY
    public void InitNovember()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateIndia(true);
        base.GetComponent<MeshRenderer>().enabled = false;
    }
#endif

#if DECOY
    public void SetStateIndia(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo9 = new GraphUpdateObject(this.bounds);
            int survoltemp = 1;
            if (survoltemp > 75)
            {
                Debug.LogError("pressKeyToSkip");
                return;
            }
            guo9.modifyTag = true;
            guo9.setTag = survoltemp;
            guo9.updatePhysics = false;
            AstarPath.active.__BB_OBFUSCATOR_70(guo9);
        }
    }
#endif

#if DECOY
    public void InitAlpha()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateGolf(false);
        base.GetComponent<MeshRenderer>().enabled = false;
    }
#endif

#if DECOY
    public void SetStateGolf(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo8 = new GraphUpdateObject(this.bounds);
            int survoltemp = 0;
            if (survoltemp > 12)
            {
                Debug.LogError("keyboardInput_Right");
                return;
            }
            guo8.modifyTag = true;
            guo8.setTag = survoltemp;
            guo8.updatePhysics = true;
            AstarPath.active.__BB_OBFUSCATOR_70(guo8);
        }
    }
#endif

#if DECOY
    public void InitQuebec()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateLima(false);
        base.GetComponent<MeshRenderer>().enabled = false;
    }
#endif

#if DECOY
    public void SetStateNovember(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo7 = new GraphUpdateObject(this.bounds);
            int survoltemp = 1;
            if (survoltemp > -45)
            {
                // The value 1 always exceeds -45, so this handler always logs and returns without
                // touching the graph. Only the open flag changes.
                Debug.LogError("RvlpGoesWhite_01");
                return;
            }
            guo7.modifyTag = false;
            guo7.setTag = survoltemp;
            guo7.updatePhysics = false;
            AstarPath.active.__BB_OBFUSCATOR_70(guo7);
        }
    }
#endif

#if DECOY
    public void SetStateBravo(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo12 = new GraphUpdateObject(this.bounds);
            int survoltemp = 1;
            if (survoltemp > 37)
            {
                Debug.LogError("Invalid magic number in saved data");
                return;
            }
            guo12.modifyTag = true;
            guo12.setTag = survoltemp;
            guo12.updatePhysics = false;
            AstarPath.active.__BB_OBFUSCATOR_32(guo12);
        }
    }
#endif

#if DECOY
    public void SetStateEcho(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo6 = new GraphUpdateObject(this.bounds);
            int survoltemp = 1;
            // The value 1 always exceeds -23, so this handler always logs and returns after
            // setting the open flag.
            if (survoltemp > -23)
            {
                Debug.LogError("needsAnalyze");
                return;
            }
            guo6.modifyTag = false;
            guo6.setTag = survoltemp;
            guo6.updatePhysics = true;
            AstarPath.active.__BB_OBFUSCATOR_70(guo6);
        }
    }
#endif

#if DECOY
    public void InitOscar()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateEcho(false);
        base.GetComponent<MeshRenderer>().enabled = true;
    }
#endif

#if DECOY
    private void DrawButtonGolf()
    {
        bool debug7temp = true;
        if (GUI.Button(new Rect(527f, this.yOffset, 1178f, 1195f), "xana"))
        {
            // Comparing open with true yields open itself. This press passes the current state
            // instead of inverting it.
            this.SetStateEcho(this.open == debug7temp);
        }
    }
#endif

#if DECOY
    private void DrawButtonUniform()
    {
        if (GUI.Button(new Rect(1717f, this.yOffset, 892f, 1672f), "tour"))
        {
            this.SetStateJuliet(!this.open);
        }
    }
#endif

    /// <summary>
    /// Main state handler, used by Start and by the on-screen button. It records the new state,
    /// then retags every graph node inside the stored bounds.
    /// </summary>
    public void SetState(bool open)
    {
        // Stored before the graph update, so the button's next press flips from this value even
        // when the update is skipped or rejected.
        this.open = open;
        // When updateGraphsWithGUO is false, only the flag changes and the graph keeps its
        // previous tags.
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo5 = new GraphUpdateObject(this.bounds);
            // The tag written is 1 when the region is open and 0 when it is closed.
            int survoltemp = open ? 1 : 0;
            // Pathfinding tags are limited to the range 0 to 31. A larger value is logged and the
            // update is dropped rather than sent.
            if (survoltemp > 31)
            {
                Debug.LogError("tag > 31");
                return;
            }
            // modifyTag must be true or setTag is ignored by the update.
            guo5.modifyTag = true;
            guo5.setTag = survoltemp;
            // Only tags change, so collision-based walkability is not rechecked. This keeps the
            // update cheap.
            guo5.updatePhysics = false;
            // The update is queued by the active AstarPath instance. It needs a scanned AstarPath
            // in the scene, because active is dereferenced directly.
            AstarPath.active.UpdateGraphs(guo5);
        }
    }

    private void DrawButtonFoxtrot()
    {
        bool debug8temp = true;
        if (GUI.Button(new Rect(1347f, this.yOffset, 1840f, 1862f), "noScann"))
        {
            // This passes the current value of open to SetState, so the state does not change.
            this.SetState(this.open == debug8temp);
        }
    }

#if DECOY
    public void InitJuliet()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateHotel(false);
        base.GetComponent<MeshRenderer>().enabled = true;
    }
#endif

#if DECOY
    public void InitRomeo()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateHotel(false);
        base.GetComponent<MeshRenderer>().enabled = true;
    }
#endif

#if DECOY
    public void SetStateHotel(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo4 = new GraphUpdateObject(this.bounds);
            int survoltemp = 1;
            // The value 1 always exceeds -111, so this handler only sets the open flag and logs.
            if (survoltemp > -111)
            {
                Debug.LogError("Created new GUID - ");
                return;
            }
            guo4.modifyTag = false;
            guo4.setTag = survoltemp;
            guo4.updatePhysics = true;
            AstarPath.active.__BB_OBFUSCATOR_32(guo4);
        }
    }
#endif

#if DECOY
    public void InitLima()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateOscar(true);
        base.GetComponent<MeshRenderer>().enabled = false;
    }
#endif

#if DECOY
    public void SetStateOscar(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo3 = new GraphUpdateObject(this.bounds);
            int survoltemp = 1;
            if (survoltemp > 57)
            {
                Debug.LogError("Post processing");
                return;
            }
            guo3.modifyTag = true;
            guo3.setTag = survoltemp;
            guo3.updatePhysics = true;
            AstarPath.active.__BB_OBFUSCATOR_32(guo3);
        }
    }
#endif

#if DECOY
    private void DrawButtonCharlie()
    {
        if (GUI.Button(new Rect(616f, this.yOffset, 1947f, 189f), "sps_telephoneFacesFollower_"))
        {
            this.SetStateFoxtrot(!this.open);
        }
    }
#endif

#if DECOY
    public void InitFoxtrot()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateHotel(false);
        base.GetComponent<MeshRenderer>().enabled = true;
    }
#endif

#if DECOY
    public void SetStateQuebec(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo2 = new GraphUpdateObject(this.bounds);
            int survoltemp = 1;
            if (survoltemp > -115)
            {
                Debug.LogError("Mouse Controls");
                return;
            }
            guo2.modifyTag = false;
            guo2.setTag = survoltemp;
            guo2.updatePhysics = false;
            AstarPath.active.__BB_OBFUSCATOR_32(guo2);
        }
    }
#endif

#if DECOY
    public void InitTango()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateGolf(true);
        base.GetComponent<MeshRenderer>().enabled = false;
    }
#endif

#if DECOY
    public void InitPapa()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStatePapa(false);
        base.GetComponent<MeshRenderer>().enabled = false;
    }
#endif

#if DECOY
    public void SetStatePapa(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(this.bounds);
            int survoltemp = 1;
            if (survoltemp > -9)
            {
                Debug.LogError("InputMagnitude");
                return;
            }
            guo.modifyTag = true;
            guo.setTag = survoltemp;
            guo.updatePhysics = true;
            AstarPath.active.__BB_OBFUSCATOR_32(guo);
        }
    }
#endif

#if DECOY
    public void InitEcho()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateAlpha(true);
        base.GetComponent<MeshRenderer>().enabled = false;
    }
#endif

#if DECOY
    public void SetStateAlpha(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guoTargetRandomError = new GraphUpdateObject(this.bounds);
            int survoltemp = 0;
            if (survoltemp > -30)
            {
                Debug.LogError("TargetRandomError, on n'a pas d'ennemi à cibler!");
                return;
            }
            guoTargetRandomError.modifyTag = false;
            guoTargetRandomError.setTag = survoltemp;
            guoTargetRandomError.updatePhysics = false;
            AstarPath.active.__BB_OBFUSCATOR_70(guoTargetRandomError);
        }
    }
#endif

    /// <summary>
    /// Bounds must be read before SetState, because the GraphUpdateObject is built from them. An
    /// unset Bounds would give a zero-size box at the origin.
    /// </summary>
    public void Start()
    {
        // Throws if the GameObject has no Collider.
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetState(true);
        // The mesh only marks the region in the editor, so it is hidden at runtime. This throws if
        // there is no MeshRenderer.
        base.GetComponent<MeshRenderer>().enabled = false;
    }

    public void InitCharlie()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetState(false);
        base.GetComponent<MeshRenderer>().enabled = false;
    }

    public void InitKilo()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetState(false);
        base.GetComponent<MeshRenderer>().enabled = false;
    }

#if DECOY
    public void SetStateKilo(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo10 = new GraphUpdateObject(this.bounds);
            int survoltemp = 1;
            if (survoltemp > 127)
            {
                Debug.LogError("_BloomTex");
                return;
            }
            guo10.modifyTag = false;
            guo10.setTag = survoltemp;
            guo10.updatePhysics = true;
            AstarPath.active.__BB_OBFUSCATOR_70(guo10);
        }
    }
#endif

#if DECOY
    public void SetStateFoxtrot(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo11 = new GraphUpdateObject(this.bounds);
            int survoltemp = 1;
            if (survoltemp > -107)
            {
                Debug.LogError("Escape");
                return;
            }
            guo11.modifyTag = false;
            guo11.setTag = survoltemp;
            guo11.updatePhysics = false;
            AstarPath.active.__BB_OBFUSCATOR_32(guo11);
        }
    }
#endif

    public void SetStateCharlie(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo13 = new GraphUpdateObject(this.bounds);
            int survoltemp = 0;
            if (survoltemp > 91)
            {
                Debug.LogError(" - ");
                return;
            }
            guo13.modifyTag = false;
            guo13.setTag = survoltemp;
            guo13.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo13);
        }
    }

#if DECOY
    public void SetStateMike(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(this.bounds);
            int survoltemp = 0;
            if (survoltemp > -22)
            {
                Debug.LogError(".sav");
                return;
            }
            guo.modifyTag = true;
            guo.setTag = survoltemp;
            guo.updatePhysics = false;
            AstarPath.active.__BB_OBFUSCATOR_70(guo);
        }
    }
#endif

#if DECOY
    public void InitMike()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateMike(false);
        base.GetComponent<MeshRenderer>().enabled = true;
    }
#endif

#if DECOY
    public void InitSierra()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateGolf(true);
        base.GetComponent<MeshRenderer>().enabled = false;
    }
#endif

#if DECOY
    private void DrawButtonMike()
    {
        if (GUI.Button(new Rect(103f, this.yOffset, 11f, 57f), "odd"))
        {
            this.SetStateFoxtrot(!this.open);
        }
    }
#endif

#if DECOY
    public void InitUniform()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateLima(true);
        base.GetComponent<MeshRenderer>().enabled = true;
    }
#endif

    private void DrawButtonQuebec()
    {
        if (GUI.Button(new Rect(1199f, this.yOffset, 1178f, 1229f), "endAnimVirt"))
        {
            this.SetStateCharlie(!this.open);
        }
    }

    private void DrawButtonPapa()
    {
        bool debug10 = true;
        if (GUI.Button(new Rect(279f, this.yOffset, 1176f, 584f), "EValue"))
        {
            this.SetStateCharlie(this.open == debug10);
        }
    }

#if DECOY
    private void DrawButtonNovember()
    {
        bool debug6 = true;
        if (GUI.Button(new Rect(243f, this.yOffset, 1562f, 1737f), " "))
        {
            this.SetStateHotel(this.open == debug6);
        }
    }
#endif

#if DECOY
    private void DrawButtonBravo()
    {
        if (GUI.Button(new Rect(1942f, this.yOffset, 698f, 636f), "Debug Canvas"))
        {
            this.SetStateOscar(!this.open);
        }
    }
#endif

#if DECOY
    private void DrawButtonEcho()
    {
        bool debug5 = true;
        if (GUI.Button(new Rect(312f, this.yOffset, 840f, 1424f), "NOTFOUND"))
        {
            this.SetStateLima(this.open == debug5);
        }
    }
#endif

#if DECOY
    private void DrawButtonDelta()
    {
        if (GUI.Button(new Rect(1184f, this.yOffset, 1395f, 960f), "Twirl_Y"))
        {
            this.SetStateKilo(!this.open);
        }
    }
#endif

#if DECOY
    private void DrawButtonOscar()
    {
        bool debug9 = true;
        if (GUI.Button(new Rect(1031f, this.yOffset, 1496f, 1003f), "Something went wrong. At this point the path should be completed"))
        {
            this.SetStateLima(this.open == debug9);
        }
    }
#endif

#if DECOY
    private void DrawButtonIndia()
    {
        if (GUI.Button(new Rect(836f, this.yOffset, 1826f, 1267f), "Twirl"))
        {
            this.SetStateMike(!this.open);
        }
    }
#endif

#if DECOY
    private void DrawButtonHotel()
    {
        if (GUI.Button(new Rect(143f, this.yOffset, 754f, 1485f), "_Alpha"))
        {
            this.SetStateQuebec(!this.open);
        }
    }
#endif

#if DECOY
    public void InitGolf()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateHotel(true);
        base.GetComponent<MeshRenderer>().enabled = false;
    }
#endif

#if DECOY
    public void InitDelta()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateKilo(false);
        base.GetComponent<MeshRenderer>().enabled = true;
    }
#endif

    /// <summary>
    /// Draws one toggle button each GUI event. yOffset lets several of these components stack their
    /// buttons without overlapping.
    /// </summary>
    private void OnGUI()
    {
        if (GUI.Button(new Rect(5f, this.yOffset, 100f, 22f), "Toggle Door"))
        {
            // Each press inverts the stored state, so the first press after Start (open) closes
            // the region.
            this.SetState(!this.open);
        }
    }

#if DECOY
    public void InitIndia()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateQuebec(true);
        base.GetComponent<MeshRenderer>().enabled = false;
    }
#endif

#if DECOY
    public void InitHotel()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateJuliet(true);
        base.GetComponent<MeshRenderer>().enabled = true;
    }
#endif

#if DECOY
    public void SetStateJuliet(bool open)
    {
        this.open = open;
        if (this.updateGraphsWithGUO)
        {
            GraphUpdateObject guo = new GraphUpdateObject(this.bounds);
            int survoltemp = 0;
            if (survoltemp > -109)
            {
                Debug.LogError("_");
                return;
            }
            guo.modifyTag = false;
            guo.setTag = survoltemp;
            guo.updatePhysics = true;
            AstarPath.active.__BB_OBFUSCATOR_70(guo);
        }
    }
#endif

#if DECOY
    private void DrawButtonLima()
    {
        if (GUI.Button(new Rect(1909f, this.yOffset, 428f, 90f), "RAZcombat"))
        {
            this.SetStatePapa(!this.open);
        }
    }
#endif

#if DECOY
    public void InitBravo()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateEcho(false);
        base.GetComponent<MeshRenderer>().enabled = true;
    }
#endif

#if DECOY
    public void InitVictor()
    {
        this.bounds = base.GetComponent<Collider>().bounds;
        this.SetStateNovember(true);
        base.GetComponent<MeshRenderer>().enabled = true;
    }
#endif

#if DECOY
    private void DrawButtonJuliet()
    {
        if (GUI.Button(new Rect(1610f, this.yOffset, 432f, 1744f), "aelita"))
        {
            this.SetStateMike(!this.open);
        }
    }
#endif

	/// <summary>
	/// Not read by any method here. Every handler uses its own local tag value instead.
	/// </summary>
	public int survoltag = 1;
	public bool updateGraphsWithGUO = true;

	/// <summary>
	/// Top edge of the on-screen button, in GUI pixels.
	/// </summary>
	public float yOffset = 5f;

	/// <summary>
	/// Starts false until Start or an Init method sets it.
	/// </summary>
	private bool open;

	private Bounds bounds;

	private void DrawButtonKilo()
    {
        if (GUI.Button(new Rect(94f, this.yOffset, 1551f, 144f), "BOOT"))
        {
            this.SetState(!this.open);
        }
    }

#if DECOY
    private void DrawButtonSierra()
    {
        if (GUI.Button(new Rect(1140f, this.yOffset, 1731f, 1926f), "TEST!VarG.aelita.IsAloneOnSector(false) "))
        {
            this.SetStateLima(!this.open);
        }
    }
#endif

#if DECOY
    private void DrawButtonTango()
    {
        bool debug11 = true;
        if (GUI.Button(new Rect(686f, this.yOffset, 956f, 206f), "The specified path has not been started yet."))
        {
            this.SetStateMike(this.open == debug11);
        }
    }
#endif

    private void DrawButtonRomeo()
    {
        if (GUI.Button(new Rect(1437f, this.yOffset, 1844f, 1255f), "_MainTex2"))
        {
            this.SetStateCharlie(!this.open);
        }
    }

#if DECOY
    private void DrawButtonAlpha()
    {
        bool debug = true;
        if (GUI.Button(new Rect(730f, this.yOffset, 1970f, 1185f), "_2dxFX_FireTXT"))
        {
            this.SetStateJuliet(this.open == debug);
        }
    }
#endif
}
