/*
 * Holds firewall window references. Update calls ActionsF.firewall.updateFromGraph every frame,
 * and setCanCloseTrue sets that object's canClose flag to true.
 */
using UnityEngine;

public class FFirewallPrefab : FContentPrefab
{
    public Animator mainAnm;
    public GameObject filtre;

    private void Update()
    {
        ActionsF.firewall.updateFromGraph();
    }

    public void setCanCloseTrue()
    {
        ActionsF.firewall.canClose = true;
    }
}
