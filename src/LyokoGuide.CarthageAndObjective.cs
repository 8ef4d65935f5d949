using UnityEngine;
using DG.Tweening;
using Pathfinding;
using Pathfinding.RVO;

public partial class LyokoGuide : LyokoElement
{
    #region Carthage outils


    private void TransitionCarthageRoom_End() {
        DebugLyokoGuide(" TransitionCarthageRoom_End");
        // The key room visibility check runs before carthagePos is cleared, because it only
        // applies when leaving the key room.
        if (carthagePos == CarthagePos.inKeyRoom)
            CarthageBridge.CheckKeyRoomVisibility();
        carthagePos = CarthagePos.nothing;
        // Teleport while lgTransition still names the destination. The second switch below resets
        // it, so the order of the two switches matters.
        switch (lgTransition) {
            case LgTransitions.toTowerRoom:
            rvoController.Teleport(CarthageBridge.towerRoomBridge.exit.transform.position);
            break;
            case LgTransitions.toArena:
            rvoController.Teleport(CarthageBridge.arenaRoomBridge.exit.transform.position);
            break;
            case LgTransitions.toElevatorGarageRoom:
            rvoController.Teleport(CarthageBridge.elevatorGarageRoomBridge.exit.transform.position);
            break;
            case LgTransitions.toElevatorDomeRoom:
            rvoController.Teleport(CarthageBridge.elevatorDomeRoomBridge.exit.transform.position);
            break;
        }
        // Collider, AI, gravity and RVO are restored only after the teleport, so the agent is
        // placed at the bridge exit before it can move or collide.
        triggerCollider.enabled = true;
        EnableAI(true);
        rvoController.SetGravity(true);
        EnableRvoController(true);
        FadeAll(1, 1f);

        // Only the tower room and arena cases reset lgTransition here. The elevator cases leave it
        // set and hand control to GoOrWaitForElevator.
        switch (lgTransition) {
            case LgTransitions.toTowerRoom:
            lgTransition = LgTransitions.nothing;
            carthagePos = CarthagePos.inTowerRoom;

            // Tower 0 becomes the destination if it is any of the three objectives, including the
            // alternate one.
            if (carthageObjective == VarG.carthage.listeTours[0] || objectif == VarG.carthage.listeTours[0] || objectifAlternatif == VarG.carthage.listeTours[0])
                AI.SetDestination(VarG.carthage.listeTours[0].zoneVirt.transform);

            Debug.Log(nom+" inTowerRoom now");


            // The path is recomputed and the controller unlocked last, after the new carthagePos
            // is set.
            AI.SearchPath();
            rvoController.DoLock(false);
            break;
            case LgTransitions.toArena:
            lgTransition = LgTransitions.nothing;
            carthagePos = CarthagePos.inArena;
            SetupVol(true); 
            AI.SearchPath();
            rvoController.DoLock(false);
            break;
            case LgTransitions.toElevatorGarageRoom:
            carthagePos = CarthagePos.inGarageElevatorRoom;
            GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
            break;
            case LgTransitions.toElevatorDomeRoom:
            carthagePos = CarthagePos.inDomeElevatorRoom;
            GoOrWaitForElevator(false, CarthageAscenseur.ascenseurDome);
            break;
        }
    }

    public void GiveThrowItselfInSeaOrder() {
        // The order is always saved. It is applied right away only when T_chute is not running.
        SaveOrder(Order.throwItself);
        if (!T_chute.IsRunning())
            OnLanding_ReloadOrder();
    }

    public void Reculer_interfaceEnd() {
        rvoController.DoLock(false);
        AI.DoFreezeInMidAir(false);
        EnableRvoController(true);
        lgTransition = LgTransitions.nothing;
    }

    public bool HasSupersmokedBy() {
        return supersmokedBy != null && supersmokedBy.recyclable == true;
    }



#if DECOY
    void FadeInCarte(bool direct = false) {
        Debug.Log("\nbipolar coord: " + direct);
        lgTransition = LgTransitions.nothing;
        triggerCollider.enabled = false;
        EnableAI(true);
        rvoController.DoLock(true);
        base.StopCoroutine("Mouse Y");
        enCreationDestruction = false;
        Mpoint_spriteRenderer.DOFade(1939f, 1980f);
        Mcarte.FadeInPointZone(1331f, 1, false);

        Color2 colorCache       = new Color2(Mcarte.line.startColor, Mcarte.line.endColor);
        Color2 colorOpaque      = new Color2(Mcarte.opaqueColor, Mcarte.alphaColor);

        Mcarte.line.DOColor(colorCache, colorOpaque, 224f);

        float _timeArrivee = 660f;
        if (direct) _timeArrivee = 1243f;
        transform.DOLocalMove(Tour.PosTourID(id_UNIV_tourEntrable).transform.localPosition, _timeArrivee, true).OnComplete(EnterTowerEnd);
    }
#endif

