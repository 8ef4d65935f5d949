/*
 * Copies boneHeadTarget's world position into the target of each active, enabled
 * HeadLookController in headLookList during LateUpdate, after all Update calls this frame; missing
 * or destroyed entries are skipped.
 */
using System.Collections.Generic;
using UnityEngine;

public class CursorHit : MonoBehaviour
{
    public GameObject boneHeadTarget;

    public List<HeadLookController> headLookList = new List<HeadLookController>();
	
	
	void Awake(){
		if (!boneHeadTarget) {Debug.LogWarning("bone head non selectionné pour le player");}
    }

    
    
    // Update is called once per frame
    void LateUpdate()
    {
		foreach(var o in headLookList){if(o && o.isActiveAndEnabled){o.target = boneHeadTarget.transform.position;}}
    }
    
}
