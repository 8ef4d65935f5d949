/*
 * Subclasses FContentPrefab without adding any fields or methods.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FLcdPrefab : FContentPrefab
{

}
