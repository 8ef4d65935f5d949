/*
 * Runs the virtual build window. The player queues up to four virtual builds, enters values for
 * territories, then runs a timed build that must be confirmed at the end. SubmitValue takes typed
 * input: structure codes go through AddVirtualBuild, and values are stored on a Territoire's
 * submitted fields. StartProcedure starts T_countdown, and each tick of updateTimers and
 * UpdateTimersFast then moves the indicators, gauge and countdowns on until waitForFinalConfirm is
 * set. Confirm either creates the builds or calls CallError, which waits for Reset. The queue is
 * the static VirtualBuild.buildsCalled list.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using static MSG;
using static VirtualBuild;
using static VarG;
using static Territoire;
using DG.Tweening;

/// <summary>
/// Which phase the window is in comes from T_countdown.IsRunning(), waitForFinalConfirm and
/// waitForReset. When none of them holds, the window is in the parameter phase, where builds and
/// values can still be submitted.
/// </summary>
public class ActionsVirtualBuilder : ActionsF
{

    #region VARIABLES

    /// <summary>
    /// Prefab component found in Initialisation. Every UI update here goes through it, so
    /// Initialisation must run before any method that touches it.
    /// </summary>
    public FVirtualBuilderPrefab graph;
    /// <summary>
    /// Set by updateTimers once all queued builds finish. While it is true, Confirm is allowed,
    /// closing is refused and new values are rejected.
    /// </summary>
    public bool waitForFinalConfirm;
    /// <summary>
    /// Set by CallError after an interrupted or rejected build. It blocks SubmitValue and
    /// SimulateValues until InitMessages clears it.
    /// </summary>
    private bool waitForReset;
    /// <summary>
    /// Energy holder created with the build expense profile; its energy is handed back in
    /// OnCloseStarted.
    /// </summary>
    public EnergieNeeder energieProfile;
    public bool waitFilterCutOnce;
    /// <summary>
    /// The build shown in the resume panel. It is the last build added or edited, then the first
    /// queued build at start, then the next one as each build finishes.
    /// </summary>
    public VirtualBuild latestBuildModified;
    /// <summary>
    /// Used as a run flag. It is started in StartProcedure and stopped on finish, error or reset,
    /// and the other methods test IsRunning rather than its time.
    /// </summary>
    public MainTimer T_countdown = new MainTimer(999f);

    #endregion


    public ActionsVirtualBuilder(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }


    #region STATES

    /// <summary>
    /// Opens the window only from the closed state; a second call while it is open just shows the
    /// already-open message.
    /// </summary>
    public override void Execution(bool withErrorMessage = true)
    {
        // ===========================================================================
        if (etat == (uint)FCState.closed)
        {
            ouvrir(false);
        }
        else
        {
            MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
        }
        // ===========================================================================
    }



    public override void OnOpenStarted()
    {
        // Each opening starts from a clean build state.
        InitMessages();
    }




    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab>();
        // Resets every virtual build with the true flag when the window is first bound, unlike the
        // false flag used by InitMessages and OnCloseStarted.
        VirtualBuild.RAZ_AllVb(true);
        energieProfile = new(DepensesEnergy.build, 0, string.Empty);

    }


    /// <summary>
    /// Returns the window to the idle parameter phase. It stops the run, zeroes the total and
    /// per-slot countdowns, dims each slot to alpha 0.2 with its animator off, clears every phase
    /// flag and the shown build, then redraws the resume.
    /// </summary>
    public void InitMessages()
    {
        waitFilterCutOnce = false;
        T_countdown.Stop();
        VirtualBuild.RAZ_AllVb(false);
        graph.countdown.SetTimer(0, false, this);
        foreach (Countdown c in graph.countdownSeparated) { c.SetTimer(0, false, this); c.GetComponent<CanvasGroup>().alpha = 0.2f; c.GetComponent<Animator>().enabled = false; }
        waitForReset = false;
        waitForFinalConfirm = false;
        latestBuildModified = null;
        graph.animator.Play("virtualBuilder_Idle");
        pushFront(false);
        UpdateResume();
        graph.audioSourceBuildingLoop.Stop();
    }





    public override void OnOpenCall()
    {
        graph.audioSourceBuildingLoop.Stop();
        waitFilterCutOnce = false;
        waitForReset = false;
        waitForFinalConfirm = false;
        latestBuildModified = null;
        // Empties the shared queue, so a reopened window does not keep builds from an earlier
        // session.
        VirtualBuild.buildsCalled.Clear();
        T_countdown.Stop();
    }



    /// <summary>
    /// When a scan ends, the window returns to idle and the submitted values are checked, raising
    /// an anomaly for each mismatch. The returned result is not used here.
    /// </summary>
    public override void OnCompleteScannerIndiv()
    {
        graph.animator.Play("virtualBuilder_Idle");
        CheckValues();
    }



    /// <summary>
    /// Returns true when at least one anomaly was raised, so callers treat false as success. Every
    /// queued build with a Territoire component is checked, and each mismatch raises its own
    /// anomaly, so one call can raise several. Builds without that component pass unchecked. Way
    /// tower access is compared case-insensitively; road, coordinates and energy must match
    /// exactly.
    /// </summary>
    public bool CheckValues()
    {
        bool _anomalieNeed = false;

        foreach (VirtualBuild vb in VirtualBuild.buildsCalled)
        {
            Territoire t = vb.GetComponent<Territoire>();
            if (t != null)
            {
                // The submitted sea level must lie within the inclusive range held in
                // surfaceDigitalSeaMinMax.
                if (t.submittedSeaLevel < Territoire.surfaceDigitalSeaMinMax[0] || t.submittedSeaLevel > Territoire.surfaceDigitalSeaMinMax[1])
                {
                    ActionsAnomalie.ExecutionMultiple(MSG.getName("digitalSea") + " - " + MSG.GetWord("valuesError"), AnomalieInfo.VirtualBuild, TimeSpan.Zero, true);
                    _anomalieNeed = true;
                }

                // Carthage has no way tower values to check.
                if (t.tType != TerritoireType.carthage)
                {
                    if (t.submittedWayTowerAccess.ToLower() != t.wayTowerAccess.ToLower())
                    {
                        ActionsAnomalie.ExecutionMultiple(MSG.GetWord("wayTowerAccess") + " - " + MSG.GetWord("incorrectValue"), AnomalieInfo.VirtualBuild, TimeSpan.Zero, true);
                        _anomalieNeed = true;
                    }

                    if (t.submittedWayTowerRoad != t.wayTowerRoad)
                    {
                        ActionsAnomalie.ExecutionMultiple(MSG.GetWord("wayTowerRoad") + " - " + MSG.GetWord("incorrectValue"), AnomalieInfo.VirtualBuild, TimeSpan.Zero, true);
                        _anomalieNeed = true;
                    }
                }





                if (t.submittedBipolarCoordinates != t.bipolarCoordinates)
                {
                    ActionsAnomalie.ExecutionMultiple(MSG.GetWord("bipolarCoordinates") + " - " + MSG.GetWord("incorrectValue"), AnomalieInfo.VirtualBuild, TimeSpan.Zero, true);
                    _anomalieNeed = true;
                }


                if (t.submittedEnergy != t.energyAllocation)
                {
                    ActionsAnomalie.ExecutionMultiple(MSG.GetWord("energyAllocation") + " - " + MSG.GetWord("incorrectValue"), AnomalieInfo.VirtualBuild, TimeSpan.Zero, true);
                    _anomalieNeed = true;
                }
            }
        }

        return _anomalieNeed;
    }














    /// <summary>
    /// Needs at least one queued build and enough energy for the build. On success, ready times are
    /// set before the countdown animations start, and the structure and vehicle assembler windows
    /// are toggled when the queue needs them.
    /// </summary>
    public void StartProcedure()
    {
        if (VirtualBuild.buildsCalled.Count == 0)
        {
            ActionsAnomalie.ExecutionMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("missingBc"), AnomalieInfo.VirtualBuild, TimeSpan.Zero, true);
            return;
        }

        if (AskForEnergy() == false)
        {
            MSG.aff("pasAssezEnergie", MSGcolor.grey);
        }
        else
        {
            VirtualBuild.SetupReadyTimes();
            graph.countdown.startTimerAnm();

            foreach (Countdown c in graph.countdownSeparated)
            {
                c.startTimerAnm();
            }

            if (VirtualBuild.NeedLyokoWindow())
            {
                ActionsF.assemblerStructure.ExecuteOrClose();
            }

            if (VirtualBuild.NeedSkidWindow())
            {
                ActionsF.assemblerVehicle.ExecuteOrClose();
            }



            T_countdown.Start();
            graph.animator.Play("virtualBuilder_Started");
            // The first queued build is shown as the one being built; FillersUpdate moves on to
            // the next one as each finishes.
            latestBuildModified = VirtualBuild.buildsCalled[0];
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.buildStartCompiling);
            graph.audioSourceBuildingLoop.Play();
            UpdateResume();
        }
    }





    public override void UpdateTimersFast()
    {
        if (!IsOpen(true)) return;

        // Only during a build. The total countdown shows the remaining seconds of the whole queue,
        // rounded to whole seconds.
        if (T_countdown.IsRunning() == true)
        {
            graph.countdown.AfterManualDecrement(Mathf.RoundToInt((float)VirtualBuild.GetCalled_TotalSpanTime_TillBuilt().TotalSeconds));
            int i = 0;
            foreach (Countdown c in graph.countdownSeparated)
            {
                // A slot's countdown moves only once its build has started, that is once timeReady
                // minus timeNeeded is before fictionalTime. For example, a build ready at 10:05
                // that needs 5 minutes starts moving at 10:00. Slots past the end of the queue and
                // builds with no time left are not touched.
                if (i < buildsCalled.Count && buildsCalled[i].timeReady - buildsCalled[i].timeNeeded < fictionalTime)
                {
                    TimeSpan span = buildsCalled[i].GetSpanTime_TillBuilt();
                    if (span.TotalSeconds > 0f)
                    {
                        c.AfterManualDecrement(Mathf.RoundToInt((float)buildsCalled[i].GetSpanTime_TillBuilt().TotalSeconds));
                    }

                }
                i++;
            }
        }
    }






    /// <summary>
    /// percent is the fraction of time still left. With 30 seconds left of 120, percent is 0.25,
    /// the text shows 75% and the fill is 0.75.
    /// </summary>
    public void GaugeUpdate()
    {
        if (T_countdown.IsRunning() == true)
        {

            TimeSpan _time1 = VirtualBuild.GetCalled_TotalSpanTime_TillBuilt();
            float currentTimeF = (float)_time1.TotalSeconds;
            TimeSpan _time2 = VirtualBuild.GetCalled_Original_TotalSpanTime_TillBuilt();
            float _max = (float)_time2.TotalSeconds;


            float percent = currentTimeF / _max;
            int _prct = 100 - Mathf.FloorToInt(percent * 100);
            graph.completionTxt.text = _prct.ToString() + "%";
            graph.completionImg.fillAmount = 1f - percent;
        }

        else if (waitForFinalConfirm == true)
        {
            // After all builds finish, the gauge is pinned at full; in any other non-running phase
            // it reads 0%.
            graph.completionTxt.text = "100%";
            graph.completionImg.fillAmount = 1;
        }
        else if (T_countdown.IsRunning() == false)
        {
            graph.completionTxt.text = "0%";
            graph.completionImg.fillAmount = 0;
        }
    }









    /// <summary>
    /// Shows one indicator image per queue slot and hides the images past the queue length. A build
    /// with no time left gets the ready sprite. The sprite check makes the just-done steps run once
    /// per build: the bip, the end of its slot countdown and the move of latestBuildModified to the
    /// next queued build are not repeated on later ticks. countdownSeparated needs an entry for
    /// every indicator that can be shown.
    /// </summary>
    public void FillersUpdate()
    {


        int i = 0;
        foreach (Image img in graph.buildStepIndicator)
        {
            img.enabled = (VirtualBuild.buildsCalled.Count > i);
            if (img.enabled)
            {
                if (VirtualBuild.buildsCalled[i].GetSpanTime_TillBuilt().CompareTo(TimeSpan.Zero) <= 0)
                {
                    if (img.sprite != graph.indicatorReady)
                    {
                        // JUST DONE

                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
                        img.sprite = graph.indicatorReady;
                        graph.countdownSeparated[i].endAll(true, true);


                        if (VirtualBuild.buildsCalled.Count > i + 1)
                        {
                            latestBuildModified = VirtualBuild.buildsCalled[i + 1];
                        }
                        else
                        {
                            Debug.Log(">>>>>>>>>> VIRTUAL builds finished");
                        }


                        UpdateResume();
                    }
                }
                else
                {
                    img.sprite = graph.indicatorAdded;
                }
            }
            i++;
        }
    }



    public override void updateTimers()
    {
        if (!this.IsOpen(true)) return;


        // The indicators and gauge are refreshed before the phase checks, so they still update on
        // the tick the build fails or ends.
        FillersUpdate();
        GaugeUpdate();


        // IN PROGRESS
        if (VirtualBuild.buildsCalled.Count > 0)
        {
            if (waitForFinalConfirm == false && T_countdown.IsRunning() == true)
            {

                // IN DESTRUCTION !!!!!!!!!!
                if (VirtualBuild.NeedLyokoWindow())
                {
                    // Any Lyoko territory entering destruction during the run interrupts the build
                    // through CallError and ends this tick.
                    foreach (Territoire t in VarG.MV_lyoko.listeTerritoires)
                    {
                        if (t.status == VirtualBuildStatus.inDestruction)
                        {
                            CallError();
                            return;
                        }
                    }
                }
                if (VirtualBuild.NeedSkidWindow())
                {

                }








                // Moving to the confirm phase stops the building loop sound and the countdown,
                // ends every countdown display and plays the finished animation. The builds
                // themselves are only created later, in Confirm.
                if (VirtualBuild.AreAllBuildFinished() == true)
                {
                    waitForFinalConfirm = true;
                    graph.audioSourceBuildingLoop.Stop();
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.buildWaitForConfirmFading);
                    T_countdown.Stop();
                    graph.countdown.endAll(true, true);

                    foreach (Countdown c in graph.countdownSeparated)
                    {
                        c.endAll(true, true);
                    }
                    UpdateResume();
                    graph.animator.Play("virtualBuilder_Finished");
                }
            }

        }
    }




    /// <summary>
    /// Works only in the confirm phase. If CheckValues finds no mismatch, each queued build is
    /// created. Territories first take their submitted sea level, the maze and garage are enabled
    /// through carthageParam, and other builds are marked created. The virtual map then runs, the
    /// code generator is set up on Carthage's world when Carthage was built, and the window closes.
    /// Any mismatch ends in CallError instead.
    /// </summary>
    public void Confirm()
    {
        if (waitForFinalConfirm == false) return;


        if (CheckValues() == false)
        {
            bool cryptoNeedsToBeAwake = false;

            if (VirtualBuild.NeedLyokoWindow())
            {
                foreach (VirtualBuild vb in VirtualBuild.buildsCalled)
                {
                    if (vb.GetComponent<Territoire>())
                    {
                        Territoire t = vb.GetComponent<Territoire>();
                        t.SetDigitalSeaLevel(t.submittedSeaLevel);
                        // If Carthage is built, the code generator must be started for its world
                        // after the loop.
                        if (t == VarG.carthage)
                        {
                            cryptoNeedsToBeAwake = true;
                        }
                        vb.GetComponent<Territoire>().Creer(false, false);
                    }
                    else if (vb == VarG.carthage.GetMaze())
                    {
                        VarG.carthageParam.EnableMaze(true);
                    }
                    else if (vb == VarG.garageSkid)
                    {
                        VarG.carthageParam.EnableGarageSkid(true);
                    }
                    else
                    {
                        vb.status = VirtualBuildStatus.created;
                    }
                }

                ActionsF.carteVirtuelle.Execution(false);
            }



            if (VirtualBuild.NeedSkidWindow())
            {
                ActionsF.carteVirtuelle.Execution(false);
            }






            if (cryptoNeedsToBeAwake)
            {
                ActionsF.materCodeGenerator.SetupMv(VarG.carthage.GetMondeV());
                ActionsF.materCodeGenerator.Execution(true);
                ActionsF.materCodeGenerator.pushFront(false);
            }

            Fermer();


        }
        else
        {
            CallError();
        }
    }






    public override void OnCloseFinished()
    {
        graph.StopCR();
    }



    /// <summary>
    /// Hands back the reserved energy and closes the assembler windows the queue needed. These
    /// queue checks run before RAZ_AllVb resets the builds.
    /// </summary>
    public override void OnCloseStarted()
    {
        energieProfile.rendreEnergie(true, true);

        if (VirtualBuild.NeedLyokoWindow())
        {
            ActionsF.assemblerStructure.Fermer();
        }

        if (VirtualBuild.NeedSkidWindow())
        {
            ActionsF.assemblerVehicle.Fermer();
        }


        RAZ_AllVb(false);

        waitForFinalConfirm = false;
    }


    /// <summary>
    /// Used for closing on request. It is refused while a build runs or waits for confirm, so the
    /// user cannot close the window mid-build.
    /// </summary>
    public void ReCallClose()
    {
        if (T_countdown.IsRunning() == true || waitForFinalConfirm == true) MSG.aff("fermetureIndispo", MSGcolor.grey);
        else Fermer();
    }







    /// <summary>
    /// Stops the run and puts the window in the wait-for-reset phase, resets the builds with the
    /// true flag and raises an interruption anomaly. The flags are cleared only by InitMessages,
    /// through Reset or a reopen.
    /// </summary>
    public void CallError()
    {
        T_countdown.Stop();
        waitForReset = true;
        RAZ_AllVb(true);
        graph.animator.Play("virtualBuilder_Error");
        ActionsAnomalie.ExecutionMultiple(MSG.getWName("virtualBuilder") + ": " + MSG.GetWord("interrupted"), AnomalieInfo.None, default(TimeSpan), true);
    }




    public void Reset()
    {
        // CallError is skipped when a build is running or an earlier error already set
        // wait-for-reset, so a reset from the idle phase still raises the interruption anomaly. In
        // every case, InitMessages then returns to idle and both assembler windows are closed.
        if (T_countdown.IsRunning() == false && waitForReset == false)
        {
            CallError();
        }
        InitMessages();
        ActionsF.assemblerStructure.Fermer();
        ActionsF.assemblerVehicle.Fermer();
    }




    /// <summary>
    /// Opens the build simulator linked to this window. This happens only when the simulator is not
    /// already open, the queue is not empty and no build phase is active.
    /// </summary>
    public void SimulateValues()
    {
        if (ActionsF.virtualBuildSimulator.IsOpen(false)) return;



        if (buildsCalled.Count == 0)
        {
            ActionsAnomalie.ExecutionMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("missingBc"), AnomalieInfo.VirtualBuild, TimeSpan.Zero, true);
        }
        else if (T_countdown.IsRunning() == true || waitForFinalConfirm == true || waitForReset == true)
        {
            ActionsAnomalie.ExecutionMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("buildInProgress"), AnomalieInfo.VirtualBuild, TimeSpan.Zero, true);
        }
        else
        {
            graph.animator.Play("virtualBuilder_Sim");
            ActionsF.virtualBuildSimulator.graph.SetLinkedAction(this, true);
            ActionsF.virtualBuildSimulator.Execution(true);
        }
    }


    public override bool AskForEnergy()
    {
        // Succeeds when the energy manager reports enough energy for
        // DepensesEnergy.build.maintien.
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.build.maintien);
    }


    /// <summary>
    /// Rebuilds the resume panel from scratch. The coroutine is stopped, names are written to every
    /// slot with "-" for empty ones, and status lines are queued with AddLine before StartCR runs
    /// again. The status shown is the first phase that matches, in the order running, confirm,
    /// reset, parameters.
    /// </summary>
    public void UpdateResume()
    {
        graph.StopCR();

        // Set names
        for (int i = 0; i < graph.nameBuild.Length; ++i)
        {
            if (VirtualBuild.buildsCalled.Count > i)
                graph.nameBuild[i].text = VirtualBuild.buildsCalled[i].GetTranslatedName();
            else
                graph.nameBuild[i].text = "-";
        }



        // Set current
        if (latestBuildModified == null)
        { // INIT NO TASK
            graph.currentBuildTxt.text = "...";
            graph.AddLine("- waiting for build -");
        }
        else
        {
            VirtualBuild target = latestBuildModified;
            if (T_countdown.IsRunning() == true)
            { // IN BUILD PROCES
                graph.currentBuildTxt.text = "build. " + target.GetTranslatedName() + " [" + target.buildCode + "]";
                graph.AddLine("- building -");
                graph.AddLine("\n------------");
                graph.AddLine("\nasset materialization...OK");
                graph.AddLine("\nvirtual laws passed...OK");
                graph.AddLine("\naxos vector confirmed...OK");
                graph.AddLine("\ndistorsion enabled...OK");

            }
            else
            if (waitForFinalConfirm == true)
            { // FINISHED     
                graph.currentBuildTxt.text = "...";
                graph.AddLine("- wait for confirm -");
            }
            else
            if (waitForReset == true)
            { // INTERUPTED
                graph.currentBuildTxt.text = "...";
                graph.AddLine("- wait for reset -");
            }
            else
            { // IN PARAMETERS
                graph.currentBuildTxt.text = "config. " + target.GetTranslatedName() + " [" + target.buildCode + "]";
                graph.AddLine("- parametric build -");
                graph.AddLine("\n------------");
                // In the parameter phase, only territories list their submitted values. Sea level
                // is shown as stored, which SubmitValue keeps negated.
                if (target.GetComponent<Territoire>())
                {
                    graph.AddLine("\ndigital sea lvl: " + target.GetComponent<Territoire>().submittedSeaLevel);
                    if (target.GetComponent<Territoire>().tType != TerritoireType.carthage)
                    {
                        graph.AddLine("\nwt. road: " + target.GetComponent<Territoire>().submittedWayTowerRoad);
                        graph.AddLine("\nwt. access:" + target.GetComponent<Territoire>().submittedWayTowerAccess);
                    }

                    graph.AddLine("\nbipolar coord: " + target.GetComponent<Territoire>().submittedBipolarCoordinates[0] + "_" + target.GetComponent<Territoire>().submittedBipolarCoordinates[1]);
                    graph.AddLine("\nenergy alloc.: " + target.GetComponent<Territoire>().submittedEnergy);
                }
            }
        }


        graph.StartCR();

    }







    // give a bip sound and a message
    void AddVirtualBuild(VirtualBuild _vb)
    {
        Debug.Log("AddVirtualBuildTest");
        if (_vb == null)
        {
            MSG.aff("error", MSGcolor.grey);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
            return;
        }
        Debug.Log("_vb: " + _vb.GetTranslatedName());



        if (buildsCalled.Contains(_vb) || _vb.status == VirtualBuildStatus.inCreation)
        {
            MSG.affMultiple(_vb.GetTranslatedName() + " [" + _vb.buildCode + "] - " + MSG.GetWord("alreadyAdded"), MSGcolor.grey);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
            return;
        }
        if (_vb.status == VirtualBuildStatus.created)
        {
            MSG.affMultiple(_vb.GetTranslatedName() + " [" + _vb.buildCode + "] - " + MSG.GetWord("alreadyCompiled"), MSGcolor.grey);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
            return;
        }
        else if (buildsCalled.Count == 4)
        {
            MSG.aff("cannotAddSteps", MSGcolor.grey);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
            return;
        }
        else if (_vb == VarG.skidbladnir && !buildsCalled.Contains(VarG.garageSkid) && VarG.garageSkid.status != VirtualBuildStatus.created)
        {
            MSG.aff("skidbladnirCannotBeCreated", MSGcolor.grey);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
            return;
        }


        // NEED CARTHAGE
        else if (_vb == VarG.garageSkid || _vb.GetComponent<Territoire>() != null && _vb != VarG.carthage)
        {

            // Carthage counts as present if it is queued now or already created.
            if (buildsCalled.Contains(VarG.carthage) == false && VarG.carthage.status != VirtualBuildStatus.created)
            {
                MSG.aff("carthageNeeded", MSGcolor.blue);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
                return;
            }
        }




        // VIRTUAL BUILD - ADD VIRT BUILD
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
        MSG.affMultiple(_vb.GetTranslatedName() + " [" + _vb.buildCode + "] - " + MSG.GetWord("confirm"), MSGcolor.blue);

        // Once accepted, the build is called, the indicators and countdowns are rebuilt for the
        // new queue, and it becomes the shown build.
        _vb.Call();
        FillersUpdate();
        CountdownSetup();

        latestBuildModified = _vb;
        UpdateResume();
    }





    /// <summary>
    /// The total countdown is the sum of every queued timeNeeded, rounded to seconds: builds of 90
    /// and 45 seconds give 135. Each used slot gets its own build's time and an enabled animator;
    /// unused slots are zeroed, unlinked and dimmed.
    /// </summary>
    public void CountdownSetup()
    {

        TimeSpan t1 = new(0);
        foreach (VirtualBuild vb in buildsCalled)
        {
            t1 += vb.timeNeeded;
        }
        graph.countdown.SetTimer(Mathf.RoundToInt((float)t1.TotalSeconds), false, this);

        int i = 0;
        foreach (Countdown c in graph.countdownSeparated)
        {
            if (i < buildsCalled.Count)
            {
                c.GetComponent<Animator>().enabled = true;
                c.SetTimer(Mathf.RoundToInt((float)VirtualBuild.buildsCalled[i].timeNeeded.TotalSeconds), false, this);
            }
            else
            {
                c.SetTimer(0, false, null);
                c.GetComponent<CanvasGroup>().alpha = 0.2f;
                c.GetComponent<Animator>().enabled = false;
            }
            i++;
        }
    }










    /// <summary>
    /// Entry point for typed input; it is rejected in every build phase and for unknown codes.
    /// Structure and vehicle codes reach AddVirtualBuild after special cases. Other value kinds
    /// need the build already queued, are parsed before being stored on the Territoire's submitted
    /// fields, and make that build the shown one.
    /// </summary>
    public void SubmitValue(string _buildCode, VirtualBuildValue vbv = VirtualBuildValue.structure, string _value = "", string _value2 = "")
    {

        Debug.Log("buildCode: " + _buildCode + " - submitValues: " + _value + " || " + _value2);



        if (T_countdown.IsRunning() == true || waitForFinalConfirm == true || waitForReset == true)
        {
            ActionsAnomalie.ExecutionMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("buildInProgress"), AnomalieInfo.VirtualBuild, TimeSpan.Zero, true);
            return;
        }

        VirtualBuild vb = VirtualBuild.GetByCode(_buildCode);
        if (vb == null)
        {
            Debug.Log("_buildCode not recognized");
            MSG.aff("error", MSGcolor.grey);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
            return;
        }






        if (vbv == VirtualBuildValue.structure || vbv == VirtualBuildValue.vehicle)
        {
            // The maze can be queued only when Carthage is already in the queue.
            if (_buildCode == VarG.MV_lyoko.mazeManager.buildCode || _buildCode.ToLower() == "maze")
            {
                if (!VirtualBuild.buildsCalled.Contains(carthage))
                {
                    ActionsAnomalie.ExecutionMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("carthageNeedsToBeCreatedInSameTime"), AnomalieInfo.VirtualBuild, TimeSpan.Zero, true);
                    return;
                }
            }

            // These vehicle builds are refused with the version-unavailable message.
            if (_buildCode == VarG.skidbladnir.buildCode || _buildCode.ToLower() == "skidbladnir")
            {
                MSG.AffIndispoVersion();
                return;
            }
            else if (_buildCode == VarG.garageSkid.buildCode || _buildCode.ToLower() == "garageskid")
            {
                MSG.AffIndispoVersion();
                return;
            }
            else if (_buildCode == VarG.navskidPurple.buildCode || _buildCode.ToLower() == "navskidpurple")
            {
                MSG.AffIndispoVersion();
                return;
            }
            else if (_buildCode == VarG.navskidRed.buildCode || _buildCode.ToLower() == "navskidred")
            {
                MSG.AffIndispoVersion();
                return;
            }
            else if (_buildCode == VarG.navskidSilver.buildCode || _buildCode.ToLower() == "navskidsilver")
            {
                MSG.AffIndispoVersion();
                return;
            }
            else if (_buildCode == VarG.navskidYellow.buildCode || _buildCode.ToLower() == "navskidyellow")
            {
                MSG.AffIndispoVersion();
                return;
            }
            else if (_buildCode == VarG.MV_lyoko.mazeManager.buildCode || _buildCode.ToLower() == "maze") _buildCode = VarG.MV_lyoko.mazeManager.buildCode;
            else if (_buildCode == VarG.garageSkid.buildCode || _buildCode.ToLower() == "garageskid") _buildCode = VarG.garageSkid.buildCode;
        }


        else
        {
            // A value for a build that is not yet queued is refused with the missing-build
            // message.
            if (VirtualBuild.buildsCalled.Count == 0 || !VirtualBuild.buildsCalled.Contains(vb))
            {
                ActionsAnomalie.ExecutionMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("missingBc"), AnomalieInfo.VirtualBuild, TimeSpan.Zero, true);
                return;
            }

            Debug.Log("_value" + _value);
            int intValue = 0;

            // Numbers are checked here with TryParse so the int.Parse calls below cannot fail;
            // coordinates need both values to parse.
            switch (vbv)
            {
                case VirtualBuildValue.bipolarCrd:
                    if (int.TryParse(_value, out intValue) == false)
                    {
                        MSG.aff("incorrectValue", MSGcolor.grey);
                        return;
                    }
                    if (int.TryParse(_value2, out intValue) == false)
                    {
                        MSG.aff("incorrectValue", MSGcolor.grey);
                        return;
                    }
                    break;
                case VirtualBuildValue.seaLevel:
                case VirtualBuildValue.energy:
                    if (int.TryParse(_value, out intValue) == false)
                    {
                        MSG.aff("incorrectValue", MSGcolor.grey);
                        return;
                    }
                    break;
            }
        }
        if (vbv == VirtualBuildValue.structure)
        {
            AddVirtualBuild(vb);

        }

        else
        {
            // Value kinds apply only when the build itself is a Territoire.
            Territoire t = vb as Territoire;
            if (t == null)
            {
                MSG.aff("incorrectValue", MSGcolor.grey);
                return;
            }
            switch (vbv)
            {
                case VirtualBuildValue.bipolarCrd:
                    t.submittedBipolarCoordinates = new Vector2Int(int.Parse(_value), int.Parse(_value2));
                    break;
                case VirtualBuildValue.seaLevel:
                    // Sea level is stored negated: typing 300 stores -300, which CheckValues then
                    // compares with surfaceDigitalSeaMinMax.
                    t.submittedSeaLevel = -int.Parse(_value);
                    break;
                case VirtualBuildValue.energy:
                    t.submittedEnergy = int.Parse(_value);
                    break;
                case VirtualBuildValue.wayTowerRoad:
                    t.submittedWayTowerRoad = _value;
                    break;
                case VirtualBuildValue.waytowerAccess:
                    // Access is lowercased when stored, matching the case-insensitive comparison
                    // in CheckValues.
                    t.submittedWayTowerAccess = _value.ToLower();
                    break;
            }

            latestBuildModified = vb;
            UpdateResume();
        }
    }








    /// <summary>
    /// Debug helper, active only when dbg is set. It queues the territory, then submits its own
    /// expected coordinates, way tower values and energy, with sea level 300, plus
    /// carthageAdditionalSeaValue for Carthage, which SubmitValue stores negated.
    /// </summary>
    public void SubmitValueTerritoireDbg(string _buildCode, VirtualBuildValue vbv = VirtualBuildValue.structure, string _value = "", string _value2 = "")
    {
        if (dbg)
        {

            Territoire t = VirtualBuild.GetByCode(_buildCode) as Territoire;
            SubmitValue(_buildCode, VirtualBuildValue.structure);
            SubmitValue(_buildCode, VirtualBuildValue.bipolarCrd, t.bipolarCoordinates[0].ToString(), t.bipolarCoordinates[1].ToString());
            if (t == VarG.carthage)
            {
                SubmitValue(_buildCode, VirtualBuildValue.seaLevel, (300 + Territoire.carthageAdditionalSeaValue).ToString());
            }
            else
            {
                SubmitValue(_buildCode, VirtualBuildValue.seaLevel, 300.ToString());
            }
            SubmitValue(_buildCode, VirtualBuildValue.waytowerAccess, t.wayTowerAccess);
            SubmitValue(_buildCode, VirtualBuildValue.wayTowerRoad, t.wayTowerRoad);
            SubmitValue(_buildCode, VirtualBuildValue.energy, t.energyAllocation.ToString());
        }
    }

    #endregion

}
