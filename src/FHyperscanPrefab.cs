/*
 * Declares an empty subclass that adds no members to FContentPrefab.
 */
using UnityEngine;
using UnityEngine.UI;

public class FHyperscanPrefab : FContentPrefab {

}
