/*
 * Exposes public arrow objects, text fields and animators for other code to set and drive, and
 * forwards three button handlers to the shared ActionsF.clonageLG object, keeping no logic of its
 * own.
 */
using UnityEngine;
using UnityEngine.UI;

public class FClonageLGPrefab : FContentPrefab
{
    public GameObject greyArrow;
    public GameObject greenArrow;

    public Text target;
    public Text coords;
    public Text loc;
    public Text selectInfo;

    public Animator dna;
    public Animator dna1;
    public Animator mainArrowAnimator;
    public Animator targetTextFieldAnimator;
    /// <summary>
    /// Only held here; no code here assigns it to any animator.
    /// </summary>
    public RuntimeAnimatorController runtimeController;
    public Animator model3dAnimator;

    public void backToIdle()
    {
        ActionsF.clonageLG.confirmBackToIdle();
    }

    public void BTN_StartStopMove()
    {
        ActionsF.clonageLG.Switch_MoveAnalysisStop();
    }

    public void BTN_Locate()
    {
        ActionsF.clonageLG.TryLocate();
    }
}
