/*
 * Keeps a tower animation frozen until the first raycast click. That click plays the animation and
 * unlocks the enigma through ActionsF.liaison.
 */
using UnityEngine;

public class EasterEgg3D : MonoBehaviour
{
    #region Start Awake
    public void Start()
    {
        anm.Play("3DimmuTowerDisappear", 0, -1);
        // A speed of zero holds the clip still until a click sets it back to one.
        anm.speed = 0;
    }
    #endregion

    public void afterDisappear()
    {

    }

    #region bases
    public void OnMouseDownRaycast(bool isDoubleClick = false)
    {
        // Once the enigma is unlocked, later clicks do nothing.
        if (!ActionsF.liaison.enigma_unlocked)
        {
            anm.Play("3DimmuTowerDisappear", 0, -1);
            anm.speed = 1;
            ActionsF.liaison.UnlockEnigma();
        }
    }
    #endregion

    private void Update()
    {
        
    }

    #region components
    public Animator anm;

    public MeshRenderer towerMesh;

    #endregion
}
