/*
 * Window content type with no members beyond those FContentPrefab provides.
 */
using UnityEngine;

public class FDigitalSeaSensorsPrefab : FContentPrefab {
}
