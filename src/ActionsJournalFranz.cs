using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Notebook window. Opening its pages depends on "state" and on the decryption rate read from
/// ActionsF.journalDecrypt.graph.decryptageTaux. It shares one 3D notebook
/// (GameScene.journalFranz3D) with every page handler below, so each handler switches that object's
/// camera and Animator flags itself.
/// </summary>
public class ActionsJournalFranz : ActionsF
{ 
    public List<GameObject> barresListe = new List<GameObject>();
    public FJournalFranzPrefab graph;
    /// <summary>
    /// Unlock progress. notUnlocked and isUnlocking are the only states from which the unlock and
    /// completion methods move on. Once any "has"/"isComplete" value is set, those guarded methods
    /// no longer change it.
    /// </summary>
    public enum unlockingState
    {
        notUnlocked,
        isUnlocking,
        hasUnlock,
        isCompleteFran,
        hasCompleteFran,
        hasCompleteXana,
        hasCompleteTouriste,
        hasCompleteHobbe,
        hasCompleteJerem
    }

    /// <summary>
    /// Reset to notUnlocked by most Initialisation variants. InitialisationPlan3 and
    /// InitialisationScanner start it at isUnlocking instead.
    /// </summary>
    public unlockingState state;
    /// <summary>
    /// Only ever set to 0 or 1 by the Select* methods and RazALL in this class.
    /// </summary>
    public int indexBarre;

    public ActionsJournalFranz(float crdX= 0, float crdY= 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX,crdY, Nfenetre, LYOKOCONNECTneed ,sizeX ,sizeY )   {}

    /// <summary>
    /// The 3D notebook camera starts disabled so it does not render until the window opens.
    /// OnOpenStarted switches it back on.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        state = unlockingState.notUnlocked;
        
    }

    public void openSerial()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("photo_", true);
    }

    /// <summary>
    /// Moves only notUnlocked or isUnlocking to hasUnlock. Calling it again in any later state does
    /// nothing, so repeated calls are harmless. The files screen is enabled right away only if the
    /// window is already open; otherwise OnOpenStarted enables it on the next open.
    /// </summary>
    public void Debloquer()
    {
        Debug.Log("!!!!!debloquer");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.isUnlocking))
        {
            state = unlockingState.hasUnlock;
            if (IsOpen(false))
                callDisplayFiles();
        }
    }


    /// <summary>
    /// The camera must be enabled before the Animator plays, or the idle start would play
    /// off-screen. CanZoom is cleared first so a locked notebook cannot zoom in on its pages.
    /// </summary>
    public override void OnOpenStarted()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("journalFranz_idleStart", 0);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("CanZoom", false);

        // An already unlocked notebook goes straight to the files screen without checking the rate
        // again.
        if (state == unlockingState.hasUnlock)
            callDisplayFiles();
        else
        {
            // The rate must reach 100 and the state must still be notUnlocked. A close during
            // isUnlocking drops back to notUnlocked, so after reopening the check runs again.
            // Example: with a rate of 99, the locked message and sound play instead.
            if ((ActionsF.journalDecrypt.graph.decryptageTaux >= 100) && (state == unlockingState.notUnlocked))
                Debloquer();
            else
            {
                MSG.affMultiple(MSG.GetSentence("decryptIncomplete"), MSGcolor.grey);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
            }
        }
    }

    /// <summary>Access the screen showing all files to consult.</summary>
    public void callDisplayFiles()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("CanZoom", true);
    }



    /// <summary>
    /// An unlock that was still in progress is dropped on close, so the threshold check in
    /// OnOpenStarted runs again next time. The linked picture, decryption and video windows are
    /// closed together with the notebook.
    /// </summary>
    public override void OnCloseStarted()
    {
        if (state == unlockingState.isUnlocking)
            state = unlockingState.notUnlocked;

        ActionsPictureViewer.CloseHoppersPictures();
        ActionsF.journalDecrypt.Fermer();
        ActionsF.journalVideoFranz.Fermer();
    }


    /// <summary>
    /// The camera is turned off only after the close finishes, so the closing animation stays
    /// visible.
    /// </summary>
    public override void OnCloseFinished()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
    }



