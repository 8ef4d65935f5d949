/*
 * Drives the 2D elevator camera: toggling orthographic and perspective views with a rotation, and
 * zooming onto or away from a mini box. Focus parents camRotater under miniBox, which Update keeps
 * at the 3D elevator's height; Unfocus returns it to camHolder.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;

public class ElevatorLockMap2D : MonoBehaviour
{

    public Camera cam;

    public GameObject camRotater;

    public GameObject camHolder;

    public GameObject miniBox;

    public Animator miniBoxAnimator;

    public void Switch_2D_3D()
    {
        if (cam.orthographic == true)
        {
            cam.orthographic = false;
            // DOKill stops a rotation left running by an earlier toggle so the two tweens don't
            // compete.
            camRotater.transform.DOKill();
            camRotater.transform.DORotate(new Vector3(-25, 5, 0f), 1f);
        }
        else
        {
            cam.orthographic = true;
            camRotater.transform.DOKill();
            camRotater.transform.DORotate(new Vector3(0f, 0f, 0), 0.5f);
        }

    }

    public List<Animator> doors2D = new List<Animator>();

    public void UnfocusCam(bool direct = false)
    {
        camRotater.transform.SetParent(camHolder.transform);

        if (direct)
        {
            // Duration 0 applies zoom and move at once.
            cam.DOOrthoSize(90, 0);
            cam.transform.DOMove(camHolder.transform.position, 0);
        }
        else
        {
            cam.DOOrthoSize(90, 1);
            cam.transform.DOMove(camHolder.transform.position, 1f);
        }

    }

    void Awake()
    {
        // Normalized time 1 starts the box on the final frame of that state.
        miniBoxAnimator.Play("elevator2D_unlocking", -1, 1);

        camRotater.transform.SetParent(camHolder.transform);
    }

    public void FocusCam(bool direct = false)
    {

        camRotater.transform.SetParent(miniBox.transform);

        if (direct)
        {
            cam.DOOrthoSize(50, 0);
            // A local move, unlike Unfocus, which moves to camHolder's world position.
            cam.transform.DOLocalMove(new Vector3(0, 0, -94f), 0);
        }
        else
        {
            cam.DOOrthoSize(50, 1);
            cam.transform.DOLocalMove(new Vector3(0, 0, -94f), 1);
        }

    }

    void Update()
    {
        if (Elevator3D.Instance != null)
        {
            // Only y follows the elevator; x and z stay put.
            miniBox.transform.position = new Vector3(miniBox.transform.position.x, Elevator3D.Instance.elevatorExtBox.transform.position.y, miniBox.transform.position.z);
        }
    }
}
