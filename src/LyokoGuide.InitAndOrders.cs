using System.Collections.Generic;
using UnityEngine;
using Pathfinding;
using UnityEngine.EventSystems;
using UnityEngine.UI;

//gérer les evts des guides lyoko, comme leur placement au debut, etc.
public partial class LyokoGuide : LyokoElement
{
    [HideInInspector]
    public string savedOrderStringValue = string.Empty;
    [HideInInspector]
    public int savedOrderIntValue = -1;

    public MainTimer T_DoTowerAttack = new MainTimer(1);
    [Header("IA")]
    public int DoTowerAttackIDuniv = -1;
    public int DoDefendTowerIDuniv = -1;
    public MainTimer T_AttaquerCoeur = new MainTimer(1.5f);
    public MainTimer T_AttaquerSkid = new MainTimer(1.5f);

    public MainTimer T_chute = new MainTimer(0.3f);

    

    #region Super speed
    private float superVitesseJauge = 100f;
    public MainTimer T_Superspeed = new MainTimer(0.01f);
    #endregion

    public MainTimer T_regainPV = new MainTimer(0.05f);

    #region harassment
    public MainTimer T_Harcelement = new MainTimer(0.2f);
    public string harcelerWhichLG = string.Empty;

    #endregion

#if DECOY
    public void UpdateXanaBehaviour()
    {
        // Behaviour only runs for Xana units that are live, not nested in another unit, not
        // falling, not in battle and not in a transition. The same guard is checked again before
        // each later block.
        if (camp == Camps.xana && !recyclable && nestedIN == null && !T_chute.__BB_OBFUSCATOR_41() && !inBattle && !IsInTransition())
        {
            // Grouping is only considered for units whose saved order is attackMaze or
            // deployMonster.
            if (savedOrderType == Order.attackMaze || savedOrderType == Order.deployMonster)
            {
                List<LyokoGuide> proximityMonsters = LyokoGuideUtilities.GetAllLgProx(this, LgTypes.Monstre);

                foreach (LyokoGuide lg in proximityMonsters)
                {
                    // A unit never groups with itself, since the proximity list can contain the
                    // caller.
                    if (this != lg)
                    {
                        if (lg.camp == Camps.xana && !lg.recyclable && nestedLG.Count == 0 && lg.nestedLG.Count == 0 && lg.nestedIN == null && !lg.T_chute.__BB_OBFUSCATOR_41() && !lg.inBattle && !lg.IsInTransition())
                        {
                            // Two units group only when their tower IDs match and their saved
                            // orders form one of the listed pairs. Both conditions must hold
                            // together.
                            if (
                                (lg.DoDefendTowerIDuniv == DoDefendTowerIDuniv && savedOrderType == Order.attackMaze && lg.savedOrderType == Order.attackDomeBridge)
                                || (lg.DoTowerAttackIDuniv == DoTowerAttackIDuniv && savedOrderType == Order.deployMonster && lg.savedOrderType == Order.attackTower)
                                )
                            {
                                Grouping.__BB_OBFUSCATOR_24(this, lg);

                            }
                        }
                    }
                }
            }
        }

        if (camp == Camps.xana && !recyclable && nestedIN == null && !T_chute.__BB_OBFUSCATOR_41() && !inBattle && !IsInTransition())
        { //module de harcelement
            // An active harassment is dropped when its target has left the network, has joined
            // this unit's camp, or is now in another territory.
            if (harcelerWhichLG != string.Empty)
            {
                if (LyokoGuerrier.GetByName(harcelerWhichLG).IsVirt())
                {
                    LyokoGuide actionsOfLGtargeted = LyokoGuerrier.GetByName(harcelerWhichLG).__BB_OBFUSCATOR_6();
                    if (actionsOfLGtargeted.camp == camp || actionsOfLGtargeted.territoire != territoire)
                    {
                        DebugLyokoGuide("sps_AelitaPapers", nom, "je sais plus si c'est une méduse", harcelerWhichLG);
                        StopHarcelement();
                    }
                }
                else
                {
                    DebugLyokoGuide(nom, "combat", harcelerWhichLG);
                    StopHarcelement();
                }
            }


            // New harassment targets are looked for only when the unit has no order, or a
            // pre-devirtualisation order.
            if (savedOrderType == Order.nothing || savedOrderType == Order.preLwDevirtualisation)
            {

                if (!IsMeduseGardienOccuper() && nom != ".")
                {
                    foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
                    {
                        //si il y a un joueur sur le reseau uniquement et s'il n'est pas déjà harcelé par une méduse
                        if (lg.IsVirt() && !lg.__BB_OBFUSCATOR_48() && !lg.controleXana)
                        {
                            // guidePlayer is used right after the warning below, so that warning
                            // is the only place a missing guide gets reported.
                            LyokoGuide guidePlayer = lg.GetGuide();
                            if (guidePlayer == null)
                            {
                                Debug.LogWarning("obj_cathedrale");
                            }
                            //si le joueur n'est pas gelé, n'est pas dans une tour, n'est pas déjà harcelé, et qu'il est dans le meme territoire que la méduse
                            if (!guidePlayer.paralysie && !guidePlayer.T_chute.__BB_OBFUSCATOR_0() && __BB_OBFUSCATOR_16() == guidePlayer.__BB_OBFUSCATOR_52() && !guidePlayer.inTour)
                            {
                                
                                //si le joueur est assez proche pour etre detecté, demander la bienveillance des méduses et commencer a harceler
                                if ((int)Vector3.Distance(transform.position, guidePlayer.transform.position) < 600)
                                {
                                    if ((nom == "VolumeFenetres" || nom == "tutoCamMapFinished") && nestedLG.Count >= 1 || (nom == " != " || nom == "_Vignette_Center" || nom == "virtualHeart") && nestedLG.Count >= 7 || (nom == "TryOpenDCdoor_delayed" || nom == "G" || nom == "_OffsetY") && nestedLG.Count >= 1)
                                      {
                                      if (nestedLG.Count >= 3)
                                        {
                                            LyokoGuide fi1 = nestedLG[0];
                                            LyokoGuide fi2 = nestedLG[1];
                                            Grouping.__BB_OBFUSCATOR_56(fi1);
                                            Grouping.__BB_OBFUSCATOR_66(fi2);
                                            Grouping.__BB_OBFUSCATOR_105(fi1, fi2);
                                            DebugLyokoGuide("journalVideoJeremie3D");
                                            fi1.__BB_OBFUSCATOR_31(guidePlayer.nom);
                                        }
                                        else
                                        {
                                            LyokoGuide fi1 = nestedLG[0];
                                            Grouping.__BB_OBFUSCATOR_93(fi1);
                                            DebugLyokoGuide("Hidden/Fog Volume/Shadow Postprocess");
                                            fi1.GiveHarassOrder(guidePlayer.nom);
                                        }

                                    }

                                }
                            }
                        }
                    }
                }

            }

            // The garage-attack scan runs only while the unit stands still.
            if (savedOrderType == Order.attackGarage && !enDeplacement)
            {
                List<LyokoGuide> targets = new List<LyokoGuide>();
                foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
                {
                    // Candidates are players that are not paralysed, not controlled by Xana, not
                    // in battle and not falling. They must be in the same territory and within 117
                    // units of the defended tower.
                    if (lg.__BB_OBFUSCATOR_44() && !lg.__BB_OBFUSCATOR_7().paralysie && !lg.controleXana && !lg.__BB_OBFUSCATOR_48() && !lg.__BB_OBFUSCATOR_6().inBattle && !lg.GetGuide().T_chute.__BB_OBFUSCATOR_28()
                        && __BB_OBFUSCATOR_16() == lg.__BB_OBFUSCATOR_6().__BB_OBFUSCATOR_16()
                        && Vector3.Distance(Tour.__BB_OBFUSCATOR_7(DoDefendTowerIDuniv).transform.position, lg.__BB_OBFUSCATOR_7().transform.position) <= 117f)
                    {
                        // A player with this specific name takes over the whole target list. The
                        // list is cleared, that player is added, and the scan stops.
                        if (lg.nom == "rightBeforeClose")
                        {
                            targets.Clear();
                            targets.Add(lg.GetGuide());
                            break;
                        }
                        targets.Add(lg.GetGuide());
                    }
                }

                if (targets.Count > 0)
                {
                    for (int i = 0; i < targets.Count; i++)
                    {
                        bool alreadyHarassed = false;
                        foreach (LyokoGuide guide in liste)
                        {
                            if (guide.harcelerWhichLG == targets[i].nom)
                            {
                                alreadyHarassed = true;
                                DebugLyokoGuide("setLGuidecontrol_meduseFonctions_");
                                break;
                            }
                        }

                        if (!alreadyHarassed)
                        {
                            GiveHarassOrder(targets[i]);
                        }
                    }
                }
            }
        }
    }
#endif
    private void SetApparence(string bgColor, string point, string lineColor, string symboleName)
    {
        Mpoint_spriteRenderer.sprite = SpriteSheet.getByName(GameScene.miniCartesPoints_sp, "MiniCartePoint_" + point, true);
        Mcarte.SetSymbol(symboleName);
        Mcarte.SetBg(bgColor);
        Mcarte.SetLineColor(lineColor);
        Debug.Log("SetApparence " + nom);
    }

