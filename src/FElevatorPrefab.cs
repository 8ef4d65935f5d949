/*
 * Window content that exposes an arrow object and a level-number Text for other code to drive.
 */
using UnityEngine;
using UnityEngine.UI;

public class FElevatorPrefab : FContentPrefab {

	public GameObject arrow;
	public Text levelNum;
}
