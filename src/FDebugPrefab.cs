/*
 * Window content that adds nothing to FContentPrefab; only its type and prefab differ.
 */
using UnityEngine;

public class FDebugPrefab : FContentPrefab {
}
