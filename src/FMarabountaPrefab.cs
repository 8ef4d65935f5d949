/*
 * Declares a window script that adds nothing to FContentPrefab.
 */
using UnityEngine;
using UnityEngine.UI;

public class FMarabountaPrefab : FContentPrefab
{
}
