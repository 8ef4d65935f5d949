using UnityEngine;
using UnityEngine.UI;

public class FClimScPrefab : FContentPrefab {

    public Animator lumiere;
    public Animator mainAnim;

    /// <summary>
    /// Passes the end of an animation on to ActionsF.climSc.animEnd.
    /// </summary>
    public void animEnd () {
        ActionsF.climSc.animEnd ();
    }
}
