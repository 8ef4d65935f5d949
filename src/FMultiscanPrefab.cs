/*
 * Content prefab type that adds only an empty constructor to FContentPrefab.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FMultiscanPrefab : FContentPrefab
{
    public FMultiscanPrefab()
    {
    }
}
