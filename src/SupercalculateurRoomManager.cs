/*
 * Publishes the last instance to run Awake through static Instance.
 */
using UnityEngine;

public class SupercalculateurRoomManager : LightingRoomManager {
	[HideInInspector]
	public static SupercalculateurRoomManager Instance;
	public void Awake(){Instance=this;}
}
