/*
 * Extends FContentPrefab with one public Animator field and no behaviour of its own.
 */
using UnityEngine;

public class FKadikeonPrefab : FContentPrefab
{
    public Animator anim;
}
