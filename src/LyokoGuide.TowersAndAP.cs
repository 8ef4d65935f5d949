using System;
using System.Collections.Generic;
using DG.Tweening;
using Pathfinding.RVO;
using UnityEngine;

public partial class LyokoGuide : LyokoElement
{
#if REPEAT
    /// <summary>
    /// Entering is only possible at the foot of a tower, while no transition is running and the
    /// territory is neither being destroyed nor already destroyed.
    /// </summary>
    public void EnterTower(bool direct = false)
    {
        if (inTour && !upTour)
        {
            if (!IsInTransition())
            {
                if (Territoire().status != VirtualBuildStatus.inDestruction && GetTerritoireElement().status != VirtualBuildStatus.destroyed)
                {
                    // When this unit is an over-vehicle, a driver must step off the vehicle before
                    // the climb starts. Without a driver the unit stays where it is.
                    if (isOVerV())
                    {
                        if (this._currentVehicleAction.GetConducteur() != null)
                        {
                            this.V_Current(this._currentVehicleAction.GetVehicule()).Descendre_vehicule(false);
                            this.Monter_tourSuite(direct);
                        }
                    }
                    else
                    {
                        // A unit riding its own vehicle gets off before climbing, so the climb
                        // never starts while it is still mounted.
                        if (this._currentVehicule)
                        {
                            this.Descendre_vehicule(true);
                        }
                        this.Monter_tourSuite(direct);
                    }
                }
                else
                {
                    // A direct call fails silently; only a player-driven attempt shows the
                    // message.
                    if (!direct)
                    {
                        MSG.aff("EFFET POLYMORPHE SUR CARTEGRAPH", MSGcolor.blue);
                    }
                }
            }
        }
    }
#endif
#if DECOY
    public void UpdateHarassOrders()
    {
        // First pass: a free attacking monster looks at the other monsters of its list and forms a
        // group with those whose tower ids and orders fit together.
        if (this.camp == Camps.xana && !this.recyclable && this.nestedIN == null && !this.T_chute.isRunning2() && !this.inBattle && !this.IsInTransition())
        {
            if (this.savedOrderType == Order.attackCore || this.savedOrderType == Order.attackKey)
            {
                foreach (LyokoGuide lyokoGuide in LyokoGuideUtilities.ListeThisLG(this, LgTypes.Monstre))
                {
                    if (!(this == lyokoGuide) && lyokoGuide.camp == Camps.xana && !lyokoGuide.recyclable && this.nestedLG.Count == 0 && lyokoGuide.nestedLG.Count == 0 && lyokoGuide.nestedIN == null && !lyokoGuide.T_chute.isRunning2() && !lyokoGuide.inBattle && !lyokoGuide.IsInTransition())
                    {
                        if ((lyokoGuide.DoDefendTowerIDuniv == this.DoDefendTowerIDuniv && this.savedOrderType == Order.attackCore && lyokoGuide.savedOrderType == Order.attackDomeBridge) || (lyokoGuide.DoTowerAttackIDuniv == this.DoTowerAttackIDuniv && this.savedOrderType == Order.attackKey && lyokoGuide.savedOrderType == Order.guardTower))
                        {
                            Grouping.add(this, lyokoGuide);
                        }
                    }
                }
            }
        }
        // From here on, each of these guards stops the update for units that cannot take a new
        // target: not on the xana side, recyclable, nested inside another unit, falling, fighting
        // or in transition.
        if (this.camp != Camps.xana)
        {
            return;
        }
        if (this.recyclable)
        {
            return;
        }
        if (this.nestedIN != null)
        {
            return;
        }
        if (this.T_chute.isStarted())
        {
            return;
        }
        if (this.inBattle)
        {
            return;
        }
        if (this.IsInTransition())
        {
            return;
        }
        // An empty name means no harassment target. A target that is no longer virtualized, or
        // that has joined this side or left this territory, is dropped.
        if (this.harcelerWhichLG != string.Empty)
        {
            if (LyokoGuerrier.GetByName(this.harcelerWhichLG).IsVirt())
            {
                LyokoGuide guide = LyokoGuerrier.GetByName(this.harcelerWhichLG).GetGuide();
                if (guide.camp == this.camp || guide.territoire != this.territoire)
                {
                    this.DebugLyokoGuide(new object[]
                    {
                        this.nom,
                        "pas d'objectif alternatif ---> objectif ",
                        this.harcelerWhichLG
                    });
                    this.StopHarassTarget();
                }
            }
            else
            {
                this.DebugLyokoGuide(new object[]
                {
                    null,
                    this.nom,
                    "MultiTargetPath",
                    null,
                    this.harcelerWhichLG
                });
                this.StopHarcelement();
            }
        }
        // Units attacking the core or the key may hand a harassment order to a nested member, or
        // split off a whole group, once enough members have gathered for this unit's kind.
        if (this.savedOrderType == Order.attackCore || this.savedOrderType == Order.attackKey)
        {
            if (!this.IsMeduseGardienOccuper() && this.nom != "S4")
            {
                foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
                {
                    if (lyokoGuerrier.IsVirtualized() && !lyokoGuerrier.IsUnconscious() && !lyokoGuerrier.controleXana)
                    {
                        LyokoGuide guide2 = lyokoGuerrier.CurrentGuide();
                        if (guide2 == null)
                        {
                            Debug.LogWarning("blocIncreaseVehicleRegen");
                            continue;
                        }
                        if (!guide2.paralysie && !guide2.T_chute.isRunning2() && this.GetTerritoire() == guide2.GetTerritoireElement() && !guide2.inTour && (int)Vector3.Distance(base.transform.position, guide2.transform.position) < 600)
                        {
                            if (((this.nom == "odd" || this.nom == "isIndispo") && this.nestedLG.Count >= 1) || ((this.nom == "_" || this.nom == "ItemTemplate" || this.nom == "memoryCameraIdle") && this.nestedLG.Count >= 6) || ((this.nom == "_Distortion" || this.nom == "rorkal" || this.nom == "tarentule") && this.nestedLG.Count >= 5))
                            {
                                // With six or more members the whole group is broken up and its
                                // leader harasses the warrior; with fewer, only the first member
                                // leaves and harasses alone.
                                if (this.nestedLG.Count >= 6)
                                {
                                    LyokoGuide chef = this.nestedLG[0];
                                    LyokoGuide chef2 = this.nestedLG[1];
                                    Grouping.Parti(chef);
                                    Grouping.Detruire_groupe(chef2);
                                    Grouping.MaZattaque(chef, chef2);
                                    this.DebugLyokoGuide(new object[]
                                    {
                                        "xana"
                                    });
                                    chef.GiveHarassOrderGroup(guide2.nom);
                                }
                                else
                                {
                                    LyokoGuide membre = this.nestedLG[0];
                                    Grouping.Sortir(membre);
                                    this.DebugLyokoGuide(new object[]
                                    {
                                        "_Distortion"
                                    });
                                    membre.GiveHarassOrder(guide2.nom);
                                }
                            }
                        }
                    }
                }
            }
        }
        // Garage attackers only collect targets while they are not already moving. Candidates are
        // warriors within 674 units of the defended tower.
        if (this.savedOrderType == Order.attackGarage && !this.enDeplacement)
        {
            List<LyokoGuide> list = new List<LyokoGuide>();
            foreach (LyokoGuerrier lyokoGuerrier2 in LyokoGuerrier.liste)
            {
                if (lyokoGuerrier2.IsVirt() && !lyokoGuerrier2.GetGuide().paralysie && !lyokoGuerrier2.controleXana && !lyokoGuerrier2.IsUnconscious() && !lyokoGuerrier2.CurrentGuide().inBattle && !lyokoGuerrier2.CurrentGuide().T_chute.isCounting() && this.Territoire() == lyokoGuerrier2.Guide().GetTerritoire() && Vector3.Distance(Tour.getByID(this.DoDefendTowerIDuniv).transform.position, lyokoGuerrier2.CurrentGuide().transform.position) <= 674f)
                {
                    // A warrior with this exact name takes precedence: the list is reset to that
                    // warrior alone and the search stops.
                    if (lyokoGuerrier2.nom == "NOTFOUND : ")
                    {
                        list.Clear();
                        list.Add(lyokoGuerrier2.Guide());
                        break;
                    }
                    list.Add(lyokoGuerrier2.Guide());
                }
            }
            if (list.Count > 1)
            {
                // The loop starts at index 1, so the first candidate never gets an order from
                // here.
                for (int i = 1; i < list.Count; i++)
                {
                    bool flag = false;
                    foreach (LyokoGuide lyokoGuide2 in LyokoGuide.liste)
                    {
                        if (lyokoGuide2.harcelerWhichLG == list[i].nom)
                        {
                            flag = true;
                            this.DebugLyokoGuide(new object[]
                            {
                                "."
                            });
                            break;
                        }
                    }
                    if (!flag)
                    {
                        this.GiveHarassOrder(list[i]);
                    }
                }
            }
        }
    }
#endif
    /// <summary>
    /// A busy guardian or a nested unit keeps its current order. Otherwise the order is saved, and
    /// it starts at once unless the unit is falling; a falling unit picks it up on landing.
    /// </summary>
    public void GiveHarassOrder(string lg_a_harceler)
    {
        if (this.IsMeduseGardienOccuper())
        {
            return;
        }
        if (this.nestedIN != null)
        {
            return;
        }
        // A tower id of -1 marks that this order has no tower.
        this.SaveOrder(Order.harass, -1, lg_a_harceler);
        if (!this.T_chute.IsRunning())
        {
            this.OnLanding_ReloadOrder();
        }
    }
#if DECOY
    private bool SpawnCarthageZone(Vector3 worldPosition)
    {
        if (VarG.carthage.Get().statusM != MazeStatus.closed)
        {
            RaycastHit rayon;
            if (Physics.Raycast(worldPosition + Vector3.up * 873f, Vector3.down, out rayon, 1310f))
            {
                if (rayon.collider.gameObject.name.Contains(" ") || (rayon.collider.GetComponent<TriggerCollider>() != null && rayon.collider.GetComponent<TriggerCollider>().linkedLyokoElement.GetComponent<LyokoGuide>() != null && rayon.collider.GetComponent<TriggerCollider>().linkedLyokoElement.GetComponent<LyokoGuide>().carthagePos == CarthagePos.inMaze))
                {
                    this.DebugLyokoGuide(new object[]
                    {
                        null,
                        "{"
                    });
                    return true;
                }
            }
        }
        return true;
    }
#endif
    public bool HasSkidProximity()
    {
        // Counts only when the ship is materialized and less than 15 units away from this unit.
        return Skidbladnir.Instance.IsMater() && Vector3.Distance(base.transform.position, Skidbladnir.Instance.GetGuide().transform.position) < 15f;
    }
#if DECOY
    public void JumpInElevator(bool direct = false, CarthageAscenseur ascenseur = null)
    {
        // Paralysed, controlled, recyclable or dying units ignore the elevator.
        if (this.paralysie || this.isMasterAIInStateyou() || this.recyclable || this.enDestruction || ascenseur == null)
        {
            return;
        }
        this.DebugLyokoGuide(new object[]
        {
            "elevatorDoor_AlreadyInUse"
        });
        // The transition is set before the tween so other code sees the unit as busy during the
        // move.
        this.lgTransition = LgTransitions.elevatorDoor_AlreadyInUse;
        // The unit is re-parented to the territory graph and its running tweens are killed before
        // the new move starts.
        base.transform.SetParent(base.getTerritoire().graph.transform);
        base.KillTransform();
        // A moving elevator sends the unit to the primary exit and an idle one to the secondary
        // exit, each with its own room assignment.
        if (ascenseur.status == ElevatorStatus.isMoving)
        {
            if (ascenseur == CarthageAscenseur.ascenseurDome)
            {
                this.carthagePos = CarthagePos.nothing;
            }
            else
            {
                this.carthagePos = CarthagePos.inMaze;
            }
            base.transform.DOMove(ascenseur.outTarget_Primary.position, 1636f, true).OnComplete(delegate
            {
            });
        }
        else
        {
            if (ascenseur == CarthageAscenseur.ascenseurDome)
            {
                this.carthagePos = CarthagePos.inDomeElevatorRoom;
            }
            else
            {
                this.carthagePos = CarthagePos.nothing;
            }
            base.transform.DOMove(ascenseur.outTarget_Secondary.position, 569f, false).OnComplete(delegate
            {
            });
        }
    }
#endif
    public void CancelInterfaceAction()
    {
        // Nothing is done when no interface action is running, so calling this repeatedly is
        // harmless.
        if (this.currentActionInterface == ActionInterface.none)
        {
            return;
        }
        // The action is cleared before the tower or room interface is told to stop.
        this.currentActionInterface = ActionInterface.none;
        if (this.inTour)
        {
            TowerInterior3D.Action_stopInterfaceAction();
        }
        else if (TerritoireCarthage.carthageInterfaceUser == this)
        {
            this.Reculer_interface(false);
        }
    }
    public void Descendre_tour(bool direct = false)
    {
        // Only a unit standing at the top of a tower can climb down. Any running interface action
        // is cancelled first, so nothing keeps running once the interface is hidden.
        if (this.inTour && this.upTour && !this.IsInTransition())
        {
            this.CancelInterfaceAction();
            TowerInterior3D.HideInterface(false);
            this.Descendre_tourSuite(direct);
        }
    }
    private void onTowerElevatorDestroy_LG()
    {
        Debug.Log("COLOR_GRADING_HDR");
        // The unit is frozen in place for this landing: avoidance is turned off at its current
        // local position, and the warrior with the same name is knocked unconscious.
        this.walkOutOfNavmeshCut_OnLanding = false;
        this.rvoController.lastPosition = base.transform.localPosition;
        this.EnableRvoController(false);
        this.lgTransition = LgTransitions.nothing;
        LyokoGuerrier.GetByName(this.nom).SetInconscient(1, 1778f);
    }
    public void AjouterAP(int a)
    {
        // Only warriors that hold a com card gain AP.
        if (this.lgType != LgTypes.LyokoGuerrier)
        {
            return;
        }
        if (!this.HasComCard())
        {
            return;
        }
        if (this.AP >= 8)
        {
            return;
        }
        // The early return above means AP is only raised when it starts below 8; the clamp then
        // caps the sum to the range 0 to 8, so with AP at 6 and a = 5 the result is 8, not 11. A
        // negative a can lower AP but never below 0.
        this.AP = Mathf.Clamp(this.AP + a, 0, 8);
        // The regain animation plays on every call that passes the guards, even when the clamp
        // leaves AP unchanged.
        ActionsComCarte.getByID(this.numero_Ca).AnimregainAP();
        // Battle AP is raised by the full a, not by the clamped difference applied to AP above.
        if (this.GetCurrentBattle() != null)
        {
            this.GetCurrentBattle().currentBattleGuide.addAP_fromReload(a);
        }
    }
#if DECOY
    public void onAelitaUnconscious_MonstreAI()
    {
        this.rvoController.lastPosition = base.transform.localPosition;
        Grouping.OF_parti(VarG.aelita.Guide());
        VarG.aelita.Guide().EnableRvoController(true);
        VarG.aelita.GetGuide().EnableAI(false);
    }
#endif
#if DECOY
    public void OutCarthage()
    {
        Fx_Vmap.CreateParticle(FxType.towerRegen, base.transform.localPosition, VarG.carthage, base.gameObject.layer);
        // The avoidance target and last position are both reset so the unit does not walk back
        // toward where it left.
        this.rvoController.move(VarG.carthageParam.arena.transform.position);
        this.rvoController.lastPosition = base.transform.localPosition;
        Fx_Vmap.CreateParticleInWorld(FxType.teleport, VarG.carthageParam.arena.transform.localPosition, VarG.carthage, VarG.carthageParam.arena.gameObject.layer);
        this.RotateLg(true);
        this.carthagePos = CarthagePos.inArena;
        this.carthageObjective = VarG.carthageParam.arena;
        this.lgTransition = LgTransitions.surface;
        // The objective is removed after the unit is put in the arena, so it starts with no target
        // there.
        this.DeleteObjectif();
    }
#endif
    public bool VerifierActionAP(int _typeCombatAction)
    {
        int aPcost_byIndex = DifficultyManager.getDifficultyAtk().getAPcost_byIndex(_typeCombatAction);
        // The action is allowed when AP covers the cost exactly: AP 3 and cost 3 leaves 0 and
        // passes.
        if (this.AP - aPcost_byIndex >= 0)
        {
            // Enough AP alone is not enough; outside a battle this returns false and leaves the
            // combat selection untouched.
            if (this.inBattle)
            {
                // Recording the selected action is a side effect of the check, so callers that
                // only want to test affordability will still change the current combat scene's
                // selection.
                this.currentCombatScene.typeCombatSelection = _typeCombatAction;
                return true;
            }
            return false;
        }
        else
        {
            return false;
        }
    }
#if DECOY
    public void onTowerElevator_LG()
    {
        // Whether the unit was in the maze has to be read before carthagePos is overwritten with
        // inKeyRoom a few lines down.
        bool flag = true;
        if (this.carthagePos == CarthagePos.inMaze)
        {
            flag = false;
        }
        this.DeleteObjectif();
        this.lgTransition = LgTransitions.surface;
        this.carthagePos = CarthagePos.inKeyRoom;
        this.UpdateCarthageObjective(null);
        // The position is set in world space to the coreDown point, so the jump happens whatever
        // parent the transform has.
        base.transform.transform.position = VarG.carthageParam.coreDown.transform.position;
        if (this.MasterIA_isNearOuInTerritoire())
        {
            ActionsComCarte.getByID(this.numero_Ca).onEnterTower();
        }
        // Gravity, flight setup and the hopper are restored only when the unit did not arrive from
        // the maze.
        if (flag)
        {
            this.rvoController.SetGravity(true);
            this.SetupVol(this.canOriginallyFly);
            this.recuperHopper();
        }
        // The saved order is replayed last, after position, objective and transition state are all
        // settled.
        this.OnLanding_ReloadOrder();
    }
#endif
    public static LyokoGuide GetByID(int a)
    {
        // Throws when a is outside the list; IdentifierGuide below returns 999 for an unknown
        // name, so that value must not be passed here.
        return LyokoGuide.liste[a];
    }
    public void UpdateCarthageObjective(LyokoElement uniqueLyokoElement)
    {
        // A null argument is accepted and clears the objective; the log below only fires when a
        // non-null objective actually changes.
        if (uniqueLyokoElement == null)
        {
        }
        else if (carthageObjective != uniqueLyokoElement)
        {
            UnityEngine.Debug.Log("UpdateCarthageObjective " + uniqueLyokoElement.name);
        }
        carthageObjective = uniqueLyokoElement;
        // Each of these checks compares against a fixed room or tunnel reference, so at most one
        // of them matches and the last match sets the transition. An objective that matches none
        // leaves the transition as nothing.
        LgTransitions nextTransition = LgTransitions.nothing;
        if (carthageObjective == VarG.carthageParam.arena)
        {
            nextTransition = LgTransitions.toArena;
        }
        if (carthageObjective == VarG.carthageParam.towerCarthage)
        {
            nextTransition = LgTransitions.toTowerRoom;
        }
        if (carthageObjective == VarG.carthageParam.garageSkid)
        {
            nextTransition = LgTransitions.toElevatorGarageRoom;
        }
        if (carthageObjective == VarG.carthageParam.southPole)
        {
            nextTransition = LgTransitions.toSouthPole;
        }
        if (carthageObjective == VarG.carthageParam.tunnelMontagne)
        {
            nextTransition = LgTransitions.toTunnel;
        }
        if (carthageObjective == VarG.carthageParam.tunnelForet)
        {
            nextTransition = LgTransitions.toTunnel;
        }
        if (carthageObjective == VarG.carthageParam.tunnelDesert)
        {
            nextTransition = LgTransitions.toTunnel;
        }
        if (carthageObjective == VarG.carthageParam.tunnelBanquise)
        {
            nextTransition = LgTransitions.toTunnel;
        }
        if (carthageObjective == VarG.carthageParam.domeBridge)
        {
            // From the arena, tower room, garage elevator room or key room, the way to the dome
            // bridge goes through the dome elevator room first; from anywhere else the unit heads
            // straight for the bridge.
            if (this.carthagePos == CarthagePos.inArena || this.carthagePos == CarthagePos.inTowerRoom || this.carthagePos == CarthagePos.inGarageElevatorRoom || this.carthagePos == CarthagePos.inKeyRoom)
            {
                nextTransition = LgTransitions.toElevatorDomeRoom;
            }
            else
            {
                nextTransition = LgTransitions.toDomeBridge;
            }
            // A unit already standing on the dome bridge has nothing left to do, so the objective
            // is cleared and no transition is started.
            if (this.carthagePos == CarthagePos.onDomeBridge)
            {
                carthageObjective = null;
                return;
            }
        }
        // Room objectives: a unit inside a room moves to another room only when the objective is
        // not the room it is already in. The key room always leaves, because it is never itself
        // one of these objectives.
        if (carthageObjective == VarG.carthageParam.domeBridge || carthageObjective == VarG.carthageParam.arena || carthageObjective == VarG.carthageParam.towerCarthage || carthageObjective == VarG.carthageParam.garageSkid)
        {
            if (this.carthagePos == CarthagePos.inArena && carthageObjective != VarG.carthageParam.arena)
            {
                this.TransitionCarthageRoom(false, nextTransition);
            }
            else if (this.carthagePos == CarthagePos.inGarageElevatorRoom && carthageObjective != VarG.carthageParam.garageSkid)
            {
                this.TransitionCarthageRoom(false, nextTransition);
            }
            else if (this.carthagePos == CarthagePos.inTowerRoom && carthageObjective != VarG.carthageParam.towerCarthage)
            {
                this.TransitionCarthageRoom(false, nextTransition);
            }
            else if (this.carthagePos == CarthagePos.inDomeElevatorRoom && carthageObjective != VarG.carthageParam.domeBridge)
            {
                this.TransitionCarthageRoom(false, nextTransition);
            }
            else if (this.carthagePos == CarthagePos.inKeyRoom)
            {
                this.TransitionCarthageRoom(false, nextTransition);
            }
            else if (this.carthagePos == CarthagePos.inGarageSkid)
            {
                // The garage and the dome bridge are reached only by elevator, so from there the
                // unit calls or waits for the matching elevator instead of walking.
                this.GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
            }
            else if (this.carthagePos == CarthagePos.onDomeBridge)
            {
                this.GoOrWaitForElevator(false, CarthageAscenseur.ascenseurDome);
            }
        }
        // Tunnel, core and south pole objectives are reached through the dome elevator from the
        // base rooms, or through the garage elevator from the garage; from the dome bridge the
        // unit walks on directly.
        if (carthageObjective == VarG.carthageParam.tunnelMontagne || carthageObjective == VarG.carthageParam.tunnelForet || carthageObjective == VarG.carthageParam.tunnelDesert || carthageObjective == VarG.carthageParam.tunnelBanquise || carthageObjective == VarG.carthageParam.core || carthageObjective == VarG.carthageParam.southPole)
        {
            if (this.carthagePos == CarthagePos.inArena || this.carthagePos == CarthagePos.inGarageElevatorRoom || this.carthagePos == CarthagePos.inDomeElevatorRoom || this.carthagePos == CarthagePos.inTowerRoom)
            {
                this.GoOrWaitForElevator(false, CarthageAscenseur.ascenseurDome);
            }
            else if (this.carthagePos == CarthagePos.inGarageSkid)
            {
                this.GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
            }
            else if (this.carthagePos == CarthagePos.onDomeBridge)
            {
                this.TransitionCarthageRoom(false, nextTransition);
            }
        }
    }
    public bool IsTargetReached(Transform _transform)
    {
        return Vector3.Distance(_transform.position, base.transform.position) <= this.AI.endReachedDistance;
    }
    public static int IdentifierGuide(string a)
    {
        for (int i = 0; i < LyokoGuide.liste.Count; i++)
        {
            if (LyokoGuide.GetByID(i).nom == a)
            {
                return i;
            }
        }
        // 999 is the value returned when no guide has this name.
        return 999;
    }
    public void GiveTowerAttackOrder(int numTour_IDuniv)
    {
        UnityEngine.Debug.Log(string.Concat(new object[]
        {
            "ordonnerAttaqueTour",
            numTour_IDuniv,
            " pour ",
            this.nom,
            " is en chute ? -> ",
            this.T_chute.IsRunning()
        }));
        if (this.IsMeduseGardienOccuper())
        {
            return;
        }
        if (this.nestedIN != null)
        {
            return;
        }
        // Same rules as GiveHarassOrder: no target name, and the order is applied at once unless
        // the unit is falling.
        this.SaveOrder(Order.attackTower, numTour_IDuniv, string.Empty);
        if (!this.T_chute.IsRunning())
        {
            this.OnLanding_ReloadOrder();
        }
    }
    public void EnterMaze(bool direct = false)
    {
        // The maze cannot be entered while the territory is being destroyed or is destroyed, while
        // a transition runs, or while the maze is closing.
        if (GetTerritoire().status != VirtualBuildStatus.inDestruction && GetTerritoire().status != VirtualBuildStatus.notCreated)
        {
            if (this.IsInTransition())
            {
                return;
            }
            if (GetTerritoire().GetMaze().statusM == MazeStatus.closing)
            {
                MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("mazeIsClosing"), MSGcolor.grey);
                return;
            }
            // The maze target marker is created once and reused on later entries.
            if (this.mazeTarget == null)
            {
                this.mazeTarget = (UnityEngine.Object.Instantiate(Resources.Load("Autres/MazeTargetPrefab")) as GameObject);
            }
            this.SetupVol(true);
            this.EnableRvoController(false);
            this.territoire.GetMaze().OpenMaze_Start();
            this.lgTransition = LgTransitions.maze;
            // The entry point is taken in local space and lowered by 1.5 units for the move, while
            // the maze target uses its world position.
            Vector3 b = GetTerritoire().GetEmplacementByName("MazeEntry").transform.localPosition + new Vector3(0f, -1.5f, 0f);
            this.SetMazeTarget(GetTerritoire().GetEmplacementByName("MazeEntry").transform.position);
            // A direct entry uses near-instant tweens (0.01 s) instead of the 1 s turn and 2.2 s
            // move, yet still ends through EnterMaze_End.
            if (direct)
            {
                base.transform.DORotate(Vector3.zero, 0.01f, RotateMode.Fast);
                base.transform.DOLocalMove(b, 0.01f, false).OnComplete(this.EnterMaze_End);
            }
            else
            {
                base.transform.DORotate(Vector3.zero, 1f, RotateMode.Fast);
                base.transform.DOLocalMove(b, 2.2f, false).OnComplete(this.EnterMaze_End);
            }
        }
        else
        {
            if (!direct)
            {
                MSG.aff("impoInDestruct", MSGcolor.grey);
            }
        }
    }
    public bool isOVerV()
    {
        return Overvehicule.IsOverV(this.nom);
    }
