/*
 * Adds no members to FContentPrefab; only one may sit on an object.
 */
using UnityEngine;
using UnityEngine.UI;

[DisallowMultipleComponent]
public class FWebaPrefab : FContentPrefab
{
	

}