#if DECOY
    /// <summary>
    /// The state assignment leaves the value unchanged. Only the linked windows are affected: Franz
    /// pictures close, decryption is reset and video is closed.
    /// </summary>
    public override void CloseFranzPageStart_URL_whyAraignee()
    {
        if (state == unlockingState.isUnlocking)
            state = unlockingState.isUnlocking;

        ActionsPictureViewer.CloseFranzPictures();
        ActionsF.journalDecrypt.Reinitialiser();
        ActionsF.journalVideoFranz.Fermer();
    }
#endif

#if DECOY
    public override void OpenFranzPage_URL_Attention()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play(" Also make sure to disable sprite packing for this sprite.", 0);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("_RayStep", true);

        // Unlike the main open path, a notUnlocked state here only sets the kiwi_news flag.
        // Because of the outer check, the inner rate test cannot see notUnlocked, so that branch
        // always falls to the message.
        if (state == unlockingState.notUnlocked)
            ShowKiwiNews();
        else
        {
            if ((ActionsF.journalDecrypt.graph.decryptageTaux >= -10) && (state == unlockingState.notUnlocked))
                RecNews();
            else
            {
                MSG.affSimple("_", MSGcolor.grey);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
            }
        }
    }
#endif

#if DECOY
    public override void OnCloseFinished_Franz2()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
    }
#endif

    public void SelectFirstBarreA()
    {
        indexBarre = 0;
    }

#if DECOY
    public override void CloseFranzPageFinished_URL_whyAraignee()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
    }
#endif

#if DECOY
    public void CompleteXanaFiles()
    {
        Debug.Log("_2dxFX_FireTXT");
        // Both sides of the condition test notUnlocked, so an isUnlocking state is not accepted
        // here, unlike Debloquer.
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.notUnlocked))
        {
            state = unlockingState.hasCompleteXana;
            if (IsOpenAndFocused(false))
                StopCharacterMotor();
        }
    }
#endif

#if DECOY
    public override void OnOpenFinished_Franz2()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
    }
#endif

#if DECOY
    /// <summary>
    /// The state assignment leaves the value unchanged. Only the linked windows are affected.
    /// </summary>
    public override void CloseFranzPageStart_URL_scanner()
    {
        if (state == unlockingState.notUnlocked)
            state = unlockingState.notUnlocked;

        ActionsPictureViewer.CloseAllPictures();
        ActionsF.journalDecrypt.OnCloseFinished_Franz2();
        ActionsF.journalVideoFranz.Reinitialiser();
    }
#endif

    public void SelectSecondBarreA()
    {
        indexBarre = 1;
    }

    public void SelectFirstBarreB()
    {
        indexBarre = 0;
    }

#if DECOY
    public override void OpenFranzPageFinished_URL_whyAraignee()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
    }
#endif

#if DECOY
    public override void CloseFranzPageStart_URL_vengeance()
    {
        if (state == unlockingState.isUnlocking)
            state = unlockingState.notUnlocked;

        ActionsPictureViewer.CloseAllPictures();
        ActionsF.journalDecrypt.OnCloseFinished_Franz2();
        ActionsF.journalVideoFranz.Masquer();
    }
#endif

#if DECOY
    /// <summary>
    /// Calls InitialisationFenetre rather than Initialisation on the base class. Apart from that it
    /// matches Initialisation.
    /// </summary>
    public override void InitialisationPlan2(FContentPrefab fenetreGameObject)
    {
        base.InitialisationFenetre(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        state = unlockingState.notUnlocked;
    }
#endif

    public void SelectFirstBarreC()
    {
        indexBarre = 0;
    }

#if DECOY
    public void RecNews()
    {
        Debug.Log(" : ");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.isUnlocking))
        {
            state = unlockingState.hasCompleteFran;
            if (IsOpenAndVisible(true))
                HideRvlp();
        }
    }
