/*
 * Runs a countdown window that, on reaching zero, fades the screen to white, rewinds the fictional
 * clock, resets other actions and then fades back. Initialisation and RazFrom_Restart apply the
 * green palette and the reuse time, OnOpenStarted and OnOpenFinished restart the animation and
 * timer, and UpdateTimersFast recolours the window and steps seconds and milliseconds on each
 * frame while game conditions allow. At zero, DOTween fade completions chain OnWhiteScreen,
 * OnWaitEnd and OnWhiteDisappearEnd in that order. currentColor is shared by all of them and
 * selects the date text, end sound and final branch, and savedVolume carries the mixer level
 * across the sequence.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;



public class ActionsRvlp : ActionsF
{
    /// <summary>
    /// Gates each countdown step through incrementReach. It is started in OnOpenFinished and
    /// gestionRetour, and stopped on open call, on close and when the count hits zero.
    /// </summary>
    public MainTimer T_Rvlp = new MainTimer(0f);

    public FRvlpPrefab graph;
    /// <summary>
    /// Receives the "VolumeFenetres" mixer value just before that group is forced to -80, and is
    /// written back in OnWhiteDisappearEnd.
    /// </summary>
    private float savedVolume = 1f;

    
    /// <summary>
    /// Set to the current fictional time at init and restart, and to six hours five seconds after
    /// the rewound time once a countdown completes.
    /// </summary>
    public DateTime minimumDateTime_ToReuse;

    /// <summary>
    /// Last name passed through SetToColor. "orange" and "blue" stay locked until a forced reset,
    /// and the stored value also picks the date text, end sound and OnWaitEnd branch.
    /// </summary>
    string currentColor = string.Empty;
    /// <summary>
    /// One-shot flag so the under-ten-seconds fade and crossfade run once per opening;
    /// OnOpenStarted clears it.
    /// </summary>
    private bool whitest;


    /// <summary>
    /// True from OnWhiteScreen until OnWhiteDisappearEnd, the span during which the screen is
    /// white.
    /// </summary>
    public bool whiteOn;

    public const int rvlpMinSec = 5;
    public const int rvlpMaxSec = 99;

    /// <summary>
    /// Set while blocking conditions hold the milliseconds still; canAttack skips its too-close
    /// check while this is true.
    /// </summary>
    public bool isFreezed;

    public int idCamp = 1;
    public EnergieNeeder energieProfile = new EnergieNeeder(DepensesEnergy.rvlp);

    public ActionsRvlp(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FRvlpPrefab>();

        // The loop starts muted at low volume and is only unmuted once the timer runs in a visible
        // window.
        graph.rvlpBoucle.mute = true;
        graph.rvlpBoucle.volume = 0.04f;

        // Forced so the green palette is written whatever colour was stored before.
        SetToColor("green", true);

        SetReuseTime(VarG.fictionalTime);

    }

    /// <summary>
    /// Unless forced, returns false without touching anything when the colour is already current or
    /// orange or blue is locked. For example, with "blue" stored, SetToColor("grey") does nothing,
    /// while forceReset switches it. An unmatched name changes no visuals but is still stored and
    /// returns true. UpdateTimersFast uses the return value to raise its message only on the change
    /// to grey.
    /// </summary>
    public bool SetToColor(string colorName = "", bool forceReset = false)
    {

        if(!forceReset)
            if (currentColor == colorName || currentColor == "orange" || currentColor == "blue")
                return false;

        Debug.Log("!!!! SET RTTP COLOR TO " + colorName);

        switch (colorName)
        {

            // Grey stops the main animator and leaves rd enabled with nonzero noise values. The
            // other three palettes run it at speed 1 and end with rd disabled and zeroed.
            case "grey":
                graph.date.color = graph.grisText;
                graph.date.GetComponent<Outline>().effectColor = graph.grisTextOutline;

                graph.fond.color = graph.grisFond;
                graph.terre.color = graph.grisAnim;

                graph.MainAnm.speed = 0;
                graph.MainAnm.speed = 0;

                graph.rd.enabled = true;
                graph.rd.strength = 0f;
                graph.rd.noiseAmount = 0.15f;
                graph.rd.noiseSpeed = 0.5f;


                graph.decomptesec.GetComponent<Outline>().effectColor = graph.grisTextOutline;
                graph.decomptemsec.GetComponent<Outline>().effectColor = graph.grisTextOutline;
                graph.pointsTXT.GetComponent<Outline>().effectColor = graph.grisTextOutline;
                break;

            case "orange":


                graph.date.color = graph.orangeText;
                graph.date.GetComponent<Outline>().effectColor = graph.orangeTextOutline;

                graph.fond.color = graph.orangeFond;
                graph.terre.color = graph.orangeAnim;

                graph.MainAnm.speed = 1;

                graph.rd.strength = 0f;
                graph.rd.noiseAmount = 0f;
                graph.rd.noiseSpeed = 0f;
                graph.rd.enabled = false;
                graph.rd.enabled = true;
                graph.rd.enabled = false;


                graph.decomptesec.GetComponent<Outline>().effectColor = graph.orangeTextOutline;
                graph.decomptemsec.GetComponent<Outline>().effectColor = graph.orangeTextOutline;
                graph.pointsTXT.GetComponent<Outline>().effectColor = graph.orangeTextOutline;
                break;

            case "blue":


                graph.date.color = graph.blueText;
                graph.date.GetComponent<Outline>().effectColor = graph.blueTextOutline;

                graph.fond.color = graph.blueFond;
                graph.terre.color = graph.blueAnim;

                graph.MainAnm.speed = 1;

                graph.rd.strength = 0f;
                graph.rd.noiseAmount = 0f;
                graph.rd.noiseSpeed = 0f;
                graph.rd.enabled = false;
                graph.rd.enabled = true;
                graph.rd.enabled = false;

                graph.decomptesec.GetComponent<Outline>().effectColor = graph.blueTextOutline;
                graph.decomptemsec.GetComponent<Outline>().effectColor = graph.blueTextOutline;
                graph.pointsTXT.GetComponent<Outline>().effectColor = graph.blueTextOutline;

                break;

            case "green":

                graph.date.color = graph.vertText;
                graph.date.GetComponent<Outline>().effectColor = graph.vertTextOutline;

                graph.fond.color = graph.vertFond;
                graph.terre.color = graph.vertAnim;

                graph.MainAnm.speed = 1;

                graph.rd.enabled = false;
                graph.rd.enabled = true;
                graph.rd.strength = 0f;
                graph.rd.noiseAmount = 0f;
                graph.rd.noiseSpeed = 0f;
                graph.rd.enabled = false;
                graph.rd.enabled = true;
                graph.rd.enabled = false;

                graph.decomptesec.GetComponent<Outline>().effectColor = graph.vertTextOutline;
                graph.decomptemsec.GetComponent<Outline>().effectColor = graph.vertTextOutline;
                graph.pointsTXT.GetComponent<Outline>().effectColor = graph.vertTextOutline;
                break;
        }

        currentColor = colorName;
        return true;
    }

    /// <summary>
    /// Restores loop volume and mute here because a previous end sequence faded the loop volume to
    /// 0.
    /// </summary>
    public override void OnOpenCall()
    {
        T_Rvlp.Stop();


        graph.rvlpBoucle.volume = 0.04f;

        graph.rvlpBoucle.mute = true;
    }

    public override void OnOpenStarted()
    {
        // Not forced, so once orange or blue is stored a later call keeps it.
        if (VarG.isFl) SetToColor("orange");
        if (VarG.isSr) SetToColor("blue");

        InitDate();

        whitest = false;

        // Layer -1 at normalized time 0 replays the first white animation from its start.
        graph.MainAnm.Play("RvlpGoesWhite_01", -1, 0);
    }

    /// <summary>
    /// Met à jour les données destinées à être affichées dans le composant.
    /// </summary>
    public void InitDate()
    {

        // The orange and blue texts match the moments OnWaitEnd assigns to the fictional clock.
        // Otherwise the {0:00} padding turns day 5, month 3 into "05 / 03 / " plus the year, which
        // is padded but not cut.
        if (currentColor == "orange")
        {
            graph.date.text = "06 / 06 / 1994";
        }
        else if (currentColor == "blue")
        {
            graph.date.text = "09 / 10 / 2003";
        }
        else
        {
            graph.date.text = string.Format("{0:00} / {1:00} / {2:00}", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year);
        }
    }


    /// <summary>
    /// The reuse span drops to zero, and forcing green lifts any orange or blue lock.
    /// </summary>
    public override void RazFrom_Restart()
    {
        SetReuseTime(VarG.fictionalTime);
        SetToColor("green", true);
    }
    public void SetReuseTime(DateTime dt)
    {
        minimumDateTime_ToReuse = dt;
    }

    public TimeSpan GetSpanTime_TillNextReuse()
    {
        // Negative once the reuse moment has passed; if reuse is six hours after the rewind and
        // two fictional hours have gone by, the span is four hours.
        TimeSpan span = minimumDateTime_ToReuse - VarG.fictionalTime;
        return span;
    }

    public bool isInFadings()
    {
        return false;
    }

    /// <summary>
    /// Refuses while an unfrozen open countdown is under ten seconds, or when xanaTerrestre is open
    /// and noAttack is true. Passing noAttack false skips that second check, and withMSG shows the
    /// reason.
    /// </summary>
    public bool canAttack(bool withMSG = false, bool noAttack = true)
    {
        if (graph.secondes < 10f && IsOpen() && !isFreezed)
        {
            if (withMSG) MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("rttpTooClose"), MSGcolor.grey);
            return false;
        }

        if(ActionsF.xanaTerrestre.IsOpen())
        {
            if (noAttack)
            {
                if(withMSG) MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("lastAttackNotResolved"), MSGcolor.grey);
                return false;
            }
        }

        return true;
    }



    /// <summary>
    /// Les affichages du composant qui doivent être mis à jour à chaque frame.
    /// </summary>
    public override void UpdateTimersFast()
    {

        // Recolouring runs only while open and not isFl. Grey is chosen for enemies in the core or
        // any other blocking condition, and green otherwise, and SetToColor ignores both while
        // orange or blue is locked.
        if (IsOpen() && !VarG.isFl)
        {

            if (LyokoGuideUtilities.IsThereEnemies_InCore())
            {
                if (SetToColor("grey"))
                    ActionsAnomalie.ExecutionMultiple(MSG.GetWord("indispo"), MSG.GetWord("coreContainsMonsters"));
            }
            else if (!climSc.etatclim || Tour.isThereActive("xana") || VarG.MV_lyoko.IsThereSectorChangingStatus() || virtualBuilder.T_countdown.IsRunning())
                SetToColor("grey");
            else
                SetToColor("green");

        }

        // The display counts milliseconds from 99 down to 0, then takes one second and resets to
        // 99. For example, 5:00 becomes 4:99. Reaching 0:00 starts the end sequence.
        if (T_Rvlp.incrementReach() && !graph.stopByDebug)
        {

            if (graph.milisecondes == 0)
            {

                if (graph.secondes == 0)
                {

                    // The end sequence stops the timer, fades the loop, pauses play, hides the
                    // cursor and resets the filter to transparent.
                    T_Rvlp.Stop();
                    graph.rvlpBoucle.DOFade(0, 0.5f);
                    VarG.modePause = true;
                    Cursor.visible = false;

                    GameScene.KillAllFocus();

                    GameScene.filtreR.color = new Color(1, 1, 1, 0);
                    GameScene.filtreR.gameObject.SetActive(false);
                    GameScene.filtreR.gameObject.SetActive(true);
                    if (currentColor == "orange")
                        BanqueSonore.Instance.sourceWholeGame.PlayOneShot(BanqueSonore.Instance.rttp_orange);
                    else if (currentColor == "blue")
                        BanqueSonore.Instance.sourceWholeGame.PlayOneShot(BanqueSonore.Instance.rttp_blue);
                    else
                        BanqueSonore.Instance.sourceWholeGame.PlayOneShot(BanqueSonore.Instance.rttp);

                    // The mixer level is saved before -80 silences the windows group, so
                    // OnWhiteDisappearEnd can put it back.
                    BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeFenetres", out savedVolume);
                    BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", -80);

                    // A two-second fade to white hands control to OnWhiteScreen.
                    GameScene.filtreR.DOFade(1f, 2f).OnComplete(OnWhiteScreen);

                }
                else
                {
                    graph.milisecondes = 99;
                    // The clamp keeps the seconds from going below zero.
                    graph.secondes = Mathf.Clamp(graph.secondes - 1, 0, 999);
                }

            }
            else if (!LyokoGuideUtilities.IsThereEnemies_InCore() && climSc.etatclim && !Tour.isThereActive("xana") && !VarG.MV_lyoko.IsThereSectorChangingStatus() && !virtualBuilder.T_countdown.IsRunning())
            {
                isFreezed = false;
                // deltaTime*100 removes 100 units per real second, about 1.67 per frame at 60 fps.
                // The clamp at 0 lets the ==0 branch fire on the next step.
                graph.milisecondes = Mathf.Clamp(graph.milisecondes - Time.deltaTime * 100, 0, 999);
                if (isVisible())
                    graph.rvlpBoucle.mute = false;
            }
            else
            {
                // While blocked, the milliseconds stay put and the loop is muted.
                isFreezed = true;
                graph.rvlpBoucle.mute = true;
            }

            // Below ten seconds, the loop rises to 0.35 over three seconds and layer 1 crossfades
            // to the second white animation.
            if (graph.secondes < 10f && !whitest)
            {

                whitest = true;
                graph.rvlpBoucle.DOFade(0.35f, 3f);
                graph.MainAnm.CrossFade("RvlpGoesWhite_02", 0.5f, 1);


            }

            // FloorToInt plus {0:00} shows 4.7 as "04".
            graph.decomptesec.text = string.Format("{0:00}", Mathf.FloorToInt(graph.secondes));
            graph.decomptemsec.text = string.Format("{0:00}", Mathf.FloorToInt(graph.milisecondes));

        }
    }

    public override void OnOpenFinished()
    {
        T_Rvlp.Start();

        // The loop is unmuted here only under the same conditions that let the countdown advance,
        // apart from the core-enemies check.
        if (climSc.etatclim && !Tour.isThereActive("xana") && !VarG.MV_lyoko.IsThereSectorChangingStatus() && !virtualBuilder.T_countdown.IsRunning() && isVisible())
        {
            graph.rvlpBoucle.mute = false;
        }

    }

    public override void OnCloseFinished()
    {
        T_Rvlp.Stop();
        etape = 0;
    }

    public bool hasMinimumSec()
    {
        // This holds the bounds rvlpMinSec..rvlpMaxSec (5..99) inclusive.
        return graph.secondes >= rvlpMinSec && graph.secondes <= rvlpMaxSec;
    }

    /// <summary>
    /// Returns early on game over and leaves the screen white. Otherwise it rewinds the fictional
    /// clock twelve hours and sets its own reuse time six hours five seconds later, so 20:00
    /// becomes 08:00 with reuse at 14:00:05. The listed vehicles and reboot become reusable at
    /// once.
    /// </summary>
    public void OnWhiteScreen()
    {
        if (GameScene.gameOverCalled)
            return;

        whiteOn = true;
        EndGameStats.timelineCreated++;

        ActionsF.closeAll_FromRvlp();

        RAZ.by_rvlp();
        GameScene.SetupFictionalTime(VarG.fictionalTime.Add(new TimeSpan(-12, 0, 0)), false);
        SetReuseTime(VarG.fictionalTime.AddHours(6).AddSeconds(5));
        ActionsF.reboot.SetReuseTime(VarG.fictionalTime);
        ActionsF.overbike.SetReuseTime(VarG.fictionalTime);
        ActionsF.overwing.SetReuseTime(VarG.fictionalTime);
        ActionsF.overboard.SetReuseTime(VarG.fictionalTime);
        LyokoGuerrierUtilities.ResetAllRevirtTimes();

        Camps.xana.ResetAttackTime();


        // The filter is already opaque, so fading to 1 again only holds the white for two seconds
        // before OnWaitEnd.
        GameScene.filtreR.DOFade(1f, 2f).OnComplete(OnWaitEnd);
    }

    public void OnWaitEnd()
    {

        ActionsF.terminal.RazFrom_Restart();

        // Orange and blue trigger a flashback, move the fictional clock to a fixed moment and fade
        // out over two seconds. Any other colour fades out over one second.
        if (currentColor == "orange")
        {
            FlashbackManager.CallFF();
            GameScene.filtreR.DOFade(0f, 2f).OnComplete(OnWhiteDisappearEnd);
            VarG.fictionalTime = new System.DateTime(1994, 06, 06, 16, 16, 16, 10);

        }
        else if (currentColor == "blue")
        {
            FlashbackManager.CallCat();
            GameScene.filtreR.DOFade(0f, 2f).OnComplete(OnWhiteDisappearEnd);
            VarG.fictionalTime = new System.DateTime(2003, 10, 9, 16, 16, 16, 10);

        }
        else
        {
            GameScene.filtreR.DOFade(0f, 1f).OnComplete(OnWhiteDisappearEnd);
        }
    }



    /// <summary>
    /// Finishes the procedure, restores the saved mixer level, unpauses, returns energy and closes
    /// the window. For orange or blue it then stops before showing the cursor, updating focus or
    /// reconnecting.
    /// </summary>
    public void OnWhiteDisappearEnd()
    {

        GameScene.gProcedures.rvlp.terminer(true);
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", savedVolume);

        VarG.modePause = false;


        GameScene.filtreR.gameObject.SetActive(false);
        energieProfile.rendreEnergie(true, true);

        Fermer();
        ActionsF.terminal.RazFrom_Restart();

        whiteOn = false;

        Popup.OnRvlpWhiteScreenEnd();

        if (currentColor == "orange" || currentColor == "blue")
            return;


        Cursor.visible = true;
        GameScene.UpdateFocus();
        VarG.carthageParam.EnableMaze(SavedPreferences.mazeOnStartup.toBool());
      
        ActionsVirtualHeart.GetByMV(VarG.MV_lyoko).TryFastConnexion();

    }

    /// <summary>
    /// Setter.
    /// 
    /// Permet d'e contenir les secondes a 'newSec'. Désactive le RVLP en entrée optionnelle 'desactiver'.
    /// </summary>
    /// <param name="desactiver">Si 'true', désactive le RVLP.</param>
    /// <param name="newSec">La nouvelle valeur des secondes du composant RVLP.</param>
    public void gestionRetour(bool desactiver, float newSec)
    {

        // Acts only when camp idCamp can pay the maintenance cost, which is sent to
        // energieProfile. The count is then set to newSec:00, so 30 shows 30:00. With desactiver
        // false, the date is refreshed and the timer started if the window is open or opening;
        // desactiver true leaves the timer as it was.
        if (Camps.liste[idCamp].energyManager.hasEnoughEnergie(DepensesEnergy.rvlp.maintien))
        {
            Camps.liste[idCamp].energyManager.SendTo(energieProfile, DepensesEnergy.rvlp.maintien);
            graph.milisecondes = 0;
            graph.secondes = newSec;

            if (!desactiver)
            {
                InitDate();
                if (etat == (uint)FCState.open || etat == (uint)FCState.opening)
                    T_Rvlp.Start();
            }
        }
        else
        {
            MSG.aff("pasAssezEnergie", MSGcolor.grey);
        }
    }
    
}
