/*
 * Covers a guide's special states and teardown: supersmoke capture and release, harass orders,
 * per-frame timer updates, tower entry and exit, vehicle interface approach, and devirtualisation.
 * DoSupersmoke and DeleteSupersmoke are paired through the target's supersmokedBy field and
 * Grouping.grouper/Degrouper, and Devirtualiser calls DeleteSupersmoke before it resets anything.
 * Devirtualiser moves the guide from liste to listeRecyclable, sets recyclable, clears its name,
 * fields and orders, and deactivates its GameObject. Tower moves run as DOTween tweens whose
 * OnComplete callbacks hand control to the matching end methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Pathfinding.RVO;
using UnityEngine;

public partial class LyokoGuide : LyokoElement
{
    public void DoSupersmoke(LyokoGuide target)
    {

        
        // Only a Xana-camp guide that nests no other guides may smoke, and only a target that is
        // neither falling nor being devirtualised.
        if (camp != Camps.xana || target.T_chute.IsRunning() || target.enDestruction || nestedLG.Count > 0)
        {
            return;
        }
        
        Debug.Log("SupersmokeAelita");

        if (target._currentVehicule != null)
        {
            target.Descendre_vehicule(true);
        }

      
        // Saved objectives and current orders are dropped first, so the smoker's only goal after
        // this method is the jump chosen below.
        objectiveSaveBeforeBattle.Clear();

        StopHarcelement();
        DeleteObjectifAlternatif(false);
        DeleteObjectif();
        
        Debug.Log("DeleteObjectif");

        
        Fx_Vmap.create(FxType.supersmoked, target.transform.localPosition, target.GetTerritoire(), target.gameObject.layer).transform.SetParent(target.transform);
        SaveOrder(Order.throwAelita,-1);

        // The target's LyokoGuerrier is made unconscious and grouped with this guide;
        // supersmokedBy is what DeleteSupersmoke and IsSupersmoked later read.
        LyokoGuerrier.GetByName(target.nom).SetInconscient(0, 0f);
        
        Grouping.grouper(this, target);
        
        target.supersmokedBy = this;

        // closestJump is a field and is not cleared first, so a jump kept from an earlier call
        // stays chosen unless one in this territory is nearer; with an empty listeJumps the
        // earlier value, or null, is passed to SetObjectif.
        foreach (LyokoElement elt in GetTerritoire().listeJumps)
        {
            if (closestJump == null)
            {
                closestJump = elt;
            }
            else
            {
                // Distances are measured from the smoker, not the target: with jumps 10 and 25
                // units away, the one at 10 wins.
                if (Vector3.Distance(elt.transform.position, transform.position) < Vector3.Distance(closestJump.transform.position, transform.position))
                {
                    closestJump = elt;
                }
            }
        }

        SetObjectif(closestJump, false);

    }


    public void GiveHarassOrder(LyokoGuide lg_a_harceler)
    {
        // The harass order is saved only when the guide is not busy with the meduse or gardien and
        // is not nested in another guide.
        if (!IsMeduseGardienOccuper() && nestedIN == null)
        {
            SaveOrder(Order.harass, -1, lg_a_harceler.nom);

            // While the fall timer runs, the saved order is not reloaded here.
            if (!T_chute.IsRunning())
            {
                OnLanding_ReloadOrder();
            }
        }
    }


    public static void UpdateAllTimersFast()
    {
        // Nothing updates while continuous checking is off or a reboot is running; otherwise every
        // guide in liste gets one UpdateTimer call.
        if (VerifContinuelleON && !ActionsF.reboot.isRunning())
        {
            for (int i = 0; i < liste.Count; i++)
            {
                liste[i].UpdateTimer();
            }
        }
    }

  


    public void SetSuperspeed(float _vitesse)
    {
        // Only the lower bound is enforced: -5 becomes 0, while 100, which Devirtualiser passes,
        // is kept as is.
        superVitesseJauge = _vitesse;

        if (superVitesseJauge < 0)
        {
            superVitesseJauge = 0;
        }
    }



    public void DeleteSupersmoke(bool fromReboot = false)
    {
        // A guide that is not smoked returns at once, so Devirtualiser can call this on any guide.
        if (supersmokedBy == null)
        {
            return;
        }

        // Read before supersmokedBy is cleared, because the smoker's selection state is reachable
        // only through that field.
        bool isCentered = (supersmokedBy.IsSelected() || IsSelected());
        
        Debug.Log("DeleteSupersmoke of " + nom);

        Grouping.Degrouper(this);

        supersmokedBy = null;

        DeleteChildFx(FxType.supersmoked, false);

        // AI and the RVO controller are enabled and the RVO lock released so the freed guide can
        // move on its own again.
        EnableAI(true);
        EnableRvoController(true);

        rvoController.DoLock(false);
        

        if (isCentered)
        {
            ActionsF.carteVirtuelle.Centrer(this);
        }

        // A reboot skips this step; otherwise the warrior is woken and SetInconscient is called
        // with 0 and 15, unlike the 0, 0f used when the smoke starts.
        if (!fromReboot)
        {
            LyokoGuerrier.GetByName(nom).Reveiller();
            LyokoGuerrier.GetByName(nom).SetInconscient(0,15);
        }

    }


    private void Monter_tourSuite(bool direct = false)
    {
        Debug.Log("monterTourSuite direct: " + direct);
        lgTransition = LgTransitions.tourUp;

        // Direct mode snaps the rotation and move in 0.01s and skips the superscan call; the
        // normal move takes 2.2s, outlasting the 2s rotation, and ends 30 units above the tower
        // before Monter_tourEnd runs.
        if (direct)
        {
            transform.DORotate(Vector3.zero, 0.01f);
            transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition + Vector3.up * 30, 0.01f).OnComplete(Monter_tourEnd);
        }
        else
        {
            transform.DORotate(Vector3.zero, 2f);
            transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition + Vector3.up * 30, 2.2f).OnComplete(Monter_tourEnd);
            ActionsF.superscan.graph.callBox(LyokoGuerrier.GetByName(nom), true);
        }
    }


    public void shutdown()
    {
        EndBattle(idUnique);
    }


    // ReSharper disable once InconsistentNaming
    private void Sortir_tourEnd()
    {
        // lastPosition is set before the RVO controller is re-enabled so it resumes from where the
        // exit tween left the guide.
        rvoController.lastPosition = transform.localPosition;
        EnableRvoController(true);

        if (HasComCard())
        {
            ActionsComCarte.getByID(numero_Ca).graph.menuSecondaire.Desaffichage(false);
            ActionsComCarte.getByID(numero_Ca).graph.menuPrincipal.Affichage(false);
        }

        lastCrdOut = Vector3.zero;
        lgTransition = LgTransitions.nothing;
       
        
        // Restores the tower id saved in saveIDtourTemp.
        id_UNIV_tourEntrable = saveIDtourTemp;

        // Movement restarts only for a guide that is not nested and still has a main or alternate
        // objective.
        if (nestedIN == null)
        {
            if (objectif != null || objectifAlternatif != null)
            {
                StartMove();
            }
        }
    }

    public bool HasPassenger()
    {
        // The driver counts as one user, so more than one means a passenger; _currentVehicleAction
        // must be non-null here.
        return _currentVehicleAction.utilisateurListe.Count > 1;
    }

    private LyokoGuide GetParentIfNested()
    {
        if (nestedIN != null)
        {
            return nestedIN;
        }
        else
        {
            return this;
        }

    }

    public void Approach_interface()
    {
        // On an over-vehicle the driver, looked up by name, dismounts and makes the approach;
        // otherwise this guide leaves any vehicle it is in and approaches itself.
        if (IsOverV())
        {
            LyokoGuide conducteur = LyokoGuide.GetByName(_currentVehicleAction.GetConducteur());

            if (conducteur != null)
            {
                conducteur.Descendre_vehicule(true);
                conducteur.Approach_interfaceSuite();
            }
        }
        else
        {
            if (_currentVehicule)
            {
                Descendre_vehicule(true);
            }

            Approach_interfaceSuite();
        }


    }

    public void StartBattleTurn()
    {
        // Clears the wait flag that Devirtualiser sets back to true; a guide with a com card gets
        // it pushed to the front with the battle menu shown.
        attendsBattleTurn = false;
        if (HasComCard())
        {
            int numero = ActionsComCarte.identifier(nom);
            ActionsComCarte.getByID(numero).pushFront(false);
            ActionsComCarte.getByID(numero).AFFbattleMenu();
        }
    }

    public void EndThrow()
    {
        rvoController.lastPosition = transform.localPosition;
        EnableRvoController(true);
    }


    public void FixedUpdate()
    {
        // Stores the world position each physics step, while most other code here works in
        // localPosition.
        latestPosition = transform.position;
    }

    public void LaunchCloneAnalysis()
    {
        Fx_Vmap.create(FxType.cloneAnalysis, transform.localPosition, GetTerritoire(), gameObject.layer);
    }

	public void Devirtualiser(bool confirmForLyokoGuerrier = false)
	{
	    // Kept only for warriors and used at the end, after nom has been cleared.
	    LyokoGuerrier _LGKOdevirt = null;
	    if (lgType == LgTypes.LyokoGuerrier)
	    {
	        VarG.totalDevirtualisationLG++;
            _LGKOdevirt = LyokoGuerrier.GetByName(nom);
	    }
	    else if (lgType == LgTypes.Monstre)
	    {
	        VarG.totalDevirtualisationMonstres++;
	    }

	    if (nom == "aelita")
	    {
	        ActionsF.visuelUHD.SetVisual(false, false, true);
	    }

      

	    RefLyokoLife _ref = RefLyokoLife.Get(nom);

	    DebugLyokoGuide("call_devirtualisation");
	    // Set for the whole teardown: DoSupersmoke refuses such targets and OnXanafie returns
	    // early. It is cleared again near the end.
	    enDestruction = true;

	    // A warrior devirtualised without confirmation still goes through, only with an error
	    // logged for anyone other than franz.
	    if (LyokoGuerrier.IsLyokoGuerrier(nom) && confirmForLyokoGuerrier == false)
	    {
	        if (nom != "franz")
	        {
	            Debug.LogError("devirtualisation appelée direct par un LG impossible. Passe par une fonction de type PreLW_Devirt(); ou LyokoGuerrierName.SetInDevirt(false, false, false);");
	        }
	    }

	    DeleteSupersmoke();


        if (LyokoGuerrier.IsLyokoGuerrier(nom))
        {
            LyokoGuerrier _LG_interne = LyokoGuerrier.GetByName(nom);

            if (nom == "franz")
            {
                VarG.franzFonction.SpecificDevirtEnd();
            }
            else
            {
                // PV and AP are saved to the warrior before they are zeroed further down.
                _LG_interne.lastSavedPV = PV;
                _LG_interne.lastSavedAP = AP;
                _LG_interne.dna_cancelOperations(true);
                _LG_interne.dna_analyzed = false;

                _LG_interne.SetGuide(null);

                if (_currentVehicule != null)
                {
                    Descendre_vehicule(true);
                }
            }

            if (diffVirtInfo_lastVirt.Contains(this))
            {
                diffVirtInfo_lastVirt.Remove(this);
            }

        }

        if (IsSelected())
        {
            ActionsF.carteVirtuelle.camStrategicRTS.EndFollow();
        }

        if (IsOverV())
        {
            ActionsOvervehicule.getByName(nom).DematerSuite();
        }

	    Grouping.Degrouper(this);
	
	    enCreationDestruction = true;

	    T_Superspeed.Stop();
	    T_regainPV.Stop();

	    listeEntitiesProx.Clear();

	    // An active guide plays its disappearance coroutine; an inactive one is moved to the
	    // origin and kept inactive straight away.
	    if (gameObject.activeSelf)
	    {
	        StartCoroutine("CoroutineAnimDisparition");
	    }
	    else
	    {

	        if (!RAZ.restarting)
	        { Debug.LogWarning("on a contourner un truc et la devirt se produit deux fois, ce n'est pas normal"); }

	        gameObject.transform.localPosition = new Vector3(0, 0, 0);
	        gameObject.SetActive(false);
	        rvoController.SetGravity(false);
	    }

	    DebugLyokoGuide("devirtualisation " + nom);

	    AnnulerChute();
	    SetSuperspeed(100);
	    ActionsF.carteVirtuelle.StopCentrageFor(gameObject);

	    if (HasComCard())
	    {
	        int letempnumber = ActionsComCarte.identifier(nom);
	        ActionsComCarte.getByID(letempnumber).Fermer();
	    }
	    else
	    {
	        Debug.Log(nom + " has no com card to close");
	    }

	    // If the meduse is controlling this warrior, its control state is reset.
	    if (VarG.meduseFonction.LGunderControl != null)
	    {
	        if (VarG.meduseFonction.LGunderControl == LyokoGuerrier.GetByName(nom))
	        {
	            VarG.meduseFonction.RAZ(false);
	        }
	    }

	    if (nom == "meduse")
	    {
	        VarG.meduseFonction.RAZ(false);
	        if (GetComponentInChildren<NoVirtZone>(true))
	        {
	            UnityEngine.Object.Destroy(GetComponentInChildren<NoVirtZone>(true).gameObject);
	        }
	    }
	    else if (nom == "gardien")
	    {
	        if (!T_chute.IsRunning())
	        {
	            // The sphere is found by name and moved up to its grandparent before its disappear
	            // animation plays.
	            GameObject go = GameObject.Find("guardian3D_sphere");
	            go.transform.SetParent(go.transform.parent.parent);

	            go.GetComponent<Animator>().Play("sphereGuardian_Disappear");
            }

	        VarG.gardienFonction.RAZ(false);
	    }
	    else if (nom == "kolosse")
	    {
	        VarG.kolosseFonction.RAZ(false);
	    }
	    else if (nom == "kalamar")
	    {
	        VarG.kalamarFonction.RAZ(false);
	    }
	    else if (nom == "clone")
	    {
	        ActionsF.clonageLG.Fermer();
	    }

	    foreach (CombatScene scene in CombatScene.liste)
	    {
	        scene.fixRemove(this);
	    }

        // The guide leaves the live list and joins the recycle pool; recyclable is what
        // IsSupersmoked checks on a smoker.
        LyokoGuide.liste.Remove(this);
	    
        name = "lyokoguide_recyclable";
	    LyokoGuide.listeRecyclable.Add(this);
	    recyclable = true;

	    polymorphisme = string.Empty;

	    paralysie = false;

	    EndBattle(idUnique);

	    enDeplacement = false;
	    lgTransition = LgTransitions.nothing;
	    // nom is cleared only after every lookup by name above it has run.
	    nom = string.Empty;
	    SetTerritoire(null);
	    currentActionInterface = ActionInterface.none;
	    attendsBattleTurn = true;
	    SaveOrder(Order.nothing, -1);
	    DeleteObjectif();
	    DeleteObjectifAlternatif(false);
	    objectiveSaveBeforeBattle.Clear();

	    if (TerritoireCarthage.carthageInterfaceUser == this)
	    {
	        TerritoireCarthage.carthageInterfaceUser = null;
	    }

	    inTransporteur = false;
	    inSkidbladnir = false;

	    carthagePos = CarthagePos.nothing;
	    isRunningAway = false;
	    currentMazeMoveAction = MazeMoveAction.stop;
	    T_chute.Stop();

	    isAttacking = false;

	    camp = Camps.neutre;

	    numero_Ca = -1;
	    ModeDefense = false;
	    inTour = false;
	    upTour = false;
	    blocageATT = 0;
	    PV = 0;
	    AP = 0;
	    unitésEnPlus = false;
	    StopAttaqueTour();
	    saveIDtourTemp = -1;
	    DoDefendTowerIDuniv = -1;
	    id_UNIV_tourEntrable = -1;
	    StopHarcelement();
	    currentCombatScene = null;
	    insideTunnel = null;
	    if (mazeTarget != null)
	    {
	        Destroy(mazeTarget);
	    }

	    PreLW_Devirt_Started = false;
	    _currentVehicleAction = null;
	    _currentVehicule = null;
	    inBattle = false;
	    DeleteChildFx(FxType.nothing, true);

        // Both destruction flags are cleared before the final deactivation, so a recycled guide
        // starts without them.
        enDestruction = false;
        enCreationDestruction = false;
	    
	    lastCrdOut = Vector3.zero;

	    // If this warrior is the one chosen in the transition and a virtualisation slot is found
	    // for it, that slot is set.
	    if (_LGKOdevirt != null && _LGKOdevirt.nom == ActionsF.transition.nomLG_choisi && ActionsF.transition.GetCaseVirt_toGo(_LGKOdevirt, false) != -1)
	    {
	        ActionsF.transition.SetCasevirt(ActionsF.transition.GetCaseVirt_toGo(_LGKOdevirt, false), true);
	    }
        
	    EnableAI(true);
	    EnableRvoController(true);

	    // Deactivation comes last, after AI and RVO were re-enabled for the next reuse.
	    gameObject.SetActive(false);

	}

    public bool IsSupersmoked()
    {
        // A smoke counts as over once its smoker has been devirtualised and marked recyclable,
        // even though this guide's supersmokedBy still points to it.
        return supersmokedBy != null && supersmokedBy.recyclable == false;
    }


    // ReSharper disable once InconsistentNaming
    private void Descendre_tourEnd()
    {
        // Clears both the transition and the upTour flag that mark a guide on top of a tower.
        lgTransition = LgTransitions.nothing;
        upTour = false;

    }

    public void OnXanafie()
    {
        // A guide being devirtualised, or already in its pre-devirtualisation step, is not
        // converted.
        if (enDestruction || PreLW_Devirt_Started) {
            return;
        }
        
        camp = Camps.xana;

        // Orders and objective are dropped before the look and com card are updated for the new
        // camp.
        DeleteAnyOrder();
        DeleteObjectif();

        SetupAppearence();
        Update_NumComCard();

        if (HasComCard())
        {
            ActionsComCarte.getByID(numero_Ca).majImage();
        }
        

        if (GetTerritoire() == VarG.carthage)
        {
            // Only guides on the dome bridge, in the maze or in the key room move: with core
            // attacks enabled they go to the core room and attack the core, otherwise they go to
            // the bridge unless already there.
            if (carthagePos == CarthagePos.onDomeBridge || carthagePos == CarthagePos.inMaze ||
                carthagePos == CarthagePos.inKeyRoom)
            {
                if (SavedPreferences.xanaCoreAttacks.currentValue > 0)
                {
                    if (carthagePos != CarthagePos.inCoreRoom)
                    {
                        TeleportToCoreRoom();
                    }

                    GiveCarthageOrder(Order.attackCore);
                }
                else if(carthagePos != CarthagePos.onDomeBridge)
                {
                    TeleportToBridge();
                }
            }
        }

    }
}
