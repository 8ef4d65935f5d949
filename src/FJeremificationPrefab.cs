/*
 * Content prefab type that adds no members to FContentPrefab.
 */
using UnityEngine;

public class FJeremificationPrefab : FContentPrefab
{
}
