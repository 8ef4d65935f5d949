/*
 * Feeds a clipping shader on this object's shared material with up to three planes set in the
 * inspector, and draws those planes as editor gizmos. Each frame, Update turns on one shader
 * keyword chosen by the plane count and writes each active plane's position and up-axis normal
 * into material properties. OnDrawGizmosSelected uses the same fields and count, so the outlines
 * match what the shader receives. ExecuteInEditMode makes Update run in the editor too.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ClippableObject : MonoBehaviour {
    public float planePreviewSize = 5f;
    
    public Vector3 plane1Position = Vector3.zero;
    public Vector3 plane1Rotation = new Vector3(0, 0, 0);
    
    public Vector3 plane2Position = Vector3.zero;
    public Vector3 plane2Rotation = new Vector3(0, 90, 90);
    
    public Vector3 plane3Position = Vector3.zero;
    public Vector3 plane3Rotation = new Vector3(0, 0, 90);
    
    /// <summary>
    /// Range only limits the inspector slider; a value set from code outside 0 to 3 matches no
    /// switch case, so the keywords keep their last state.
    /// </summary>
    [Range(0,3)]
    public int clipPlanes;



    public void Start() {
    }
    
    public void OnEnable() {
    }
    
    void OnDrawGizmosSelected() {
        if (clipPlanes >= 1) {
            DrawPlane(plane1Position, plane1Rotation);
        }
        if (clipPlanes >= 2) {
            DrawPlane(plane2Position, plane2Rotation);
        }
        if (clipPlanes >= 3) {
            DrawPlane(plane3Position, plane3Rotation);
        }
    }
    /// <summary>
    /// Gizmos.matrix is not set, so position is used as-is. Example with size 5 and euler zero:
    /// forward is (0,0,1) and right is (-1,0,0), so topRight is position+(-2.5,0,2.5), and the
    /// corners form a 5 by 5 square in XZ whose normal is local up.
    /// </summary>
    void DrawPlane(Vector3 position, Vector3 euler)
    {
        //Forward = local Z axis = normal of plane
        Vector3 forward = Quaternion.Euler(euler) * Vector3.forward;
 
        //Right = local X axis = Left * -1
        Vector3 right = Quaternion.Euler(euler) * Vector3.left;
 
        //Corners of the plane in local space
        Vector3 topRight = position + forward * planePreviewSize * 0.5f + right * planePreviewSize * 0.5f;
        Vector3 topLeft = topRight - right * planePreviewSize;
        Vector3 bottomLeft = topLeft - forward * planePreviewSize;
        Vector3 bottomRight = topRight - forward * planePreviewSize;
 
        //Local hypotenuse
        Gizmos.DrawLine(position, topRight);
        Gizmos.DrawLine(position, topLeft);
        Gizmos.DrawLine(position, bottomLeft);
        Gizmos.DrawLine(position, bottomRight);
 
        Gizmos.DrawLine(topRight, topLeft);
        Gizmos.DrawLine(topLeft, bottomLeft);
        Gizmos.DrawLine(bottomLeft, bottomRight);
        Gizmos.DrawLine(bottomRight, topRight);
    }
    
    public void Update() {
        // sharedMaterial is the material asset itself, so every renderer using it gets these
        // keywords and vectors.
        var mat = GetComponent<MeshRenderer>().sharedMaterial;
        switch (clipPlanes)
        {
            case 0:
                mat.DisableKeyword("CLIP_ONE");
                mat.DisableKeyword("CLIP_TWO");
                mat.DisableKeyword("CLIP_THREE");
                break;
            case 1:
                mat.EnableKeyword("CLIP_ONE");
                mat.DisableKeyword("CLIP_TWO");
                mat.DisableKeyword("CLIP_THREE");
            break;
            case 2:
                mat.DisableKeyword("CLIP_ONE");
                mat.EnableKeyword("CLIP_TWO");
                mat.DisableKeyword("CLIP_THREE");
            break;
            case 3:
                mat.DisableKeyword("CLIP_ONE");
                mat.DisableKeyword("CLIP_TWO");
                mat.EnableKeyword("CLIP_THREE");
            break;
        }
 
        // Properties of planes beyond the count are not written and keep whatever values they last
        // had.
        if (clipPlanes >= 1)
        {
            mat.SetVector("_planePos", plane1Position);
            //GET vector up from plane rotation with respect to its local rotation
            mat.SetVector("_planeNorm", Quaternion.Euler(plane1Rotation) * Vector3.up);
        }
        if (clipPlanes >= 2)
        {
            mat.SetVector("_planePos2", plane2Position);
            mat.SetVector("_planeNorm2", Quaternion.Euler(plane2Rotation) * Vector3.up);
        }
        if (clipPlanes >= 3)
        {
            mat.SetVector("_planePos3", plane3Position);
            mat.SetVector("_planeNorm3", Quaternion.Euler(plane3Rotation) * Vector3.up);
        }
    }
}
