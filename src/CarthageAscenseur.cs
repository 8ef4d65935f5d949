/*
 * Runs an elevator element that moves between a primary and a secondary position by playing
 * animator clips. A polling coroutine scans all guides. When one is waiting inside, or is waiting
 * for this elevator from afar, it starts a move to the opposite position. The coroutine then ends
 * because the status becomes isMoving. When a clip finishes, an animator event records the
 * position reached, makes every guide parented under the objective target leave, and starts
 * polling again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CarthageAscenseur : LyokoElement {
    /// <summary>
    /// Set by Init according to the element type, so each kind of elevator can be reached without
    /// holding a reference.
    /// </summary>
    public static CarthageAscenseur ascenseurDome;

    public static CarthageAscenseur ascenseurGarage;

    public Animator animator;

    public Transform objectiveTarget;

    public Transform outTarget_Primary;

    public Transform outTarget_Secondary;

    public ElevatorStatus status = ElevatorStatus.isAtPrimaryPosition;

    public List<LyokoGuide> guidesInside = new List<LyokoGuide>();

    /// <summary>
    /// Collects the guides currently parented under the objective target, asks each to leave, then
    /// resumes polling, because the earlier polling loop ended once the move began.
    /// </summary>
    private void Manage_LGinside() {
        guidesInside.Clear();

        foreach (Transform child in objectiveTarget) {
            if (child.GetComponent<LyokoGuide>()) {
                guidesInside.Add(child.GetComponent<LyokoGuide>());
            }
        }

        for (int i = guidesInside.Count - 1; i >= 0; i--) {
            if (guidesInside[i])
                guidesInside[i].ExitCarthageElevator(false,
                                                     this);
        }

        StartCoroutine(ShouldTheElevatorMove());
    }

    public override void Init() {
        if (elementType == ElementTypes.AscenseurDome)
            ascenseurDome = this;

        if (elementType == ElementTypes.AscenseurGarage)
            ascenseurGarage = this;

        nomTraduit = MSG.GetWord("elevator");

        // Normalized time 1 jumps to the end of the clip, so the elevator is placed at the primary
        // position with no visible travel.
        if (elementType == ElementTypes.AscenseurDome)
            animator.Play("ascenseurDome_ToPrimary",
                          -1,
                          1f);
        else
            animator.Play("ascenseurGarage_ToPrimary",
                          -1,
                          1f);

        status = ElevatorStatus.isAtPrimaryPosition;

        StartCoroutine(ShouldTheElevatorMove());
    }

    // Called by the animator
    public void AnmEvent_EndMoveToSecondary() {
        status = ElevatorStatus.isAtSecondaryPosition;

        Manage_LGinside();
    }

    // Called by the animator
    public void AnmEvent_EndMoveToPrimary() {
        status = ElevatorStatus.isAtPrimaryPosition;

        Manage_LGinside();
    }

    public IEnumerator ShouldTheElevatorMove() {
        // The loop ends as soon as a move sets status to isMoving. During restart, pause or game
        // over the scan is skipped but the wait still happens. A scan that finds no reason to move
        // waits twice, so scans run about every 3 seconds.
        while (status != ElevatorStatus.isMoving) {
            if (!(RAZ.restarting || VarG.modePause || GameScene.gameOverCalled)) {
                bool containsLGWaitingIn = false;

                LyokoGuide lg;

                for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--) {
                    lg = LyokoGuide.liste[i];

                    // Guides assigned to this elevator are prompted again, so they keep heading to
                    // it or waiting for it.
                    if (!lg.recyclable &&
                        !lg.enDestruction &&
                        !lg.inBattle &&
                        lg.waitForElevator == this &&
                        lg.lgTransition != LgTransitions.inOutElevator) {
                        lg.GoOrWaitForElevator(false,
                                               this);
                    }
                }

                for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--) {
                    lg = LyokoGuide.liste[i];

                    if (!lg.recyclable &&
                        !lg.enDestruction &&
                        !lg.inBattle) {
                        if (Vector3.Distance(lg.transform.position,
                                             objectiveTarget.transform.position) < 20f) {
                            if (lg.lgTransition == LgTransitions.waitInElevator) {
                                containsLGWaitingIn = true;
                            }
                        }

                        // A guide assigned to this elevator but more than 60 units from the
                        // objective target is treated as waiting at the far end, so the elevator
                        // moves to fetch it.
                        if (lg.waitForElevator == this &&
                            Vector3.Distance(lg.transform.position,
                                             objectiveTarget.transform.position) > 60f) {
                            containsLGWaitingIn = true;
                        }

                        // Any live guide that is going into or out of an elevator, whichever
                        // elevator it is, cancels the move for this scan.
                        if (lg.lgTransition == LgTransitions.inOutElevator) {
                            containsLGWaitingIn = false;

                            break;
                        }
                    }
                }

                if (containsLGWaitingIn) {
                    MoveToInvertPosition();

                    StopCoroutine(ShouldTheElevatorMove());
                } else {
                    yield return new WaitForSeconds(1.5f);
                }
            }

            yield return new WaitForSeconds(1.5f);
        }
    }

    public void MoveToInvertPosition() {
        // Does nothing while status is isMoving, so a request made during a move is ignored.
        if (status == ElevatorStatus.isAtPrimaryPosition)
            MoveToSecondaryPosition();
        else if (status == ElevatorStatus.isAtSecondaryPosition) MoveToPrimaryPosition();
    }

    public void MoveToPrimaryPosition() {
        status = ElevatorStatus.isMoving;

        // Plays the clip from its start; the clip's end event then sets the final status.
        if (elementType == ElementTypes.AscenseurDome)
            animator.Play("ascenseurDome_ToPrimary",
                          -1,
                          0f);
        else
            animator.Play("ascenseurGarage_ToPrimary",
                          -1,
                          0f);
    }

    public void MoveToSecondaryPosition() {
        status = ElevatorStatus.isMoving;

        if (elementType == ElementTypes.AscenseurDome)
            animator.Play("ascenseurDome_ToSecondary",
                          -1,
                          0f);
        else
            animator.Play("ascenseurGarage_ToSecondary",
                          -1,
                          0f);
    }

    /// <summary>
    /// Restarts polling whenever the object is enabled again, since deactivating the object stops
    /// its coroutines.
    /// </summary>
    public void OnEnable() {
        StartCoroutine(ShouldTheElevatorMove());
    }
}