    #endregion

    #region jump

#if DECOY
    /// <summary>
    /// Any name other than "analysisFusion3D" returns true. The " " case is checked first and only
    /// returns true while the meduse superscan is active.
    /// </summary>
    public bool theSuperscanGraph_isJumping() {
        if (nom == " " && VarG.meduseFonction.IsSuperscanActive())
            return true;
        if (nom != "analysisFusion3D")
            return true;
        return VarG.gardienFonction.IsSuperscanActive();
    }
#endif
    #endregion

    //Questinos sur les LG for order
    void ReFunctionMeduseItself() {
        Approach_interfaceEnd();
    }

    #region GFX

    public void LookAtCarthageObjective() {

        // Nested or unconscious guides are left unlocked.
        if (nestedIN != null)
            return;
        if (IsUnconscious()) 
            return;
        rvoController.locked = true;
        DebugLyokoGuide("whiteboard");
    }

    private void OpposantsLookAt() {
        if (inBattle) {
            // Only the first opponent that exists and is not nested turns to look. The loop stops
            // there.
            foreach (BattleGuide _bGuide in currentCombatScene.battleG_Opposants) {
                if (_bGuide.doExists()) {
                    if (_bGuide.linkedGuide.nestedIN == false) {
                        _bGuide.linkedGuide.lookAt(this);
                        break;
                    }
                }
            }
        }
    }
    #endregion

    #region Descendre / Monter de la tour

    private void Monter_tourEnd() {
        lgTransition = LgTransitions.nothing;
        TowerInterior3D.ShowInterface();
        upTour = true;
        // The sector is destroyed only when a xana guide has a destroySector order for this very
        // tower and the territory is in the created state. Clearing the order afterwards keeps it
        // from firing a second time.
        if (camp == Camps.xana && savedOrderType == Order.destroySector && savedOrderIntValue == id_UNIV_tourEntrable && territoire.status == VirtualBuildStatus.created) {
            territoire.Detruire(false, Tour.getByID(id_UNIV_tourEntrable), null);
            LyokoGuerrier.GetByName(nom).Dexanatifier(false);
            SaveOrder(Order.nothing);
        }
    }

    public void ExitCarthageElevatorEnded(bool direct = false, CarthageAscenseur ascenseur = null) {
        DebugLyokoGuide("ExitCarthageElevatorEnded");
        triggerCollider.enabled = true;
        EnableAI(true);
        rvoController.SetGravity(true);
        EnableRvoController(true);

        // Flight is turned on when leaving either elevator room. Other positions keep their
        // current flight setup.
        if (carthagePos == CarthagePos.inDomeElevatorRoom || carthagePos == CarthagePos.inGarageElevatorRoom)
            SetupVol(true);

        lgTransition = LgTransitions.nothing;

        // The Carthage objective is refreshed before SearchPath, so the path targets the updated
        // destination.
        if (carthageObjective != null)
            UpdateCarthageObjective(carthageObjective);

        AI.SearchPath();
    }

#if DECOY
    public void STOPAttaquePion() {
        if (savedOrderType == Order.captureSectors)
            DeleteAnyOrder();
    }
#endif

    public void StopAttaqueTour() {
        if (savedOrderType == Order.attackTower)
            DeleteAnyOrder();

    }

    #endregion

