/*
 * Adds no members to FContentPrefab and only gives it a distinct type.
 */
using UnityEngine;

public class FRennoRixPrefab : FContentPrefab {
}