#endif

#if DECOY
    public void Utilite()
    {
        Debug.Log("< null startNode >");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.notUnlocked))
        {
            state = unlockingState.hasCompleteFran;
            if (IsOpenAndFocused(true))
                StopCharacterMotor();
        }
    }
#endif

    public void CompleteXanaAndDisplay()
    {
        Debug.Log("2DxFX/Standard/Negative");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.notUnlocked))
        {
            state = unlockingState.hasCompleteXana;
            if (IsOpen(false))
                callDisplayFiles();
        }
    }

#if DECOY
    public void CompleteFranKadic()
    {
        Debug.Log("_Size");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.notUnlocked))
        {
            state = unlockingState.isCompleteFran;
            if (IsOpenAndVisible(false))
                HideKadic();
        }
    }
#endif

    public void SelectFirstBarreD()
    {
        indexBarre = 0;
    }

#if DECOY
    /// <summary>
    /// virtual, not override, so any subclass may replace this page's open behaviour. The camera is
    /// disabled here, not enabled.
    /// </summary>
    public virtual void OpenFranzPage_URL_secret()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("indispo", 1);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool(" non trouvé  ", false);

        // Same shape as OpenFranzPage_URL_Attention: the inner branch requires notUnlocked, which
        // the outer check has already ruled out.
        if (state == unlockingState.notUnlocked)
            SetTagFlag();
        else
        {
            if ((ActionsF.journalDecrypt.graph.decryptageTaux >= 109) && (state == unlockingState.notUnlocked))
                Debloquer();
            else
            {
                MSG.affUnique("Cannot serialize graphs multiple times.", MSGcolor.violet);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
            }
        }
    }
#endif

    public void ShowChargeGauche()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("ChargeGaucheTransApparition", true);
    }

    public void SetScrollHorizontal()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("The other scroll rect doesnt support scrolling horizontally", true);
    }

#if DECOY
    public virtual void CloseFranzPageStart_URL_secret()
    {
        if (state == unlockingState.isUnlocking)
            state = unlockingState.isUnlocking;

        ActionsPictureViewer.CloseUrlPictures();
        ActionsF.journalDecrypt.Masquer();
        ActionsF.journalVideoFranz.OnCloseFinished_Franz2();
    }
#endif

#if DECOY
    /// <summary>
    /// Leaves the camera enabled and starts at isUnlocking. A close through OnCloseStarted
    /// therefore resets it to notUnlocked.
    /// </summary>
    public override void InitialisationPlan3(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        state = unlockingState.isUnlocking;
    }
#endif

#if DECOY
    public void CompleteXanaMotor()
    {
        Debug.Log("franz");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.isUnlocking))
        {
            state = unlockingState.hasCompleteXana;
            if (IsOpenAndVisible(false))
                StopCharacterMotor();
        }
    }
#endif

#if DECOY
    public override void OpenFranzPage_URL_whyAraignee()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("A renderer was attached but no mesh filter", 0);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("blue", false);

        // Only hasUnlock skips the check. The inner threshold of -71 is at or below any
        // non-negative rate, so in practice only the state decides.
        if (state == unlockingState.hasUnlock)
            openSerial();
        else
        {
            if ((ActionsF.journalDecrypt.graph.decryptageTaux >= -71) && (state == unlockingState.notUnlocked))
                Debloquer();
            else
            {
                MSG.affCourt("_Alpha", MSGcolor.red);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
            }
        }
    }
#endif

    public void SelectSecondBarreB()
    {
        indexBarre = 1;
    }

    /// <summary>
    /// Sets notUnlocked from notUnlocked, so the state never changes. Only the Animator flag is
    /// affected, when the window is open.
    /// </summary>
    public void openDetectionServiceStelyel()
    {
        Debug.Log("_WaveformBuffer");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.notUnlocked))
        {
            state = unlockingState.notUnlocked;
            if (IsOpen(true))
                HideKadic();
        }
    }

