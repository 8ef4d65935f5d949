/*
 * Exposes a locator canvas group, a phone bar, three raw map images and two lists of portrait
 * objects for inspector wiring.
 */
using System.Collections.Generic;
using UnityEngine;

public class FCarteVillePrefab : FContentPrefab
{
	public CanvasGroup rawLocator;

	public Transform phoneBar;

	public UnityEngine.UI.RawImage rawCityMap;

	public UnityEngine.UI.RawImage rawCityMapFree;

	public UnityEngine.UI.RawImage rawGyroMap;

	public List<GameObject> portraits_GraphListe = new List<GameObject>();

	public List<GameObject> portraitPosList = new List<GameObject>();
}
