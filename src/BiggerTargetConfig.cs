/*
 * Copies the local positions of inspector-assigned transforms into a static list that can be read
 * without an instance.
 */
using UnityEngine;
using System.Collections.Generic;

public class BiggerTargetConfig : MonoBehaviour {

	public static List<Vector3> offsetList = new List<Vector3>();
    
    /// <summary>
    /// The offset list
    /// </summary>
    public List<Transform> offsetListLOAD = new List<Transform> ();

    public void Start()
	{
		// Each Start clears the list, so the last instance to run Start replaces every earlier
		// entry.
		offsetList.Clear();

		foreach (var transferComponent in offsetListLOAD)
		{
			offsetList.Add(transferComponent.localPosition);
		}
	}
}
