/*
 * Adds an Animator reference, and callAnmEndReboot closes the inherited logicAction.
 */
using UnityEngine;

public class FRebootPrefab : FContentPrefab
{
    public Animator MainAnm;

    public void callAnmEndReboot()
    {
        logicAction.Fermer();
    }
}