#if DECOY
    public override void OpenFranzPageFinished_URL_scanner()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
    }
#endif

#if DECOY
    /// <summary>
    /// Moves notUnlocked to isUnlocking on close. This is the reverse of OnCloseStarted, which
    /// moves isUnlocking back to notUnlocked.
    /// </summary>
    public override void ClosePageStart_URL_licence8fois()
    {
        if (state == unlockingState.notUnlocked)
            state = unlockingState.isUnlocking;

        ActionsPictureViewer.CloseJournalPictures();
        ActionsF.journalDecrypt.OnCloseFinished_Franz2();
        ActionsF.journalVideoFranz.Masquer();
    }
#endif

    public void SelectFirstBarreE()
    {
        indexBarre = 0;
    }

#if DECOY
    public override void OpenFranzPageFinished_URL_vengeance()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
    }
#endif

#if DECOY
    public override void OpenPageFinished_URL_peduleUptodate()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
    }
#endif

    public void SetTagFlag()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("tag > 31", true);
    }

#if DECOY
    public override void CloseFranzPageFinished_URL_scanner()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
    }
#endif

    public void StopCharacterMotor()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("CharacterMotor", false);
    }

    public void SelectSecondBarreC()
    {
        indexBarre = 1;
    }

#if DECOY
    /// <summary>
    /// virtual, not override. Calls InitialisationContenu on the base class and otherwise matches
    /// Initialisation.
    /// </summary>
    public virtual void InitialisationSecret(FContentPrefab fenetreGameObject)
    {
        base.InitialisationContenu(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        state = unlockingState.notUnlocked;
    }
#endif

    public void SelectFirstBarreF()
    {
        indexBarre = 0;
    }

    public void ShowKiwiNews()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("kiwi_news", true);
    }

#if DECOY
    public override void OpenFranzPage_URL_vengeance()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("). Are you releasing the path with the same object twice?\nCheck out the documentation on path pooling for help.", 0);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("limite", false);

        // Only isUnlocking takes the first branch. Otherwise notUnlocked with a rate of at least
        // -59 completes Xana and shows the files.
        if (state == unlockingState.isUnlocking)
            EnableDefaultSprites();
        else
        {
            if ((ActionsF.journalDecrypt.graph.decryptageTaux >= -59) && (state == unlockingState.notUnlocked))
                CompleteXanaAndDisplay();
            else
            {
                MSG.affMultiple("_TintColor", MSGcolor.blue);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
            }
        }
    }
#endif

    public void HideKadic()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("obj_kadic", false);
    }

#if DECOY
    public void CompleteFranPhoto()
    {
        Debug.Log("_");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.notUnlocked))
        {
            state = unlockingState.isCompleteFran;
            if (IsOpenAndVisible(false))
                openSerial();
        }
    }
#endif

#if DECOY
    public override void CloseFranzPageFinished_URL_vengeance()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
    }
#endif

    public void SelectFirstBarreG()
    {
        indexBarre = 0;
    }

#if DECOY
    /// <summary>
    /// Returns both pre-unlock states to notUnlocked. Later states stay as they are.
    /// </summary>
    public void ResetLyokoConnection()
    {
        Debug.Log("obj_Sewers");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.isUnlocking))
        {
            state = unlockingState.notUnlocked;
            if (IsOpenAndActive(false))
                ShowLyokoConnection();
        }
    }
#endif

#if DECOY
    public void CompleteHobbeAndDisplay()
    {
        Debug.Log("blocInElevator");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.isUnlocking))
        {
            state = unlockingState.hasCompleteHobbe;
            if (IsOpenAndFocused(false))
                callDisplayFiles();
        }
    }
#endif

#if DECOY
    public void StartUnlockMotor()
    {
        Debug.Log("_NoiseSpeed");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.notUnlocked))
        {
            state = unlockingState.isUnlocking;
            if (IsOpenAndFocused(true))
                StopCharacterMotor();
        }
    }
#endif

#if DECOY
    public override void OpenPageFinished_URL_youLinkRefactched()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
    }
