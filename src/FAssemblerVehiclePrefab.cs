/*
 * Exposes a text field and a fill image, set in the inspector.
 */
using UnityEngine;

public class FAssemblerVehiclePrefab : FContentPrefab
{
	public UnityEngine.UI.Text textField;

	public UnityEngine.UI.Image fill;
}
