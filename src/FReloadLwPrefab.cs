/*
 * Adds only an Animator reference to the FContentPrefab members.
 */
using UnityEngine;

public class FReloadLwPrefab : FContentPrefab
{
    public Animator anim;
}