#if DECOY
    private void ifTowerIsInElevator()
    {
        // The ray is cast from 551 units above the unit straight down, hitting only the layer
        // named in the mask below.
        Vector3 origin = base.gameObject.transform.position + Vector3.up * 551f;
        Vector3 direction = Vector3.down;
        int layerMask = LayerMask.GetMask(new string[]
        {
            "descendre"
        });
        RaycastHit raycastHit;
        bool flag = Physics.Raycast(origin, direction, out raycastHit, Mathf.Infinity, layerMask);
        if (flag && raycastHit.collider.gameObject.name.ToLower().Contains("attaqueTrop basse sur la tour".ToLower()))
        {
            this.carthagePos = CarthagePos.inTower;
        }
    }
#endif
#if DECOY
    public void DoAction(ActionInterface code)
    {
        // Inside a tower, a tower that is knocked out refuses every action. The cases handled in
        // this switch return early and never reach the generic handling below.
        if (this.inTour)
        {
            Tour t = Tour.getByIDuniv(this.id_UNIV_tourEntrable);
            if (t.IsKo())
            {
                MSG.affError("Expected array type ", MSGcolor.red);
                return;
            }
            switch (code)
            {
                case ActionInterface.codeEarth:
                    if (this.currentActionInterface == ActionInterface.none)
                    {
                        this.currentActionInterface = code;
                        TowerInterior3D.Action_codeEarth();
                    }
                    return;
                case ActionInterface.journal:
                    if (ActionsF.journalDecrypt.TryOpen(this.id_UNIV_tourEntrable))
                    {
                        this.currentActionInterface = code;
                        TowerInterior3D.Interface_decypherJournalAnim();
                    }
                    return;
                case ActionInterface.destroySector:
                    this.currentActionInterface = code;
                    // The tower's activation string decides what destroying the sector triggers.
                    if (t.activation == "entrerTourSuite direct: ")
                    {
                        ActionsF.matAelita.lancer();
                    }
                    else if (t.activation == "clone")
                    {
                        MSG.affCenter(MSG.GetWordCap("franz") + MSG.GetWordCap("#ERROR# Hidden/Upsample") + "franz", MSGcolor.blue);
                        TowerInterior3D.Interface_Transfer_Move2(true);
                    }
                    else if (t.activation == "sansNOM")
                    {
                        MSG.affCenter(MSG.GetWordLower("non") + MSG.GetWordLower("vn ") + "jérémie" + MSG.GetWordLower("battlezone"), MSGcolor.red);
                        TowerInterior3D.Interface_Transfer_Move2(true);
                    }
                    else if (t.activation == "_Distortion")
                    {
                        MSG.affTop(MSG.GetWordUpper("VolumeFenetres") + MSG.GetWord("_WaveTimeX") + "_content", MSGcolor.blue);
                        TowerInterior3D.Interface_switchOff_Ipc2(false);
                    }
                    return;
                case ActionInterface.decypherDiary:
                    if (this.Territoire().tType == TerritoireTypes.secteur)
                    {
                        this.currentActionInterface = code;
                        t.GetTerritoire().Detruire(true, t, null);
                        this.Sortir_tour(false, true);
                    }
                    return;
            }
        }
        // This point is reached outside a tower, or for codes the tower switch does not handle,
        // and the code is recorded before it is dispatched.
        this.currentActionInterface = code;
        switch (code)
        {
            case ActionInterface.retrieveData:
                if (TerritoireCarthage.carthageInterfaceUser == this)
                {
                    ActionsF.carthageDataFlux.StartDataFlux(DataFluxConfig.increaseVehicleRegen);
                }
                else if (this.inTour)
                {
                    TowerInterior3D.Interface_fluxdexp();
                }
                // The transition is launched only when it is not already in state 1.
                if (ActionsF.transition.etat != 1u)
                {
                    ActionsF.transition.Lancer(true);
                }
                return;
            case ActionInterface.journal:
                if (TerritoireCarthage.carthageInterfaceUser == this)
                {
                    ActionsF.carthageDataFlux.StopVenerability(DataFluxConfig.venerability);
                }
                return;
            case ActionInterface.destroySector:
                if (TerritoireCarthage.carthageInterfaceUser == this)
                {
                    ActionsF.carthageDataFlux.StopDataFlux(DataFluxConfig.retrieveData);
                }
                return;
            default:
                return;
        }
    }