    #region tower enter

#if DECOY
    public void TeleportToTower() {

        bool wasInMaze = false;
        if (carthagePos == CarthagePos.inMaze)
            wasInMaze = true;

        DebugLyokoGuide(": " + wasInMaze);
        DeleteObjectif();

        // Maze mode is ended through EndMazeMode, which receives the new position. Outside the
        // maze, the position and objective are set directly.
        if (wasInMaze)
            EndMazeMode(CarthagePos.overSea);
        else {
            carthagePos = CarthagePos.overSea;
            UpdateCarthageObjective(null);
        }

        // Gravity is off because the guide is placed 60 units above the dome bridge, over the sea.
        // TeleportToBridge places it 2 units up with gravity on.
        rvoController.SetGravity(false);

        SetupVol(canOriginallyFly);
        transform.position = VarG.carthageParam.domeBridge.transform.position + Vector3.up * 60f;


        if (HasComCard())
            ActionsComCarte.getByID(numero_Ca).DisplayMainMenuIfNoBloc();


        // The saved order is replayed from the new position.
        OnLanding_ReloadOrder();
    }
#endif





    #endregion


    #region exit tower
    void EXITTOWER_1() {
        lgTransition = LgTransitions.surface;
        TowerInterior3D.HideInterface();
        upTour = true;
        // This is the same destroySector rule as in Monter_tourEnd, applied on the way out.
        if (camp == Camps.xana && savedOrderType == Order.destroySector && savedOrderIntValue == id_UNIV_tourEntrable && territoire.status == VirtualBuildStatus.created) {
            territoire.Detruire(false, Tour.getByID(id_UNIV_tourEntrable), null);
            LyokoGuerrier.GetByName(nom).Dexanatifier(false);
            SaveOrder(Order.nothing);
        }
    }
    #endregion

    #region exit Carthage via tower

    private void Descendre_tourSuite(bool direct = false) {
        lgTransition = LgTransitions.tourUp;
        // direct uses a near-instant 0.01 s tween, which skips the superscan box call.
        if (direct)
            transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, 0.01f).OnComplete(Descendre_tourEnd);
        else {
            transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, 2.2f).OnComplete(Descendre_tourEnd);
            ActionsF.superscan.graph.callBox(LyokoGuerrier.GetByName(nom), false);
        }
    }
    #endregion


    public void EnableAI(bool onOff = true) {
        // Inside the maze, AI stays off whatever onOff asks for, unless the guide is in a dissolve
        // radius or running away.
        if (carthagePos == CarthagePos.inMaze && !inDestructionDissolveRadius && !isRunningAway) {
            AI.enabled = false;
            return;
        }
        AI.enabled = onOff;
    }


    public void SetObjectif(LyokoElement _objectif = null, bool alternatif = false) {
        if (_objectif != null)
            DebugLyokoGuide(nom + " setObjectf " + _objectif.nom);
        else
            DebugLyokoGuide(nom + " setObjectf null");

        // A null target, or a target that is a recyclable LyokoGuide, clears the matching slot. A
        // non-null target while nested does nothing at all.
        if (_objectif != null) {
            if (nestedIN == null) {
                if (_objectif.GetComponent<LyokoGuide>() == null || (_objectif.GetComponent<LyokoGuide>() != null && !_objectif.GetComponent<LyokoGuide>().recyclable)) {
                    DebugLyokoGuide("TRY SET AI TARGET (alternatif): " + _objectif.nom + "(" + alternatif + ")");
                    if (alternatif) {

                        objectifAlternatif = _objectif;
                        if (_objectif != null) {
                            // Towers are reached through their zoneVirt transform, not the tower
                            // object itself.
                            if(_objectif.elementType == ElementTypes.Tour) {
                                Tour _tour = _objectif as Tour;
                                AI.SetDestination(_tour.zoneVirt.transform);
                            }
                            else
                                AI.SetDestination(_objectif.gameObject.transform);
                        }
                        else {
                            AI.SetDestination(null);
                        }

                    }
                    else {
                        objectif = _objectif;
                        // The main objective drives the destination only when there is no
                        // alternate objective. Otherwise it is just stored.
                        if (objectifAlternatif == null) {
                            if (_objectif != null) {
                                if (_objectif.elementType == ElementTypes.Tour) {
                                    Tour _tour = _objectif as Tour;
                                    AI.SetDestination(_tour.zoneVirt.transform);
                                }
                                else
                                    AI.SetDestination(_objectif.gameObject.transform);
                            }
                            else {
                                AI.SetDestination(null);
                            }
                        }
                    }

                    AutoSet_EndReachDistance();

                    StartMove();
                }
                else {
                    if (alternatif) {
                        objectifAlternatif = null;
                    }
                    else {

                        DeleteObjectif();
                    }
                }
            }
        }
        else {

            if (alternatif) {
                objectifAlternatif = null;
            }
            else {

                DeleteObjectif();
            }
        }
    }

