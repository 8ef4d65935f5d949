/*
 * Runs one update pass for a guide unit on its current territory, in a fixed order: territory
 * dissolution, derived movement and health state, fall detection, Carthage level and maze
 * handling, tower proximity, timed attacks on towers, the core and Skidbladnir, collision and
 * battle entry, harassment, sea-level devirtualisation, and last the routing of its objectives.
 * Several early returns (pre-devirtualisation started, recyclable, devirtualised by a closing
 * maze, reaching the arena while running away, the "aelita" unit held in the sea) stop the pass,
 * so later steps see only a unit that survived the earlier ones. Timed actions fire only on passes
 * where their timer's incrementReach() reports true. State is shared through fields such as
 * listeEntitiesProx, id_UNIV_tourEntrable, objectif, objectifAlternatif and carthageObjective, and
 * the tower id is also copied into the nested guides.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using System;
using System.Linq;
using UnityEngine.UI;
using Pathfinding;
using Pathfinding.RVO;
using Pathfinding.Examples;

//Script placé sur chaque guide Lyoko ou Xana, contenant leurs actions et variables

public partial class LyokoGuide : LyokoElement
{
    //------------------------------------
    public void UpdateTimer()
    {
        // Once a pre-devirtualisation has started, nothing else in this pass runs, so none of the
        // routing below can move the unit while it leaves.
        if (PreLW_Devirt_Started)
        {
            return;
        }
        // A recyclable unit is skipped entirely; the same flag is read again further down, after
        // calls that run later in the pass.
        if (recyclable)
        {
            return;
        }

        // Only territories being destroyed or not yet created are handled here; a created
        // territory skips this whole block.
        if (GetTerritoire().status == VirtualBuildStatus.inDestruction || GetTerritoire().status == VirtualBuildStatus.notCreated)
        {
            // Because && binds tighter than ||, this reads as "being destroyed and farther than
            // dissolveDistance from destructionCreation_LocalOrigin" or "not created". Example:
            // with dissolveDistance 20 and the unit 25 from the origin of a territory in
            // destruction, the branch runs; at 15 it does not.
            if (GetTerritoire().status == VirtualBuildStatus.inDestruction && Vector3.Distance(GetTerritoire().destructionCreation_LocalOrigin, transform.localPosition) > GetTerritoire().dissolveDistance || (GetTerritoire().status == VirtualBuildStatus.notCreated))
            {
                // An OverV carrier is devirtualised at once, unless it is already in the middle of
                // a creation or destruction.
                if (IsOverV())
                {
                    if (!enCreationDestruction)
                    {
                        Devirtualiser(false);
                    }
                }
                else if (!T_chute.IsRunning() && nestedIN == null)
                {
                    // This branch runs only for a unit that is not already falling and not
                    // carried; AI is enabled so that the fall can be driven, and on Carthage the
                    // objective is cleared and the position forced to the dome void before the
                    // fall is confirmed.
                    inDestructionDissolveRadius = true; // tremble dans UpdateIAS, ce statut sert à ne pas faire tomber les LG même s'il ont dépassé la bordure du territoire en DESTRUCTION
                    EnableAI(true);
                    if (GetTerritoire() == VarG.carthage)
                    {
                        this.carthageObjective = null;
                        this.carthagePos = CarthagePos.inDomeVoid;
                    }
                    ConfirmerChute();
                    UpdateGroundMask();
                }
            }
            else if (GetTerritoire().status == VirtualBuildStatus.inCreation && Vector3.Distance(GetTerritoire().destructionCreation_LocalOrigin, transform.localPosition) < GetTerritoire().dissolveDistance || GetTerritoire().status == VirtualBuildStatus.created)
            {
                inDestructionDissolveRadius = false;
                UpdateGroundMask();
            }
        }

        // AUTO SET VARIABLES
        if (T_chute.IsRunning() || enCreationDestruction || recyclable || enDestruction || inTransporteur || lgTransition == LgTransitions.waitInElevator || inSkidbladnir || inTour || (nestedIN != null && nestedIN.lgType == LgTypes.Overv))
        {
            // Movement is forced to false whenever the unit falls, is being created or destroyed,
            // is carried by a transporter, waits in an elevator, sits in the Skidbladnir or a
            // tower, or rides an OverV.
            enDeplacement = false;
        }
        else
        {
            // A unit counts as moving when it is in a transition or its RVO controller reports any
            // non-zero velocity.
            enDeplacement = IsInTransition() || rvoController.velocity != Vector3.zero;
            if (!enDeplacement && !rvoController.enabled && !IsInTransition())
            {
                // With the RVO controller disabled its velocity says nothing, so the unit's
                // position is compared with latestPosition instead; only an exact match (distance
                // 0) counts as standing still.
                enDeplacement = !(Vector3.Distance(latestPosition, transform.position) == 0);
            }
        }
        // A supersmoke link is removed as soon as the guide that applied it is falling, recyclable
        // or being destroyed.
        if (supersmokedBy != null)
        {
            if (supersmokedBy.T_chute.IsRunning() || supersmokedBy.recyclable || supersmokedBy.enDestruction)
            {
                DeleteSupersmoke(false);
            }
        }
        if (nestedIN != null)
        {
            // A carried unit takes the tunnel state of its carrier on every pass, so the two
            // cannot disagree about insideTunnel.
            insideTunnel = nestedIN.insideTunnel;
        }
        // A throwAelita order with nothing left in nestedLG has nothing to throw, so the order is
        // reset.
        if (savedOrderType == Order.throwAelita && nestedLG.Count == 0)
        {
            savedOrderType = Order.nothing;
        }
        // Speed is recomputed before the creation/destruction gate below, so it is updated even
        // for units that skip the rest.
        AutoSet_AiSpeed();

        // Everything down to the harassment step is skipped while the unit is being created,
        // destroyed or recycled.
        if (!enCreationDestruction && !recyclable && !enDestruction)
        {
            // Health regain depends on DifficultyManager.level: level 2 gives none, level 0 raises
            // PV by 5 up to a cap of 100, and any other level raises it by 5 up to a cap of 50.
            if (T_regainPV.incrementReach())
            {
                if (DifficultyManager.level != 2)
                {
                    if (DifficultyManager.level == 0)
                    {
                        // Example at level 0: PV 97 becomes 102 and is clamped to 100; PV 100 is
                        // left unchanged and plays no animation.
                        if (PV < 100)
                        {
                            PV += 5;
                            if (HasComCard())
                            {
                                ActionsComCarte.getByID(numero_Ca).AnimregainPV();
                            }
                            if (PV > 100)
                            {
                                PV = 100;
                            }
                        }
                    }
                    else
                    {
                        // Example at another level: PV 48 becomes 53 and is clamped to 50; PV 60
                        // stays 60, since values above the cap are never lowered.
                        if (PV < 50)
                        {
                            PV += 5;
                            if (HasComCard())
                            {
                                ActionsComCarte.getByID(numero_Ca).AnimregainPV();
                            }
                            if (PV > 50)
                            {
                                PV = 50;
                            }
                        }
                    }
                }
            }

            if (lgType == LgTypes.Overv)
            { // SUPPORT OVERV FULL COLLIDER ON GROUND
                // For an OverV, gravity is switched off only when GetDistanceFromGround returns
                // exactly 99999 and is switched on for any other value.
                rvoController.SetGravity(!(GetDistanceFromGround() == 99999));
            }
            // Example: a unit 0.5 above ground, with gravity and no transition, confirms a fall;
            // at 0.1, or with gravity off (such as an OverV given 99999 above), the fall is
            // cancelled.
            if (GetDistanceFromGround() > 0.2f && rvoController.HasGravity() && !IsInTransition()) // AIR 
            {
                ConfirmerChute();
            }
            else // SOL
            {
                AnnulerChute();
            }
            if (lgType == LgTypes.LyokoGuerrier)
            {
                // Superspeed values are refreshed only for LyokoGuerrier units, and only on passes
                // where T_Superspeed reaches its step.
                if (T_Superspeed.incrementReach())
                {
                    UpdateSuperspeedValues();
                }
            }


            if (listeEntitiesProx.Count > 0)
            {
                // The list is walked backwards so that removing an entry does not shift the
                // indices still to be visited; entries that test false (destroyed objects) are
                // skipped and left in place.
                for (int i = listeEntitiesProx.Count - 1; i >= 0; i--)
                {
                    if (listeEntitiesProx[i])
                    {
                        if (listeEntitiesProx[i].recyclable)
                        {
                            listeEntitiesProx.Remove(listeEntitiesProx[i]);
                        }
                    }
                }
            }

            simpleSmoothModifier.enabled = !(GetTerritoire() == VarG.carthage && carthagePos == CarthagePos.inMaze); // PROVISOIRE ET N-A PAS l'AIR DE MODIFIER LA VITESSE : (
            if (GetTerritoire() == VarG.carthage && carthagePos == CarthagePos.inMaze)
            {
                // In the maze the avoidance radius shrinks to 0.05 from the usual 1.1, and gravity
                // is switched off unless a fall is already running.
                rvoController.radius = 0.05f;
                if (!T_chute.IsRunning())
                {
                    rvoController.SetGravity(false);
                }
            }
            else
            {
                rvoController.radius = 1.1f;
                // Outside the maze a carried unit gets its gravity switched back on.
                if (nestedIN != null)
                {
                    rvoController.SetGravity(true);
                }
            }

            AutoSet_EndReachDistance(); // AUTOMATED SET ENDREACHDISTANCE AND SMOOTHING OPTIONS

            //---------CALCUL DE POSITION (AVEC RAYCAST) CARTHAGE
            if (GetTerritoire() == VarG.carthage)
            {
                // The Carthage position is refreshed first, so the level, maze and arena checks
                // below use this pass's carthagePos.
                CheckCarthagePos();

                if (nestedIN == null)
                {
                    // In the dome void a unit on the higher level goes down, and one on the lower
                    // level goes up, when its target is on the other level; carthageObjective is
                    // checked first, and objectif is used only when it is on this unit's
                    // territory.
                    if (carthagePos == CarthagePos.inDomeVoid && !IsInTransition())
                    {
                        if (IsHigherCarthage())
                        {
                            if (carthageObjective != null && carthageObjective.IsLowerCarthage())
                            {
                                ChangeLevel(false);
                            }
                            else if (objectif != null)
                            {
                                if (objectif.GetTerritoire() == GetTerritoire())
                                {
                                    if (objectif.IsLowerCarthage())
                                    {
                                        ChangeLevel(false);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (carthageObjective != null && carthageObjective.IsHigherCarthage())
                            {
                                ChangeLevel(true);
                            }
                            else if (objectif != null)
                            {
                                if (objectif.GetTerritoire() == GetTerritoire())
                                {
                                    if (objectif.IsHigherCarthage())
                                    {
                                        ChangeLevel(true);
                                    }
                                }
                            }
                        }
                    }

                    if (lgType == LgTypes.LyokoGuerrier)
                    {
                        // A LyokoGuerrier in the maze that touches a special tile stops its maze
                        // move, kills its transform tweens and clears mazeDirection, so it does
                        // not keep sliding in the old direction.
                        if (carthagePos == CarthagePos.inMaze && GetTerritoire().GetMaze().CallIfSpecialTileClose(transform.position))
                        {
                            DebugLyokoGuide("collide with specialTile");
                            currentMazeMoveAction = MazeMoveAction.stop;
                            KillTransform();
                            mazeDirection = Vector3.zero;
                        }
                    }
                    // A unit running away ends its run within 15 units of the arena and returns at
                    // once, so the harassment, sea and objective steps are skipped for this pass.
                    if (isRunningAway && Vector3.Distance(transform.position, VarG.carthageParam.arena.transform.position) < 15) // CLOSE TO ARENA SO END RUN
                    {
                        carthagePos = CarthagePos.inArena;
                        SetupVol(true);
                        EnableRvoController(true);
                        isRunningAway = false;
                        return;
                    }
                }

                if (carthagePos == CarthagePos.inMaze)
                {
                    if (VarG.carthage.GetMaze() != null && VarG.carthage.GetMaze().statusM == MazeStatus.closing)
                    {
                        // While the maze is closing, the x scale of the maze disc serves as the
                        // remaining radius around the arena. Example: with a scale of 40, a unit
                        // 45 from the arena is devirtualised and one at 35 is not.
                        if (VarG.carthageParam.mazeDisc.gameObject.activeSelf)
                        {
                            Vector3 scaleMazeDisc = VarG.carthageParam.mazeDisc.transform.localScale;
                            if (Mathf.Abs(scaleMazeDisc.x) < Mathf.Abs(Vector3.Distance(transform.position, VarG.carthageParam.arena.transform.position)))
                            {
                                Debug.Log(nom + " dévirtualisé par le radius du MAZE en fermeture");
                                // LyokoGuerrier units leave through PreLW_Devirt, and every other
                                // type through Devirtualiser; the pass then returns.
                                if (lgType == LgTypes.LyokoGuerrier)
                                {
                                    PreLW_Devirt(false, false, false);
                                }
                                else
                                {
                                    Devirtualiser(false);
                                }
                                return;
                            }
                        }

                        // Five rays are cast down from one unit above the guide: from the centre,
                        // then offset back, forward, left and right by tileDistance / 3. The unit
                        // counts as having fallen only when all five miss the listed layers.
                        // Example: with tileDistance 9, the side rays start 3 units out.
                        if (!Physics.Raycast(transform.position + Vector3.up, Vector3.down, out RaycastHit hit8, Mathf.Infinity, LayerMask.GetMask(new string[] { "terrainSurvol", "cryptoCube", "territoireVmap" })))
                        {
                            if (!Physics.Raycast(transform.position + Vector3.up + Vector3.back * (tileDistance / 3), Vector3.down, out hit8, Mathf.Infinity, LayerMask.GetMask(new string[] { "terrainSurvol", "cryptoCube", "territoireVmap" })))
                            {
                                if (!Physics.Raycast(transform.position + Vector3.up + Vector3.forward * (tileDistance / 3), Vector3.down, out hit8, Mathf.Infinity, LayerMask.GetMask(new string[] { "terrainSurvol", "cryptoCube", "territoireVmap" })))
                                {
                                    if (!Physics.Raycast(transform.position + Vector3.up + Vector3.left * (tileDistance / 3), Vector3.down, out hit8, Mathf.Infinity, LayerMask.GetMask(new string[] { "terrainSurvol", "cryptoCube", "territoireVmap" })))
                                    {
                                        if (!Physics.Raycast(transform.position + Vector3.up + Vector3.right * (tileDistance / 3), Vector3.down, out hit8, Mathf.Infinity, LayerMask.GetMask(new string[] { "terrainSurvol", "cryptoCube", "territoireVmap" })))
                                        {
                                            Debug.Log(nom + " dévirtualisé par la chute dans le MAZE en fermeture");
                                            if (lgType == LgTypes.LyokoGuerrier)
                                            {
                                                PreLW_Devirt(false, false, false);
                                            }
                                            else
                                            {
                                                Devirtualiser(false);
                                            }
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            bool hasTourEntrable = false;
            // During a tower climb (tourUp or upTour) the current tower id is kept if it is set,
            // so the scan below cannot switch the unit to another tower mid-climb.
            if (lgTransition == LgTransitions.tourUp || upTour)
            {
                hasTourEntrable = id_UNIV_tourEntrable != -1;
            }
            if (!hasTourEntrable)
            {
                // The first created tower in listeTours within 30 units wins, and its id goes into
                // both id_UNIV_tourEntrable and saveIDtourTemp; towers in any other status are
                // ignored.
                foreach (Tour tour in GetTerritoire().listeTours)
                {
                    if (tour.status == VirtualBuildStatus.created)
                    {
                        if (Vector3.Distance(transform.position, tour.transform.position) < 30)
                        {
                            id_UNIV_tourEntrable = tour.ID_universel;
                            saveIDtourTemp = id_UNIV_tourEntrable;
                            hasTourEntrable = true;
                            break;
                        }
                    }
                }
                if (!hasTourEntrable)
                {
                    // With no tower in range, both ids fall back to -1, which the rest of the pass
                    // treats as "no enterable tower".
                    id_UNIV_tourEntrable = -1;
                    saveIDtourTemp = -1;
                }
            }
            // Carried guides inherit the carrier's enterable tower, so they enter or leave the
            // same one.
            foreach (LyokoGuide lg in nestedLG)
            {
                lg.id_UNIV_tourEntrable = id_UNIV_tourEntrable;
            }

            // A destroySector order keeps its target tower id in savedOrderIntValue, and the unit
            // enters once that tower is the nearby enterable one.
            if (HasTowerProximity() && savedOrderIntValue == id_UNIV_tourEntrable && !inTour && !IsInTransition() && savedOrderType == Order.destroySector)
            {
                EnterTower(false, false, false);
            }

            // A LyokoGuerrier also enters when its alternative objective is the nearby enterable
            // tower, for example the tower chosen on the way to another territory.
            if (lgType == LgTypes.LyokoGuerrier && HasTowerProximity() && objectifAlternatif == Tour.getByID(id_UNIV_tourEntrable) && !inTour && !IsInTransition())
            {
                EnterTower(false, false, false);
            }

            // On each attack tick the attack continues only while the order is attackTower and the
            // tower is neither KO nor activated by "lyoko" or "xana"; otherwise the attack is
            // stopped.
            if (T_DoTowerAttack.incrementReach())
            {
                if (savedOrderType == Order.attackTower && !Tour.getByID(DoTowerAttackIDuniv).IsKo() && !Tour.getByID(DoTowerAttackIDuniv).IsActivatedBy("lyoko") && !Tour.getByID(DoTowerAttackIDuniv).IsActivatedBy("xana"))
                {
                    // Falling, fighting, being too far or standing next to a different tower only
                    // skips the damage for this tick, and the order is kept.
                    if (!T_chute.IsRunning())
                    {
                        if (!inBattle)
                        {
                            if (HasTowerProximity())
                            {
                                if (DoTowerAttackIDuniv == id_UNIV_tourEntrable)
                                {
                                    if (!nestedIN)
                                    {
                                        Fx_Vmap.create(FxType.attack, transform.localPosition, GetTerritoire(), gameObject.layer);
                                    }
                                    // Damage per tick is ATT * 2.5. Example: ATT 8 deals 20 on
                                    // each tick that reaches.
                                    Tour.getByID(DoTowerAttackIDuniv).Damage(ATT * 2.5f, true);
                                }
                            }
                        }
                    }
                }
                else
                {
                    StopAttaqueTour();
                }
            }

            if (T_AttaquerCoeur.incrementReach())
            {
                // A change of order or a depleted core ends the attack. Being too far, falling or
                // fighting only skips the tick, and the order remains.
                if (savedOrderType != Order.attackCore || ActionsF.carthageCoreStatus.graph.GetTotal() <= 0)
                {
                    StopAttaqueCoeur();
                }
                else if (!T_chute.IsRunning() && !inBattle && HasCarthageElementProximity(VarG.carthageParam.core, 15))
                {
                    if (!nestedIN)
                    {
                        Fx_Vmap.create(FxType.attack, transform.localPosition, GetTerritoire(), gameObject.layer);
                    }
                    GetTerritoire().GetMondeV().core.DoDamage(ATT * 2.0f, true);
                }
                else
                {
                    Debug.Log(nom + " should attack core but is too far or is falling or is fighting");
                }
            }

            if (T_AttaquerSkid.incrementReach())
            {
                // The Skidbladnir attack ends as soon as the saved order changes or
                // Skidbladnir.Instance.IsMater() is false.
                if (savedOrderType != Order.attackCore || !Skidbladnir.Instance.IsMater())
                {
                    StopAttaqueSkid();
                }
                else
                {
                    // Like the tower attack, a falling, fighting or distant unit only skips the
                    // tick and deals nothing; near the Skidbladnir it deals ATT * 2.5.
                    if (!T_chute.IsRunning())
                    {
                        if (!inBattle)
                        {
                            if (HasSkidProximity())
                            {
                                if (!nestedIN)
                                {
                                    Fx_Vmap.create(FxType.attack, transform.localPosition, GetTerritoire(), gameObject.layer);
                                }
                                Skidbladnir.Instance.Endommager(ATT * 2.5f, true);
                            }
                        }
                    }
                }
            }

            // Collision checks run for free units, for OverV carriers and for any xana unit, even
            // a carried one; units inside a transporter are skipped below.
            if (nestedIN == null || IsOverV() || camp == Camps.xana)
            {
                if (!inTransporteur)
                {
                    bool combatOccurred = false; // COLLISION AVEC LYOKOGUIDE
                    for (int m = 0; m < liste.Count; m++)
                    {
                        LyokoGuide lgItem = liste[m];
                        if (lgItem != null && this != lgItem && !lgItem.recyclable && lgItem.GetTerritoire() == GetTerritoire())
                        {
                            // The proximity radius is 13, or 25 in the core room, on the dome
                            // bridge or in the dome void. Example: two units 20 apart are
                            // neighbours in the dome void but not on open ground.
                            int radiusProximity = 13;
                            if (carthagePos == CarthagePos.inCoreRoom || carthagePos == CarthagePos.onDomeBridge || carthagePos == CarthagePos.inDomeVoid)
                            {
                                radiusProximity = 25;
                            }

                            // An entry is added only when it is strictly inside the radius, and it
                            // is kept as long as it stays at or within the radius.
                            if (!(listeEntitiesProx.Contains(lgItem)) && Vector3.Distance(transform.position, lgItem.transform.position) < radiusProximity)
                            {
                                listeEntitiesProx.Add(lgItem);
                            }
                            if (listeEntitiesProx.Contains(lgItem))
                            {
                                if (Vector3.Distance(transform.position, lgItem.transform.position) <= radiusProximity)
                                {
                                    // Only a non-xana unit starts a collision, and only with a
                                    // xana unit that is not carried, while the first unit is
                                    // neither fighting nor inside a tower.
                                    if (camp != Camps.xana && lgItem.camp == Camps.xana)
                                    {
                                        if (!inBattle && lgItem.nestedIN == null && !inTour)
                                        {
                                            bool collisionOnlyIfNotPresentBattleZone = true;
                                            // If the unit already stands inside a live battle zone
                                            // (distance below the zone's x scale), no new
                                            // collision is created; the join step below handles
                                            // it.
                                            foreach (ActionsCombat combatAction in ActionsCombat.liste)
                                            {
                                                if (!combatAction.recyclable)
                                                {
                                                    if (Vector3.Distance(transform.position, combatAction.graph.battleZone.transform.position) < combatAction.graph.battleZone.transform.localScale.x)
                                                    {
                                                        collisionOnlyIfNotPresentBattleZone = false;
                                                        break;
                                                    }
                                                }
                                            }

                                            if (collisionOnlyIfNotPresentBattleZone)
                                            {
                                                combatOccurred = true;
                                                CollideWithMonster(lgItem);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    listeEntitiesProx.Remove(lgItem);
                                }
                            }
                        }
                        else
                        {
                            // Null entries, the unit itself, recyclable units and units on other
                            // territories are dropped from the proximity list.
                            listeEntitiesProx.Remove(lgItem);
                        }
                    }

                    // When no new collision happened this pass, an idle unit on the ground that is
                    // not carried may join an existing battle.
                    if (!combatOccurred && !inBattle && !inTour && !IsInTransition() && !T_chute.IsRunning() && nestedIN == null)
                    {
                        // The unit stored as TerritoireCarthage.carthageInterfaceUser never joins
                        // a battle here.
                        if (TerritoireCarthage.carthageInterfaceUser != this)
                        {
                            bool doBattle = false;
                            if (_currentVehicule)
                            {
                                doBattle = !_currentVehicule.inTour && !_currentVehicule.IsInTransition();
                            }
                            else if (IsOverV() && nestedLG.Count > 0)
                            {
                                doBattle = !nestedLG[0].inBattle;
                            }
                            else
                            {
                                doBattle = true;
                            }
                            doBattle = nom != "gardien"; // PROVISOIRE AJOUT COMBAT ELEMENT
                            if (doBattle)
                            {
                                foreach (ActionsCombat combatAction in ActionsCombat.liste)
                                {
                                    if (!combatAction.recyclable)
                                    {
                                        if (Vector3.Distance(transform.position, combatAction.graph.battleZone.transform.position) < combatAction.graph.battleZone.transform.localScale.x)
                                        {
                                            combatAction.graph.combatScene.AddBattleGuide(this, true);
                                            // The unit joins only the first live battle zone
                                            // it stands in.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        //--------------

        if (camp == Camps.xana && !inBattle && nestedIN == null && !inTransporteur)
        {
            // A free xana unit, not in battle or a transporter, checks for harassment when
            // T_Harcelement reaches; on other passes the timer's Start() is called. Any other unit
            // has its timer stopped.
            if (T_Harcelement.incrementReach())
            {
                CheckHarass();
            }
            else
            {
                T_Harcelement.Start();
            }
        }
        else
        {
            T_Harcelement.Stop();
        }

        // DEVIRTUALISER ONLY T_CHUTE
        if (recyclable)
        {
            // The flag is read again here, so that a unit flagged by any call above during this
            // pass stops before the sea check.
            return;
        }

        // The sea check applies to falling units, to units ordered to dive in or throw themselves
        // into the sea, and to every OverV.
        if (T_chute.IsRunning() || savedOrderType == Order.diveInSea || savedOrderType == Order.throwItself || lgType == LgTypes.Overv)
        {
            Vector3 pos = transform.localPosition;
            // The test uses local y against the territory's digital sea level; a unit exactly at
            // that level counts as in the sea.
            if (pos.y <= GetTerritoire().GetDigitalSeaLevel())
            {
                // The "aelita" unit is held in the sea instead of being devirtualised only when
                // the territory is created, she is not under Xana control,
                // SavedPreferences.franzHopperAlive is 1, and "franz" is neither virtualised nor
                // listed in VarG.perdusliste.
                if (territoire.status == VirtualBuildStatus.created && nom == "aelita" && !VarG.aelita.controleXana)
                {
                    if (SavedPreferences.franzHopperAlive.currentValue == 1)
                    {
                        if (!VarG.franz.IsVirt())
                        {
                            if (!VarG.perdusliste.Contains("franz"))
                            {
                                Fx_Vmap.create(FxType.chuteColumn, transform.localPosition, GetTerritoire(), gameObject.layer);
                                if (IsSelected())
                                {
                                    ActionsF.carteVirtuelle.camStrategicRTS.EndFollow();
                                }

                                // Her map marker is hidden and frozen, then LateUpdate is run once
                                // right away, rather than waiting for the engine's own call.
                                Mcarte.Disappear();

                                Mpoint_spriteRenderer.enabled = false;
                                Mcarte.updatePos = false;
                                Mcarte.LateUpdate();

                                rvoController.SetGravity(false);
                                SetupVol(true);

                                // The waitInSeaForHopper transition, the stopped fall timer and
                                // the lift of 2 units together move her out of the normal fall
                                // path before the delayed appearance is requested.
                                lgTransition = LgTransitions.waitInSeaForHopper;

                                DeleteSupersmoke(false);
                                T_chute.Stop();
                                if (fx_BlipChute != null)
                                {
                                    fx_BlipChute.SetActive(false);
                                }

                                transform.localPosition += Vector3.up * 2;
                                VarG.franzFonction.CallDelayedAppearance();

                                if (HasComCard())
                                {
                                    ActionsComCarte.getByID(numero_Ca).Fermer();
                                }
                                // Returning here skips the devirtualisation below and the
                                // objective routing for this pass.
                                return;
                            }
                        }
                    }
                }

                rvoController.SetGravity(false);
                Debug.Log("lyokoGuide > dévirtualisation par Chute");
                // The splash effect is placed at the unit's x and z but at sea level, so it shows
                // on the surface whatever the unit's y.
                Fx_Vmap.create(FxType.chuteColumn, new Vector3(transform.localPosition.x, GetTerritoire().GetDigitalSeaLevel(), transform.localPosition.z), GetTerritoire(), gameObject.layer);
                if (lgType == LgTypes.LyokoGuerrier)
                {
                    // LyokoGuerrier units leave through PreLW_Devirt, with its first argument true
                    // on this sea path; every other type goes through Devirtualiser.
                    PreLW_Devirt(true, false, false);
                }
                else
                {
                    Devirtualiser(false);
                }
            }
        }
        //---

        if (objectif != null && objectif.elementType == ElementTypes.LyokoGuide)
        {
            // A target guide that has become recyclable is dropped, so the routing below never
            // follows a unit that is leaving.
            if (objectif.GetComponent<LyokoGuide>().recyclable)
            {
                objectif = null;
            }
        }

        // The unit itself may have been devirtualised by the sea check above, and this return
        // keeps it out of the routing.
        if (recyclable)
        {
            return;
        }

        //--------------RAPPEL OBJECTIF (objectif, objectifAlternatif, carthageObjective)
        // objectif = IA Objective element like Core
        // objectifAlternatif = IA secondary Objective element like ground of towers and tunnels for reaching the main objective element
        // carthageObjective = objective on carthage
        //--------------

        //--------------CALCULS D'OBJECTIF (objectif, objectifAlternatif, carthageObjective)
        if (!inBattle && objectif != null && nestedIN == null)
        {
            // Guide targets are routed by their territory, tower and Carthage position; any other
            // target is handled in the else branch further down.
            if (objectif.elementType == ElementTypes.LyokoGuide)
            {
                LyokoGuide objectifLG = objectif.GetComponent<LyokoGuide>();
                if (!objectifLG.enDestruction && !objectifLG.recyclable) // objectif trouvé il n'est pas en destruction ou recyclable
                {
                    // Between two surface territories the route goes through tower 0 or tower 9,
                    // whichever leads to the target's territory. If neither does, the objective is
                    // deleted.
                    if (GetTerritoire().tType == TerritoireType.surface && objectifLG.GetTerritoire() != GetTerritoire() && objectifLG.GetTerritoire().tType == TerritoireType.surface)
                    {
                        // The surface crossing tower is chosen only while no alternative objective
                        // exists, so the choice is made once and then kept.
                        if (!objectifAlternatif)
                        {
                            if (GetTerritoire().listeTours[0].GetPassageNom() == objectifLG.GetTerritoire().GetBasicName())
                            {
                                SetObjectif(GetTerritoire().listeTours[0], true);
                            }
                            else if (GetTerritoire().listeTours[9].GetPassageNom() == objectifLG.GetTerritoire().GetBasicName())
                            {
                                SetObjectif(GetTerritoire().listeTours[9], true);
                            }
                            else
                            {
                                DeleteObjectif();
                            }
                        }
                    }
                    else if (objectifAlternatif)
                    {
                        DeleteObjectifAlternatif(true);
                    }

                    if (lgType != LgTypes.Monstre && !enCreationDestruction)
                    {
                        // Coupe l'obectif si pas de tour dans le chemin et que l'objectif est dans le vide
                        if (inTour && !objectifAlternatif)
                        {
                            // The unit stays in its tower only when the target is on the same
                            // territory, its carrier (or itself) is in a tower, and the tower id
                            // matches.
                            if (objectifLG.GetTerritoire() == GetTerritoire() && objectifLG.GetParentIfNested().inTour && objectifLG.id_UNIV_tourEntrable == id_UNIV_tourEntrable)
                            {
                                // ne fait pas de sortie de tour
                            }
                            else
                            {
                                Sortir_tour(false, false);
                                Debug.Log("objectif " + objectif.nom);
                            }
                        }

                        // A target waiting inside the nearby tower makes the unit stop and enter
                        // that same tower.
                        if (objectifLG.GetTerritoire() == GetTerritoire() && objectifLG.inTour && !inTour && objectifLG.id_UNIV_tourEntrable == id_UNIV_tourEntrable && !IsInTransition())
                        {
                            StopMove(false);
                            EnterTower(false, false, false);
                        }
                    }

                    // S'assure que ce script se déclenche pas dans les territoires variés
                    if ((objectifLG.GetTerritoire() == GetTerritoire()) == (VarG.carthage != null))
                    {
                        if (lgTransition == LgTransitions.territoire && !enCreationDestruction) // Transform Manager
                        {
                            // A carried target is replaced by its carrier, so the checks below
                            // read the position and transition of the unit that actually moves.
                            if (objectifLG.nestedIN)
                            {
                                objectifLG = objectifLG.nestedIN;
                            }

                            // MET LES BONS POINTS CIBLES EN FONCTION DE OU SE TROUVE L'OBJECTIF EN CARTHAGE
                            if (HasVol())
                            {
                                if ((objectifLG.lgTransition == LgTransitions.coreRoom && objectifLG.carthagePos == CarthagePos.inDomeVoid || objectifLG.carthagePos == CarthagePos.inCoreRoom) && carthagePos != CarthagePos.inCoreRoom && HasCarthageElementProximity(VarG.carthageParam.southPole, 0) && lgTransition == LgTransitions.territoire)
                                {
                                    EnterCore(false);
                                }
                                else if (objectifLG.lgTransition == LgTransitions.coreRoom && objectifLG.carthagePos == CarthagePos.inCoreRoom || objectifLG.carthagePos == CarthagePos.inDomeVoid)
                                {
                                    if (carthagePos != CarthagePos.inDomeVoid)
                                    {
                                        if (HasCarthageElementProximity(VarG.carthageParam.coreDown, 0))
                                        {
                                            if (lgTransition == LgTransitions.territoire)
                                            {
                                                SortirCore(false);
                                            }
                                        }
                                    }
                                }
                            }
                            if (lgType != LgTypes.Monstre)
                            { // OBJECTIFS PARTICULIERS SI NON MONSTRE
                                // Units that are not monsters follow the target into the maze, or
                                // go from the maze to the arena once they are within 8 units of
                                // it.
                                if ((objectifLG.lgTransition == LgTransitions.maze || objectifLG.carthagePos == CarthagePos.inMaze) && carthagePos != CarthagePos.inMaze)
                                {
                                    EnterMaze(false);
                                }
                                else if (objectifLG.lgTransition == LgTransitions.toArena || objectifLG.carthagePos == CarthagePos.inArena)
                                {
                                    if (carthagePos != CarthagePos.inArena)
                                    {
                                        if (Vector3.Distance(transform.position, VarG.carthageParam.arena.transform.position) < 8)
                                        {
                                            MazeToArena();
                                        }
                                    }
                                }
                                if (objectifLG.carthagePos == carthagePos)
                                {
                                    // When the target shares this Carthage position and is waiting
                                    // for an elevator, the follower copies that wait and the
                                    // target's carthageObjective, so both take the same lift.
                                    if (objectifLG.waitForElevator)
                                    {
                                        waitForElevator = objectifLG.waitForElevator;
                                        carthageObjective = objectifLG.carthageObjective;
                                    }
                                }
                            }

                            // Objectif en fonction de son objectif PARENT
                            if (objectifLG.GetParentIfNested().lgTransition == LgTransitions.toTunnel || objectifLG.GetParentIfNested().lgTransition == LgTransitions.territoire)
                            {
                                // A follower in the dome void takes as its alternative objective
                                // the tunnel near the target's carrier, so it follows it into the
                                // tunnel.
                                if (carthagePos == CarthagePos.inDomeVoid)
                                {
                                    SetObjectif(objectifLG.GetParentIfNested().HasTunnelProximity(), true);
                                    Debug.Log("SET ALTERNATIVE OBJECTIVE for follower on following into tunnel");
                                }
                            }

                            // Target Management when objectif is in a different place in carthage, personnages follow the visible characters because the overtargeted fall always on Core
                            if (objectifLG.carthagePos != carthagePos && objectifLG.carthagePos != CarthagePos.onDomeBridge && objectifLG.carthagePos != CarthagePos.inDomeVoid && carthagePos != CarthagePos.inDomeVoid)
                            {
                                if (objectifLG.carthagePos == CarthagePos.inArena)
                                {
                                    SetObjectif(VarG.carthageParam.arena, true);
                                }
                                if (objectifLG.carthagePos == CarthagePos.inTowerRoom)
                                {
                                    SetObjectif(VarG.carthageParam.towerCarthage, true);
                                }
                                if (objectifLG.carthagePos == CarthagePos.inGarageSkid)
                                {
                                    SetObjectif(VarG.carthageParam.garageSkid, true);
                                }
                            }

                            // A target heading for the dome bridge pulls the follower there too,
                            // unless the follower is already in the dome void or the core room.
                            if (objectifLG.objectif == VarG.carthageParam.domeBridge && carthagePos != CarthagePos.inDomeVoid && carthagePos != CarthagePos.inCoreRoom)
                            {
                                UpdateCarthageObjective(VarG.carthageParam.domeBridge);
                            }
                        }
                    }
                }
                else
                { // Objectif en destruction ou recyclable, dans les LG (PROVISOIRE)
                    // When the target is being destroyed, only the alternative objective is
                    // dropped; objectif itself is cleared on a later pass, once the target turns
                    // recyclable.
                    if (lgType != LgTypes.Monstre)
                    {
                        DeleteObjectifAlternatif(false);
                    }
                }

                // ARRIVE ET MONTE TOUR ou TUNNEL alternatif
                if (objectifAlternatif != null && lgType != LgTypes.Monstre)
                {
                    if (!enCreationDestruction)
                    {
                        if (objectifAlternatif.elementType == ElementTypes.Tour)
                        {
                            Tour objTour = objectifAlternatif.GetComponent<Tour>();
                            // A tower objective counts as reached either by distance or by already
                            // being inside that tower.
                            if (IsTargetReached(objectifAlternatif.transform) || (inTour && objTour.ID_universel == id_UNIV_tourEntrable))
                            {
                                Debug.Log(nom + " targetReached " + objectif.nom);
                                Debug.Log(nom + " targetAlternatifReached " + objectifAlternatif.nom);
                                if (!IsInTransition())
                                {
                                    // Inside the tower the unit crosses to the next territory and
                                    // the crossing objective is cleared; outside it, the unit
                                    // stops first and then enters.
                                    if (inTour)
                                    {
                                        ChangerTerritoire(false, false, null);
                                        DeleteObjectifAlternatif(true);
                                    }
                                    else
                                    {
                                        StopMove(false); // NECESSARY FOR TOWER IN ORDER TO ENTERTOWER AND DETECTING ONLY THE NEEDED ITEMS TOWER / NON TOWER
                                        EnterTower(false, false, false);
                                    }
                                }
                            }
                        }
                        // Checked again because the tower step above may have deleted the
                        // alternative objective.
                        if (objectifAlternatif != null)
                        {
                            if (objectifAlternatif.elementType == ElementTypes.TunnelBanquise || objectifAlternatif.elementType == ElementTypes.TunnelDesert || objectifAlternatif.elementType == ElementTypes.TunnelMontagne || objectifAlternatif.elementType == ElementTypes.TunnelForet)
                            {
                                // A tunnel is entered only when it is reached, it is the tunnel
                                // reported near the unit, no transition is running, the unit is
                                // not already in a tunnel, and the tunnel is open.
                                if (IsTargetReached(objectifAlternatif.transform))
                                {
                                    if (HasTunnelProximity() == objectifAlternatif.GetComponent<CarthageTunnelElement>())
                                    {
                                        if (!IsInTransition())
                                        {
                                            if (insideTunnel == null)
                                            { // ENTREE TUNNEL
                                                if (objectifAlternatif.GetComponent<CarthageTunnelElement>().isOpen)
                                                {
                                                    ChangerTerritoire(false, false, objectifAlternatif.GetComponent<CarthageTunnelElement>());
                                                    DeleteObjectifAlternatif(true);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            { // Couverture pour les Vector3
                if (objectif == VarG.carthageParam.core && !IsInTransition())
                {
                    // The south pole serves as a waypoint to the core: it is set while the unit is
                    // outside the core room and removed once the unit is inside.
                    if (objectifAlternatif == null) // Objectif intermédiaire CarthageGoal
                    {
                        if (carthagePos != CarthagePos.inCoreRoom)
                        {
                            SetObjectif(VarG.carthageParam.southPole, true); // CARTHAGEGOAL TOURNANT AUTOUR DU CORE VERS CORE
                        }
                    }
                    else if (objectifAlternatif == VarG.carthageParam.southPole)
                    {
                        if (carthagePos == CarthagePos.inCoreRoom)
                        {
                            DeleteObjectifAlternatif(true);
                        }
                    }
                }

                if (closestJump != null && objectif == closestJump)
                {
                    if (IsTargetReached(objectif.transform))
                    {
                        // At the jump point, a unit ordered to throw the "aelita" unit, and
                        // carrying her guide, moves her over the sea.
                        if (savedOrderType == Order.throwAelita)
                        {
                            if (VarG.aelita.GetGuide() != null)
                            {
                                if (nestedLG.Contains(VarG.aelita.GetGuide()))
                                {
                                    MoveAelitaOverSea();
                                }
                            }
                        }
                    }
                }

                if (!T_chute.IsRunning())
                {
                    if (closestJump != null && objectif == closestJump)
                    {
                        if (IsTargetReached(objectif.transform))
                        {
                            // A unit ordered to throw itself does so at the jump point, unless it
                            // is already falling.
                            if (savedOrderType == Order.throwItself)
                            {
                                ThrowToSea();
                            }
                        }
                    }
                }
            }

            // With the core as objective, the unit enters the core from near the south pole and
            // leaves it from near coreDown. Both checks need no running transition and a position
            // outside the core room.
            if (HasCarthageElementProximity(VarG.carthageParam.southPole, 0) && objectif == VarG.carthageParam.core && carthagePos != CarthagePos.inCoreRoom && !IsInTransition())
            {
                EnterCore(false);
            }

            if (HasCarthageElementProximity(VarG.carthageParam.coreDown, 0) && objectif == VarG.carthageParam.core && carthagePos != CarthagePos.inCoreRoom && !IsInTransition())
            {
                SortirCore(false);
            }
        }
        //------------------------------

        //------------------------------<<<<<<<<<<
        // CALCUL DE POSITION CIBLE (Position automatique appareil)
        if (!inBattle && objectif != null)
        {
            // Unlike the routing above, this step also runs for carried units and only updates
            // carthageObjective toward the zone where the target stands.
            if (objectif.elementType == ElementTypes.LyokoGuide)
            {
                LyokoGuide objectifLG = objectif.GetComponent<LyokoGuide>();
                if (GetTerritoire() == objectifLG.GetTerritoire() == (VarG.carthage != null))
                {
                    // A target in the dome void sets no zone objective, and the follower keeps its
                    // current one.
                    if (objectifLG.carthagePos != CarthagePos.inDomeVoid)
                    {
                        if (objectifLG.carthagePos == CarthagePos.inArena && carthagePos != CarthagePos.inArena)
                        {
                            UpdateCarthageObjective(VarG.carthageParam.arena);
                        }
                        if (objectifLG.carthagePos == CarthagePos.inCoreRoom && carthagePos != CarthagePos.inCoreRoom)
                        {
                            UpdateCarthageObjective(VarG.carthageParam.core);
                        }
                        if (objectifLG.carthagePos == CarthagePos.inGarageSkid && carthagePos != CarthagePos.inGarageSkid)
                        {
                            UpdateCarthageObjective(VarG.carthageParam.garageSkid);
                        }
                        if (objectifLG.carthagePos == CarthagePos.inTowerRoom && carthagePos != CarthagePos.inTowerRoom)
                        {
                            UpdateCarthageObjective(VarG.carthageParam.towerCarthage);
                        }
                    }
                }
            }
        }
        //------------------------------
    }
}