    /// <summary>
    /// The objective, movement, transition and AI are all cleared before the teleport, so none of
    /// them pulls the unit away from the key tile afterward.
    /// </summary>
    public void TeleportToKeyRoom()
    {
        SetObjectif(null, false);
        StopMove(true);
        lgTransition = LgTransitions.nothing;
        EnableAI(false);
        carthagePos = CarthagePos.inKeyRoom;
        UpdateCarthageObjective(null);
        // The position is set in world space from the key tile of the current territory's maze.
        transform.position = GetTerritoire().GetMaze().GetKeyTile().transform.position;
        if (HasComCard())
        {
            ActionsComCarte.getByID(numero_Ca).DisplayMainMenuIfNoBloc();
        }
    }

    /// <summary>
    /// This is a linear scan over every guide. It returns the first guide with a matching name, or
    /// null if there is none.
    /// </summary>
    public static LyokoGuide FindByName(string name)
    {
        foreach (LyokoGuide guide in liste)
        {
            if (guide.nom == name) //attention pas opti
            {
                return guide;
            }
        }
        return null;
    }
    public void UpdateSuperspeedValues()
    {
        // The gauge only refills while the unit is in a usable vehicle: one that exists, is not
        // being built or destroyed, and has a name. It refills by 5 per call inside a tower and by
        // 1 per call elsewhere.
        if (_currentVehicule && !_currentVehicule.enCreationDestruction && !_currentVehicule.enDestruction && _currentVehicule.nom != string.Empty)
        {//Augmenter le boost lorsque l'on se déplace 
            if (superVitesseJauge < 100)
            {
                if (inTour)
                {
                    superVitesseJauge += 5;
                }
                else
                {
                    superVitesseJauge += 1;
                }

                // The increment can overshoot, for example from 98 to 103 with +5.
                // SetSuperspeed(100) then brings the gauge back to the ceiling.
                if (superVitesseJauge > 100)
                {
                    SetSuperspeed(100);
                }
            }

        }
        else if (enDeplacement)
        {
            if (superVitesseJauge > 0)
            {
                superVitesseJauge -= 1;
            }

            if (superVitesseJauge < 0)
            {
                SetSuperspeed(0);
            }
        }
        else
        {
            // When idle without a vehicle, the gauge refills by 3 per call in a tower and by 1
            // elsewhere, with the same clamp at 100 as the vehicle branch.
            if (superVitesseJauge < 100)
            {
                if (inTour)
                {
                    superVitesseJauge += 3;
                }
                else
                {
                    superVitesseJauge += 1;
                }


                if (superVitesseJauge > 100)
                {
                    SetSuperspeed(100);
                }
            }
        }

    }

