/*
 * In the editor, renames each direct child of this object after its MeshFilter's shared mesh, once
 * when Start runs.
 */
using UnityEngine;

[ExecuteInEditMode]

public class MazeRenamer : MonoBehaviour
{

    private void Start()
    {

        string MeshName = string.Empty;
        // Skips play mode; ExecuteInEditMode lets Start run in the editor.
        if (Application.isPlaying)
        {
            return;
        }

        foreach (Transform child in this.gameObject.transform)
        {
            // Children lacking a MeshFilter or mesh keep their names.
            if (child.GetComponent<MeshFilter>() != null && child.GetComponent<MeshFilter>().sharedMesh != null)
            {
                MeshName = child.GetComponent<MeshFilter>().sharedMesh.name;
                child.name = MeshName;
            }
        }
    }

    void Update()
    {

    }

}
