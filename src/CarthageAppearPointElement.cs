/*
 * Spawn points register themselves in one of four static lists, chosen by their type and their
 * south-pole flag, and the static getters hand those points out in round-robin order. Each list
 * has its own cursor that moves one step per call and wraps to zero after the last index. Lists
 * and cursors outlive any single instance until RazALL_CarthageAppearPoints clears the lists.
 */
using UnityEngine;
using System.Collections.Generic;

public class CarthageAppearPointElement : CarthageElement {
	



	public bool isSouthPole_Point;
	public AppearPointType type;
	
	public static int shuffleMonsterAppearPoint_South = 0;
	public static int shuffleMonsterAppearPoint = 0;
	public static int shuffleVehicleAppearPoint_South = 0;
	public static int shuffleVehicleAppearPoint = 0;
	
	public static List<CarthageAppearPointElement> monsterAppearPoints_South = new List<CarthageAppearPointElement>();
	public static List<CarthageAppearPointElement> monsterAppearPoints = new List<CarthageAppearPointElement>();
	public static List<CarthageAppearPointElement> vehicleAppearPoints_South = new List<CarthageAppearPointElement>();
	public static List<CarthageAppearPointElement> vehicleAppearPoints = new List<CarthageAppearPointElement>();




	
	/// <summary>
	/// With three south points and the cursor at 2, the check 2 &lt; 2 fails, so the cursor wraps
	/// to 0 and element 0 is returned. A fresh cursor of 0 advances before use, so the first call
	/// returns index 1 when the list holds two or more points. An empty list makes the index access
	/// throw. A null entry is logged but still returned.
	/// </summary>
	public static CarthageAppearPointElement Get_MonsterAppearPoint(bool onSouthPole = false) {
		if (onSouthPole) {
			if (shuffleMonsterAppearPoint_South < monsterAppearPoints_South.Count - 1) {
				shuffleMonsterAppearPoint_South++;
			} else {
				shuffleMonsterAppearPoint_South = 0;
			}
			
			if (monsterAppearPoints_South[shuffleMonsterAppearPoint_South] == null) {
				Debug.LogError ("monsterAppearPoints_South - NOT FOUND - ID: " + shuffleMonsterAppearPoint_South); 
			}
			
			return monsterAppearPoints_South[shuffleMonsterAppearPoint_South];
		} 
		
		if (shuffleMonsterAppearPoint < monsterAppearPoints.Count - 1) {
			shuffleMonsterAppearPoint++;
		} else {
			shuffleMonsterAppearPoint = 0;
		}
		
		if (monsterAppearPoints[shuffleMonsterAppearPoint] == null) {
			Debug.LogError ("monsterAppearPoints NOT FOUND - ID: " + shuffleMonsterAppearPoint); 
		}
		
		
		return monsterAppearPoints[shuffleMonsterAppearPoint];
	}
	
	
	/// <summary>
	/// Uses the monster scheme with its own two cursors, so vehicle and monster rotations never
	/// shift each other.
	/// </summary>
	public static CarthageAppearPointElement Get_VehicleAppearPoint(bool onSouthPole = false) {  
		if (onSouthPole) {
			if (shuffleVehicleAppearPoint_South < vehicleAppearPoints_South.Count - 1) {
				shuffleVehicleAppearPoint_South++;
			} else {
				shuffleVehicleAppearPoint_South = 0;
			}
			
			if (vehicleAppearPoints_South[shuffleVehicleAppearPoint_South] == null) {
				Debug.LogError ("vehicleAppearPoints_South - ID: " + shuffleVehicleAppearPoint_South); 
			}
			
			return vehicleAppearPoints_South[shuffleVehicleAppearPoint_South];
		} 
		
		if (shuffleVehicleAppearPoint < vehicleAppearPoints.Count - 1) {
			shuffleVehicleAppearPoint++;
		} else {
			shuffleVehicleAppearPoint = 0;
		}
		
		if (vehicleAppearPoints[shuffleVehicleAppearPoint] == null) {
			Debug.LogError ("vehicleAppearPoints NOT FOUND -ID: " + shuffleVehicleAppearPoint); 
		}
		
		
		return vehicleAppearPoints[shuffleVehicleAppearPoint];
	}
	
	
	
	
	
	
	
	/// <summary>
	/// Init runs before registration. Types other than manta and vehicle match no case and are
	/// never registered. The order in which Awake runs sets the rotation order.
	/// </summary>
	public void Awake () {
	Init();
switch(type){
	case AppearPointType.manta : 
    	   if(isSouthPole_Point)	{monsterAppearPoints_South.Add(this);}	
    	   else {monsterAppearPoints.Add(this);}
			break;	
	case AppearPointType.vehicle :   
              if(isSouthPole_Point)	{vehicleAppearPoints_South.Add(this);}	
    	   else {vehicleAppearPoints.Add(this);}	
			break;	
	}
 }







/// <summary>
/// Only the lists are cleared, not the cursors. The next getter call continues from the old cursor,
/// or wraps to 0 if the cursor is at or past the new last index.
/// </summary>
public static void RazALL_CarthageAppearPoints(){
	monsterAppearPoints_South.Clear();
	monsterAppearPoints.Clear();
	vehicleAppearPoints_South.Clear();
	vehicleAppearPoints.Clear();
 }

	
	
	/// <summary>
	/// Leaves this point in the static lists.
	/// </summary>
	public override void Raz(){
 	base.Raz();
}




 
}