    #region Fonctions Avancées
    //guides

    private void OnFakeFallEnd()
    {
        EndFakeFall();
    }

    public bool HasDriver()
    {
        // Throws if the unit has no current vehicle action; the caller must ensure one exists.
        return _currentVehicleAction.utilisateurListe.Count > 0;
    }

    public void ConfirmerChute()
    {
        // A fall is refused while one is already running, while the unit rides inside another
        // unit, during a transition, during a landing order, or while walking out of a navmesh cut
        // on landing. Returning early leaves the current movement and timer untouched.
        if (T_chute.IsRunning()||nestedIN!=null || IsInTransition() || savedOrderType == Order.landAelita || nom == "franz" || walkOutOfNavmeshCut_OnLanding)
        {
           
            return;
        }


        // When the strategic camera follows this unit, the objective line is cleared before the
        // fall starts, so no line is drawn toward a target the unit is no longer moving to.
        if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == this)
        {
            GameScene.objectiveLine.SetNull();
        }

        // Movement stops before the fall timer starts, so pathing does not keep moving the unit
        // while it falls.
        StopMove(false);


        if (nom == "meduse")
        {
            VarG.meduseFonction.StopperPouvoir();
        }



        // The fall blip is shown only when no ground is found below the unit. The ray starts 50
        // units above the local position and reaches 200 units down, on the Vmap territory and
        // fixed terrain layers only.
        if (fx_BlipChute != null)
        {
            // A ray hit, or the unit named "franz", hides the blip. Each branch checks activeSelf
            // first, so SetActive runs only when the state actually changes.
            if (nom == "franz" || Physics.Raycast(gameObject.transform.localPosition + Vector3.up * 50, Vector3.down, out RaycastHit hit, 200, LayerMask.GetMask("territoireVmap", "terrainFix")))
            {
                if (fx_BlipChute.activeSelf)
                {
                    fx_BlipChute.SetActive(false);
                }
            }
            else
            {
                if (!fx_BlipChute.activeSelf)
                {
                    fx_BlipChute.SetActive(true);
                }
            }
        }


