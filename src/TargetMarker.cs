/*
 * Markers join a shared static list on Awake, hiding their renderers unless VarG.dbg is true, so
 * one static call shows or hides them all.
 */
using UnityEngine;
using System.Collections.Generic;

public class TargetMarker : MonoBehaviour {
	public static bool areMarkersVisible=false;
	
	public static List<TargetMarker> listeMarkers = new List<TargetMarker>();
	
	/// <summary>
	/// Null check skips destroyed markers still held in the list.
	/// </summary>
	public static void DisplayAllTargetMarkers(bool onOff){foreach(TargetMarker tm in listeMarkers){if(tm!=null && tm.GetComponent<MeshRenderer>())
		tm.GetComponent<MeshRenderer>().enabled = onOff;
		}
		areMarkersVisible = onOff;}
	public static void RAZ_All(){listeMarkers.Clear();}
	void Awake(){if(!listeMarkers.Contains(this)) listeMarkers.Add(this); if(GetComponent<MeshRenderer>() && VarG.dbg==false)GetComponent<MeshRenderer>().enabled=false;}
}