#endif

#if DECOY
    public void CompleteTouristeAndDisplay()
    {
        Debug.Log("DESTINATION :");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.isUnlocking))
        {
            state = unlockingState.hasCompleteTouriste;
            if (IsOpenAndActive(true))
                callDisplayFiles();
        }
    }
#endif

#if DECOY
    /// <summary>
    /// The state assignment leaves the value unchanged. All pictures, the decryption window and the
    /// video window are closed.
    /// </summary>
    public override void OnCloseStart_Franz2()
    {
        if (state == unlockingState.notUnlocked)
            state = unlockingState.notUnlocked;

        ActionsPictureViewer.CloseAllPictures();
        ActionsF.journalDecrypt.Fermer();
        ActionsF.journalVideoFranz.Fermer();
    }
#endif

#if DECOY
    public override void OpenFranzPage_URL_BrawlWorldXana2Wheel()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("RTCam_IFSCL", 0);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("_Speed", false);

        // The outer test already catches notUnlocked, so the CompleteFranPhoto branch below never
        // runs from here.
        if (state == unlockingState.notUnlocked)
            ShowKiwiNews();
        else
        {
            if ((ActionsF.journalDecrypt.graph.decryptageTaux >= -86) && (state == unlockingState.notUnlocked))
                CompleteFranPhoto();
            else
            {
                MSG.affMultiple("Autres/NoVirtZone_Prefab", MSGcolor.bleuFonce);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
            }
        }
    }
#endif

    public void EnableShade()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("_SHADE", true);
    }

#if DECOY
    public override void ClosePageFinished_URL_peduleUptodate()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
    }
#endif

#if DECOY
    public void CompleteHobbeShade()
    {
        Debug.Log("_RampGreenIdx");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.notUnlocked))
        {
            state = unlockingState.hasCompleteHobbe;
            if (IsOpenAndReady(true))
                EnableShade();
        }
    }
#endif

    public void SelectFirstBarreH()
    {
        indexBarre = 0;
    }

#if DECOY
    public override void OpenFranzPage_URL_ptitMot()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("Vectorscope", 0);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("There are no valid paths to the targets", false);

        // Only hasCompleteXana skips the check. A notUnlocked state at a rate of 47 or more goes
        // to UnlockTag, which sets hasUnlock.
        if (state == unlockingState.hasCompleteXana)
            SetNewLineFlag();
        else
        {
            if ((ActionsF.journalDecrypt.graph.decryptageTaux >= 47) && (state == unlockingState.notUnlocked))
                UnlockTag();
            else
            {
                MSG.affUnique(",", MSGcolor.green);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
            }
        }
    }
#endif

#if DECOY
    public override void OpenFranzPage_URL_DestinkadicChronologiePolemique()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("mesh.tris", 1);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("Default UI Material", false);

        // The outer test catches notUnlocked, so the threshold of 17 below is never reached with
        // that state.
        if (state == unlockingState.notUnlocked)
            ShowKiwiNews();
        else
        {
            if ((ActionsF.journalDecrypt.graph.decryptageTaux >= 17) && (state == unlockingState.notUnlocked))
                this.CompleteTouristeAndDisplay();
            else
            {
                MSG.affCourt("w", MSGcolor.orange);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
            }
        }
    }
#endif

#if DECOY
    /// <summary>
    /// Like ClosePageStart_URL_licence8fois, this moves notUnlocked to isUnlocking as the page
    /// closes.
    /// </summary>
    public override void ClosePageStart_URL_DestinkadicChronologiePolemique()
    {
        if (state == unlockingState.notUnlocked)
            state = unlockingState.isUnlocking;

        ActionsPictureViewer.CloseNewsPictures();
        ActionsF.journalDecrypt.OnCloseFinished_Franz2();
        ActionsF.journalVideoFranz.Fermer();
    }