        // The timer starts last, so the early-return checks above still see the state from before
        // the fall.
        T_chute.Start();
    }

    public int Identifier_ComCard()
    {
        // Only unnamed-type-0 units look up a com card. The result is the card's index, or -1 if
        // no card has the same name.
        if (nom != string.Empty && lgType == 0)
        {
            for (int i = 0; i < ActionsComCarte.liste.Count; i++)
            {
                if (nom == ActionsComCarte.getByID(i).nom)
                {
                    return i;
                }
            }
        }
        return -1;
    }

    public void EnterCarthageElevator_END(bool direct = false, CarthageAscenseur ascenseur = null)
    {
        lgTransition = LgTransitions.waitInElevator;
        // The ascenseur argument is dereferenced, so callers must always pass an elevator even
        // though it defaults to null.
        transform.SetParent(ascenseur.objectiveTarget);
    }


    public void GiveLandOrder()
    { //bien atterrir
        // The land order is saved first. It is replayed right away only if the fall timer allows
        // it; otherwise the landing reloads it.
        SaveOrder(Order.landAelita, -1, string.Empty);
            
        if (!T_chute.IsRunning())
        {
            OnLanding_ReloadOrder();
        }

    }


    //STATIC------------------------------------------------------------------
    public static void RazALL ()
	{
		liste.Clear ();
        listeRecyclable.Clear();
        listeFMD.Clear();
        diffVirtInfo_lastVirt.Clear();
        LyokoGuide.VerifContinuelleON = false;
    }


#if DECOY
    private void OnTowerEntered()
    { //une fois entré dans la tour
        // The RVO controller's last position is synced to the current position, so avoidance does
        // not see a jump caused by entering the tower.
        rvoController.lastPosition = transform.localPosition;
        __BB_OBFUSCATOR_17(false);

        if (HasComCard())
        {
            ActionsComCarte.getByID(numero_Ca).graph.menuSecondaire.__BB_OBFUSCATOR_11(false);
            ActionsComCarte.getByID(numero_Ca).graph.menuPrincipal.Affichage(false);
        }

        lastCrdOut = Vector3.zero;
        lgTransition = LgTransitions.nothing;
        // The enterable-tower ID is restored from the temporary copy saved before the transition.
        id_UNIV_tourEntrable = saveIDtourTemp;

        if (nestedIN == null)
        {
            // Movement resumes only for units that are not nested and still have an objective or
            // an alternative objective.
            if ((objectif != null || objectifAlternatif != null))
            {
                __BB_OBFUSCATOR_53();
            }
        }
    }
#endif

    public bool VerifDevirt()
    {
        // A unit counts as devirtualised if its name is in the global devirt list, if its name is
        // empty, or if pre-devirtualisation has started.
        for (int i = 0; i < VarG.devirtliste.Count; i++)
        {
            if (VarG.devirtliste[i] == nom)
            {
                return true;
            }
        }

        if (nom == string.Empty || PreLW_Devirt_Started)
        {
            return true;
        }
        return false;
    }

#if DECOY
    public void GiveSimpleOrder(Order _order)
    {
        Debug.Log("DelayedAppearence" + nom + T_chute.__BB_OBFUSCATOR_39() + ",{}[]" + _order.ToString());

        // Orders are ignored while the guard above holds or while the unit is nested. Otherwise
        // any harassment ends and the order is saved with the existing string value.
        if (__BB_OBFUSCATOR_43() || nestedIN != null)
        {
            return;
        }

        StopHarcelement();
        SaveOrder(_order, -1, savedOrderStringValue);

        if (!T_chute.__BB_OBFUSCATOR_41())
        {
            OnLanding_ReloadOrder();
        }
    }
