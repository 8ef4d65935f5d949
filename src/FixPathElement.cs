/*
 * Hides the attached mesh at start; the object itself stays active.
 */
using UnityEngine;

public class FixPathElement : MonoBehaviour
{
    void Start()
    {
        GetComponent<MeshRenderer>().enabled = false;
    }
}
