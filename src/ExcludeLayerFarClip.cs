using UnityEngine;

public class ExcludeLayerFarClip : MonoBehaviour
{

    // Name of the layer whose cull distance is overridden.
    public string layerMask = "noFarClip";
    /// <summary>
    /// Zero makes this layer use the camera's normal far clip plane.
    /// </summary>
    public float newCameraDistance;
    // Debugging option, update the camera every frame.
    public bool editorUpdate;

    // Use this for initialization
    void Start()
    {
        Camera cam = GetComponent<Camera>();
        float[] distances = cam.layerCullDistances;
        distances[LayerMask.NameToLayer(layerMask)] = newCameraDistance;
        // The array must be assigned back as a whole; in Unity, editing the array returned by
        // layerCullDistances changes nothing until it is set again.
        cam.layerCullDistances = distances;
    }

    // Used for debugging the culling in realtime, not needed in builds.
    void Update()
    {
        // Returns early in builds, so the distance there is the one set in Start.
        if (!Application.isEditor || !editorUpdate)
        {
            return;
        }

        Camera cam = GetComponent<Camera>();
        float[] distances = cam.layerCullDistances;
        distances[LayerMask.NameToLayer(layerMask)] = newCameraDistance;
        cam.layerCullDistances = distances;

    }
}