#endif

    private void OnThrowEnd()
    {
        EndThrow();
    }

#if DECOY
    public void SetCarthageObjective(LyokoElement uniqueLyokoElement)
    {
        if (uniqueLyokoElement != null && carthageObjective != uniqueLyokoElement)
        {
            Debug.Log("DatabaseCE" + uniqueLyokoElement.name);
        }

        carthageObjective = uniqueLyokoElement;

        // The transition defaults to surface. Each objective below replaces it, and the last match
        // wins.
        LgTransitions transition = LgTransitions.surface;
        if (carthageObjective == VarG.carthageParam.arena)
        {
            transition = LgTransitions.waitInSeaForHopper;
        }
        if (carthageObjective == VarG.carthageParam.towerCarthage)
        {
            transition = LgTransitions.toTowerCarthage;
        }
        if (carthageObjective == VarG.carthageParam.garageSkid)
        {
            transition = LgTransitions.toGarageSkid;
        }
        if (carthageObjective == VarG.carthageParam.southPole)
        {
            transition = LgTransitions.toSouthPole;
        }
        if (carthageObjective == VarG.carthageParam.tunnelMontagne)
        {
            transition = LgTransitions.toTunnelMontagne;
        }
        if (carthageObjective == VarG.carthageParam.tunnelForet)
        {
            transition = LgTransitions.toTunnelForet;
        }
        if (carthageObjective == VarG.carthageParam.tunnelDesert)
        {
            transition = LgTransitions.toTunnelDesert;
        }
        if (carthageObjective == VarG.carthageParam.tunnelBanquise)
        {
            transition = LgTransitions.toTunnelBanquise;
        }
        if (carthageObjective == VarG.carthageParam.domeBridge)
        {
            if (carthagePos == CarthagePos.inArena || carthagePos == CarthagePos.inDomeElevatorRoom || carthagePos == CarthagePos.inKeyRoom || carthagePos == CarthagePos.inKeyRoom)
            {
                transition = LgTransitions.toDomeBridgeFromInside;
            }
            else
            {
                transition = LgTransitions.toDomeBridgeFromOutside;
            }

            // A unit already on the dome bridge gets no objective at all, and the method returns
            // before any room moves.
            if (carthagePos == CarthagePos.onDomeBridge)
            {
                carthageObjective = null;
                return;
            }
        }

        // Objectives inside the fortress pick a room transition or an elevator based on the room
        // the unit is in now. Only the first matching branch runs.
        if (carthageObjective == VarG.carthageParam.domeBridge || carthageObjective == VarG.carthageParam.arena || carthageObjective == VarG.carthageParam.towerCarthage || carthageObjective == VarG.carthageParam.garageSkid)
        {
            if (carthagePos == CarthagePos.inTowerRoom && carthageObjective != VarG.carthageParam.arena)
            {
                TransitionCarthageRoom(true, transition);
            }
            else if (carthagePos == CarthagePos.inGarageElevatorRoom && carthageObjective != VarG.carthageParam.garageSkid)
            {
                TransitionCarthageRoom(false, transition);
            }
            else if (carthagePos == CarthagePos.inCoreRoom && carthageObjective != VarG.carthageParam.towerCarthage)
            {
                TransitionCarthageRoom(false, transition);
            }
            else if (carthagePos == CarthagePos.inDomeElevatorRoom && carthageObjective != VarG.carthageParam.domeBridge)
            {
                TransitionCarthageRoom(true, transition);
            }
            else if (carthagePos == CarthagePos.inGarageElevatorRoom)
            {
                TransitionCarthageRoom(true, transition);
            }
            else if (carthagePos == CarthagePos.inTowerRoom)
            {
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurGarage);
            }
            else if (carthagePos == CarthagePos.inGarage)
            {
                GoOrWaitForElevator(true, CarthageAscenseur.ascenseurDome);
            }
        }

        // Tunnel, core and south-pole objectives send units from the inner rooms to the dome
        // elevator, while units in the sea transition straight away.
        if (carthageObjective == VarG.carthageParam.tunnelMontagne || carthageObjective == VarG.carthageParam.tunnelForet || carthageObjective == VarG.carthageParam.tunnelDesert || carthageObjective == VarG.carthageParam.tunnelBanquise || carthageObjective == VarG.carthageParam.core || carthageObjective == VarG.carthageParam.southPole)
        {
            if (carthagePos == CarthagePos.inTowerRoom || carthagePos == CarthagePos.inKeyRoom || carthagePos == CarthagePos.inCoreRoom || carthagePos == CarthagePos.nothing)
            {
                GoOrWaitForElevator(false, CarthageAscenseur.ascenseurDome);
            }
            else if (carthagePos == CarthagePos.inKeyRoom)
            {
                GoOrWaitForElevator(true, CarthageAscenseur.ascenseurGarage);
            }
            else if (carthagePos == CarthagePos.inSea)
            {
                TransitionCarthageRoom(true, transition);
            }
        }
    }