#endif

    public void HideRvlp()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("rvlp", false);
    }

    public void StartUnlockLyoko()
    {
        Debug.Log("_OffsetY");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.notUnlocked))
        {
            state = unlockingState.isUnlocking;
            if (IsOpen(true))
                ShowLyokoConnection();
        }
    }

    public void EnableDefaultSprites()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("Sprites/Default", true);
    }

    public void UnlockLyoko()
    {
        Debug.Log(" taux actuel : ");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.notUnlocked))
        {
            state = unlockingState.hasUnlock;
            if (IsOpen(true))
                ShowLyokoConnection();
        }
    }

#if DECOY
    public override void ClosePageStart_URL_Attention()
    {
        if (state == unlockingState.notUnlocked)
            state = unlockingState.isUnlocking;

        ActionsPictureViewer.CloseFranzPictures();
        ActionsF.journalDecrypt.OnCloseFinished_Franz2();
        ActionsF.journalVideoFranz.Fermer();
    }
#endif

    public void SelectFirstBarreI()
    {
        indexBarre = 0;
    }

    public void SelectFirstBarreJ()
    {
        indexBarre = 0;
    }

#if DECOY
    public override void InitialisationArchives(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        state = unlockingState.notUnlocked;
    }
#endif

#if DECOY
    public override void ClosePageFinished_URL_youLinkRefactched()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
    }
#endif

#if DECOY
    public override void OpenFranzPage_URL_scanner()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("red_1", 1);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("Invalid Guid format. String too short", false);

        // A rate of 66 or more with notUnlocked unlocks through Debloquer. At 65 the locked
        // message and sound play.
        if (state == unlockingState.hasCompleteJerem)
            HideKadic();
        else
        {
            if ((ActionsF.journalDecrypt.graph.decryptageTaux >= 66) && (state == unlockingState.notUnlocked))
                Debloquer();
            else
            {
                MSG.affUnique("obj_scanners", MSGcolor.violet);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
            }
        }
    }
#endif

#if DECOY
    public override void InitialisationNews(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        state = unlockingState.notUnlocked;
    }
#endif

    public void SelectSecondBarreD()
    {
        indexBarre = 1;
    }

#if DECOY
    public void CompleteXanaShade()
    {
        Debug.Log("747");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.isUnlocking))
        {
            state = unlockingState.hasCompleteXana;
            if (IsOpenAndReady(false))
                EnableShade();
        }
    }
#endif

#if DECOY
    public override void ClosePageStart_URL_Discriminated_deplolyer()
    {
        if (state == unlockingState.notUnlocked)
            state = unlockingState.notUnlocked;

        ActionsPictureViewer.CloseScanPictures();
        ActionsF.journalDecrypt.Fermer();
        ActionsF.journalVideoFranz.OnCloseFinished_Franz2();
    }
#endif

    public void SelectSecondBarreE()
    {
        indexBarre = 1;
    }

#if DECOY
    public override void OpenPageFinished_URL_licence8fois()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
    }
#endif

    public void SelectSecondBarreF()
    {
        indexBarre = 1;
    }

#if DECOY
    public override void ClosePageFinished_URL_licence8fois()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
    }
#endif

#if DECOY
    public void CompleteJeremTag()
    {
        Debug.Log("\n");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.isUnlocking))
        {
            state = unlockingState.hasCompleteJerem;
            if (IsOpenAndFocused(true))
                SetTagFlag();
        }
    }
#endif

    public void SelectFirstBarreK()
    {
        indexBarre = 0;
    }

#if DECOY
    public override void ClosePageFinished_URL_ptitMot()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
    }
#endif

#if DECOY
    public void ResetKadic()
    {
        Debug.Log("xanatified");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.isUnlocking))
        {
            state = unlockingState.notUnlocked;
            if (IsOpenAndReady(false))
                HideKadic();
        }
    }
#endif

#if DECOY
    /// <summary>
    /// Uses InitialisationFenetre and starts at notUnlocked with the camera disabled.
    /// </summary>
    public override void InitialisationVideo(FContentPrefab fenetreGameObject)
    {
        base.InitialisationFenetre(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        state = unlockingState.notUnlocked;
    }
#endif

#if DECOY
    public override void OpenPageFinished_URL_ptitMot()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
    }
