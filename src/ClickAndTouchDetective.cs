using UnityEngine;

public class ClickAndTouchDetective : MonoBehaviour
{
    
    //GDD variables
    private static ClickAndTouchDetective _Instance;
    private bool _HasResult;
    private bool _ClickOrTouchStarted;
    private bool _ClickOrTouchEnded;
    private bool _ClickOrTouchActive;
    private int _ClickChainCount;//the total amount of clicks in a row being done
    private Vector2 _ScreenCoords;
    private RaycastHit _RayHitInfo;
    private float _ClickChainTimeLimit = 0.3f;//grace period for successive clicks
    private float _ClickChainTimer;//counter
    private int _layerMask;// the layer we want the raycast to search for

    public static ClickAndTouchDetective Instance
    {
        get
        {
            if (!_Instance)
            {
                // Falls back to adding the component to the main camera, which needs a camera
                // tagged MainCamera to exist.
                _Instance = (ClickAndTouchDetective)FindObjectOfType(typeof(ClickAndTouchDetective));
                if (!_Instance)
                {
                    _Instance = Camera.main.gameObject.AddComponent<ClickAndTouchDetective>();
                }
            }
            return _Instance;
        }
    }

    public int ClickChainCount
    {
        get
        {
            return _ClickChainCount;
        }
        private set { _ClickChainCount = value;}
    }

    public Vector2 ScreenCoords
    {
        get
        {
            return _ScreenCoords;
        }
        private set { _ScreenCoords = value; }   
    }

    public bool ClickOrTouchActive
    {
        get
        {
            return _ClickOrTouchActive;
        }
        private set { _ClickOrTouchActive = value; }
    }

    public bool HasResult
    {
        get
        {
            return _HasResult;
        }
        private set { _HasResult = value; }
    }

    public bool ClickOrTouchEnded
    {
        get
        {
            return _ClickOrTouchEnded;
        }
        private set { _ClickOrTouchEnded = value; }
    }

    
    
    public bool ClickOrTouchStarted
    {
        get
        {
            return _ClickOrTouchStarted;
        }

        private set { _ClickOrTouchStarted = value; }
    }

    
    public RaycastHit RayHitInfo
    {
        get
        {
            return _RayHitInfo;
        }
    }
    private Camera _cam;
    private Ray ray;

    // Use this for initialization
    void Awake () {
        // get Camera component
        _cam = GetComponent<Camera>();


    }

    private void _CheckForInput()
    {
        // Cleared first each frame so a hit from an earlier frame is never reported once the press
        // stops.
        HasResult = false;
        // The timer runs every frame whether or not a press happens, so the chain window is
        // measured from the previous press start, not from its release.
        _ClickChainTimer += Time.deltaTime;


        if (ClickOrTouchStarted)
        {
            // Worked example with the 0.3 s limit: presses at 0.0 s, 0.2 s and 0.45 s count 1, 2,
            // 3, since each gap is under 0.3 s; a press at 0.8 s resets the count to 1.
            if (_ClickChainTimer > _ClickChainTimeLimit)//the grace period between the clicks had lapsed, back to one click
            {
                ClickChainCount = 1;
            }
            else//the grace period is still ongoing, we add to the click chain
            {
                ClickChainCount += 1;
            }

            _ClickChainTimer = 0.0f;//grace check is done; we reset the timer

        }
    }

    // Update is called once per frame
    void Update()
    {

        _CheckForInput();

        if (ClickOrTouchActive)
        {
            Debug.Log($"{ScreenCoords}" + $"   aspect: {_cam.aspect}");
            ray = _cam.ScreenPointToRay(ScreenCoords);

            // Every default raycast layer except the one named "Shadow" can be hit. If no such
            // layer exists, NameToLayer gives -1 and the shift does not exclude a single layer.
            HasResult = Physics.Raycast(ray, out _RayHitInfo, Mathf.Infinity, Physics.DefaultRaycastLayers & ~(1 << LayerMask.NameToLayer("Shadow")));

        }

        if (HasResult) Debug.DrawLine(transform.position, _RayHitInfo.point, Color.yellow);
        else Debug.DrawRay(transform.position, ray.direction * 1000f, Color.yellow);

    }

    //returns true if a specific object is touched via click or touch
    public bool IsTouchingObject(GameObject obj) {

        if(HasResult == false)
        {
            return false;
        }


        // Both checks read the hit from this frame's Update, so calls from scripts that run before
        // this Update see the previous frame's result.
        return (_RayHitInfo.collider.gameObject == obj && (ClickOrTouchActive == true));


    }

    //returns true if a specific object has been clicked on / tapped
    public bool WasObjectTouched(GameObject obj) {

        if(HasResult == false)
        {
            return false;
        }


        return (_RayHitInfo.collider.gameObject == obj && (ClickOrTouchStarted == true));

    }

    //A- ***Variants for layer specific testing***

    /// <summary>
    /// checks what object was hit by the raycast. 
    /// </summary>
    /// <param name="layer">the layer we want to find the object on</param>
    public bool CheckSpecificLayer(int layer, out RaycastHit hitResult)
    {
            // The value is used directly as a layer mask, so callers must pass a bit mask such as
            // 1 << layer, not a layer index.
            return Physics.Raycast(_cam.ScreenPointToRay(ScreenCoords), out hitResult, Mathf.Infinity, layer);





    }

}