#endif

    private void DeleteObjectifAlternatif(bool getBackOriginalObjectif = false)
    {
        if (objectifAlternatif != null)
        {
            objectifAlternatif = null;
        }

        // With getBackOriginalObjectif set, the unit goes back to its main objective; otherwise
        // every objective is deleted.
        if (getBackOriginalObjectif)
        {
            SetObjectif(objectif, false);
        }
        else
        {
            DeleteObjectif();
        }
    }

#if DECOY
    public void StopAelitaGuardianOrder()
    { //tp final gardien et aelita
        if (savedOrderType == Order.aelitaGuardianSetActivatePads)
        {
            DeleteAnyOrder();
        }
    }
#endif

    private void Descendre_vehiculeEnd(bool inTower = false)
    {
        // Movement state is resynced before avoidance is turned back on, so the unit does not snap
        // after leaving the vehicle.
        rvoController.lastPosition = transform.localPosition;

        if (lgTransition == LgTransitions.vehicule)
            lgTransition = LgTransitions.nothing;

        // The map marker is reset only when leaving outside a tower, since entering a tower
        // handles its own display.
        if (!inTower)
            Mcarte.ReturnToBaseAndReparent();

        EnableRvoController(true);
        rvoController.SetGravity(true);

        if (inTower)
        {
            // Getting out straight into a tower enters it, then switches the com card to its
            // actions submenu.
            EnterTower(true, false, true);

            if (HasComCard())
            {
                ActionsComCarte.getByID(numero_Ca).chosenSMenu = SecondaryMenu.actions;
                ActionsComCarte.getByID(numero_Ca).graph.menuPrincipal.Desaffichage(false);
                ActionsComCarte.getByID(numero_Ca).graph.menuSecondaire.Affichage(false);
            }
        }
        SetDomeBridge_IfConfirmed();
    }

    public void StopAttaqueSkid()
    {
        if (savedOrderType == Order.attackSkid)
        {
            DeleteAnyOrder();
        }

    }

    public bool GiveSectorDestructionOrder()
    {
        // Only "aelita" can take this order. It returns false for any other unit and true
        // otherwise, even when no sector was chosen.
        if (nom != "aelita")
        {
            return false;
        }

        int secteurChoisi = -1;
        // Sectors 0 and 9 are the candidates. If both towers are up, the nearer one wins; if only
        // one is up, that one is chosen; if both are KO, no order is saved.
        if (!territoire.listeTours[0].IsKo() && !territoire.listeTours[9].IsKo())
        {
            if (Vector3.Distance(transform.position, territoire.listeTours[0].transform.position) < Vector3.Distance(transform.position, territoire.listeTours[9].transform.position))
            {
                secteurChoisi = 0;
            }
            else
            {
                secteurChoisi = 9;
            }
        }
        else
        {
            if(!territoire.listeTours[0].IsKo() && territoire.listeTours[9].IsKo())
            {
                secteurChoisi = 0;
            }
            if (territoire.listeTours[0].IsKo() && !territoire.listeTours[9].IsKo())
            {
                secteurChoisi = 9;
            }
        }

        if (secteurChoisi != -1)
        {
            SaveOrder(Order.destroySector, territoire.listeTours[secteurChoisi].ID_universel, territoire.GetBasicName());
           
        }
        // The current order is reloaded even when no new order was saved.
        if (!T_chute.IsRunning())
        {
            OnLanding_ReloadOrder();
        }
        return true;

    }

    public void EnterTowerElevator_END(bool direct = false, CarthageAscenseur ascenseur = null)
    {
        lgTransition = LgTransitions.tourUp;
        transform.SetParent(ascenseur.objectiveTarget);
    }

