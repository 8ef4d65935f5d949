using UnityEngine;

/// <summary>
/// Holds a camera reference; Start and Update do nothing.
/// </summary>
public class PivotCam : MonoBehaviour
{
    public Camera camN;
    // Start is called before the first frame update
    void Start()
    {
    }

    void Update()
    {
    }
}
