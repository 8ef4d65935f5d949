/*
 * Declares no members; it only gives key content its own FContentPrefab subtype.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCarthageKeyPrefab : FContentPrefab {
}