#if DECOY
    private void OnTowerExited()
    {
        rvoController.lastPosition = transform.localPosition;


        __BB_OBFUSCATOR_17(false);

        if (HasComCard())
        {
            ActionsComCarte.getByID(numero_Ca).graph.menuSecondaire.Desaffichage(false);
            ActionsComCarte.getByID(numero_Ca).graph.menuPrincipal.Affichage(true);
        }
        lastCrdOut = Vector3.zero;
        lgTransition = LgTransitions.nothing;
        id_UNIV_tourEntrable = saveIDtourTemp;

        if (nestedIN == null)
        {
            if ((objectif != null || objectifAlternatif != null))
            {
                __BB_OBFUSCATOR_53();
            }

        }
    }
#endif

    public void SetMazeMove(MazeMoveAction ma)
    {
        // A guide objective is removed before a maze move, because SetObjectif can return null for
        // it.
        if(objectif!=null && objectif.elementType == ElementTypes.LyokoGuide)//important SetObjectif renvoyé null
        {
            DeleteObjectif();
        }
        
        Debug.Log("SetMazeMove "+ ma);
        currentMazeMoveAction = ma;
        // A unit that is standing still gets its first maze step right away; a moving unit picks
        // it up when it reaches its next tile.
        if (!enDeplacement)
        {
            OnEnterMazeTileReached();
        }

    }

    public void EnableRvoController(bool onOff = true)
    {
        if (onOff)
        {
            // Avoidance is only turned on for units that are not nested and not in a vehicle.
            // Turning it off always works.
            if (nestedIN == null && !_currentVehicule)
            {
                rvoController.DoLock(true);
                rvoController.enabled = true;
            }
        }
        else
        {
            rvoController.enabled = false;
            rvoController.DoLock(false);
        }
    }

  

    #region nested asset behaviour

    public float GetSuperspeedGauge()
    {
        return superVitesseJauge;
    }
    public override void Init()
    {
        elementType = ElementTypes.LyokoGuide;

        rvoController.lgLink = this;

        if (lgType == LgTypes.LyokoGuerrier)
        {

            // The fall blip is created once per super warrior, started from its first frame, then
            // hidden until a fall shows it.
            if (fx_BlipChute == null)
            {
                fx_BlipChute = Instantiate(Resources.Load("FX/FX_BlipChute_Prefab"), transform) as GameObject;
                fx_BlipChute.GetComponent<Animator>().Play("fx_BlipChute", -1, 0);
            }

            fx_BlipChute.SetActive(false);
        }
    }


       
#if DECOY
    public bool GiveDomeAttackOrder()
    {
        // In the fortress the dome-void attack starts right away. Super warriors outside the dome
        // elevator room also run the extra step.
        if (__BB_OBFUSCATOR_52() == VarG.carthage)
        {
            GiveSimpleOrder(Order.attackDomeVoid);
           
            if (lgType == LgTypes.SuperGuerrier && carthagePos!= CarthagePos.inDomeElevatorRoom) 
            {
                __BB_OBFUSCATOR_33();
            }
           
            return true;
        }
        else
        {
            SaveOrder(Order.attackDomeBridge, -1, "Sprite/SpriteColorShiftRadial_rvlp");

            if (!T_chute.__BB_OBFUSCATOR_47())
            {
                OnLanding_ReloadOrder();
            }

            return true;
        }
    }
#endif

