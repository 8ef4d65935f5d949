/*
 * Drives the elevator's 2D control window. It sends player commands to the 3D elevator and mirrors
 * that elevator's state back on screen. Initialisation links the shared 2D lock map and the window
 * prefab, snaps every active door to closed, then applies the current lock state. Each command
 * checks Elevator3D in a fixed order (moving, locked or door state) and prints an "unavailable"
 * message instead of acting when a check fails. The From3DElement and From3DElevator callbacks
 * replay door, lock, level and arrow changes in 2D, and every sound here plays only while the
 * window is open.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ActionsElevator : ActionsF
{

    public FElevatorPrefab graph;
    public ElevatorLockMap2D graph3D;

    /// <summary>
    /// Holds the 3D outer box's local Y, copied each time MoveUpdate_From3DElevator runs.
    /// </summary>
    public float currentY_Value;


    public ActionsElevator(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        // Set up references
        graph3D = GameScene.elevator2D.GetComponent<ElevatorLockMap2D>();
        graph = fenetreGameObject.GetComponent<FElevatorPrefab>();


        // Put doors in closed state
        foreach (Animator anim in graph3D.doors2D)
        {
            if (anim.gameObject.activeInHierarchy)
            {
                // A normalized time of 1 jumps to the clip's last frame, so doors appear closed at
                // once instead of animating.
                anim.Play("2D_doorClose", -1, 1);
            }
        }

        // Apply the current lock state
        GameScene.elevator2D.gameObject.SetActive(true);
        if (Elevator3D.locked)
        {
            graph3D.miniBoxAnimator.Play("elevator2D_locking", -1, 1);
            LockDoor_From3DElement(true);
        }
        else if (!Elevator3D.locked)
        {
            graph3D.miniBoxAnimator.Play("elevator2D_unlocking", -1, 1);
            UnlockDoor_From3DElement(true);
        }
    }


    public override void OnCloseFinished()
    {
        // Closing the window ends the montecharge procedure that OnOpenStarted starts.
        GameScene.gProcedures.montecharge.terminer(true);
    }

    public override void OnOpenStarted()
    {
        GameScene.gProcedures.montecharge.initialiser();
        // The label shows the negated position index, so index 2 displays "-2" and index -3
        // displays "3".
        graph.levelNum.text = (Elevator3D.Instance.positionIndex * -1).ToString();
    }





    public void StackNewMoveCall(int level)
    {
        // The checks run in order (moving, then locked, then already there), and only the first
        // failing one is reported.
        if (Elevator3D.Instance.isMoving)
        {
            MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorMoving"), MSGcolor.grey);
            return;
        }
        if (Elevator3D.locked)
        {
            MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorLocked"), MSGcolor.grey);
            return;
        }
        else if (Elevator3D.Instance.positionIndex == level)
        {
            MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorAlreadyAtLevel"), MSGcolor.grey);
            return;
        }

        // Else go to level
        Elevator3D.Instance.StackNewMoveCall(level);
    }

    public void UnlockFromCommand()
    {
        // Logs the moving flag each time an unlock is requested.
        Debug.Log("UnlockFromCommand / isMoving: " + Elevator3D.Instance.isMoving);
        if (Elevator3D.Instance.isMoving)
        {
            MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorMoving"), MSGcolor.blue);
            return;
        }
        else if (!Elevator3D.Instance.DoUnLock())
        {
            return;
        }

        // Else
        graph3D.miniBoxAnimator.Play("elevator2D_unlocking", -1, 0f);
        if (this.IsOpen())
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_unlock);
        }
    }

    public void LockFromCommand()
    {
        if (Elevator3D.Instance.isMoving)
        {
            MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorMoving"), MSGcolor.blue);
            return;
        }
        else if (!Elevator3D.Instance.isClosed())
        {
            MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("doorAreOpened"), MSGcolor.blue);
            return;
        }
        else if (!Elevator3D.Instance.DoLock())
        {
            return;
        }

        // Else
        graph3D.miniBoxAnimator.Play("elevator2D_locking", -1, 0f);
        if (this.IsOpen())
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_lock);
        }
    }

    public void CallOpenFromCommand()
    {

        if (Elevator3D.Instance.isMoving)
        {
            MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorMoving"), MSGcolor.grey);
            return;
        }
        if (Elevator3D.locked)
        {
            MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorLocked"), MSGcolor.grey);
            return;
        }
        // Opening needs the door to be exactly Closed, so a door that is partway open or closed is
        // reported as in use.
        if (Elevator3D.Instance.dc.currentStatus != DoorStatus.Closed)
        {
            MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorDoor_AlreadyInUse"), MSGcolor.grey);
            return;
        }

        // Opening goes through the door controller, while closing calls TryCloseDoor on the
        // elevator itself.
        Elevator3D.Instance.dc.TryOpenDoor();
    }
    public void CallCloseFromCommand()
    {

        if (Elevator3D.Instance.isMoving)
        {
            MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorMoving"), MSGcolor.grey);
            return;
        }
        if (Elevator3D.locked)
        {
            MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorLocked"), MSGcolor.grey);
            return;
        }
        // Closing needs the door to be fully Open.
        if (Elevator3D.Instance.dc.currentStatus != DoorStatus.Open)
        {
            MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorDoor_AlreadyInUse"), MSGcolor.grey);
            return;
        }

        Elevator3D.Instance.TryCloseDoor();
    }

    public void MoveCam_ToMiniBox_AndFocus()
    {
        // Only unfocuses the camera, animated and with the unfocus sound when the window is open.
        UnFocusCam();
    }

    public void Switch_2D_3D()
    {
        graph3D.Switch_2D_3D();
    }
    public void FocusCam(bool direct = false)
    {
        graph3D.FocusCam(direct);
        // With direct set, the camera changes without a sound.
        if (!direct && this.IsOpen())
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_focus);
        }
    }
    public void UnFocusCam(bool direct = false)
    {
        graph3D.UnfocusCam(direct);
        if (!direct && this.IsOpen())
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_unfocus);
        }
    }
    public void OpenDoor_From3DElement(int _doorID)
    {
        if (!graph3D.isActiveAndEnabled)
        { return; }

        // Entry 0 of doors2D uses the shutter clips and every other entry uses the plain door
        // clips, the same split the lock methods use.
        if (_doorID == 0)
            graph3D.doors2D[_doorID].Play("2D_doorShutterOpen", -1, 0f);
        else
            graph3D.doors2D[_doorID].Play("2D_doorOpen", -1, 0f);
    }
    public void CloseDoor_From3DElement(int _doorID)
    {
        if (!graph3D.isActiveAndEnabled)
        { return; }

        if (_doorID == 0)
            graph3D.doors2D[_doorID].Play("2D_doorShutterClose", -1, 0f);
        else
            graph3D.doors2D[_doorID].Play("2D_doorClose", -1, 0f);
    }
    public void LockDoor_From3DElement(bool direct = false)
    {
        if (!graph3D.isActiveAndEnabled)
        { return; }

        bool isFirst = true;
        float normTime = 0f;
        // With direct set, the clip starts at its end, so the lock pose shows at once.
        if (direct) { normTime = 1f;} 
        foreach (Animator anim in graph3D.doors2D)
        {
            // The first animator in doors2D order is treated as the shutter.
            if (isFirst)
            {
                anim.Play("2D_doorShutterLock",-1, normTime);
                isFirst = false;
            }
            else
            {
                anim.Play("2D_doorLock",-1,normTime);
            }
        }
    }
    public void UnlockDoor_From3DElement(bool direct = false)
    {
        if (!graph3D.isActiveAndEnabled)
        { return; }

        bool isFirst = true;
        float normTime = 0f;
        if (direct) { normTime = 1f; }
        foreach (Animator anim in graph3D.doors2D)
        {
            if (isFirst)
            {
                anim.Play("2D_doorShutterUnlock",-1,normTime);
                isFirst = false;
            }
            else
            {
                anim.Play("2D_doorUnlock",-1,normTime);
            }
        }
    }
    public void MoveUpdate_From3DElevator()
    {
        currentY_Value = Elevator3D.Instance.elevatorExtBox.transform.localPosition.y;
    }
    public void LevelNumUpdate_From3DElevator(int _levelNum)
    {
        // The label is rewritten and the sound played only when the displayed text changes, so
        // repeated calls for the same level stay silent.
        if (graph.levelNum.text != (_levelNum * -1).ToString())
        {
            graph.levelNum.text = (_levelNum * -1).ToString();
            if (this.IsOpen())
            {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_levelChange);
            }
        }
    }
    public void StartMove_From3DElevator()
    {
        FocusCam();
        // The arrow fades in only if it is hidden, and its Animator stays off until the fade in
        // completes.
        if (!graph.arrow.activeSelf)
        {
            graph.arrow.SetActive(true);
            // Killing the image's tweens stops a fade out that EndMove started, so that fade's
            // callback cannot hide the arrow again.
            graph.arrow.GetComponent<Image>().DOKill();
            graph.arrow.GetComponent<Animator>().enabled = false;
            graph.arrow.GetComponent<Image>().DOFade(1f, 0.5f).OnComplete(() =>
            {
                graph.arrow.GetComponent<Animator>().enabled = true;
            });
        }

        if (Elevator3D.Instance.goingDown)
        {
            // A duration of 0 sets the rotation at once: 0° points the arrow down and 180° points
            // it up.
            graph.arrow.transform.DORotate(new Vector3(0f, 0f, 0f), 0f);
        }
        else
        {
            graph.arrow.transform.DORotate(new Vector3(0f, 0f, 180f), 0f);
        }
    }
    public void EndMove_From3DElevator()
    {
        MoveCam_ToMiniBox_AndFocus();

        // With no arrow showing, the method stops after moving the camera and fades nothing.
        if (!graph.arrow.activeInHierarchy) { return; }
        graph.arrow.GetComponent<Image>().DOKill();
        graph.arrow.GetComponent<Animator>().enabled = false;
        // After half a second of fading, DESelectArrow deactivates the arrow object.
        graph.arrow.GetComponent<Image>().DOFade(0f, 0.5f).OnComplete(() => DESelectArrow());
    }

    public void CloseDoorCoulissante_From3DElement(int _doorID)
    {
        if (!graph3D.isActiveAndEnabled)
        { return; }

        // The door ID is ignored, because the one mini box animator plays the internal door clip.
        graph3D.miniBoxAnimator.Play("elevator2D_internalDoorClose", -1, 0f);
    }
    public void OpenDoorCoulissante_From3DElement(int _doorID)
    {
        if (!graph3D.isActiveAndEnabled)
        { return; }

        // The door ID is ignored here as well, and the internal door opens from the clip's start.
        graph3D.miniBoxAnimator.Play("elevator2D_internalDoorOpen", -1, 0f);
    }

    private void DESelectArrow()
    {
        graph.arrow.SetActive(false);
    }
}
