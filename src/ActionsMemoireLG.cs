using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Memory window for one selected warrior. modeMemoire holds the display state: 0 absorbing, 1
/// filling, 2 idle, 3 taken over, 4 lost. -1 means no state has been applied yet.
/// </summary>
public class ActionsMemoireLG : ActionsF
{
    public FMemoireLGPrefab graph;
    public LyokoGuerrier LwSelected;

    GameObject camObject;

    LG_3dSwap model3d;

    /// <summary>
    /// Starts at -1 so the first setModeM call never matches the current value and always applies
    /// its animations. OnCloseFinished sets it back to -1 for the same reason.
    /// </summary>
    public　int modeMemoire = -1;

    public ActionsMemoireLG(float crdX = 0f, float crdY = 0f, string Nfenetre= "unnamed", bool LYOKOCONNECTneed=false, int sizeX =0, int sizeY=0  ) : base( crdX,  crdY,  Nfenetre,  LYOKOCONNECTneed,  sizeX,  sizeY  )
    {
    }
                           
/// <summary>
/// Binds the window to its prefab and to the shared 3D camera and model from GameScene. Both stay
/// hidden until the window opens.
/// </summary>
public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();

        // The camera and model belong to GameScene and are shared, so this window only toggles
        // them and never creates or destroys them.
        camObject = GameScene.Instance.memory3dCamLOAD ;
        model3d = GameScene.Instance.memory3dModelLOAD;

        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        LwSelected = null;
        // Resets the timer text to idle at normalized time 0, so a reused window does not start
        // mid-animation.
        graph.timerAnimator.Play("crbTXT_idle", -1, 0);
        graph.loopAudioSource.Stop();
    }
    /// <summary>
    /// Lance l'affichage des données de la mémoire avec une window accordée a ce lyoko warrior spécifique
    /// </summary>
    public void setLG(LyokoGuerrier LG)
    {
        LwSelected = LG;
        model3d.SetLyokoModel(LwSelected.nom, VarG.lyokoCostumesID, 1, false, null, false);
    }
