/*
 * Moves a character toward a target with DOTween while it turns to face that target, sets the
 * animator's "isMoving" flag, and on arrival either runs a batch of CineEvents or just clears the
 * flag. Awake stores the instance and deactivates the object, so something else must activate it
 * before use.
 */
using DG.Tweening;
using UnityEngine;

public class KawaPuppet : MonoBehaviour
{
    public static KawaPuppet Instance;
    public PlayVoice playVoice;
    public Animator animator;
    public string lastVoiceCalled = string.Empty;
    public float speed = 3f;
    public Vector3 lastPos = new Vector3();

    void Awake()
    {
        Instance = this;
        gameObject.SetActive(false);
    }

    public void MoveTo(Vector3 t, CineEvent[] afterMoveCineEvent = null)
    {
        Debug.Log("KAWA MOVES TO " + t);
        
        // Killing earlier tweens first keeps a previous move's OnComplete from clearing the flag
        // or running events mid-way.
        transform.DOKill();

        transform.DOLookAt(t, 2f);
        animator.SetBool("isMoving", true);
        // Moves are speed-based, so speed is units per second: a 6-unit trip at speed 3 takes 2
        // seconds.
        if (afterMoveCineEvent!=null)
            transform.DOMove(t, speed).SetSpeedBased().OnComplete(() => ExecutePostEvents(afterMoveCineEvent));
        else
            transform.DOMove(t, speed).SetSpeedBased().OnComplete(() => EndMove());
    }

    public void ExecutePostEvents(CineEvent[] afterMoveCineEvent = null)
    {
        foreach (var ev in afterMoveCineEvent)
        {
            ev.Execute();
        }

        // The flag is cleared only after every event has executed.
        EndMove();
    }

    void FixedUpdate()
    {
    }

    public void EndMove()
    {
        animator.SetBool("isMoving", false);
	 
    }

    public void DoEyeFlicker()
    {
        animator.Play("Kawa_EyeFlicker", animator.GetLayerIndex("EyeAnimator"));
    }
}
