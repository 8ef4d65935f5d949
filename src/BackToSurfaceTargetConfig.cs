/*
 * Copies the local positions of the Transforms assigned in the Inspector into a static list at
 * Start, so other code can read them without this component.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class BackToSurfaceTargetConfig : MonoBehaviour {
    public List<Transform> offsetListLOAD = new List<Transform>();
    public static List<Vector3> offsetList = new List<Vector3>();

    // Start is called before the first frame update
    public void Start() {
        // Clearing first keeps entries from an earlier Start, such as one in a previous scene,
        // from piling up in the shared static list.
        offsetList.Clear();
        foreach (Transform t in offsetListLOAD) {
            offsetList.Add(t.localPosition);
        }
    }
}