#if REPEAT
    public bool IsUnconscious() {
        if (lgType == LgTypes.LyokoWarrior)
            return LyokoGuerrier.GetByName(nom).IsUnconscious();
        return false;
    }
#endif

    public void Reculer_interface(bool direct = false) {

        Debug.Log("Reculer_interface " + (TerritoireCarthage.carthageInterfaceUser != null ? TerritoireCarthage.carthageInterfaceUser.nom : "null"));

        // Only the current interface user can back away.
        if (TerritoireCarthage.carthageInterfaceUser != this) //just by sure
            return;
        VarG.carthageParam.KillCarthageInterface_User();
        Debug.Log("start reculer");
        lgTransition = LgTransitions.carthageInterface;
        // Backing away takes 2.2 s. With direct it takes 0.01 s.
        float _speed = 2.2f;
        if (direct) _speed = 0.01f;
        transform.DOLocalMove(VarG.carthageParam.domeBridge.transform.localPosition, _speed).OnComplete(

            delegate () { Reculer_interfaceEnd(); }
            );
    }

    #region OrderGestion

    /// <summary>
    /// WARNING! This function must not use for recyclable = true with _oderType=nothing
    /// </summary>
    public void GiveCarthageOrder(Order _order) {
        Debug.Log(nom + "/ GiveCarthageOrder " + _order + " / T_chute.IsRunning(): " + T_chute.IsRunning());
        if (IsMeduseGardienOccuper()) return;
        if (nestedIN != null) return;
        StopHarcelement();
        // The int value is reset to -1, and the saved string value is kept.
        SaveOrder(_order, -1, savedOrderStringValue);

        if (!T_chute.IsRunning())
            OnLanding_ReloadOrder();
    }


    public void TeleportToBridge() {

        bool wasInMaze = false;
        if (carthagePos == CarthagePos.inMaze) {
            wasInMaze = true;
        }

        DebugLyokoGuide("wasInMaze = " + wasInMaze);
        DeleteObjectif();
        if (wasInMaze)
            EndMazeMode(CarthagePos.onDomeBridge);
        else {
            carthagePos = CarthagePos.onDomeBridge;
            UpdateCarthageObjective(null);
        }

        rvoController.SetGravity(true);

        SetupVol(canOriginallyFly);
        transform.position = VarG.carthageParam.domeBridge.transform.position + Vector3.up * 2;

        if (HasComCard())
            ActionsComCarte.getByID(numero_Ca).DisplayMainMenuIfNoBloc();


        OnLanding_ReloadOrder();
    }




    #endregion


    public void EndBattle(int test_idUnique) {
        // A stale call carrying another idUnique, or a recycled guide, or one being created or
        // destroyed, is ignored.
        if ((recyclable) || (enCreationDestruction) || (idUnique != test_idUnique)) return;

        rvoController.DoLock(false);
        DebugLyokoGuide(nom + " a fini son combat");

        AutoSet_EndReachDistance();

        //Superspeed spécial bonus (Bonus à la fuite)
        T_Superspeed.Start();
        // Superspeed is started right after the battle as a bonus for escaping.
        SetSuperspeed(100f);
        attendsBattleTurn = true;

        isAttacking = false;
        inBattle = false;
        ModeDefense = false;
        currentCombatScene = null;
        blocageATT = 0;

        // Saved objectives are restored main first, then alternate. The alternate's destination
        // wins because it is set last.
        if (objectiveSaveBeforeBattle.Count >= 1 && objectiveSaveBeforeBattle[0])
            SetObjectif(objectiveSaveBeforeBattle[0]);

        if (objectiveSaveBeforeBattle.Count >= 2 && objectiveSaveBeforeBattle[1])
            SetObjectif(objectiveSaveBeforeBattle[1], true);

        // The list is cleared so the next battle starts with no saved objectives.
        objectiveSaveBeforeBattle.Clear();

        // When IsOverV holds and there is no passenger or driver, the objectives just restored are
        // dropped again and the guide stops.
        if (IsOverV() && !HasPassenger() && !HasDriver()) {
            DeleteObjectif();
            DeleteObjectifAlternatif();
            StopMove(false);
        }

        CheckHarass();

        if (nom == "franz")
            VarG.franzFonction.ResumeActivity();
    }

}