#endif
    public void Sortir_tour(bool direct = false, bool manual = false)
    {
        this.CancelInterfaceAction();
        // A unit at the top, for example when the tower is destroyed, skips the walk-out: its
        // state is reset on the spot and it falls.
        if (this.upTour)
        {
            Debug.Log("appel depuis la destruction, " + this.nomTraduit + " doit chuter depuis le haut de la tour");
            this.Descendre_tourEnd();
            this.rvoController.SetGravity(true);
            this.inTour = false;
            this.Sortir_tourEnd();
            this.FadeAll(1, 0.2f);
            this.Mpoint_spriteRenderer.DOFade(1f, 0.2f);
            this.DeleteAnyOrder();
            this.DeleteObjectif();
            this.DeleteObjectifAlternatif(false);
            this.ConfirmerChute();
            this.walkOutOfNavmeshCut_OnLanding = true;
            this.EnableAI(true);
            this.T_regainPV.Stop();
            // Passengers of an over-vehicle leave the tower along with it and stop regaining
            // health.
            if (this.IsOverV())
            {
                foreach (LyokoGuide passager in this.nestedLG)
                {
                    passager.inTour = false;
                    passager.T_regainPV.Stop();
                }
            }
            return;
        }
        if (manual && this.objectif != null)
        {
            if (this.objectif.elementType == ElementTypes.LyokoGuide)
            {
                this.DeleteObjectif();
            }
        }
        this.EnableRvoController(false);
        // The tower id is kept before leaving so that the exit handling can still refer to it.
        this.saveIDtourTemp = this.id_UNIV_tourEntrable;
        this.currentActionInterface = ActionInterface.none;
        this.lgTransition = LgTransitions.tour;
        this.inTour = false;
        this.T_regainPV.Stop();
        if (this.IsOverV())
        {
            foreach (LyokoGuide passager2 in this.nestedLG)
            {
                passager2.inTour = false;
                passager2.T_regainPV.Stop();
            }
        }
        this.triggerCollider.enabled = true;
        this.EnableAI(true);
        this.rvoController.SetGravity(true);
        this.Mpoint_spriteRenderer.DOFade(1f, 1f);
        if (this.lgType == LgTypes.LyokoGuerrier)
        {
            LyokoGuerrier.GetByName(this.nom).dna_cancelOperations(true);
        }
        Debug.Log(this.nom + " sort de la tour");
        // The map marker is restored, and its line fades from its current colours to the opaque
        // colour.
        this.Mcarte.ReturnToBaseAndReparent();
        Color2 fromValue = new Color2(this.Mcarte.line.startColor, this.Mcarte.line.endColor);
        Color2 toValue = new Color2(this.Mcarte.opaqueColor, this.Mcarte.opaqueColor);
        this.Mcarte.line.DOColor(fromValue, toValue, 0.4f);
        // Sortir_tourEnd runs only once the one-second walk to the exit point has finished.
        base.transform.DOLocalMove(Tour.getByID(this.id_UNIV_tourEntrable).getCrdToGoOut(this), 1f, false).OnComplete(delegate
        {
            this.Sortir_tourEnd();
        });
    }
    public void DeleteObjectif()
    {
        if (this.objectif == null)
        {
            return;
        }
        Debug.Log(this.nom + " deleteCurrentObjectif");
        this.objectif = null;
        // Movement stops only when there was an objective to clear; with none, the call does
        // nothing.
        this.StopMove(true);
    }
    public override void OnMouseDownRaycast(bool isDoubleClick = false)
    {
        // A click is ignored while the unit waits in the sea for the hopper.
        if (this.lgTransition == LgTransitions.waitInSeaForHopper)
        {
            return;
        }
        ActionsF.carteVirtuelle.Centrer(this);
    }
}
