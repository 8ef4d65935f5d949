/*
 * Content prefab that holds only a list of scanner objects and adds no behavior.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class FScannersPrefab : FContentPrefab
{
	public List<ScannerObject> scannersListe;
}
