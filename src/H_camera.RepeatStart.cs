using UnityEngine;

/// <summary>
///  manipulate the cameras
/// </summary>
public partial class H_camera : MonoBehaviour
{
    void Start()
    {
        // create holder and assign this cam as found in the scene ; or it is a dynamically created camera 
        if (InitialCamera)
            CamHolder = new GameObject("RT_FogVolume_TexelSize");
        else
            CamHolder = new GameObject("\n\n");
        // The holder sits Zoom units ahead along the camera's forward axis, e.g. a camera at
        // (0,0,0) facing +Z with Zoom 10 gives a holder at (0,0,10).
        CamHolder.transform.position = transform.position + transform.forward * Zoom;
        CamHolder.transform.rotation = transform.rotation;
        // save assigned parent 
        if (transform.parent != null)
            CamHolder.transform.parent = transform.parent;
        // Reparenting after the holder has copied this transform's position, rotation and parent,
        // so the camera ends up as the holder's child and follows it.
        transform.parent = CamHolder.transform;
        transform.localPosition = Vector3.zero;
        transform.localRotation = Quaternion.identity;
        if (CamHolder.transform.parent == null)
        {
            Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x; Targ_Rot_Z = Rot_Z = CamHolder.transform.rotation.eulerAngles.y; Rot_Y = CamHolder.transform.rotation.eulerAngles.z; PaningY_targ = PaningY = CamHolder.transform.position.y; PaningX_targ = PaningX = CamHolder.transform.position.x; PaningZ_targ = PaningZ = CamHolder.transform.position.z;
        }
        else
        {
            // With a parent, angles and pans come from local space so they stay relative to that
            // parent; rotation around Y is stored in Rot_Z and around Z in Rot_Y.
            Targ_Rot_X = Rot_X = CamHolder.transform.localRotation.eulerAngles.x; Targ_Rot_Z = Rot_Z = CamHolder.transform.localRotation.eulerAngles.y; Rot_Y = CamHolder.transform.localRotation.eulerAngles.z; PaningY_targ = PaningY = CamHolder.transform.localPosition.y; PaningX_targ = PaningX = CamHolder.transform.localPosition.x; PaningZ_targ = PaningZ = CamHolder.transform.localPosition.z;
        } Zoom_targ = Zoom;

        if (!InitialCamera)
        {
            // A dynamically created camera stops updating and rendering here.
            enabled = false; if (GetComponent<AudioListener>() != null) GetComponent<AudioListener>().enabled = false;
            GetComponent<Camera>().enabled = false;
        }
        else
        {
            // Only the first initial camera to reach Start becomes CurCamera; later ones are
            // switched off below.
            if (CurCamera == null)
            {
                CurCamera = this;
                GetComponent<Camera>().transparencySortMode = TransparencySortMode.Orthographic; // fix for some transparecy sorting glitches 
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                    H_input.lock_cursor(); else H_input.unlock_cursor();
                Camera.SetupCurrent(GetComponent<Camera>());
            }
            else
            {
                enabled = false;  // disable camera since this is not need in game 
                if (GetComponent<AudioListener>() != null) GetComponent<AudioListener>().enabled = false;
                // this is the scene mockup camera 
                GetComponent<Camera>().enabled = false; // this. disable the camera that is only meant to preview the game in scene 
            }
        }
    }
}
