/*
 * Starts, stops and restarts the "ContinousRotation" animator state, and passes the scan-end call
 * on to ActionsF.transition.
 */
using UnityEngine;

public class TransLG : MonoBehaviour
{
    public Animator RotatorContainer;

    public GameObject LGModel;

    public Light pl;

    public void StopRotation() {
        // Rewinding to time 0 before setting speed to zero freezes the model at the start pose.
        this.RotatorContainer.Play("ContinousRotation", -1, 0f);
        this.RotatorContainer.speed = 0f;
    }

    public void EndAnimScan() {
        ActionsF.transition.EndAnimScan();
    }

    public void StartRotationNoRewind() {
        // With no time given, the state carries on from where it is.
        this.RotatorContainer.Play("ContinousRotation");
        this.RotatorContainer.speed = 1f;
    }

    public void StartRotation() {
        this.RotatorContainer.Play("ContinousRotation", -1, 0f);
        this.RotatorContainer.speed = 1f;
    }
}
