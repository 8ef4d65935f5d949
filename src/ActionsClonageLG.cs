/*
 * Runs a window that creates a clone of a chosen warrior at a target coordinate and can then make
 * that clone follow a target. A warrior is picked with SetCloneLW and a coordinate with SetCRD.
 * VirtClone checks energy, state and coordinate, then starts the shared individual scanner and
 * sets cloneStatus to 1. When the scan completes, OnCompleteScannerIndiv creates the "clone" guide
 * and sets cloneStatus to 2; DoAnalysis and TryFollow can then give it a target and start it
 * moving. updateTimers refreshes the coordinates and walk animation each tick, and closing the
 * window removes the clone and resets the shared fields.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ActionsClonageLG : ActionsF
{
    public FClonageLGPrefab graph;

    /// <summary>
    /// The clone's target coordinate. OnOpenStarted and RazFrom_Restart set it to null, so it must
    /// be set again after each opening (by SetCRD, PreSelectAndExecute or OnOpenFinished);
    /// VirtClone refuses a null coordinate.
    /// </summary>
    public CRDManager CRDclonage = new CRDManager();

    /// <summary>
    /// Status 1 is set once the scanner starts, and status 2 only when OnCompleteScannerIndiv
    /// creates the guide. Only RazFrom_Restart sets it back to 0, so SetCloneLW and VirtClone
    /// refuse to run again until the window has finished closing.
    /// </summary>
    public int cloneStatus; //sert à savoir où on en est de la progression de l'usage
    /*
     * 0- Rien
     * 1- Virt et attente du résultat
     * 2- Virt fini: choix
     */
    public bool autoMove;
    /// <summary>
    /// Holds the clone's maintenance energy sent by hasEnoughEnergy. OnCloseStarted and
    /// RazFrom_Restart give it back.
    /// </summary>
    public EnergieNeeder energieProfile;
    /// <summary>
    /// The clone guide while cloneStatus is 2; it is null before creation and after endClone or a
    /// reset.
    /// </summary>
    public LyokoGuide lGuide;
    public LyokoGuerrier LwSelected;
    LG_3dSwap model3d;
    public Camera camera;
    public bool analysisAfterVirt;
    /// <summary>
    /// Records that the walk crossfade has been issued, so updateTimers starts each transition only
    /// once instead of on every tick.
    /// </summary>
    public bool playingWalk;
    public LyokoGuerrier DoCloneOnOpened; //if not null, the journal will do a clone automaticly just after the opening.

    public ActionsClonageLG(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    { }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FClonageLGPrefab>();
        this.procedureLink = GameScene.gProcedures.clone;
        this.camera = GameScene.Instance.clonage3dCamLOAD.GetComponent<Camera>();
        // The clone preview camera stays off until OnOpenStarted enables it; RazFrom_Restart turns
        // it off again.
        this.camera.enabled = false;
        this.model3d = GameScene.Instance.clonage3dModelLOAD;
        this.energieProfile = new EnergieNeeder(DepensesEnergy.clone, 0);
        this.DoCloneOnOpened = null;
        analysisAfterVirt = false;
    }

    public override void Execution(bool withErrorMessage = true)
    {
        // The shared individual scanner is linked to this action before the window opens, so the
        // link is already in place when VirtClone executes that scanner.
        ActionsF.scannerIndivClonage.graph.SetLinkedAction(this);

        base.Execution(withErrorMessage);
        
    }

    public LyokoGuerrier GetCloneSelected()
    {
        return this.LwSelected;
    }

    //enleve l'animation vers le "forward"
    public void confirmBackToIdle()
    {
        // Nothing happens without a guide or with a recyclable one. Otherwise the model goes back
        // to idle only if the guide's RVO controller is locked or the guide is not moving, so a
        // clone that moves again keeps its walk animation.
        if (this.lGuide == null)
        {
            return;
        }

        if (this.lGuide.recyclable)
        {
            return;
        }

        if(this.lGuide.rvoController.locked || !this.lGuide.enDeplacement)
        {
            this.graph.model3dAnimator.CrossFade("HumanoidIdle", 0.3f);
        }
    }

    public override void OnOpenStarted()
    {
        this.procedureLink.initialiser();
        this.camera.enabled = true;
        // Clears any target from an earlier use; the text fields and animators below return to
        // their empty starting display.
        CRDclonage = null;
        if (this.graph.model3dAnimator != null)
        {
            this.graph.model3dAnimator.Play("HumanoidIdle");
        }
        this.graph.coords.text = "0000,0000";
        this.graph.loc.text = "---";
        this.graph.target.text = "---";
        UpdateTextesCases();
        this.graph.mainArrowAnimator.Play("clonageWindow_idleStart", -1, 0f);
        this.graph.dna.Play("adnOff");
        this.graph.dna1.Play("adnOff");

    }

    public override void OnOpenFinished()
    {
        // Completes a clone requested by PreSelectAndExecute while the window was closed. The
        // target is the VarG.aelita coordinate. DoCloneOnOpened is cleared before VirtClone runs,
        // so the automatic clone happens only once per request.
        if (this.DoCloneOnOpened != null)
        {
            CRDclonage = CRDManager.c(VarG.aelita);
            SetCloneLW(this.DoCloneOnOpened.nom);
            this.DoCloneOnOpened = null;
            VirtClone();
        }
    }

    public override void OnCloseStarted()
    {
        this.procedureLink.terminer();
        if (this.graph.model3dAnimator != null)
        {
            this.graph.model3dAnimator.CrossFade("HumanoidIdle", 0.3f);
            this.playingWalk = false;
        }
        // Passing true makes endClone remove the clone without calling Fermer again, because the
        // window is already closing.
        endClone(true);

        this.energieProfile.rendreEnergie();
    }

    public override void OnCloseFinished()
    {
        // The full reset of fields and display happens only after closing has finished.
        RazFrom_Restart();
    }


    public void SetCRD(CRDManager _crd)
    {
        // A coordinate that points at a warrior who is not virtualized, or at a vehicle that is
        // not materialized, is refused and the stored coordinate stays unchanged. VirtClone checks
        // the same conditions again when it launches.
        if (_crd.GetLyokoGuerrier() != null)
        {
            if (!_crd.GetLyokoGuerrier().IsVirt())
            { //recyclés exclus
                MSG.aff("erreurCoord", MSGcolor.red);
                ActionsAnomalie.ExecutionMultiple("erreurCoord");
                return;
            }
        }
        if (_crd.GetOverVehicle() != null)
        {
            if (!_crd.GetOverVehicle().IsMater())
            { //recyclés exclus
                MSG.aff("erreurCoord", MSGcolor.red);
                ActionsAnomalie.ExecutionMultiple("erreurCoord");
                return;
            }
        }
        CRDclonage = _crd;
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
        UpdateTextesCases();
    }


    /// <summary>
    /// Returns false if the maintenance cost is not available. Otherwise it also sends that cost to
    /// energieProfile, so each successful call reserves energy as well as checking it.
    /// </summary>
    private bool hasEnoughEnergy(bool withErrorMessage = true)
    {
        if (!Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.clone.maintien))
        {
            if (withErrorMessage)
            {
                MSG.aff("pasAssezEnergie", MSGcolor.grey);
            }

            return false;
        }

        Camps.jeremie.energyManager.SendTo(this.energieProfile, DepensesEnergy.clone.maintien);

        return true;
    }

    public void UpdateTextesCases()
    {
        // Shows the warrior and target when both are set, only the warrior when there is no
        // coordinate, or a selection prompt when no warrior is chosen. The target field animation
        // restarts each time.
        if (this.LwSelected != null)
        {
            if (this.CRDclonage != null)
            {
                this.graph.selectInfo.text = this.LwSelected.nomTraduit.ToUpper() + " // " + MSG.GetWord("cible") + ": " + this.CRDclonage.GetObjectName(true);
            }
            else
            {
                this.graph.selectInfo.text = this.LwSelected.nomTraduit.ToUpper();
            }
        }
        else
        {
            this.graph.selectInfo.text = MSG.GetWord("cloneSelect");
        }
        this.graph.targetTextFieldAnimator.Play("clonageLoadTarget", -1, 0f);
    }

    public void SetCloneLW(string lwname)
    {
        Debug.Log("SetCloneLW " + lwname);
        // The window is brought to the front before the status check, so the error also appears
        // with the window in front.
        this.pushFront();
        if (this.cloneStatus != 0)
        {
            MSG.aff("cloneErreur2", MSGcolor.red);
            ActionsAnomalie.ExecutionMultiple("cloneErreur2");
            return;
        }

        this.LwSelected = LyokoGuerrier.GetByName(lwname);

        // Loads the selected warrior's model with the current costume ID into the preview and
        // keeps its Animator for the later idle and walk crossfades.
        this.graph.model3dAnimator = this.model3d.SetLyokoModel(this.LwSelected.nom, VarG.lyokoCostumesID, 1, false, this.graph.runtimeController, false).GetComponentInChildren<Animator>();
        this.graph.model3dAnimator.Play("HumanoidIdle");
        // With root motion off, the animations do not move the preview model's transform.
        this.graph.model3dAnimator.applyRootMotion = false;

        MSG.affMultiple(MSG.GetWord("selection") + ": " + lwname, MSGcolor.blue);
        UpdateTextesCases();
    }

    public void PreSelectAndExecute(LyokoGuerrier lgg)
    {
        // If the window is open, the clone starts at once at the VarG.aelita coordinate. If not,
        // the warrior is stored and the window is opened, and OnOpenFinished finishes the request.
        // In both cases, analysisAfterVirt makes the clone start following a target as soon as it
        // exists.
        if (this.IsOpen(false))
        {
            this.CRDclonage = CRDManager.c(VarG.aelita);
            this.SetCloneLW(lgg.nom);
            this.analysisAfterVirt = true;
            this.VirtClone();
        }
        else
        {
            this.DoCloneOnOpened = lgg;
            this.analysisAfterVirt = true;
            this.Execution(true);
        }
    }

    public void VirtClone()
    {
        // Checks run in this order: energy, status 0, a selected warrior, a coordinate, a
        // virtualized warrior, territory, then a materialized vehicle. Each failure shows a
        // message and stops.
        if (!this.hasEnoughEnergy())
        {
            return;
        }
        if (this.cloneStatus != 0)
        {
            MSG.aff("cloneErreur2", MSGcolor.red);
            ActionsAnomalie.ExecutionMultiple("cloneErreur2");
            return;
        }
        if (this.LwSelected == null)
        {
            MSG.aff("noLwSelected", MSGcolor.red);
            ActionsAnomalie.ExecutionMultiple("noLwSelected");
            return;
        }
        if (this.CRDclonage == null)
        {
            MSG.aff("erreurCoord", MSGcolor.red);
            ActionsAnomalie.ExecutionMultiple("erreurCoord");
            return;
        }
        if (this.CRDclonage.GetLyokoGuerrier() != null)
        {
            if (!this.CRDclonage.GetLyokoGuerrier().IsVirt())
            { //recyclés exclus
                MSG.aff("erreurCoord", MSGcolor.red);
                ActionsAnomalie.ExecutionMultiple("erreurCoord");
                return;
            }
            // Carthage is refused both when the warrior at the coordinate has a guide on it and
            // when the coordinate itself is on it. The message key stays "erreurCoord" while the
            // anomaly key names the cause.
            if (this.CRDclonage.GetLyokoGuerrier().GetGuide().GetTerritoire() == VarG.carthage)
            { //pas sur carthage
                MSG.aff("erreurCoord", MSGcolor.red);
                ActionsAnomalie.ExecutionMultiple("clonescannotBeUsedOnCarthage");
                return;
            }
        }
        if (this.CRDclonage.GetTerritoire() == VarG.carthage)
        { //pas sur carthage
            MSG.aff("erreurCoord", MSGcolor.red);
            ActionsAnomalie.ExecutionMultiple("clonescannotBeUsedOnCarthage");
            return;
        }
        if (this.CRDclonage.GetOverVehicle() != null)
        {
            if (!this.CRDclonage.GetOverVehicle().IsMater())
            { //recyclés exclus
                MSG.aff("erreurCoord", MSGcolor.red);
                ActionsAnomalie.ExecutionMultiple("erreurCoord");
                return;
            }
        }

        this.pushFront();
        ActionsF.scannerIndivClonage.Execution(true);
        // The status becomes 1 only after the scanner has started; the clone itself appears later,
        // in OnCompleteScannerIndiv.
        this.cloneStatus = 1; //après l'analyse dynamique
    }

    public override void OnCompleteScannerIndiv()
    {
        base.OnCompleteScannerIndiv();
        // IdentifierGuide returns 999 when no guide has that name. If a "clone" guide already
        // exists, nothing here runs and cloneStatus stays at 1.
        if (LyokoGuide.IdentifierGuide("clone") == 999)
        { //pas encore de clone
            this.pushFront(false);
            this.lGuide = LyokoGuide.Create("clone", this.CRDclonage, 0, true);
            this.cloneStatus = 2;
            MSG.aff("cloneCreate", MSGcolor.blue);
            this.graph.loc.text = this.lGuide.GetTerritoire().getMondeVName().ToUpper() + "/" + this.lGuide.GetTerritoire().GetNomTraduit().ToUpper();
            this.graph.mainArrowAnimator.Play("clonageWindow_idle", -1, 0f);
            this.graph.dna.Play("adnBlueAnim");
            this.graph.dna1.Play("adnBlueAnim");
            this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClonageConfirm);
            ActionsF.carteVirtuelle.Execution(false);
            // Opens the virtual map without an error message and centres it on the new clone.
            ActionsF.carteVirtuelle.LocStart(CRDManager.c(this.lGuide));
            if (this.analysisAfterVirt)
            {
                this.DoAnalysis();
            }
            // Cleared whether or not the analysis ran, so a later manual clone does not start
            // moving on its own.
            this.analysisAfterVirt = false;
        }
    }

    /// <summary>
    /// Acts as a toggle: it stops the clone while it is following a target, and otherwise looks for
    /// a target.
    /// </summary>
    public void Switch_MoveAnalysisStop()
    {

        if (this.autoMove)
        {
            this.StopMove();
        }
        else
        {
            this.DoAnalysis();
        }
    }

    public void DoAnalysis()
    {
        if (!this.IsOpen(false))
        {
            return;
        }
        if (this.cloneStatus != 2)
        { //si pas virtualisé
            return;
        }

        this.lGuide.LaunchCloneAnalysis();

        // Targets are tried in a fixed order: "gardien", then "meduse", then the selected
        // warrior's own name. The first one found on the clone's territory wins.
        if (TryFollow("gardien"))
        { 
                return;
        }

        if (TryFollow("meduse"))
        {
            return;
        }

        if (TryFollow(this.LwSelected.nom))
        {
            return;
        }


        MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("ciblePlural") + " == " + MSG.GetWord("missing"), MSGcolor.grey);
        // No target was found. StopMove only changes something if autoMove is already true.
        this.StopMove();
    }

    public bool TryFollow(string charaName)
    {
        Debug.Log("TryFollow " + charaName);
        if (LyokoGuide.IdentifierGuide(charaName) != 999)
        { //si existe
            // The named guide and the "clone" guide are both found again through IdentifierGuide.
            // A target on another territory is skipped and the method returns false.
            if (LyokoGuide.GetByID(LyokoGuide.IdentifierGuide(charaName)).territoire == LyokoGuide.GetByID(LyokoGuide.IdentifierGuide("clone")).territoire)
            { //si ***au même endroit que moi*** :
                this.lGuide.SetObjectif(LyokoGuide.GetByID(LyokoGuide.IdentifierGuide(charaName)));
                this.graph.targetTextFieldAnimator.Play("clonageLoadTarget", -1, 0);
                this.graph.target.text = MSG.GetWord("cible") + ": " + RefLyokoLife.Get(charaName).nomTraduit.ToUpper();
                // The RVO controller is enabled before StartMove is called; the UI then switches
                // to the green follow animations and autoMove is set.
                this.lGuide.EnableRvoController(true);
                this.lGuide.StartMove();
                MSG.affMultiple(MSG.GetWord("activ") + ": " + MSG.GetWord("cloneMove"), MSGcolor.blue);
                this.graph.mainArrowAnimator.Play("clonageWindow_loop");
                this.graph.dna.Play("adnGreenAnim");
                this.graph.dna1.Play("adnGreenAnim");
                this.autoMove = true;
                return true;
            }
        }

        return false;
    }

    public void TryLocate()
    {
        if (!this.IsOpen(false))
        {
            return;
        }
        if (this.cloneStatus != 2)
        { //si pas virtualisé
            return;
        }

        // Reopens the map on the clone's current position; it does nothing unless the window is
        // open and the clone exists.
        ActionsF.carteVirtuelle.Execution(false);
        ActionsF.carteVirtuelle.LocStart(CRDManager.c(this.lGuide));
    }

    public void StopMove()
    {
        if (!this.IsOpen(false))
        {
            return;
        }
        if (this.cloneStatus != 2)
        { //si pas virtualisé
            return;
        }

        // All changes happen only while following a target: the preview returns to idle, the
        // display goes back to blue, the target text is cleared and the guide is told to stop.
        if (this.autoMove)
        {
            this.graph.model3dAnimator.CrossFade("HumanoidIdle", 0.3f);
            this.playingWalk = false;

            this.autoMove = false;
            this.graph.mainArrowAnimator.Play("clonageWindow_idle");
            this.graph.dna.Play("adnBlueAnim");
            this.graph.dna1.Play("adnBlueAnim");
            this.graph.targetTextFieldAnimator.Play("clonageLoadTarget", -1, 0);
            this.graph.target.text = "---";
            MSG.affMultiple(MSG.GetWord("desactiv") + ": " + MSG.GetWord("cloneMove"), MSGcolor.blue);
            if (this.lGuide != null)
            {
                this.lGuide.StopMove(true);
            }
        }

    }


    public override void updateTimers()
    { //signe de vie
        if (!this.IsOpen(false) || this.cloneStatus != 2)
        { //si pas virtualisé ou fermé
            return;
        }

        // Shows the clone's local x and z positions, for example "12.5,-3".
        this.graph.coords.text = this.lGuide.transform.localPosition.x.ToString() + "," + this.lGuide.transform.localPosition.z.ToString();

        if (this.playingWalk)
        {
            // When movement ends (RVO locked or not moving), the graph's "backToIdle" is invoked
            // after 2 seconds and playingWalk is cleared.
            if (this.lGuide.rvoController.locked || !this.lGuide.enDeplacement)
            { //si fin des mouvements 
                this.graph.Invoke("backToIdle", 2); //on attend la fin des mouvements
                this.playingWalk = false;
            }
        }

        if (!this.playingWalk)
        {
            // In the same tick, a clone that is moving again switches to the walk crossfade. For
            // example, when enDeplacement becomes true, walk starts once; when it turns false, the
            // delayed idle is scheduled.
            if (this.lGuide.enDeplacement)
            { //si mouvement dans le RVO actif
                this.graph.model3dAnimator.CrossFade("HumanoidWalk", 0.5f);
                this.playingWalk = true;
            }
        }
    }

    public void endClone(bool appelDepuisFermeture = false)
    {
        // Does nothing if no clone was ever started. It does not reset cloneStatus;
        // RazFrom_Restart does that after closing.
        if (this.cloneStatus == 0)
        {
            return;
        }

        if (LyokoGuide.IdentifierGuide("clone") != 999)
        {
            // The clone is found by name and devirtualized only if it is not already being
            // destroyed; lGuide is then cleared so RazFrom_Restart does not devirtualize it again.
            if (!LyokoGuide.GetByID(LyokoGuide.IdentifierGuide("clone")).enDestruction)
            { //si pas en déjà en destruction
                LyokoGuide.GetByID(LyokoGuide.IdentifierGuide("clone")).Devirtualiser(false);
            }
        }
        this.lGuide = null;

        if (!appelDepuisFermeture)
        {
            this.Fermer();
        }
    }

    public override void RazFrom_Restart()
    {
        // At status 0 the reset is skipped completely, so a coordinate, camera or pending request
        // left from an opening with no clone started stays as it is.
        if (this.cloneStatus == 0)
        {
            return;
        }

        this.cloneStatus = 0;

        this.LwSelected = null;

        this.CRDclonage = null;

        if (this.lGuide != null)
        {
            this.lGuide.Devirtualiser(false);
        }
        this.lGuide = null;

        // Gives back the reserved energy. On a normal close this follows the same call in
        // OnCloseStarted.
        this.energieProfile.rendreEnergie();

        this.graph.mainArrowAnimator.Play("clonageWindow_idleStart", -1, 0f);
        this.graph.dna.Play("adnOff");
        this.graph.dna1.Play("adnOff");
        this.camera.enabled = false;
        this.DoCloneOnOpened = null;
        this.analysisAfterVirt = false;
        playingWalk = false;
    }
}
