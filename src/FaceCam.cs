/*
 * Each frame, turns this object's forward axis against the linked camera's view direction.
 */
using UnityEngine;

public class FaceCam : MonoBehaviour
{
    public Camera CamLink;

    void Start()
    {

    }

    void Update()
    {
        // With no camera assigned, the rotation is left unchanged.
        if (CamLink)
            transform.rotation = Quaternion.LookRotation(-CamLink.transform.forward);
    }
}