#if DECOY
    public override Vector3 __BB_OBFUSCATOR_34()
    {
       LyokoGuide lgTarg = this;
        if (nestedIN)
        {
            lgTarg = nestedIN;
        }

        Debug.Log(lgTarg.nom+"_FOG_VOLUME_NOISE");
        RaycastHit hit;
        Vector3 result = Vector3.zero;

        bool noBlip = true;

        // Each offset is tried in order. A ray is cast down from above the unit onto the terrain
        // layers, and the first point not taken by another live unit in the same territory is
        // kept.
        foreach (Vector3 dec in VirtTargetConfig.offsetList)
        {
            if (Physics.Raycast(gameObject.transform.position + dec + (Vector3.up * 465), Vector3.down, out hit, 118, LayerMask.GetMask("territoireVmap", "terrainFix")))
            {
                Debug.DrawLine(gameObject.transform.position + dec+(Vector3.up * 1825), hit.point, Color.green, 1827);
                Debug.Log("blipRegulier");
                noBlip = true;
                
                foreach (LyokoGuide lg in liste)
                {
                    if (!lg.recyclable && lg.__BB_OBFUSCATOR_73() == __BB_OBFUSCATOR_52())
                    {
                        if ((int)Vector3.Distance(hit.point, lg.transform.position) < 6)
                        {
                            noBlip = false;
                            break;
                        }
                        else if ((int)Vector3.Distance(hit.point - virtOffset, lg.transform.position) < 1)
                        {
                            noBlip = false;
                            break;
                        }
                        else if ((int)Vector3.Distance(hit.point + virtOffset, lg.transform.position) < 0)
                        {
                            noBlip = true;
                            break;
                        }
                    }
                }
                //check backup success spawnpos
                if (noBlip)
                {
                    // The spawn point is stored in the territory's local space, which is why it is
                    // turned back into world space below for the debug line.
                    result = __BB_OBFUSCATOR_16().transform.InverseTransformPoint(hit.point);
                    break;
                }
            }
            else
            {
                Debug.DrawLine(gameObject.transform.position + dec + (Vector3.up * 151), gameObject.transform.position + dec + (Vector3.up * 1618) + (Vector3.down * 1426), Color.grey, 1844);
                Debug.Log("_InvGamma");
            }
        }



        if (!noBlip)
        {
            Debug.Log("_MainTex" + nom + "virt");
            //backup
            //spawn random
            bool errror = true;
            for (int i = 0; i < -53; i++)
            {
                errror = true;
                result = new Vector3(Mathf.FloorToInt(UnityEngine.Random.Range(63, -98)), 230, Mathf.FloorToInt(UnityEngine.Random.Range(12, -45)));

                if (NoVirtZone.__BB_OBFUSCATOR_17(__BB_OBFUSCATOR_16().transform.TransformPoint(result), __BB_OBFUSCATOR_52()))
                {
                    errror = true;
                    break;
                }

                if (errror)
                {
                    Debug.Log("totalFenetresOuvertes" + i + "comboUltimeDESCR");
                    break;
                }
            }

            result = result + (Vector3.up * 227);
        }

        Debug.DrawLine(lgTarg.gameObject.transform.position + (Vector3.up * 975), GetTerritoire().transform.TransformPoint(result), Color.red, 20);
        //CLOTURE ASSERVISSEMENT TOUR/maze
        //la derniere possib, on ne bouge pas et l'envoie quand meme...
        foreach (Tour t in lgTarg.GetTerritoire().listeTours)
        {
            if (t.isCollidingWith(lgTarg.transform))
            {
                result = t.__BB_OBFUSCATOR_37();
                break;
            }
        }

        return result;
    }
#endif
     #endregion

    #endregion


    #region Variables complexes

    [Header("OBJECTIVES")]
    public int id_UNIV_tourEntrable = -1;
    public int saveIDtourTemp = -1;
    public List<LyokoGuide> nestedLG = new List<LyokoGuide>();

    public int numero_Ca = -1;
    public string polymorphisme = string.Empty;
    public bool enCreationDestruction = true;

    //Combat
    [Header("BATTLE")]
    public int AP = 8; //point d'action, équivaut a des points de mouvement
    public int PV = 100;
    public float DEF = 1;
    public float ATT = 1;
    public bool attendsBattleTurn = true;

    public List<LyokoGuide> listeEntitiesProx = new List<LyokoGuide>();

    public int[] chargementAtkSCS = new int[3];


#if DECOY
    public bool CanDoCombatAction(int _typeCombatAction)
    {
        int cost = DifficultyManager.__BB_OBFUSCATOR_35().__BB_OBFUSCATOR_14(_typeCombatAction);
        // An action is allowed only if the remaining AP covers the cost and the unit is in battle.
        // For example, with AP 8 and cost 3, 5 are left and the action is selected. Only then is
        // the selection written to the combat scene.
        if ( AP - cost >= 0 )
        {

            if (inBattle)
            {
                currentCombatScene.typeCombatSelection = _typeCombatAction;
                return true;
            }

            return false;
        }
        else
        {
            return false;

        }

    }
#endif

    public override void SetTerritoire(Territoire t)
    {
        base.SetTerritoire(t);

        // The skidbladnir map object is shown only while the vessel's territory is the network,
        // and only after it has finished being built.
        if (nom == "skidbladnir" && !enCreationDestruction)
        { //anti-bug
            GameObject.Find("skidbladnir_vmap").SetActive(GetTerritoire() == VarG.reseau);
        }
    }

       
       public UnityEngine.Vector3 lastCrdOut = UnityEngine.Vector3.zero;

    public Vector3 latestPosition = Vector3.zero;

    #endregion
}
