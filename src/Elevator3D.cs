/*
 * Runs a freight elevator in a 3D scene that serves floors numbered by index, whose local heights
 * are read once from marker transforms. Requests go into calledLevels from StackNewMoveCall and
 * PushBoxAction. FixedUpdate polls that queue each physics step: it chooses a destination in the
 * current direction, or reverses, closes the door, then calls StartMove. The loopTest coroutine
 * then steps positionFloat toward the target and calls ReachDestination, which opens the next door
 * after a delay. Door, lock and animation callbacks share state through flags such as
 * delayedOpenDoor, waitBefore_EventualClosing and porteCoulissante_hasbeenCalled, which hold off
 * FixedUpdate until they clear.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZenFulcrum.Portal;

public class Elevator3D : MonoBehaviour
{
    /// <summary>
    /// Door controller for the floor the elevator is at; SetPosition and ReachDestination swap it
    /// for the matching entry of the stage's door list.
    /// </summary>
    public FactoryDoorController dc;

    /// <summary>
    /// True means travel toward higher indices, which loopTest shows are lower Y values;
    /// SetDestination and the direction flip in FixedUpdate set it.
    /// </summary>
    public bool goingDown;

    public int destinationIndex;

    public int positionIndex;

    public float destinationFloat;

    /// <summary>
    /// Local Y of the elevator car; FixedUpdate copies it onto elevatorExtBox, and loopTest changes
    /// it while moving.
    /// </summary>
    public float positionFloat;

    /// <summary>
    /// Set while a sliding-door open animation is in progress; FixedUpdate and StartMove will not
    /// move the car while it is true.
    /// </summary>
    public bool porteCoulissante_hasbeenCalled;

    public Animator porteCoulissante;

    public Portal portal;

    public GameObject buttonUp;

    public GameObject buttonDown;

    public AudioSource audioSource;

    public AudioSource external3D_AudioSourceLoop;

    public Light elevatorLight;

    public Color elevatorLight_flicker;

    /// <summary>
    /// Light colour captured in Initialiser, which RestoreLightColor tweens back to after a
    /// flicker.
    /// </summary>
    private Color elevatorLight_base;

    public GameObject antiGoThrough;

    /// <summary>
    /// Rest local Y shared by both call buttons, read from buttonDown in Initialiser; press tweens
    /// go 0.05 below it and come back.
    /// </summary>
    private float baseY;

    public GameObject elevatorExtBox;

    public GameObject elevatorCables;

    public Material elevatorCablesMat;

    public bool boxOpened;

    public InteractiveElement elevatorBox;

    public Animator elevatorBoxPanel_animator;

    /// <summary>
    /// Static lock; while true, PushBoxAction ignores input and StartMove refuses to move.
    /// </summary>
    public static bool locked = false;

    public static Elevator3D Instance;

    /// <summary>
    /// Holds FixedUpdate's scheduling off until waitLeaveEnd clears it, after 3 s or 4 s, giving
    /// people time to leave before the door closes.
    /// </summary>
    public bool waitBefore_EventualClosing;

    public bool isMoving;

    /// <summary>
    /// Set between arrival and the delayed door opening, so FixedUpdate does not close the door or
    /// start a new move in that 0.5 s gap.
    /// </summary>
    public bool delayedOpenDoor;

    /// <summary>
    /// Pending floor indices; ReachDestination sorts it, and the reverse-direction branch in
    /// FixedUpdate relies on it being sorted.
    /// </summary>
    public List<int> calledLevels = new List<int>();

    public List<Transform> elevatorHeights = new List<Transform>();

    /// <summary>
    /// Local Y of each floor marker, in the same order as elevatorHeights; loopTest reads entries 0
    /// to 4, so at least five floors are expected.
    /// </summary>
    public List<float> elevatorHeightsY = new List<float>();

    /// <summary>
    /// Queues a floor unless it is already queued or is the current floor. When the car is already
    /// at that floor it opens the door, or with the flag set and the door open, closes it instead.
    /// </summary>
    public void StackNewMoveCall(int _indexEtage, bool closeIf_OpenAndAlreadyThere = false)
    {
        if (!this.calledLevels.Contains(_indexEtage) && this.positionIndex != _indexEtage)
        {
            this.calledLevels.Add(_indexEtage);
            Debug.Log("StackNewMoveCall: " + _indexEtage);
        }
        if (this.positionIndex == _indexEtage)
        {
            if (closeIf_OpenAndAlreadyThere && this.dc.currentStatus == DoorStatus.Open)
            {
                // The door stays open if any guide in the freight-lift transition is inside the
                // car.
                foreach (FactoryGuide guide in FactoryGuide.liste)
                {
                    if (guide.transition == TransitionFG.monteCharge && guide.isInsideElevator)
                    {
                        return;
                    }
                }
                this.TryCloseDoor(false);
                Debug.Log("tryCloseDoor");
                return;
            }
            this.TryOpenDoor();
        }
    }

    /// <summary>
    /// Returns the floor's local height, or adds the elevator's world Y when asWorldSpace is set;
    /// an index outside elevatorHeightsY throws.
    /// </summary>
    public float GetYFromIndex(int _index = 0, bool asWorldSpace = false)
    {
        if (asWorldSpace)
        {
            return this.elevatorHeightsY[_index] + base.transform.position.y;
        }
        return this.elevatorHeightsY[_index];
    }

    /// <summary>
    /// Handles a call-box or cabin button press. It first queues the player's current level,
    /// checking only that it is not already queued.
    /// </summary>
    public void PushBoxAction(bool btnDown = false, int pushBoxLevel = 99)
    {
        if (Elevator3D.locked)
        {
            return;
        }
        Debug.Log("PushBoxAction / islocked:" + Elevator3D.locked);
        if (!this.calledLevels.Contains(RealPlayerParameters.instance.GetCurrentLevel()))
        {
            this.calledLevels.Add(RealPlayerParameters.instance.GetCurrentLevel());
        }
        if (RealPlayerParameters.instance.isInsideElevator)
        {
            // Direction is changed only while the door is closed, so a press with the door open
            // does not reverse a pending trip.
            if (this.dc != null && this.dc.currentStatus == DoorStatus.Closed)
            {
                this.goingDown = btnDown;
            }
            if (btnDown)
            {
                // Press animation: the button sinks 0.05 in 0.15 s, then returns to baseY in 0.2
                // s.
                this.buttonDown.transform.DOLocalMoveY(this.baseY - 0.05f, 0.15f, false).OnComplete(new TweenCallback(this.ReleaseButtonDown));
            }
            else
            {
                this.buttonUp.transform.DOLocalMoveY(this.baseY - 0.05f, 0.15f, false).OnComplete(delegate ()
                {
                    this.buttonUp.transform.DOLocalMoveY(this.baseY, 0.2f, false);
                });
            }
            // Both cabin buttons end by showing the same info screen and return, so a cabin press
            // queues the level but does not set a destination here.
            if (btnDown)
            {
                RealWorldCanvas.instance.realInfoScreen.Display(RealInfoScreenType.warningEndDemo);
                return;
            }
            RealWorldCanvas.instance.realInfoScreen.Display(RealInfoScreenType.warningEndDemo);
            return;
        }
        else
        {
            if (this.isMoving)
            {
                return;
            }
            // positionFloat is a height and pushBoxLevel defaults to 99; only when they are equal
            // is the door toggled, otherwise the player's level is queued with close-if-open set.
            if (this.positionFloat == pushBoxLevel)
            {
                if (this.dc != null)
                {
                    this.dc.InvertDoorAction();
                }
            }
            else
            {
                this.StackNewMoveCall(RealPlayerParameters.instance.GetCurrentLevel(), true);
            }
            return;
        }
    }

    /// <summary>
    /// Main scheduler, run every physics step once the scene is initialised and not paused or
    /// restarting.
    /// </summary>
    public void FixedUpdate()
    {
        if (!GameScene.initEnd || VarG.modePause || RAZ.restarting)
        {
            return;
        }
        Vector3 localPosition = this.elevatorExtBox.transform.localPosition;
        if (localPosition.y != this.positionFloat)
        {
            this.elevatorExtBox.transform.localPosition = new Vector3(this.elevatorExtBox.transform.localPosition.x, this.positionFloat, this.elevatorExtBox.transform.localPosition.z);
            // The other elevator representation is told about each height change.
            ActionsF.elevator.MoveUpdate_From3DElevator();
            // Cable length grows as the car descends. For example, with positionFloat -10 and
            // dividerCableScale 5 the scale is 1 + 10/5 = 3, and texture tiling is 3 * 50 = 150 so
            // the texture does not stretch.
            this.elevatorCables.transform.localScale = new Vector3(1f, 1f + this.positionFloat / -RealWorldStage.instance.dividerCableScale, 1f);
            this.elevatorCablesMat.mainTextureScale = new Vector2(1f, this.elevatorCables.transform.localScale.y * 50f);
        }
        RealWorldStage.instance.cathedralAntifall.SetActive(this.positionIndex != 0);
        // The shutter is shown and solid at floor 0 or while moving.
        RealWorldStage.instance.shutterRenderer.enabled = (this.positionIndex == 0 || this.isMoving);
        RealWorldStage.instance.shutterCollider.enabled = (this.positionIndex == 0 || this.isMoving);
        // With no pending calls, each idle guide inside the car queues the level of its
        // alternative objective, or of its main objective if there is no alternative.
        if (this.calledLevels.Count <= 0)
        {
            foreach (FactoryGuide current in FactoryGuide.liste)
            {
                if (current.transition == TransitionFG.nothing && current.isInsideElevator)
                {
                    if (current.lg.objectifAlternatif != null)
                    {
                        this.StackNewMoveCall(FactoryGuide.GetLevelFromSousGroupe(current.lg.objectifAlternatif.sousGroupe), false);
                    }
                    else if (current.lg.objectif != null)
                    {
                        this.StackNewMoveCall(FactoryGuide.GetLevelFromSousGroupe(current.lg.objectif.sousGroupe), false);
                    }
                }
            }
            return;
        }
        if (this.waitBefore_EventualClosing)
        {
            return;
        }
        // A guide in the freight-lift transition holds scheduling for 3 s; the flag stops the
        // Invoke being scheduled again on every step.
        foreach (FactoryGuide current2 in FactoryGuide.liste)
        {
            if (current2.transition == TransitionFG.monteCharge)
            {
                this.waitBefore_EventualClosing = true;
                base.Invoke("waitLeaveEnd", 3f);
                return;
            }
        }
        // While already heading elsewhere the step only returns if moving; otherwise it falls
        // through to the door and start logic below.
        if (this.positionIndex != this.destinationIndex)
        {
            if (this.isMoving)
            {
                return;
            }
        }
        else
        {
            if (this.isMoving)
            {
                return;
            }
            Debug.Log("TotalCheckMoveOrders: " + this.calledLevels.Count);
            // Walks the queue from its end. It drops entries for the current floor and takes the
            // first one in the current direction, which is a higher index when goingDown and a
            // lower one otherwise.
            for (int i = this.calledLevels.Count - 1; i >= 0; i--)
            {
                Debug.Log("calledLevels[" + i + "]: " + this.calledLevels[i]);
                if (this.isAt(this.calledLevels[i]))
                {
                    this.calledLevels.RemoveAt(i);
                    if (this.calledLevels.Count <= 0)
                    {
                        return;
                    }
                }
                else if (this.goingDown)
                {
                    if (this.calledLevels[i] > this.positionIndex)
                    {
                        this.SetDestination(this.calledLevels[i]);
                        break;
                    }
                }
                else if (this.calledLevels[i] < this.positionIndex)
                {
                    this.SetDestination(this.calledLevels[i]);
                    break;
                }
            }
            if (this.calledLevels.Count <= 0)
            {
                return;
            }
            // Nothing lay in the current direction: the direction flips and the sorted queue's
            // lowest index (now going down) or highest (now going up) is chosen.
            if (this.positionIndex == this.destinationIndex)
            {
                Debug.Log("aucune ordre de déplacement dans la direction actuelle de l'élévateur, on l'envoie dans la direction inverse");
                this.goingDown = !this.goingDown;
                int num = this.positionIndex;
                this.calledLevels.Sort();
                if (this.goingDown)
                {
                    num = 0;
                }
                else
                {
                    num = this.calledLevels.Count - 1;
                }
                // num is a list position compared with a floor index, so the destination is set
                // only when those two numbers differ.
                if (num != this.positionIndex)
                {
                    this.SetDestination(this.calledLevels[num]);
                }
            }
        }
        if (this.positionIndex == this.destinationIndex)
        {
            return;
        }
        // Any pending door animation or delayed opening blocks the move.
        if (this.porteCoulissante_hasbeenCalled || this.dc.hasbeenCalled || this.delayedOpenDoor)
        {
            return;
        }
        // Over successive steps the door is asked to close first, and StartMove runs on a later
        // step once it reports Closed.
        if (this.dc.currentStatus == DoorStatus.Closed)
        {
            this.StartMove(false);
            return;
        }
        this.TryCloseDoor(false);
    }

    /// <summary>
    /// Plays the slide sound and closing animation, then marks the door closed after a fixed 3 s
    /// through OnCloseDoorEnded.
    /// </summary>
    public void CallClose_PorteCoulissante()
    {
        this.PlayElevatorSound(BanqueSonore.Instance.elevator_doorSlide);
        ActionsF.elevator.CloseDoorCoulissante_From3DElement(Elevator3D.Instance.positionIndex);
        this.porteCoulissante.Play("FermeturePorteCoulissante", 0, -1f);
        base.Invoke("OnCloseDoorEnded", 3f);
    }

    /// <summary>
    /// Unlocks only when locked and stationary, notifying the linked elevator and the lock
    /// observer; returns whether the state changed.
    /// </summary>
    public bool DoUnLock()
    {
        if (Elevator3D.locked && !this.isMoving)
        {
            Elevator3D.locked = false;
            ActionsF.elevator.UnlockDoor_From3DElement(false);
            SpectrePolymorphe.UpdateLockAscenseur();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Jumps the open animation to its end with no sound, clearing the in-progress flag at once.
    /// </summary>
    public void CallDirectOpen_PorteCoulissante()
    {
        ActionsF.elevator.OpenDoorCoulissante_From3DElement(Elevator3D.Instance.positionIndex);
        this.porteCoulissante.Play("OuverturePorteCoulissante", 0, 1f);
        this.porteCoulissante_hasbeenCalled = false;
    }

    /// <summary>
    /// Runs 5 s after OnOpenDoorStarted and removes the blocker that keeps the player inside.
    /// </summary>
    public void RemoveAntiGo_Delayed()
    {
        Elevator3D.Instance.antiGoThrough.SetActive(false);
    }

    /// <summary>
    /// Plays the clip on the car's source and, when a door controller is set, on that door's copy
    /// source too.
    /// </summary>
    public void PlayElevatorSound(AudioClip _ac)
    {
        this.audioSource.PlayOneShot(_ac);
        if (this.dc)
        {
            this.dc.sourceCopyFromElevator.PlayOneShot(_ac);
        }
    }

    public void TryOpenDoor()
    {
        this.dc.TryOpenDoor(false);
    }

    /// <summary>
    /// Starts a trip to the destination already chosen. It does nothing unless the door is Closed
    /// and no door action is pending, and it refuses while locked.
    /// </summary>
    public void StartMove(bool destinationAlreadySetted = false)
    {
        if (this.dc.currentStatus != DoorStatus.Closed || this.delayedOpenDoor || this.dc.hasbeenCalled || this.porteCoulissante_hasbeenCalled)
        {
            return;
        }
        Debug.Log("callMove");
        if (Elevator3D.locked)
        {
            Debug.Log("impossible de déplacer l'élévateur, il à été bloqué");
            return;
        }
        this.isMoving = true;
        // The loop sound plays on the shared source when the player rides, else on the car's 3D
        // source.
        if (RealPlayerParameters.instance.isInsideElevator)
        {
            BanqueSonore.Instance.sourceElevatorLoop.Play();
        }
        else
        {
            this.external3D_AudioSourceLoop.Play();
        }
        this.PlayElevatorSound(BanqueSonore.Instance.elevator_startMove);
        if (RealPlayerParameters.instance.isInsideElevator)
        {
            RealWorldStage.instance.playerCamera.transform.DOShakePosition(1f, 0.3f, 6, 80f, false, true);
        }
        // isMoving was just set, so a flicker is always scheduled 1.5 to 4 s in.
        if (this.isMoving)
        {
            base.Invoke("lightFlicker", UnityEngine.Random.Range(1.5f, 4f));
        }
        // Started by name so loopTest can stop it with StopCoroutine("loopTest").
        base.StartCoroutine("loopTest");
        ActionsF.elevator.StartMove_From3DElevator();
    }

    /// <summary>
    /// Delayed by 0.5 s from ReachDestination; clearing delayedOpenDoor re-enables scheduling in
    /// FixedUpdate.
    /// </summary>
    private void TryOpenDCdoor_delayed()
    {
        Debug.Log("TryOpenDCdoor_delayed");
        this.delayedOpenDoor = false;
        this.dc.TryOpenDoor(false);
    }

    public void waitLeaveEnd()
    {
        this.waitBefore_EventualClosing = false;
    }

    /// <summary>
    /// Sets the floor index, its height and the matching door together, so the three stay in step.
    /// </summary>
    private void SetPosition(int _indexEtage)
    {
        this.positionIndex = _indexEtage;
        this.positionFloat = this.GetYFromIndex(this.positionIndex, false);
        this.dc = RealWorldStage.instance.factoryDoorsList[this.positionIndex];
    }

    /// <summary>
    /// Locks only when unlocked and stationary; returns true when the lock was applied.
    /// </summary>
    public bool DoLock()
    {
        if (!Elevator3D.locked && !this.isMoving)
        {
            Elevator3D.locked = true;
            ActionsF.elevator.LockDoor_From3DElement(false);
            SpectrePolymorphe.UpdateLockAscenseur();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Also sets direction: true when the destination index is the same or higher, false when
    /// lower.
    /// </summary>
    private void SetDestination(int _indexEtage)
    {
        Debug.Log("setDestination " + _indexEtage);
        this.destinationIndex = _indexEtage;
        this.destinationFloat = this.GetYFromIndex(this.destinationIndex, false);
        if (this.destinationIndex < this.positionIndex)
        {
            this.goingDown = false;
            return;
        }
        this.goingDown = true;
    }

    /// <summary>
    /// Tweens the light to the flicker colour in 0.1 to 0.5 s, then tweens back; the integer
    /// Random.Range gives a loop count of 0 or 1.
    /// </summary>
    public void lightFlicker()
    {
        this.elevatorLight.DOColor(this.elevatorLight_flicker, UnityEngine.Random.Range(0.1f, 0.5f)).OnComplete(new TweenCallback(this.RestoreLightColor)).SetLoops(UnityEngine.Random.Range(0, 2));
    }

    /// <summary>
    /// Both status checks read dc directly and expect it to be set.
    /// </summary>
    public bool isOpened()
    {
        return this.dc.currentStatus == DoorStatus.Open;
    }

    public void TryCloseDoor(bool direct = false)
    {
        if (this.dc != null)
        {
            this.dc.TryCloseDoor(direct);
        }
    }

    public bool isClosed()
    {
        return this.dc.currentStatus == DoorStatus.Closed;
    }

    /// <summary>
    /// Skips the 3 s wait: the closing animation jumps to its end and the door is marked closed at
    /// once.
    /// </summary>
    public void CallDirectClose_PorteCoulissante()
    {
        ActionsF.elevator.CloseDoor_From3DElement(Elevator3D.Instance.positionIndex);
        ActionsF.elevator.CloseDoorCoulissante_From3DElement(Elevator3D.Instance.positionIndex);
        this.porteCoulissante.Play("FermeturePorteCoulissante", 0, 1f);
        this.OnCloseDoorEnded();
    }

    private void RestoreLightColor()
    {
        this.elevatorLight.DOColor(this.elevatorLight_base, UnityEngine.Random.Range(0.1f, 0.5f));
    }

    /// <summary>
    /// Moves positionFloat once per FixedUpdate until it equals destinationFloat exactly. The snap
    /// below guarantees that, since each step is under 0.5.
    /// </summary>
    public IEnumerator loopTest()
    {
        int lastIndex = this.positionIndex;
        // Speed is 0.1 per step with the player aboard and 0.15 otherwise.
        while (this.positionFloat != this.destinationFloat)
        {
            if (RealPlayerParameters.instance.isInsideElevator)
            {
                if (this.goingDown)
                {
                    this.positionFloat -= 0.1f;
                }
                else
                {
                    this.positionFloat += 0.1f;
                }
            }
            else if (this.goingDown)
            {
                this.positionFloat -= 0.15f;
            }
            else
            {
                this.positionFloat += 0.15f;
            }
            // Snaps to the target when within 0.5. For example, going down toward -10 from -9.4 at
            // 0.15 gives -9.55, which is 0.45 away, so it becomes -10.
            if (this.positionFloat < this.destinationFloat && this.destinationFloat - this.positionFloat < 0.5f)
            {
                this.positionFloat = this.destinationFloat;
            }
            if (this.positionFloat > this.destinationFloat && this.positionFloat - this.destinationFloat < 0.5f)
            {
                this.positionFloat = this.destinationFloat;
            }
            // The reported floor is the one just left. Going down between Y[k] and Y[k+1] gives k,
            // and going up gives k+1; out-of-range heights fall back to 3 or 4.
            if (this.goingDown)
            {
                if (this.positionFloat <= this.elevatorHeightsY[0] && this.positionFloat > this.elevatorHeightsY[1])
                {
                    this.positionIndex = 0;
                }
                else if (this.positionFloat <= this.elevatorHeightsY[1] && this.positionFloat > this.elevatorHeightsY[2])
                {
                    this.positionIndex = 1;
                }
                else if (this.positionFloat <= this.elevatorHeightsY[2] && this.positionFloat > this.elevatorHeightsY[3])
                {
                    this.positionIndex = 2;
                }
                else if (this.positionFloat <= this.elevatorHeightsY[3] && this.positionFloat > this.elevatorHeightsY[4])
                {
                    this.positionIndex = 3;
                }
                else
                {
                    this.positionIndex = 3;
                }
            }
            else if (this.positionFloat < this.elevatorHeightsY[0] && this.positionFloat > this.elevatorHeightsY[1])
            {
                this.positionIndex = 1;
            }
            else if (this.positionFloat <= this.elevatorHeightsY[1] && this.positionFloat > this.elevatorHeightsY[2])
            {
                this.positionIndex = 2;
            }
            else if (this.positionFloat <= this.elevatorHeightsY[2] && this.positionFloat > this.elevatorHeightsY[3])
            {
                this.positionIndex = 3;
            }
            else if (this.positionFloat <= this.elevatorHeightsY[3] && this.positionFloat >= this.elevatorHeightsY[4])
            {
                this.positionIndex = 4;
            }
            else
            {
                this.positionIndex = 4;
            }
            // The floor number is sent only when it changes.
            if (this.positionIndex != lastIndex)
            {
                ActionsF.elevator.LevelNumUpdate_From3DElevator(this.positionIndex);
                lastIndex = this.positionIndex;
            }
            yield return new WaitForFixedUpdate();
        }
        this.StopCoroutine("loopTest");
        this.ReachDestination(false);
    }

    /// <summary>
    /// Called when a door begins opening; the inside blocker is removed 5 s later.
    /// </summary>
    public void OnOpenDoorStarted()
    {
        Debug.Log("OnOpenDoorStarted");
        ActionsF.elevator.OpenDoor_From3DElement(this.positionIndex);
        RealPlayerParameters.instance.UpdateCam_FromInsideElevatorPos(this.positionIndex);
        base.Invoke("RemoveAntiGo_Delayed", 5f);
    }

    private void ReleaseButtonDown()
    {
        this.buttonDown.transform.DOLocalMoveY(this.baseY, 0.2f, false);
    }

    /// <summary>
    /// Must run before any move: it registers the static Instance, captures the button and light
    /// rest values, closes door and box, and rebuilds elevatorHeightsY from the markers.
    /// </summary>
    public void Initialiser()
    {
        Elevator3D.Instance = this;
        this.waitBefore_EventualClosing = false;
        if (this.buttonDown)
        {
            this.baseY = this.buttonDown.transform.localPosition.y;
        }
        this.TryCloseDoor(true);
        this.elevatorBox.CloseBox(true);
        this.elevatorLight_base = this.elevatorLight.color;
        this.elevatorHeightsY.Clear();
        this.calledLevels.Clear();
        foreach (Transform transform in this.elevatorHeights)
        {
            this.elevatorHeightsY.Add(transform.localPosition.y);
        }
    }

    /// <summary>
    /// Finishes a close: marks the door Closed, clears both call flags so FixedUpdate can start
    /// moving, and turns the blocker back on.
    /// </summary>
    public void OnCloseDoorEnded()
    {
        Debug.Log("OnCloseDoorEnded");
        if (this.dc != null)
        {
            this.dc.currentStatus = DoorStatus.Closed;
            this.dc.hasbeenCalled = false;
            Debug.Log("hasbeenCalled=false");
        }
        RealPlayerParameters.instance.UpdateCam_FromInsideElevatorPos(this.positionIndex);
        Elevator3D.Instance.antiGoThrough.SetActive(true);
        this.porteCoulissante_hasbeenCalled = false;
    }

    public bool isAt(int a)
    {
        return a == this.positionIndex;
    }

    /// <summary>
    /// Ends a trip. The index snaps to the destination, sounds stop when the scene is initialised,
    /// and the arrival floor's door becomes dc.
    /// </summary>
    public void ReachDestination(bool forbidDoorOpening = false)
    {
        this.isMoving = false;
        this.positionIndex = this.destinationIndex;
        Debug.Log(string.Concat(new object[]
        {
            "3D factory elevator has reached destination! : ",
            this.positionIndex,
            " ",
            forbidDoorOpening
        }));
        if (GameScene.initEnd)
        {
            BanqueSonore.Instance.sourceElevatorLoop.Stop();
            this.external3D_AudioSourceLoop.Stop();
            this.PlayElevatorSound(BanqueSonore.Instance.elevator_endMove);
        }
        if (RealPlayerParameters.instance.isInsideElevator)
        {
            RealWorldStage.instance.playerCamera.transform.DOShakePosition(1f, 0.2f, 10, 90f, false, true);
        }
        this.dc = RealWorldStage.instance.factoryDoorsList[this.positionIndex];
        // Unless forbidden, the door opens 0.5 s later, and delayedOpenDoor blocks scheduling
        // until then.
        if (!forbidDoorOpening && this.dc != null)
        {
            Debug.Log("OpenDCdoor_delayed");
            this.delayedOpenDoor = true;
            base.Invoke("TryOpenDCdoor_delayed", 0.5f);
        }
        ActionsF.elevator.LevelNumUpdate_From3DElevator(this.positionIndex);
        ActionsF.elevator.EndMove_From3DElevator();
        Debug.Log("REMOVEcalledLevels :" + this.positionIndex);
        // Removes the arrival floor from the queue, then sorts what remains.
        this.calledLevels.Remove(this.positionIndex);
        this.calledLevels.Sort();
    }

    /// <summary>
    /// Ignored while an opening is already in progress; the animation starts from its beginning.
    /// </summary>
    public void CallOpen_PorteCoulissante()
    {
        if (this.porteCoulissante_hasbeenCalled)
        {
            return;
        }
        this.porteCoulissante_hasbeenCalled = true;
        this.PlayElevatorSound(BanqueSonore.Instance.elevator_doorSlide);
        ActionsF.elevator.OpenDoorCoulissante_From3DElement(Elevator3D.Instance.positionIndex);
        this.porteCoulissante.Play("OuverturePorteCoulissante", 0, 0f);
    }

    /// <summary>
    /// Marks the door Open, then holds scheduling for 4 s so the door does not close straight away.
    /// </summary>
    public void OnOpenDoorEnded()
    {
        this.dc.currentStatus = DoorStatus.Open;
        this.dc.hasbeenCalled = false;
        Debug.Log("hasbeenCalled=false");
        this.porteCoulissante_hasbeenCalled = false;
        this.waitBefore_EventualClosing = true;
        base.Invoke("waitLeaveEnd", 4f);
    }

    /// <summary>
    /// Places the car at a floor instantly: with position and destination equal,
    /// ReachDestination(true) finishes the trip without opening the door, and the panel is shown
    /// closed.
    /// </summary>
    public void SetDirectAt(int _indexEtage, bool andUnlock = false)
    {
        this.SetPosition(_indexEtage);
        this.SetDestination(_indexEtage);
        this.ReachDestination(true);
        this.elevatorBoxPanel_animator.Play("elevatorBoxPanel_close", 0, 1f);
        if (andUnlock)
        {
            this.DoUnLock();
        }
    }
}
