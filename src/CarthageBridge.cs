using UnityEngine;

public class CarthageBridge : MonoBehaviour {

	public CarthageBridgeType bridgeType;
	public Transform exit;

	/// <summary>
	/// EnableBridges fills these from VarG.carthage.bridges; if two bridges share a type, the later
	/// one in the list is kept.
	/// </summary>
	public static CarthageBridge towerRoomBridge;
	public static CarthageBridge arenaRoomBridge;
	public static CarthageBridge keyRoomBridge;
	public static CarthageBridge elevatorGarageRoomBridge;
	public static CarthageBridge elevatorDomeRoomBridge;


	public static void EnableBridges (bool onOff) {
		Debug.Log ("EnableBridges: "+onOff);
		foreach (CarthageBridge bridge in VarG.carthage.bridges) {
			switch (bridge.bridgeType) {
				case CarthageBridgeType.keyRoom:
					keyRoomBridge = bridge;
					break;
				case CarthageBridgeType.tower:
					towerRoomBridge = bridge;
					break;
				case CarthageBridgeType.arena:
					arenaRoomBridge = bridge;
					break;
				case CarthageBridgeType.elevatorDome:
					elevatorDomeRoomBridge = bridge;
					break;
				case CarthageBridgeType.elevatorGarage:
					elevatorGarageRoomBridge = bridge;
					break;
			}
			// Turning on shows every bridge except the key-room one, which only
			// CheckKeyRoomVisibility or SetKeyRoomBridge_Position can show.
			if (onOff) {
				if (bridge.bridgeType != CarthageBridgeType.keyRoom) {
					bridge.gameObject.SetActive (true);
				}
			} else {
				// Turning off hides all bridges except the tower bridge, which is assigned earlier
				// in the same pass.
				if (bridge != towerRoomBridge) {
					bridge.gameObject.SetActive (false);
				}
			}
		}
	}


	public static void CheckKeyRoomVisibility () {
		// EnableBridges must have run first so keyRoomBridge is set.
		if (VarG.carthage.GetMaze().statusM == MazeStatus.resolved) {
			keyRoomBridge.gameObject.SetActive (true);
		} else {
			keyRoomBridge.gameObject.SetActive (false);
		}
	}

	public static void SetKeyRoomBridge_Position (Vector3 newPosition) {
		keyRoomBridge.transform.position = newPosition;
		keyRoomBridge.gameObject.SetActive (true);
	}

	void Awake () {
		// Only the tower bridge starts active; the name check still matches it before the static
		// is assigned.
		if (this != towerRoomBridge && name != "carthageBridge_tower") {
			gameObject.SetActive (false);
		}
	}

}