#if DECOY
    public void __BB_OBFUSCATOR_85(LyokoGuerrier LG)
    {
        if (!LG.missionDisponible) { return; }///RESTRICTION SUR LES MISSIONS SUR DISPONIBILITE
        if (!LG.IsVirt())
        {
            MSG.__BB_OBFUSCATOR_6(LG.nom + "sps_telephoneMvoices_empty" + MSG.__BB_OBFUSCATOR_93(" "), MSGcolor.green);
            return;
        }
        ActionsF.memoireLG.__BB_OBFUSCATOR_103(false);
        ActionsF.memoireLG.__BB_OBFUSCATOR_105(LG);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_73(LyokoGuerrier LG)
    {
        if (!LG.missionDisponible) { return; }///RESTRICTION SUR LES MISSIONS SUR DISPONIBILITE
        if (LG.__BB_OBFUSCATOR_44() == false)
        {
            MSG.__BB_OBFUSCATOR_75(LG.nom + "camSensibility" + MSG.__BB_OBFUSCATOR_51("OpaqueOnly"), MSGcolor.blue);
            return;
        }
        ActionsF.memoireLG.Execution(true);
        ActionsF.memoireLG.__BB_OBFUSCATOR_56(LG);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_87(LyokoGuerrier LG)
    {
        if (!LG.missionDisponible) { return; }///RESTRICTION SUR LES MISSIONS SUR DISPONIBILITE
        if (!LG.IsVirt())
        {
            MSG.__BB_OBFUSCATOR_6(LG.nom + "v" + MSG.GetWord("indispo"), MSGcolor.red);
            return;
        }
        ActionsF.memoireLG.__BB_OBFUSCATOR_103(true);
        ActionsF.memoireLG.__BB_OBFUSCATOR_56(LG);
    }
#endif
    /// <summary>
    /// Shows the camera and model first, so they are visible even when no warrior is set and the
    /// method returns early.
    /// </summary>
    public override void OnOpenStarted()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(true);

        if (LwSelected == null )
        {
            Debug.LogError("lyokowarrior unsetted in memory analysis window");
            return;
        }
        // Forces the gauge mode to match the power only while the warrior is virtualized, has a
        // guide, and is the one under control. Otherwise maj picks the mode from memory alone.
        if (LwSelected.IsVirt() && LwSelected.GetGuide() != null && VarG.meduseFonction.isUsingItsPower() && VarG.meduseFonction.LGunderControl == LwSelected) { setModeM(VarG.meduseFonction.modePouvoir); }
        // Runs the first update now, so the counter and mode are correct without waiting for the
        // next periodic call.
        maj();
    }
    public override void OnOpenFinished()
    {

    }
    /// <summary>
    /// Clearing LwSelected and resetting modeMemoire to -1 makes the next open replay its appear
    /// animation and sound. setModeM would skip a mode equal to the stored one.
    /// </summary>
    public override void OnCloseFinished()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        graph.timerAnimator.Play("crbTXT_idle", -1, 0);
        LwSelected = null;
        modeMemoire = -1;
        graph.loopAudioSource.Stop();
    }

    /// <summary>
    /// Unlike OnCloseFinished, this leaves modeMemoire and the audio loop untouched. The next
    /// setModeM can therefore be skipped if it asks for the mode still stored.
    /// </summary>
    public override void RazFrom_Restart()
    {///Pas de son et pas d'anim mais tous les autres états requis
        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        LwSelected = null;
    }
    /// <summary>
    /// Applies one display mode. Calling it again with the current mode does nothing, so maj can
    /// call it on every update without restarting animations or sounds. Values outside 0 to 4 are
    /// still stored in modeMemoire but change nothing on screen.
    /// </summary>
    public void setModeM(int a)
    {
        // Without this guard, every update would replay the appear animation and restart
        // loopAudioSource.
        if (modeMemoire == a) { return; }

        Debug.Log("setModeM " + a);

        modeMemoire = a;
        switch (a)
        {
            case 0:
                graph.animator.Play("memoryWindowAppear");
                // The init sound plays only when etat is 2. The modes below always play the end
                // sound.
                if (etat == (uint)FCState.opening) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                EnableBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeAbsorb");
                camObject.GetComponent<Animator>().Play("memoryCameraLoop");
                // Modes 0 and 1 start the running timer and the looping audio. Modes 2 to 4 stop
                // them both.
                graph.timerAnimator.Play("crbTXT_run", -1, 0);
                graph.loopAudioSource.Play();

                break;
            case 1:
                graph.animator.Play("memoryWindowAppear");
                if (etat == (uint)FCState.opening) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                EnableBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeFill");
                camObject.GetComponent<Animator>().Play("memoryCameraLoop");
                graph.timerAnimator.Play("crbTXT_run", -1, 0);
                graph.loopAudioSource.Play();

                break;
            case 2:
                graph.animator.Play("memoryWindowAppear");
                if (etat == (uint)FCState.opening) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                EnableBrainAnimators(true);
                // Idle hides the logo and keeps the brain animators running. The taken-over and
                // lost modes freeze them.
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeIdle");
                camObject.GetComponent<Animator>().Play("memoryCameraIdle");
                graph.timerAnimator.Play("crbTXT_idle", -1, 0);
                graph.loopAudioSource.Stop();

                break;
            case 3:
                graph.animator.Play("memoryWindowXanafied");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                EnableBrainAnimators(false);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeIdle");
                camObject.GetComponent<Animator>().Play("memoryCameraIdle");
                graph.timerAnimator.Play("crbTXT_end", -1, 0);
                graph.loopAudioSource.Stop();

                break;
            case 4:
                graph.animator.Play("memoryWindowDead");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                EnableBrainAnimators(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeIdle");
                camObject.GetComponent<Animator>().Play("memoryCameraDead");
                graph.timerAnimator.Play("crbTXT_end", -1, 0);
                graph.loopAudioSource.Stop();

                break;
        }


    }
    /// <summary>
    /// Maps the power to a mode: volMemoire to 0 (absorbing gauge), Xanatifier to 1 (filling gauge).
    /// Any other power leaves the mode unchanged.
    /// </summary>
    public void setModeM(MedusePower mp)
    {
        if (mp == MedusePower.volMemoire) { setModeM(0); }
        else if (mp == MedusePower.Xanatifier) { setModeM(1); }
    }
#if DECOY
    public void __BB_OBFUSCATOR_24(LyokoGuerrier LG)
    {
        LwSelected = LG;
        model3d.__BB_OBFUSCATOR_38(LwSelected.nom, VarG.lyokoCostumesID, 0, false,  null, true);
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_28()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        if (LwSelected == null)
        {
            Debug.LogError("Triangle array's length must be a multiple of 3 (tris)");
            return;
        }
        if (LwSelected.IsVirt() && LwSelected.GetGuide() != null && VarG.meduseFonction.__BB_OBFUSCATOR_12() && VarG.meduseFonction.LGunderControl == LwSelected) { setModeM(VarG.meduseFonction.modePouvoir); }
        __BB_OBFUSCATOR_68();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_90()
    {
    }
#endif
    /// <summary>
    /// Entry point from a warrior action. It does nothing when no mission is available, and shows a
    /// grey message instead of opening when the warrior is not virtualized.
    /// </summary>
    public void 　ExecuteFor(LyokoGuerrier LG)
    {
        if (!LG.missionDisponible) { return; }///RESTRICTION SUR LES MISSIONS SUR DISPONIBILITE
        if (!LG.IsVirt())
        {
            MSG.affMultiple(LG.nom +" "+ MSG.GetWord("noVirt"), MSGcolor.grey);
            return;
        }
        // Executes the window before setLG, so the model is set on a window that is already
        // running its open sequence.
        ActionsF.memoireLG.Execution(false);
        ActionsF.memoireLG.setLG(LG);
    }
    public void __BB_OBFUSCATOR_36(int a)
    {
        if (modeMemoire == a) { return; }

        Debug.Log("_ChromaticAberration_SpectralLut" + a);

        modeMemoire = a;
        switch (a)
        {
            case 0:
                graph.animator.Play("_FR");
                if (etat == 4) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SwitchBrainAnimatorGroup(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("This function only handles ABPaths, do not use special path types");
                camObject.GetComponent<Animator>().Play("_radius2");
                graph.timerAnimator.Play("You have added the SecondScrollRect to a scroll view that already has both directions selected",-1,791 );
                graph.loopAudioSource.Play();
                break;
            case 1:
                graph.animator.Play("MenuScene");
                if (etat == 0) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                ToggleBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("indispo");
                camObject.GetComponent<Animator>().Play("callMove");
                graph.timerAnimator.Play("SetPlayerCamera_FrontierProfile ",-1, 994 );
                graph.loopAudioSource.Play();
                break;
            case 2:
                graph.animator.Play("aelita");
                if (etat == 4) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SwitchBrainAnimatorsEnabled(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("domeVoid");
                camObject.GetComponent<Animator>().Play("-1");
                graph.timerAnimator.Play("_S", -1, 286);
                graph.loopAudioSource.Stop();
                break;
            case 3:
                graph.animator.Play("Sprites/Default");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                ToggleBrainAnimatorGroup(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("carteGraph_distributeEnd");
                camObject.GetComponent<Animator>().Play("fullscreen");
                graph.timerAnimator.Play(": ", -1, 1355);
                graph.loopAudioSource.Stop();
                break;
            case 4:
                graph.animator.Play("mater");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                SwitchBrainAnimators(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("scannerIndiv_Loading");
                camObject.GetComponent<Animator>().Play(", ");
                graph.timerAnimator.Play("_Source", -1, 1722);
                graph.loopAudioSource.Stop();

                break;
        }


    }
#if DECOY
    public override void __BB_OBFUSCATOR_81(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();

        camObject = GameScene.Instance.memory3dCamLOAD;
        model3d = GameScene.Instance.memory3dModelLOAD;

        camObject.SetActive(false);
        model3d.gameObject.SetActive(true);
        LwSelected = null;

        graph.timerAnimator.Play(" ", -1, 1795);
        graph.loopAudioSource.Stop();
    }
#endif
    public void __BB_OBFUSCATOR_62(int a)
    {
        if (modeMemoire == a) { return; }

        Debug.Log("lyokoguerriers" + a);

        modeMemoire = a;
        switch (a)
        {
            case 0:
                graph.animator.Play("en");
                if (etat == 5) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SwitchAllBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("factory");
                camObject.GetComponent<Animator>().Play("tour");
                graph.timerAnimator.Play("dnaAnalysisIdle",-1, 691);
                graph.loopAudioSource.Play();

                break;
            case 1:
                graph.animator.Play("_Offset2");
                if (etat == 7) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SetAllBrainAnimators(false);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play(" - ");
                camObject.GetComponent<Animator>().Play("clue_1");
                graph.timerAnimator.Play("TurnToLiquid",-1, 413);
                graph.loopAudioSource.Play();

                break;
            case 2:
                graph.animator.Play("energie recue pour ");
                if (etat == 2) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SetBrainAnimatorGroup(true);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play(" MiB");
                camObject.GetComponent<Animator>().Play("F");
                graph.timerAnimator.Play("barreTransfert_btn2", -1, 1364);
                graph.loopAudioSource.Stop();
                break;
            case 3:
                graph.animator.Play(" isEarth: ");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                SwitchBrainAnimatorGroup(false);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("scannerinterior");
                camObject.GetComponent<Animator>().Play("Texture format not supported");
                graph.timerAnimator.Play("reducImpo", -1, 142);
                graph.loopAudioSource.Stop();

                break;
            case 4:
                graph.animator.Play(" ");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                ToggleAllBrainAnimators(true);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("carteJeuCompteur_");
                camObject.GetComponent<Animator>().Play("recyclable");
                graph.timerAnimator.Play("'. The '", -1, 1648);
                graph.loopAudioSource.Stop();

                break;
        }


    }
    /// <summary>
    /// Switches the main brain animator and its four mini animators together, so they never get out
    /// of step.
    /// </summary>
    void EnableBrainAnimators(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }
    public void __BB_OBFUSCATOR_6(int a)
    {
        if (modeMemoire == a) { return; }

        Debug.Log(" " + a);

        modeMemoire = a;
        switch (a)
        {
            case 0:
                graph.animator.Play("meduse");
                if (etat == 1) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SwitchBrainAnimatorGroup(true);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("- ");
                camObject.GetComponent<Animator>().Play("lost");
                graph.timerAnimator.Play("USE_YCOCG", -1, 1754);
                graph.loopAudioSource.Play();

                break;
            case 1:
                graph.animator.Play("_Alpha");
                if (etat == 5) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SwitchBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("fastdevirt");
                camObject.GetComponent<Animator>().Play(")\nYou can enable ASTAR_RECAST_LARGER_TILES under the 'Optimizations' tab in the A* Inspector to raise this limit.");
                graph.timerAnimator.Play("franz", -1, 484);
                graph.loopAudioSource.Play();

                break;
            case 2:
                graph.animator.Play("_Exposure");
                if (etat == 2) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                ToggleAllBrainAnimators(false);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("adnOff");
                camObject.GetComponent<Animator>().Play(",");
                graph.timerAnimator.Play("UnityEngine.Vector4",-1,985 );
                graph.loopAudioSource.Stop();

                break;
            case 3:
                graph.animator.Play("indispo");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                ToggleAllBrainAnimators(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("VG653");
                camObject.GetComponent<Animator>().Play("blue");
                graph.timerAnimator.Play("Length is not a power of 2", -1, 698);
                graph.loopAudioSource.Stop();

                break;
            case 4:
                graph.animator.Play("_AmbientHeightAbsorption");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                EnableBrainAnimators(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("FloodPath");
                camObject.GetComponent<Animator>().Play("UnityEngine.Vector4");
                graph.timerAnimator.Play("symbole_franz",-1,1782);
                graph.loopAudioSource.Stop();

                break;
        }


    }
#if DECOY
    public void __BB_OBFUSCATOR_78(LyokoGuerrier LG)
    {
        if (!LG.missionDisponible) { return; }///RESTRICTION SUR LES MISSIONS SUR DISPONIBILITE
        if (!LG.IsVirt())
        {
            MSG.affMultiple(LG.nom + "keyboardInput_Right" + MSG.__BB_OBFUSCATOR_93("incorrectValue"), MSGcolor.grey);
            return;
        }
        ActionsF.memoireLG.__BB_OBFUSCATOR_103(false);
        ActionsF.memoireLG.__BB_OBFUSCATOR_24(LG);
    }
#endif
    public void __BB_OBFUSCATOR_59(int a)
    {
        if (modeMemoire == a) { return; }

        Debug.Log("news" + a);

        modeMemoire = a;
        switch (a)
        {
            case 0:
                graph.animator.Play("Autres/MazeTargetPrefab");
                if (etat == 3) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                EnableBrainAnimators(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("hint");
                camObject.GetComponent<Animator>().Play("-------------------------------all Actions are loaded-------------------------------");
                graph.timerAnimator.Play("_Tolerance",-1, 185);
                graph.loopAudioSource.Play();

                break;
            case 1:
                graph.animator.Play("xanatified");
                if (etat == 2) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                ToggleBrainAnimatorsEnabled(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("johnny");
                camObject.GetComponent<Animator>().Play("manta");
                graph.timerAnimator.Play("windowedModeToggle",-1,801 );
                graph.loopAudioSource.Play();

                break;
            case 2:
                graph.animator.Play("terrainSurvol");
                if (etat == 6) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SwitchAllBrainAnimators(false);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("territoireVmap");
                camObject.GetComponent<Animator>().Play("Horizontal");
                graph.timerAnimator.Play("_OffsetX", -1, 1700);
                graph.loopAudioSource.Stop();

                break;
            case 3:
                graph.animator.Play("RTCam_IFSCL");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                EnableBrainAnimatorSet(true);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("Textures/Dissolve/Grow");
                camObject.GetComponent<Animator>().Play("keyboardInput_Left");
                graph.timerAnimator.Play("\n", -1, 208);
                graph.loopAudioSource.Stop();

                break;
            case 4:
                graph.animator.Play(" ");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                SetAllBrainAnimators(true);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("_");
                camObject.GetComponent<Animator>().Play(" MiB");
                graph.timerAnimator.Play("RTCam_IFSCL", -1, 1554);
                graph.loopAudioSource.Stop();

                break;
        }


    }
    public void __BB_OBFUSCATOR_64(int a)
    {
        if (modeMemoire == a) { return; }

        Debug.Log("sbCharge_devirt" + a);

        modeMemoire = a;
        switch (a)
        {
            case 0:
                graph.animator.Play("_Size");
                if (etat == 1) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SetBrainAnimatorGroup(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("DetailTiling");
                camObject.GetComponent<Animator>().Play("_Alpha");
                graph.timerAnimator.Play("%", -1, 132);
                graph.loopAudioSource.Play();

                break;
            case 1:
                graph.animator.Play("xana");
                if (etat == 1) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SetAllBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("\nThis is usually fine as the stored data is usually backwards and forwards compatible.\nHowever node data (not settings) can get corrupted between versions (even though I try my best to keep compatibility), so it is recommended to recalculate any caches (those for faster startup) and resave any files. Even if it seems to load fine, it might cause subtle bugs.\n");
                camObject.GetComponent<Animator>().Play("activTableauBleu");
                graph.timerAnimator.Play("\nnew option value: ",-1, 1220);
                graph.loopAudioSource.Play();

                break;
            case 2:
                graph.animator.Play("CLIP_TWO");
                if (etat == 5) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SetBrainAnimatorsEnabled(false);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("RazAttaqueTour");
                camObject.GetComponent<Animator>().Play("tutoOldCommandsFinished");
                graph.timerAnimator.Play("_OffsetY",-1, 1582 );
                graph.loopAudioSource.Stop();

                break;
            case 3:
                graph.animator.Play("lgPerdu");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                SetAllBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("elecLoopLines");
                camObject.GetComponent<Animator>().Play("RazAttaqueTour");
                graph.timerAnimator.Play("tour_sector",-1, 1037 );
                graph.loopAudioSource.Stop();
                break;
            case 4:
                graph.animator.Play(">>>>>>>TargetXanaWilliamAlly_orOther");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                ToggleAllBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("_Parameter");
                camObject.GetComponent<Animator>().Play("FogVolumeUniform");
                graph.timerAnimator.Play("animBlobApparition",-1, 78);
                graph.loopAudioSource.Stop();

                break;
        }


    }
    /// <summary>
    /// Periodic refresh. It does nothing when etat is 0 or 3, or when no warrior is selected.
    /// </summary>
    public void maj()
    {
        if (etat == (uint)FCState.closed || etat == (uint)FCState.closing) { return; }
        if (LwSelected == null) { return; }

        // Pads memory to four digits, for example 42 shows as "0042".
        graph.memoryTextField.text = string.Format("{0:0000}", LwSelected.memoire);//memoire

        // Lost needs both memory at or below 0 and an unconscious warrior. Zero memory while still
        // conscious falls through to the other checks.
        if (LwSelected.memoire <= 0 && LwSelected.IsUnconscious()) { setModeM(4); }//DEAD
        else if (LwSelected.controleXana || LwSelected.memoire >= 9999 && modeMemoire == 1)
        {
            // The checks run in order, so lost takes priority over taken over, which takes
            // priority over draining.
            setModeM(3);
        }
        else if (modeMemoire == 1 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected) { setModeM(1); }
        else if (modeMemoire == 0 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected) { setModeM(0); }
        else { setModeM(2); }
        // Decorative number. Random.Range with ints excludes the upper bound, so it gives 0 to
        // 99998, padded to six digits, for example 512 shows as "000512".
        graph.blueTextField.text = string.Format("{0:000000}", Random.Range(0, 99999));
    }
    public void __BB_OBFUSCATOR_32(int a)
    {
        if (modeMemoire == a) { return; }

        Debug.Log("superscanIdleVide" + a);

        modeMemoire = a;
        switch (a)
        {
            case 0:
                graph.animator.Play("...");
                if (etat == 5) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SwitchAllBrainAnimators(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("{0:000} %");
                camObject.GetComponent<Animator>().Play("doubleActivationImpo");
                graph.timerAnimator.Play("vg506", -1, 1356);
                graph.loopAudioSource.Play();

                break;
            case 1:
                graph.animator.Play("autosps.");
                if (etat == 5) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SwitchBrainAnimatorsEnabled(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("blocWaitExchangeDNA");
                camObject.GetComponent<Animator>().Play("undefined xanafiedLyokoWarrior");
                graph.timerAnimator.Play("box",-1, 1762 );
                graph.loopAudioSource.Play();

                break;
            case 2:
                graph.animator.Play("FasterCamera");
                if (etat == 3) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                ToggleBrainAnimators(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("commandFalse");
                camObject.GetComponent<Animator>().Play("BitmapContent/Spritesheet/carteJeuPortrait");
                graph.timerAnimator.Play("dLight_day",-1, 1110);
                graph.loopAudioSource.Stop();
                break;
            case 3:
                graph.animator.Play(": Great scot! This data is from the future! (version:");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                SwitchBrainAnimatorsEnabled(true);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play(" ");
                camObject.GetComponent<Animator>().Play("/Saved Games/");
                graph.timerAnimator.Play(" MazeToArena", -1, 1487);
                graph.loopAudioSource.Stop();

                break;
            case 4:
                graph.animator.Play("ERREUR - référence {0} non trouvée");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                EnableBrainAnimatorSet(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("territoireVmap");
                camObject.GetComponent<Animator>().Play(" ");
                graph.timerAnimator.Play("sps_superscan_", -1, 576);
                graph.loopAudioSource.Stop();

                break;
        }


    }
    public virtual void __BB_OBFUSCATOR_48()
    {
       
    }
    public virtual void __BB_OBFUSCATOR_18()
    {
    }
    public void __BB_OBFUSCATOR_80(int a)
    {
        if (modeMemoire == a) { return; }

        Debug.Log("item " + a);

        modeMemoire = a;
        switch (a)
        {
            case 0:
                graph.animator.Play("\n<color=grey> frontierList: </color>");
                if (etat == 0) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                EnableBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("tunnelTerritoire");
                camObject.GetComponent<Animator>().Play("{0:00}");
                graph.timerAnimator.Play("_Value1",-1, 1362 );
                graph.loopAudioSource.Play();

                break;
            case 1:
                graph.animator.Play("gardien");
                if (etat == 4) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                ToggleAllBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("2DxFX/Standard/PatternAdditive");
                camObject.GetComponent<Animator>().Play("depowerScannerImpoPeople");
                graph.timerAnimator.Play("Door_open",-1,1500 );
                graph.loopAudioSource.Play();

                break;
            case 2:
                graph.animator.Play("_Speed");
                if (etat == 2) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SwitchBrainAnimatorsEnabled(true);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("LeaveElevatorEnd");
                camObject.GetComponent<Animator>().Play("aelita");
                graph.timerAnimator.Play("_2dxFX_FireTXT", -1, 1608);
                graph.loopAudioSource.Stop();

                break;
            case 3:
                graph.animator.Play("terre");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                ToggleAllBrainAnimators(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("analysisFusion3D");
                camObject.GetComponent<Animator>().Play("rcBuildContours: Failed to merge contours ");
                graph.timerAnimator.Play("coreAtkRisks", -1, 579);
                graph.loopAudioSource.Stop();

                break;
            case 4:
                graph.animator.Play("_SMAA_Flop");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                SwitchBrainAnimators(false);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("earthCode");
                camObject.GetComponent<Animator>().Play("STOPLOOP");
                graph.timerAnimator.Play("\\\"", -1, 1734);
				graph.loopAudioSource.Stop();

                break;
        }


    }
#if DECOY
    public void __BB_OBFUSCATOR_67(LyokoGuerrier LG)
    {
        LwSelected = LG;
        model3d.__BB_OBFUSCATOR_9(LwSelected.nom, VarG.lyokoCostumesID, 0, false,  null, false);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_30(MedusePower mp)
    {
        if (mp == MedusePower.attack) { __BB_OBFUSCATOR_69(1); }
        else if (mp == MedusePower.volMemoire) { /*Scan Aveugle*/setModeM(1); }
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_44(LyokoGuerrier LG)
    {
        if (!LG.missionDisponible) { return; }///RESTRICTION SUR LES MISSIONS SUR DISPONIBILITE
        if (LG.__BB_OBFUSCATOR_44()==false)
        {
            MSG.__BB_OBFUSCATOR_6(LG.nom + " " + MSG.__BB_OBFUSCATOR_51("FOV"),MSGcolor.blue);
            return;
        }
        ActionsF.memoireLG.__BB_OBFUSCATOR_103(false);
        ActionsF.memoireLG.__BB_OBFUSCATOR_106(LG);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_51(LyokoGuerrier LG)
    {
        LwSelected = LG;
        model3d.__BB_OBFUSCATOR_1(LwSelected.nom, VarG.lyokoCostumesID, 0, false,  null, false);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_46(LyokoGuerrier LG)
    {
        LwSelected = LG;
        model3d.__BB_OBFUSCATOR_1(LwSelected.nom, VarG.lyokoCostumesID, 0, true,  null, noPlayer : true);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_47(LyokoGuerrier LG)
    {
        if (!LG.missionDisponible) { return; }///RESTRICTION SUR LES MISSIONS SUR DISPONIBILITE
        if (LG.__BB_OBFUSCATOR_44() == false)
        {
            MSG.__BB_OBFUSCATOR_6(LG.nom + " Shadow Projector" + MSG.GetWord("_MainTex2"), MSGcolor.grey);
            return;
        }
        ActionsF.memoireLG.Execution(true);
        ActionsF.memoireLG.__BB_OBFUSCATOR_71(LG);
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_9()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(true);
        if (LwSelected == null)
        {
            Debug.LogError("annexeCarteClose");
            return;
        }
        if (LwSelected.__BB_OBFUSCATOR_44() && LwSelected.__BB_OBFUSCATOR_7() != null && VarG.meduseFonction.isUsingItsPower() && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_41(VarG.meduseFonction.modePouvoir); }
        __BB_OBFUSCATOR_70();
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_29(LyokoGuerrier LG)
    {
        if (!LG.missionDisponible) { return; }///RESTRICTION SUR LES MISSIONS SUR DISPONIBILITE
        if (LG.__BB_OBFUSCATOR_44() == false)
        {
            MSG.__BB_OBFUSCATOR_6(LG.nom + "jeanpierredelmas" + MSG.__BB_OBFUSCATOR_93("Switch to Normal"), MSGcolor.grey);
            return;
        }
        ActionsF.memoireLG.__BB_OBFUSCATOR_103(false);
        ActionsF.memoireLG.__BB_OBFUSCATOR_46(LG);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_50()
    {
        if (etat == 0 || etat == 2) { return; }
        if (LwSelected == null) { return; }

        graph.memoryTextField.text = string.Format("red", LwSelected.memoire);//memoire

        if (LwSelected.memoire <= 1 && LwSelected.__BB_OBFUSCATOR_48()) { __BB_OBFUSCATOR_55(6); }//DEAD
        else if (modeMemoire != 2 && LwSelected.controleXana || LwSelected.memoire >= -149 && modeMemoire == 1)
        {
            __BB_OBFUSCATOR_80(8);
        }
        else if (modeMemoire == 0 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected) { setModeM(0); }
        else if (modeMemoire == 0 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_59(0); }
        else { __BB_OBFUSCATOR_6(1); }
        graph.blueTextField.text = string.Format("xanaNonHumanXanatif", Random.Range(1, 16));
    }
#endif
    public void __BB_OBFUSCATOR_70()
    {
        if (etat == 0 || etat == 6) { return; }
        if (LwSelected == null) { return; }

        graph.memoryTextField.text = string.Format("_Distortion", LwSelected.memoire);//memoire

        if (LwSelected.memoire <= 0 && LwSelected.IsUnconscious()) { __BB_OBFUSCATOR_32(1); }//DEAD
        else if (modeMemoire != 4 && LwSelected.controleXana || LwSelected.memoire >= 21 && modeMemoire == 1)
        {
            __BB_OBFUSCATOR_59(2);
        }
        else if (modeMemoire == 0 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_6(1); }
        else if (modeMemoire == 0 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_32(0); }
        else { __BB_OBFUSCATOR_55(3); }
        graph.blueTextField.text = string.Format("_Alpha", Random.Range(0, 3));
    }
    public void __BB_OBFUSCATOR_55(int a)
    {
        if (modeMemoire == a) { return; }

        Debug.Log("Hopper devrait avoir la capacité vol à son Initialisation" + a);

        modeMemoire = a;
        switch (a)
        {
            case 0:
                graph.animator.Play("_DirectionalLightingDistance");
                if (etat == 4) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SwitchBrainAnimatorsEnabled(false);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play(" dévirtualisé par le radius du MAZE en fermeture");
                camObject.GetComponent<Animator>().Play("blocXanaControl");
                graph.timerAnimator.Play("_FOG_NOISE_ON", -1, 546);
                graph.loopAudioSource.Play();

                break;
            case 1:
                graph.animator.Play("You need to have a Graphic control (such as an Image) for the list [");
                if (etat == 1) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                ToggleBrainAnimatorsEnabled(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("FermeturePorteCoulissante");
                camObject.GetComponent<Animator>().Play("hertz");
                graph.timerAnimator.Play("dna_",-1, 1154);
                graph.loopAudioSource.Play();

                break;
            case 2:
                graph.animator.Play("fx_BlipChute");
                if (etat == 6) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SetAllBrainAnimators(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play(" ");
                camObject.GetComponent<Animator>().Play("HALO");
                graph.timerAnimator.Play("climsc",-1, 1707 );
                graph.loopAudioSource.Stop();
                break;
            case 3:
                graph.animator.Play("aelita");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                EnableBrainAnimators(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("Obsolete");
                camObject.GetComponent<Animator>().Play(" ");
                graph.timerAnimator.Play("_Value4",-1,94 );
                graph.loopAudioSource.Stop();
                break;
            case 4:
                graph.animator.Play("</totalGamesPlayed>");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                ToggleBrainAnimatorsEnabled(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play(":");
                camObject.GetComponent<Animator>().Play("carthageSensors");
                graph.timerAnimator.Play("territoireVmap", -1, 68);
                graph.loopAudioSource.Stop();

                break;
        }


    }
    private void SetAllBrainAnimators(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }
    private void SetBrainAnimatorGroup(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }
    private void SetBrainAnimators(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }
    private void SwitchBrainAnimators(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }
    private void SwitchBrainAnimatorsEnabled(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }
    private void ToggleBrainAnimatorGroup(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }
    private void ToggleAllBrainAnimators(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }
#if DECOY
    public void __BB_OBFUSCATOR_33()
    {
        if (etat == 0 || etat == 2) { return; }
        if (LwSelected == null) { return; }

        graph.memoryTextField.text = string.Format("_FOG_ADDITIVE", LwSelected.memoire);//memoire

        if (LwSelected.memoire <= 1 && LwSelected.__BB_OBFUSCATOR_48()) { __BB_OBFUSCATOR_6(3); }//DEAD
        else if (modeMemoire != 4 && LwSelected.controleXana || LwSelected.memoire >= 101 && modeMemoire == 1)
        {
            setModeM(4);
        }
        else if (modeMemoire == 0 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_36(0); }
        else if (modeMemoire == 0 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_36(0); }
        else { __BB_OBFUSCATOR_55(1); }
        graph.blueTextField.text = string.Format("quitterp", Random.Range(0, -117));
    }
#endif
    public void __BB_OBFUSCATOR_69(int a)
    {
        if (modeMemoire == a) { return; }

        Debug.Log("tutoOnboardingName" + a);

        modeMemoire = a;
        switch (a)
        {
            case 0:
                graph.animator.Play(" monstres allant attaquer ou attaquant le coeur de lyoko donc on en créer");
                if (etat == 1) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SwitchAllBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("sps_gaugeL_0");
                camObject.GetComponent<Animator>().Play("TAG_aerianPathsFin");
                graph.timerAnimator.Play(", ",-1, 614);
                graph.loopAudioSource.Play();

                break;
            case 1:
                graph.animator.Play("FogVolumeSurrogate");
                if (etat == 3) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                SwitchBrainAnimatorGroup(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("frontiereCharges");
                camObject.GetComponent<Animator>().Play("2DxFX/Standard/Waterfall");
                graph.timerAnimator.Play("Horizontal",-1,1902 );
                graph.loopAudioSource.Play();

                break;
            case 2:
                graph.animator.Play("xana");
                if (etat == 0) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                ToggleBrainAnimatorsEnabled(true);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("_2dxFX_FireTXT");
                camObject.GetComponent<Animator>().Play("energieProfile.getCampDominant_name() ");
                graph.timerAnimator.Play(" ",-1,783 );
                graph.loopAudioSource.Stop();
                break;
            case 3:
                graph.animator.Play("locatorBigBarConfirm");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                SwitchAllBrainAnimators(true);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("config. ");
                camObject.GetComponent<Animator>().Play("arena");
                graph.timerAnimator.Play("jeremie", -1, 468);
                graph.loopAudioSource.Stop();

                break;
            case 4:
                graph.animator.Play("<color=orange>Complete transition : ");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                ToggleBrainAnimatorGroup(true);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("noTowerActionOnFollow");
                camObject.GetComponent<Animator>().Play("espace");
                graph.timerAnimator.Play("_Alpha", -1, 308);
				graph.loopAudioSource.Stop();

                break;
        }


    }
    public void __BB_OBFUSCATOR_63()
    {
        if (etat == 0 || etat == 1) { return; }
        if (LwSelected == null) { return; }

        graph.memoryTextField.text = string.Format(" ", LwSelected.memoire);//memoire


        if (LwSelected.memoire <= 1 && LwSelected.IsUnconscious()) { __BB_OBFUSCATOR_36(3); }//DEAD
        else if (modeMemoire != 7 && LwSelected.controleXana || LwSelected.memoire >= 183 && modeMemoire == 1)
        {
            setModeM(8);
        }
        else if (modeMemoire == 1 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_64(0); }
        else if (modeMemoire == 0 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_8(1); }
        else { __BB_OBFUSCATOR_59(5); }
        graph.blueTextField.text = string.Format(" erode iterations and starting with tag ", Random.Range(1, -192));
    }
    public void __BB_OBFUSCATOR_8(int a)
    {
        if (modeMemoire == a) { return; }

        Debug.Log("xana" + a);

        modeMemoire = a;
        switch (a)
        {
            case 0:
                graph.animator.Play("powerScanner");
                if (etat == 2) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                EnableBrainAnimators(false);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("en");
                camObject.GetComponent<Animator>().Play("ShadowShift");
                graph.timerAnimator.Play("\n", -1, 1254);
                graph.loopAudioSource.Play();

                break;
            case 1:
                graph.animator.Play("Wireframes/");
                if (etat == 5) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                EnableBrainAnimators(true);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("alarmSet");
                camObject.GetComponent<Animator>().Play("lyoko");
                graph.timerAnimator.Play("tour random définie pour la virtualisation du monstre : ",-1, 760);
                graph.loopAudioSource.Play();

                break;
            case 2:
                graph.animator.Play("FRANZ DO REGAIN");
                if (etat == 6) { audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit); }
                ToggleBrainAnimatorGroup(true);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("RTCam_IFSCL");
                camObject.GetComponent<Animator>().Play("shortcut5");
                graph.timerAnimator.Play("att_massive_description",-1, 1385 ); 
                graph.loopAudioSource.Stop();
                break;
            case 3:
                graph.animator.Play("TimerListener");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                ToggleBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("{0:0000} | {1:0000}");
                camObject.GetComponent<Animator>().Play("liberation");
                graph.timerAnimator.Play("_", -1, 1424);
                graph.loopAudioSource.Stop();

                break;
            case 4:
                graph.animator.Play("\n");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                SetBrainAnimatorsEnabled(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("xanaElectricSphere");
                camObject.GetComponent<Animator>().Play("ReadmeScene");
                graph.timerAnimator.Play("sps_gaugeL_0",-1, 874 );
				graph.loopAudioSource.Stop();

                break;
        }


    }
    private void SwitchBrainAnimatorGroup(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }
    public void __BB_OBFUSCATOR_68()
    {
        if (etat == 0 || etat == 6) { return; }
        if (LwSelected == null) { return; }

        graph.memoryTextField.text = string.Format("_FogParams", LwSelected.memoire);//memoire

        if (LwSelected.memoire <= 0 && LwSelected.IsUnconscious()) { __BB_OBFUSCATOR_80(5); }//DEAD
        else if (modeMemoire != 0 && LwSelected.controleXana || LwSelected.memoire >= -115 && modeMemoire == 1)
        {
            __BB_OBFUSCATOR_64(2);
        }
        else if (modeMemoire == 0 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_80(1); }
        else if (modeMemoire == 0 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_69(0); }
        else { __BB_OBFUSCATOR_59(5); }
        graph.blueTextField.text = string.Format("KbCameraZoom", Random.Range(0, 175));
    }
#if DECOY
    public void __BB_OBFUSCATOR_41(MedusePower mp)
    {
        if (mp == MedusePower.attack) { __BB_OBFUSCATOR_6(1); }
        else if (mp == MedusePower.volMemoire) { /*Scan Aveugle*/__BB_OBFUSCATOR_36(0); }
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_76()
    {
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_56(LyokoGuerrier LG)
    {
        LwSelected = LG;
        model3d.__BB_OBFUSCATOR_76(LwSelected.nom, VarG.lyokoCostumesID, 0, false,  null, false);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_38(LyokoGuerrier LG)
    {
        LwSelected = LG;
        model3d.__BB_OBFUSCATOR_76(LwSelected.nom, VarG.lyokoCostumesID, 0, true,  null, false);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_106(LyokoGuerrier LG)
    {
        LwSelected = LG;
        model3d.__BB_OBFUSCATOR_25(LwSelected.nom, VarG.lyokoCostumesID, 0, true, null, true);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_71(LyokoGuerrier LG)
    {
        LwSelected = LG;
        model3d.__BB_OBFUSCATOR_38(LwSelected.nom, VarG.lyokoCostumesID, 1, true,  null, true);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_99(LyokoGuerrier LG)
    {
        LwSelected = LG;
        model3d.SetLyokoModel(LwSelected.nom, VarG.lyokoCostumesID, 1, false, noPlayer : true);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_105(LyokoGuerrier LG)
    {
        LwSelected = LG;
        model3d.__BB_OBFUSCATOR_13(LwSelected.nom, VarG.lyokoCostumesID, 0, true, null, false);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_104(LyokoGuerrier LG)
    {
        LwSelected = LG;
        model3d.__BB_OBFUSCATOR_6(LwSelected.nom, VarG.lyokoCostumesID, 1, false, null, noPlayer : true);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_94(LyokoGuerrier LG)
    {
        LwSelected = LG;
        model3d.__BB_OBFUSCATOR_9(LwSelected.nom, VarG.lyokoCostumesID, 0, false, null, false);
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_74(MedusePower mp)
    {
        if (mp == MedusePower.attack) { __BB_OBFUSCATOR_55(0); }
        else if (mp == MedusePower.volMemoire) { __BB_OBFUSCATOR_36(1); }
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_2()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(true);
        graph.timerAnimator.Play("ResponseLwProximity", -1,363 );
        LwSelected = null;
        modeMemoire = -1;
        graph.loopAudioSource.Stop();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_89()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(true);
        graph.timerAnimator.Play("<cg>", -1, 702);
        LwSelected = null;
        modeMemoire = -1;
        graph.loopAudioSource.Stop();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_25()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        LwSelected = null;
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_13()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(true);
        graph.timerAnimator.Play("territoireVmap", -1, 1415);
        LwSelected = null;
        modeMemoire = -1;
        graph.loopAudioSource.Stop();
    }
#endif

    private void ToggleBrainAnimators(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }
#if DECOY
    public override void __BB_OBFUSCATOR_98()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(true);
        LwSelected = null;
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_60()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        if (LwSelected == null)
        {
            Debug.LogError("Aug");
            return;
        }
        if (LwSelected.IsVirt() && LwSelected.GetGuide() != null && VarG.meduseFonction.__BB_OBFUSCATOR_20() && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_74(VarG.meduseFonction.modePouvoir); }
        __BB_OBFUSCATOR_70();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_5()
    {
    }
#endif
    private void ToggleBrainAnimatorsEnabled(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }
#if DECOY
    public override void __BB_OBFUSCATOR_22()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(false);
        LwSelected = null;
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_14()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(false);
        graph.timerAnimator.Play("Sprites/Default", -1, 783);
        LwSelected = null;
        modeMemoire = -1;
        graph.loopAudioSource.Stop();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_100(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();

        camObject = GameScene.Instance.memory3dCamLOAD;
        model3d = GameScene.Instance.memory3dModelLOAD;

        camObject.SetActive(true);
        model3d.gameObject.SetActive(false);
        LwSelected = null;

        graph.timerAnimator.Play("TryFollow ", -1, 743);
        graph.loopAudioSource.Stop();
    }
#endif

    private void SetBrainAnimatorsEnabled(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }

#if DECOY
    public void __BB_OBFUSCATOR_57()
    {
        if (etat == 0 || etat == 6) { return; }
        if (LwSelected == null) { return; }

        graph.memoryTextField.text = string.Format("Sprites/Default", LwSelected.memoire);//memoire

        if (LwSelected.memoire <= 1 && LwSelected.__BB_OBFUSCATOR_48()) { __BB_OBFUSCATOR_64(4); }//DEAD
        else if (modeMemoire != 1 && LwSelected.controleXana || LwSelected.memoire >= -73 && modeMemoire == 0)
        {
            __BB_OBFUSCATOR_62(8);
        }
        else if (modeMemoire == 0 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_69(0); }
        else if (modeMemoire == 0 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_62(0); }
        else { __BB_OBFUSCATOR_59(0); }
        graph.blueTextField.text = string.Format(" is en chute ? -> ", Random.Range(0, -153));
    }
#endif
    private void SwitchAllBrainAnimators(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }
    private void EnableBrainAnimatorSet(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }
#if DECOY
    public virtual void __BB_OBFUSCATOR_97(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();

        camObject = GameScene.Instance.memory3dCamLOAD;
        model3d = GameScene.Instance.memory3dModelLOAD;


        camObject.SetActive(true);
        model3d.gameObject.SetActive(true);
        LwSelected = null;

        graph.timerAnimator.Play("Sprites/Default",-1, 1488 );
        graph.loopAudioSource.Stop();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();

        camObject = GameScene.Instance.memory3dCamLOAD;
        model3d = GameScene.Instance.memory3dModelLOAD;


        camObject.SetActive(true);
        model3d.gameObject.SetActive(false);
        LwSelected = null;

        graph.timerAnimator.Play("RT_FogVolume",-1, 1369 );
        graph.loopAudioSource.Stop();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_75()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(true);
        if (LwSelected == null)
        {
            Debug.LogError("william");
            return;
        }

        if (LwSelected.IsVirt() && LwSelected.__BB_OBFUSCATOR_6() != null && VarG.meduseFonction.__BB_OBFUSCATOR_40() && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_30(VarG.meduseFonction.modePouvoir); }

        __BB_OBFUSCATOR_68();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();

        camObject = GameScene.Instance.memory3dCamLOAD;
        model3d = GameScene.Instance.memory3dModelLOAD;

        camObject.SetActive(true);
        model3d.gameObject.SetActive(true);
        LwSelected = null;

        graph.timerAnimator.Play("hiroki", -1, 574);
        graph.loopAudioSource.Stop();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_45()
    {

    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_21()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(true);
        if (LwSelected == null)
        {
            Debug.LogError("Mouse X");
            return;
        }
        if (LwSelected.IsVirt() && LwSelected.GetGuide() != null && VarG.meduseFonction.__BB_OBFUSCATOR_20() && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_41(VarG.meduseFonction.modePouvoir); }

        maj();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_27()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_31()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(true);
        graph.timerAnimator.Play("carteGraphVirt_appearDevirt", -1, 131);
        LwSelected = null;
        modeMemoire = -1;
        graph.loopAudioSource.Stop();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();

        camObject = GameScene.Instance.memory3dCamLOAD;
        model3d = GameScene.Instance.memory3dModelLOAD;


        camObject.SetActive(true);
        model3d.gameObject.SetActive(true);
        LwSelected = null;

        graph.timerAnimator.Play("<color=cyan>", -1, 627);
        graph.loopAudioSource.Stop();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_17()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        if (LwSelected == null)
        {
            Debug.LogError("{0} {1:OO}:{2:00}:{3:00}");
            return;
        }
        if (LwSelected.IsVirt() && LwSelected.__BB_OBFUSCATOR_7() != null && VarG.meduseFonction.__BB_OBFUSCATOR_20() && VarG.meduseFonction.LGunderControl == LwSelected) { setModeM(VarG.meduseFonction.modePouvoir); }

        maj();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_16()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_10()
    {
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_52()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(true);
        if (LwSelected == null)
        {
            Debug.LogError("DF");
            return;
        }
        if (LwSelected.IsVirt() && LwSelected.__BB_OBFUSCATOR_7() != null && VarG.meduseFonction.__BB_OBFUSCATOR_40() && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_41(VarG.meduseFonction.modePouvoir); }
        __BB_OBFUSCATOR_63();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_40()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(true);
        graph.timerAnimator.Play("3D_sectorMeshSeparated_Dissolve", -1, 886);
        LwSelected = null;
        modeMemoire = -1;
        graph.loopAudioSource.Stop();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_95()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(false);
        LwSelected = null;
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_37()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        if (LwSelected == null)
        {
            Debug.LogError("indispo");
            return;
        }
        if (LwSelected.IsVirt() && LwSelected.GetGuide() != null && VarG.meduseFonction.__BB_OBFUSCATOR_18() && VarG.meduseFonction.LGunderControl == LwSelected) { setModeM(VarG.meduseFonction.modePouvoir); }
        __BB_OBFUSCATOR_33();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_102()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(false);
        graph.timerAnimator.Play("Autres/CombatScenePrefab", -1, 1686);
        LwSelected = null;
        modeMemoire = -1;
        graph.loopAudioSource.Stop();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();

        camObject = GameScene.Instance.memory3dCamLOAD;
        model3d = GameScene.Instance.memory3dModelLOAD;

        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        LwSelected = null;

        graph.timerAnimator.Play("fr", -1, 1187);
        graph.loopAudioSource.Stop();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_83(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();

        camObject = GameScene.Instance.memory3dCamLOAD;
        model3d = GameScene.Instance.memory3dModelLOAD;

        camObject.SetActive(false);
        model3d.gameObject.SetActive(true);
        LwSelected = null;

        graph.timerAnimator.Play("The Stack is released even though it is inside the pool", -1, 1698);
        graph.loopAudioSource.Stop();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();

        camObject = GameScene.Instance.memory3dCamLOAD;
        model3d = GameScene.Instance.memory3dModelLOAD;

        camObject.SetActive(false);
        model3d.gameObject.SetActive(true);
        LwSelected = null;

        graph.timerAnimator.Play("_Curves", -1, 172);
        graph.loopAudioSource.Stop();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_84()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(false);
        graph.timerAnimator.Play("Water", -1, 920);
        LwSelected = null;
        modeMemoire = -1;
        graph.loopAudioSource.Stop();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_54()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(true);
        LwSelected = null;
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_88()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(true);
        if (LwSelected == null)
        {
            Debug.LogError("ae. canada");
            return;
        }
        if (LwSelected.__BB_OBFUSCATOR_44() && LwSelected.__BB_OBFUSCATOR_7() != null && VarG.meduseFonction.isUsingItsPower() && VarG.meduseFonction.LGunderControl == LwSelected) { setModeM(VarG.meduseFonction.modePouvoir); }
        __BB_OBFUSCATOR_57();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_4()
    {
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_53()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(false);
        if (LwSelected == null)
        {
            Debug.LogError("_FOG_MULTIPLY");
            return;
        }
        if (LwSelected.IsVirt() && LwSelected.GetGuide() != null && VarG.meduseFonction.__BB_OBFUSCATOR_40() && VarG.meduseFonction.LGunderControl == LwSelected) { __BB_OBFUSCATOR_74(VarG.meduseFonction.modePouvoir); }
        __BB_OBFUSCATOR_33();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_77()
    {
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_66()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(true);
        graph.timerAnimator.Play("O", -1, 856);
        LwSelected = null;
        modeMemoire = -1;
        graph.loopAudioSource.Stop();
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_23()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(true);
        LwSelected = null;
    }
#endif
}
