/*
 * Window content that holds a single Text field, statut, for other code to fill.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCarthageSensorsPrefab : FContentPrefab {

	public Text statut;
}