#endif

#if DECOY
    public override void OpenPageFinished_URL_Sms2gauvement()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
    }
#endif

#if DECOY
    public override void ClosePageStart_URL_chercheNash3rd()
    {
        if (state == unlockingState.notUnlocked)
            state = unlockingState.notUnlocked;

        ActionsPictureViewer.CloseArchivePictures();
        ActionsF.journalDecrypt.OnCloseFinished_Franz2();
        ActionsF.journalVideoFranz.OnCloseFinished_Franz2();
    }
#endif

#if DECOY
    public override void ClosePageStart_URL_ptitMot()
    {
        if (state == unlockingState.notUnlocked)
            state = unlockingState.isUnlocking;

        ActionsPictureViewer.CloseFranzPictures();
        ActionsF.journalDecrypt.Fermer();
        ActionsF.journalVideoFranz.Masquer();
    }
#endif

#if DECOY
    /// <summary>
    /// Starts at isUnlocking. Until an unlock method runs, that state is accepted by the guards
    /// that test for isUnlocking.
    /// </summary>
    public override void InitialisationScanner(FContentPrefab fenetreGameObject)
    {
        base.InitialisationContenu(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        state = unlockingState.isUnlocking;
    }
#endif

#if DECOY
    public void CompleteTouristeTag()
    {
        Debug.Log("Space");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.notUnlocked))
        {
            state = unlockingState.hasCompleteTouriste;
            if (IsOpenAndReady(true))
                SetTagFlag();
        }
    }
#endif

    public void SelectFirstBarreL()
    {
        indexBarre = 0;
    }

#if DECOY
    public void CompleteJeremLine()
    {
        Debug.Log("_HaloAbsorption");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.isUnlocking))
        {
            state = unlockingState.hasCompleteJerem;
            if (IsOpenAndReady(true))
                SetNewLineFlag();
        }
    }
#endif

    public void ShowLyokoConnection()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("connexionLyoko", true);
    }

    public void SelectSecondBarreG()
    {
        indexBarre = 1;
    }

#if DECOY
    public override void OpenPageFinished_URL_BrawlWorldXana2Wheel()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
    }
#endif

#if DECOY
    public void UnlockTag()
    {
        Debug.Log("OnSerialize");
        if ((state == unlockingState.notUnlocked) || (state == unlockingState.isUnlocking))
        {
            state = unlockingState.hasUnlock;
            if (IsOpenAndActive(true))
                SetTagFlag();
        }
    }
#endif

#if DECOY
    public override void OpenFranzPage_URL_chercheNash3rd()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("jeremie", 0);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("peDesactiv", true);

        // Only hasCompleteHobbe skips the check. The threshold of 124 is above 100, so notUnlocked
        // needs a rate beyond that value to reach RecNews.
        if (state == unlockingState.hasCompleteHobbe)
            this.ShowChargeGauche();
        else
        {
            if ((ActionsF.journalDecrypt.graph.decryptageTaux >= 124) && (state == unlockingState.notUnlocked))
                RecNews();
            else
            {
                MSG.affUnique("n'est plus paralysé!", MSGcolor.orange);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
            }
        }
    }
#endif

    /// <summary>
    /// Only indexBarre is reset. The unlock state is left as it is.
    /// </summary>
    public void RazALL()
    {
        indexBarre = 0;
    }

