/*
 * Adds a Text, an Image and an Animator reference to FContentPrefab.
 */
using UnityEngine;
using UnityEngine.UI;

public class FReseauElecPrefab : FContentPrefab
{
    public Text chargeTXT;
    public Image chargeJauge;
    public Animator animator;
}
