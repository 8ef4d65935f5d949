/*
 * Declares an empty FContentPrefab subclass with no fields or behaviour.
 */
using UnityEngine;
using UnityEngine.UI;
public class FTranslationMapPrefab: FContentPrefab
{
}