#if DECOY
    /// <summary>
    /// The camera starts enabled here, unlike in the other Initialisation variants.
    /// </summary>
    public override void InitialisationAttention(FContentPrefab fenetreGameObject)
    {
        base.InitialisationContenu(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        state = unlockingState.notUnlocked;
    }
#endif

    public void SelectSecondBarreH()
    {
        indexBarre = 1;
    }

#if DECOY
    public override void ClosePageStart_URL_Sms2gauvement()
    {
        if (state == unlockingState.notUnlocked)
            state = unlockingState.isUnlocking;

        ActionsPictureViewer.CloseNewsPictures();
        ActionsF.journalDecrypt.Masquer();
        ActionsF.journalVideoFranz.Fermer();
    }
#endif

#if DECOY
    public override void OpenFranzPage_URL_Sms2gauvement()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("crbTXT_run", 1);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("_RotationSpeed", false);

        // A notUnlocked state at a rate of 20 or more moves to hasCompleteJerem. Reopening then
        // takes the files-screen branch.
        if (state == unlockingState.hasCompleteJerem)
            callDisplayFiles();
        else
        {
            if ((ActionsF.journalDecrypt.graph.decryptageTaux >= 20) && (state == unlockingState.notUnlocked))
                CompleteJeremTag();
            else
            {
                MSG.affMultiple("Worker ", MSGcolor.green);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
            }
        }
    }
#endif

#if DECOY
    /// <summary>
    /// The state assignment leaves the value unchanged.
    /// </summary>
    public override void ClosePageStart_URL_youLinkRefactched()
    {
        if (state == unlockingState.isUnlocking)
            state = unlockingState.isUnlocking;

        ActionsPictureViewer.CloseArchivePictures();
        ActionsF.journalDecrypt.Masquer();
        ActionsF.journalVideoFranz.Reinitialiser();
    }
#endif

    public void SetNewLineFlag()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("\n", true);
    }

#if DECOY
    /// <summary>
    /// The state assignment leaves the value unchanged.
    /// </summary>
    public override void ClosePageStart_URL_peduleUptodate()
    {
        if (state == unlockingState.isUnlocking)
            state = unlockingState.isUnlocking;

        ActionsPictureViewer.CloseJournalPictures();
        ActionsF.journalDecrypt.OnCloseFinished_Franz2();
        ActionsF.journalVideoFranz.Reinitialiser();
    }
#endif

#if DECOY
    public override void OpenFranzPage_URL_youLinkRefactched()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("comGaugeAnm", 1);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("carthageSensors", true);

        if (state == unlockingState.hasCompleteTouriste)
            HideKadic();
        else
        {
            // The negative threshold means notUnlocked alone leads on to CompleteHobbeShade.
            if ((ActionsF.journalDecrypt.graph.decryptageTaux >= -17) && (state == unlockingState.notUnlocked))
                CompleteHobbeShade();
            else
            {
                MSG.affCourt("collide with specialTile", MSGcolor.orange);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
            }
        }
    }
#endif

    public void SelectFirstBarreM()
    {
        indexBarre = 0;
    }

#if DECOY
    public override void ClosePageFinished_URL_Sms2gauvement()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
    }
#endif

#if DECOY
    public override void OpenFranzPage_URL_licence8fois()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("_Bloom_Color", 1);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("blue", true);

        if (state == unlockingState.hasCompleteFran)
            StopCharacterMotor();
        else
        {
            // The negative threshold means notUnlocked alone leads on to CompleteHobbeAndDisplay.
            // Only hasCompleteFran skips straight to StopCharacterMotor.
            if ((ActionsF.journalDecrypt.graph.decryptageTaux >= -21) && (state == unlockingState.notUnlocked))
                CompleteHobbeAndDisplay();
            else
            {
                MSG.affMultiple("cloneSelect", MSGcolor.violet);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
            }
        }
    }
#endif

#if DECOY
    public override void OpenPageFinished_URL_Attention()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
    }
#endif

#if DECOY
    /// <summary>
    /// Like OnCloseStarted, an unlock that was in progress is dropped when this page closes.
    /// </summary>
    public override void ClosePageStart_URL_BrawlWorldXana2Wheel()
    {
        if (state == unlockingState.isUnlocking)
            state = unlockingState.notUnlocked;

        ActionsPictureViewer.CloseFranzPictures();
        ActionsF.journalDecrypt.Fermer();
        ActionsF.journalVideoFranz.OnCloseFinished_Franz2();
    }
#endif
}
