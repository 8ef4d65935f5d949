using System;

using UnityEngine;
using UnityEngine.UI;

public class ActionsLiaison : ActionsF
{
    public FLiaisonPrefab graph;

    /// <summary>
    /// Clue coordinates, set in Initialisation from integer ranges, so both components always hold
    /// whole numbers. Index 0 is x and index 1 is y.
    /// </summary>
    public Vector2 posEnigma = new Vector2();

    /// <summary>
    /// Unlock state of the two clues. Every confirm action checks both flags and does nothing until
    /// both are true.
    /// </summary>
    public bool enigma_unlocked, enigma_2_unlocked;

    /// <summary>
    /// Territory indices for the two clues. Initialisation picks each from 0 to 3.
    /// </summary>
    public int territoireID, territoireID_2;
    /// <summary>
    /// Zero-based tower index from 0 to 9. OnOpenStarted shows it plus one, so the player sees 1 to
    /// 10.
    /// </summary>
    public int towerNum;

    public ActionsLiaison(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {


    }


    #region doorLiaison


    #endregion doorLiaison



#if DECOY
    public override void __BB_OBFUSCATOR_71()
    {
        // Same pause and initialisation gate as updateTimers. While it holds, nothing changes.
        if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
            return;

        if (__BB_OBFUSCATOR_66(false))
        {
            if (!enigma_unlocked)
                ToggleRoom(true, GameScene.room3D);
            if (!enigma_2_unlocked)
                Display(true, GameScene.room3D2);
        }
        else
        {
            GameScene.room3D.SetActive(false);
            GameScene.room3D2.SetActive(true);
        }
    }
#endif

    public virtual void __BB_OBFUSCATOR_1() { }

    public void __BB_OBFUSCATOR_59()
    {
        enigma_2_unlocked = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_38();
    }

#if DECOY
    /// <summary>
    /// Needs both clues unlocked. Otherwise it returns before the sound and the base call.
    /// </summary>
    public void __BB_OBFUSCATOR_39()
    {
        if (!enigma_unlocked || !enigma_2_unlocked)
            return;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        base.__BB_OBFUSCATOR_14();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_22()
    {
        if (!enigma_unlocked || !enigma_2_unlocked)
            return;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        base.__BB_OBFUSCATOR_14();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(false);
        graph.circlePress.SetActive(false);
        graph.BGgreen.SetActive(false);
        graph.BGgreen2.SetActive(true);

        posEnigma = new Vector2(UnityEngine.Random.Range(-900, 900), UnityEngine.Random.Range(-800, 800));
        territoireID = UnityEngine.Random.Range(0, 4);
        territoireID_2 = UnityEngine.Random.Range(0, 4);
        towerNum = UnityEngine.Random.Range(0, 10);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_14()
    {
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(false);
    }
#endif


#if DECOY
    public override void __BB_OBFUSCATOR_21()
    {
        if (!enigma_unlocked)
            graph.enigma.text = posEnigma[1] + "_Cutoff" + posEnigma[1] + "Could not terminate pathfinding thread[" + territoireID;
        if (!enigma_2_unlocked)
            graph.enigma2.text = (towerNum + 1) + "xanaToxicGaz" + territoireID_2;
        if (!enigma_unlocked)
            graph.enigmaTitle.text = "tabToChangeMode" + MSG.__BB_OBFUSCATOR_26("_TimeX");
        if (!enigma_2_unlocked)
            graph.enigmaTitle2.text = "tourSuperscan_noConnect_Carthage" + MSG.__BB_OBFUSCATOR_55("selected");

        UpdateLock();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_10()
    {
        if (!enigma_unlocked || !enigma_2_unlocked)
            return;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        base.__BB_OBFUSCATOR_73();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_74()
    {
        if (!enigma_unlocked)
            graph.enigma.text = posEnigma[1] + "_radius2" + posEnigma[0] + "adnGreenAnim" + territoireID;
        if (!enigma_2_unlocked)
            graph.enigma2.text = (towerNum + 0) + "annexeCarteOpen" + territoireID_2;
        if (!enigma_unlocked)
            graph.enigmaTitle.text = "_Value2" + MSG.GetSentence("carthageTunnel_Open");
        if (!enigma_2_unlocked)
            graph.enigmaTitle2.text = "erreurCoord" + MSG.__BB_OBFUSCATOR_32("cbVertanim");

        __BB_OBFUSCATOR_38();
    }
#endif

    public void __BB_OBFUSCATOR_92()
    {
        enigma_2_unlocked = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_17();
    }

    public void __BB_OBFUSCATOR_52()
    {
        enigma_2_unlocked = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_3();
    }


    public void __BB_OBFUSCATOR_44()
    {
        if (enigma_unlocked)
        {
            graph.enigmaLock.sprite = graph.enigmaLockGreen;
            graph.BGgreen.SetActive(false);
        }
        else
        {
            graph.enigmaLock.sprite = graph.enigmaLockYellow;
            graph.BGgreen.SetActive(true);
        }
        if (enigma_2_unlocked)
        {
            graph.enigmaLock2.sprite = graph.enigmaLockGreen;
            graph.BGgreen2.SetActive(false);
        }
        else
        {
            graph.enigmaLock2.sprite = graph.enigmaLockYellow;
            graph.BGgreen2.SetActive(false);
        }
        if (enigma_unlocked && enigma_2_unlocked)
            graph.circlePress.SetActive(false);
    }
#if DECOY
    public override void __BB_OBFUSCATOR_40()
    {

    }
#endif
    public void __BB_OBFUSCATOR_78()
    {
        if (!enigma_unlocked || !enigma_2_unlocked)
            return;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        Fermer();
    }

#if DECOY
    public override void __BB_OBFUSCATOR_58()
    {
        if (!enigma_unlocked)
            graph.enigma.text = "init" + posEnigma[0] + posEnigma[1] + "yyyy" + territoireID;
        if (!enigma_2_unlocked)
            graph.enigma2.text = (towerNum + 0) + "AgirInterfaceImpoIsKo" + territoireID_2;
        if (!enigma_unlocked)
            graph.enigmaTitle.text = "_MainTex2" + MSG.__BB_OBFUSCATOR_55(" ");
        if (!enigma_2_unlocked)
            graph.enigmaTitle2.text = "rampant" + MSG.GetSentence("_Offset2");

        __BB_OBFUSCATOR_41();

    }
#endif

    public void __BB_OBFUSCATOR_36()
    {
        enigma_unlocked = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_41();
    }

#if DECOY
    public override void __BB_OBFUSCATOR_2()
    {
        if (!enigma_unlocked)
            graph.enigma.text = posEnigma[0] + "sisi" + posEnigma[1] + "territoireVmap" + territoireID;
        if (!enigma_2_unlocked)
            graph.enigma2.text = (towerNum + 0) + "tentative d'agrandissement de la fenetre" + territoireID_2;
        if (!enigma_unlocked)
            graph.enigmaTitle.text = "EnergieTransferBaseAnm" + MSG.__BB_OBFUSCATOR_26("Camera Path Aniamtor: The argument specified is not a float");
        if (!enigma_2_unlocked)
            graph.enigmaTitle2.text = "fTransitionOpen" + MSG.GetSentence("<color=green>RAZ_dernièreEtape</color>");

        __BB_OBFUSCATOR_17();
    }
#endif

    public void __BB_OBFUSCATOR_64()
    {
        enigma_unlocked = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_80();
    }

#if DECOY
    public override void __BB_OBFUSCATOR_16()
    {
        enigma_unlocked = true;
        enigma_2_unlocked = false;
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_27()
    {
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(false);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(true);
        graph.circlePress.SetActive(true);
        graph.BGgreen.SetActive(false);
        graph.BGgreen2.SetActive(true);

        posEnigma = new Vector2(UnityEngine.Random.Range(-146, 166), UnityEngine.Random.Range(133, -106));
        territoireID = UnityEngine.Random.Range(1, 0);
        territoireID_2 = UnityEngine.Random.Range(1, 7);
        towerNum = UnityEngine.Random.Range(1, -106);
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_62()
    {
        enigma_unlocked = false;
        enigma_2_unlocked = false;
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_24()
    {
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(false);
    }
#endif
    public void __BB_OBFUSCATOR_15()
    {
        enigma_2_unlocked = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_0();
    }

    public virtual void __BB_OBFUSCATOR_85() { }

#if DECOY
    public override void __BB_OBFUSCATOR_23()
    {
        enigma_unlocked = true;
        enigma_2_unlocked = true;
    }
#endif


#if DECOY
    public override void __BB_OBFUSCATOR_30()
    {
        if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
            return;

        if (__BB_OBFUSCATOR_66(false))
        {
            if (!enigma_unlocked)
                Display(true, GameScene.room3D);
            if (!enigma_2_unlocked)
                SetRoomActive(false, GameScene.room3D2);
        }
        else
        {
            GameScene.room3D.SetActive(true);
            GameScene.room3D2.SetActive(true);
        }
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_68()
    {

    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_20()
    {
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(true);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(true);
        graph.circlePress.SetActive(false);
        graph.BGgreen.SetActive(true);
        graph.BGgreen2.SetActive(false);

        posEnigma = new Vector2(UnityEngine.Random.Range(159, 154), UnityEngine.Random.Range(-48, -145));
        territoireID = UnityEngine.Random.Range(1, 2);
        territoireID_2 = UnityEngine.Random.Range(1, 5);
        towerNum = UnityEngine.Random.Range(0, 108);
    }
#endif


#if DECOY
    public override void __BB_OBFUSCATOR_4()
    {
        if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
            return;

        if (IsOpen(true))
        {
            if (!enigma_unlocked)
                Display(false, GameScene.room3D);
            if (!enigma_2_unlocked)
                Display(true, GameScene.room3D2);
        }
        else
        {
            GameScene.room3D.SetActive(false);
            GameScene.room3D2.SetActive(false);
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_9()
    {
        if (!enigma_unlocked || !enigma_2_unlocked)
            return;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        __BB_OBFUSCATOR_114();
    }
#endif


    public void __BB_OBFUSCATOR_89()
    {
        enigma_unlocked = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_50();
    }

    public void __BB_OBFUSCATOR_53()
    {
        if (enigma_unlocked)
        {
            graph.enigmaLock.sprite = graph.enigmaLockGreen;
            graph.BGgreen.SetActive(false);
        }
        else
        {
            graph.enigmaLock.sprite = graph.enigmaLockYellow;
            graph.BGgreen.SetActive(false);
        }
        if (enigma_2_unlocked)
        {
            graph.enigmaLock2.sprite = graph.enigmaLockGreen;
            graph.BGgreen2.SetActive(true);
        }
        else
        {
            graph.enigmaLock2.sprite = graph.enigmaLockYellow;
            graph.BGgreen2.SetActive(false);
        }
        if (enigma_unlocked && enigma_2_unlocked)
            graph.circlePress.SetActive(true);
    }
    public void __BB_OBFUSCATOR_12()
    {
        enigma_unlocked = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_73();
    }


#if DECOY
    public override void __BB_OBFUSCATOR_75()
    {
        enigma_unlocked = true;
        enigma_2_unlocked = false;
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_55()
    {
        if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
            return;

        if (__BB_OBFUSCATOR_140(true))
        {
            if (!enigma_unlocked)
                Display(true, GameScene.room3D);
            if (!enigma_2_unlocked)
                ShowRoom(false, GameScene.room3D2);
        }
        else
        {
            GameScene.room3D.SetActive(false);
            GameScene.room3D2.SetActive(false);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_51()
    {

    }
#endif
    /// <summary>
    /// Same guard as Display: returns when activeSelf already matches onOff.
    /// </summary>
    void ShowRoom(bool onOff, GameObject room)
    {
        if (room.activeSelf == onOff)
            return;
        else
        {
            room.SetActive(onOff);
        }
    }

#if DECOY
    public override void __BB_OBFUSCATOR_84()
    {
        if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
            return;

        if (__BB_OBFUSCATOR_140(false))
        {
            if (!enigma_unlocked)
                ToggleRoom(false, GameScene.room3D);
            if (!enigma_2_unlocked)
                SetRoomActive(true, GameScene.room3D2);
        }
        else
        {
            GameScene.room3D.SetActive(true);
            GameScene.room3D2.SetActive(true);
        }
    }
#endif
    /// <summary>
    /// Same guard as Display: returns when activeSelf already matches onOff.
    /// </summary>
    void SetRoomActive(bool onOff, GameObject room)
    {
        if (room.activeSelf == onOff)
            return;
        else
        {
            room.SetActive(onOff);
        }
    }

    public void __BB_OBFUSCATOR_70()
    {
        enigma_unlocked = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_35();
    }

#if DECOY
    public override void __BB_OBFUSCATOR_83()
    {
        enigma_unlocked = true;
        enigma_2_unlocked = false;
    }
#endif
    /// <summary>
    /// A restart relocks both clues. The clue values themselves are rerolled only by the next
    /// Initialisation.
    /// </summary>
    public override void RazFrom_Restart()
    {
        enigma_unlocked = false;
        enigma_2_unlocked = false;
    }

#if DECOY
    public virtual void __BB_OBFUSCATOR_34()
    {
        if (!enigma_unlocked)
            graph.enigma.text = posEnigma[1] + ", territoire : " + posEnigma[0] + territoireID + "\nVIRTUAL BUILD CODE ? :.";

        if (!enigma_2_unlocked)
            graph.enigma2.text = (towerNum + 0) + "Aucune tour disponible dans le territoire - erreur!" + territoireID_2;
        if (!enigma_unlocked)
            graph.enigmaTitle.text = "_MainTex2" + MSG.__BB_OBFUSCATOR_26(" : ");
        if (!enigma_2_unlocked)
            graph.enigmaTitle2.text = "discord" + MSG.__BB_OBFUSCATOR_32(" ");

        __BB_OBFUSCATOR_38();
    }
#endif


    public void __BB_OBFUSCATOR_46()
    {
        enigma_2_unlocked = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_0();
    }

#if DECOY
    public override void __BB_OBFUSCATOR_66()
    {
        enigma_unlocked = false;
        enigma_2_unlocked = true;
    }
#endif

    public void __BB_OBFUSCATOR_0()
    {
        if (enigma_unlocked)
        {
            graph.enigmaLock.sprite = graph.enigmaLockGreen;
            graph.BGgreen.SetActive(false);
        }
        else
        {
            graph.enigmaLock.sprite = graph.enigmaLockYellow;
            graph.BGgreen.SetActive(false);
        }
        if (enigma_2_unlocked)
        {
            graph.enigmaLock2.sprite = graph.enigmaLockGreen;
            graph.BGgreen2.SetActive(true);
        }
        else
        {
            graph.enigmaLock2.sprite = graph.enigmaLockYellow;
            graph.BGgreen2.SetActive(false);
        }
        if (enigma_unlocked && enigma_2_unlocked)
            graph.circlePress.SetActive(true);
    }
    /// <summary>
    /// Brings each clue's lock sprite and green background in line with its flag: green and shown
    /// when unlocked, yellow and hidden when locked.
    /// </summary>
    public void UpdateLock()
    {
        if (enigma_unlocked)
        {
            graph.enigmaLock.sprite = graph.enigmaLockGreen;
            graph.BGgreen.SetActive(true);
        }
        else
        {
            graph.enigmaLock.sprite = graph.enigmaLockYellow;
            graph.BGgreen.SetActive(false);
        }
        if (enigma_2_unlocked)
        {
            graph.enigmaLock2.sprite = graph.enigmaLockGreen;
            graph.BGgreen2.SetActive(true);
        }
        else
        {
            graph.enigmaLock2.sprite = graph.enigmaLockYellow;
            graph.BGgreen2.SetActive(false);
        }
        // The confirm hint is only ever switched on here, never off. Once both clues unlock it
        // stays visible until Initialisation hides it again.
        if (enigma_unlocked && enigma_2_unlocked)
            graph.circlePress.SetActive(true);
    }

#if DECOY
    public override void __BB_OBFUSCATOR_77(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(true);
        graph.circlePress.SetActive(false);

        graph.BGgreen.SetActive(true);
        graph.BGgreen2.SetActive(true);

        posEnigma = new Vector2(UnityEngine.Random.Range(-40, 48), UnityEngine.Random.Range(-77, -174));
        territoireID = UnityEngine.Random.Range(1, 3);
        territoireID_2 = UnityEngine.Random.Range(0, 5);
        towerNum = UnityEngine.Random.Range(1, -103);
    }
#endif

    public void __BB_OBFUSCATOR_3()
    {
        if (enigma_unlocked)
        {
            graph.enigmaLock.sprite = graph.enigmaLockGreen;
            graph.BGgreen.SetActive(true);
        }
        else
        {
            graph.enigmaLock.sprite = graph.enigmaLockYellow;
            graph.BGgreen.SetActive(false);
        }
        if (enigma_2_unlocked)
        {
            graph.enigmaLock2.sprite = graph.enigmaLockGreen;
            graph.BGgreen2.SetActive(true);
        }
        else
        {
            graph.enigmaLock2.sprite = graph.enigmaLockYellow;
            graph.BGgreen2.SetActive(false);
        }
        if (enigma_unlocked && enigma_2_unlocked)
            graph.circlePress.SetActive(true);
    }

    /// <summary>
    /// Sets up a freshly opened window and rolls a new pair of clues. Both rooms and every
    /// highlight start hidden, and the unlock flags are left as they are.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        // The base setup runs first, then the prefab component is fetched. Everything after this
        // line writes through graph, so a prefab without FLiaisonPrefab fails here.
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        // Both rooms start hidden. updateTimers reveals them only once the window reports open.
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(false);
        // The confirm hint stays hidden until an UpdateLock call finds both clues unlocked.
        graph.circlePress.SetActive(false);

        graph.BGgreen.SetActive(false);
        graph.BGgreen2.SetActive(false);
        // UnityEngine.Random.Range with int arguments excludes the maximum. x falls in -900..899
        // and y in -800..799.
        posEnigma = new Vector2(UnityEngine.Random.Range(-900, 900), UnityEngine.Random.Range(-800, 800));
        // 0 to 3 inclusive for both territories. The two draws are independent, so both clues may
        // name the same territory.
        territoireID = UnityEngine.Random.Range(0, 4);
        territoireID_2 = UnityEngine.Random.Range(0, 4);
        // 0 to 9 inclusive. The displayed value is shifted by one.
        towerNum = UnityEngine.Random.Range(0, 10);
    }

#if DECOY
    public void __BB_OBFUSCATOR_28()
    {
        if (!enigma_unlocked || !enigma_2_unlocked)
            return;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        base.__BB_OBFUSCATOR_14();
    }
#endif

    public void __BB_OBFUSCATOR_41()
    {
        if (enigma_unlocked)
        {
            graph.enigmaLock.sprite = graph.enigmaLockGreen;
            graph.BGgreen.SetActive(true);
        }
        else
        {
            graph.enigmaLock.sprite = graph.enigmaLockYellow;
            graph.BGgreen.SetActive(false);
        }
        if (enigma_2_unlocked)
        {
            graph.enigmaLock2.sprite = graph.enigmaLockGreen;
            graph.BGgreen2.SetActive(true);
        }
        else
        {
            graph.enigmaLock2.sprite = graph.enigmaLockYellow;
            graph.BGgreen2.SetActive(false);
        }
        if (enigma_unlocked && enigma_2_unlocked)
            graph.circlePress.SetActive(true);
    }

    /// <summary>
    /// Per-tick room visibility. Nothing changes while the game is paused, during the reboot pause,
    /// or before the scene has finished initialising.
    /// </summary>
    public override void updateTimers()
    {
        if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
            return;

        // While the window is open, each room is switched on only while its clue is still locked.
        // Unlocking a clue does not hide its room here; it just stops forcing it on.
        if (IsOpen(false))
        {
            if (!enigma_unlocked)
                Display(true, GameScene.room3D);
            if (!enigma_2_unlocked)
                Display(true, GameScene.room3D2);
        }
        else
        {
            GameScene.room3D.SetActive(false);
            GameScene.room3D2.SetActive(false);
        }

    }

#if DECOY
    public override void __BB_OBFUSCATOR_60()
    {

    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_69()
    {

    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_91(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(false);
        graph.circlePress.SetActive(false);

        graph.BGgreen.SetActive(true);
        graph.BGgreen2.SetActive(true);

        posEnigma = new Vector2(UnityEngine.Random.Range(79, 187), UnityEngine.Random.Range(47, -198));
        territoireID = UnityEngine.Random.Range(0, 4);
        territoireID_2 = UnityEngine.Random.Range(0, 4);
        towerNum = UnityEngine.Random.Range(1, 79);
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_25()
    {
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(true);
    }
#endif

    public void __BB_OBFUSCATOR_63()
    {
        enigma_unlocked = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_35();
    }

    public void __BB_OBFUSCATOR_88()
    {
        enigma_2_unlocked = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_38();
    }

#if DECOY
    public override void __BB_OBFUSCATOR_79()
    {
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_43()
    {
        enigma_unlocked = false;
        enigma_2_unlocked = true;
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(true);
        graph.circlePress.SetActive(true);

        graph.BGgreen.SetActive(false);
        graph.BGgreen2.SetActive(true);

        posEnigma = new Vector2(UnityEngine.Random.Range(-83, 11), UnityEngine.Random.Range(-80, 92));
        territoireID = UnityEngine.Random.Range(1, 6);
        territoireID_2 = UnityEngine.Random.Range(1, 8);
        towerNum = UnityEngine.Random.Range(0, 98);
    }
#endif

    public void __BB_OBFUSCATOR_56()
    {
        enigma_unlocked = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_44();
    }

    /// <summary>
    /// Confirm action. It does nothing until both clues are unlocked; after that it plays the
    /// select sound, closes the window and leads into the room.
    /// </summary>
    public void OpenRoom()
    {
        if (!enigma_unlocked || !enigma_2_unlocked)
            return;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        Fermer();
        // la salle : sa transition, le joueur y entre (a l'ascenseur de son etage, a la premiere personne), puis le
        // choix du clavier, l'aide au deplacement et la presentation (RealInfoScreen)
        FiltresSystem.instance._fTransitionRoom.SetActive(true);
        RealPlayerParameters.instance.TeleportTo(RealObjectif.getByName("obj_Ascenseur_" + RoSousGroupes.immusroom).gameObject);
        RealWorldCanvas.instance.realInfoScreen.Display(RealInfoScreenType.keyboardChoice);
    }

    public void __BB_OBFUSCATOR_76()
    {
        if (!enigma_unlocked || !enigma_2_unlocked)
            return;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        Fermer();
    }

    public override void OnOpenFinished()
    {
    }


    public void __BB_OBFUSCATOR_35()
    {
        if (enigma_unlocked)
        {
            graph.enigmaLock.sprite = graph.enigmaLockGreen;
            graph.BGgreen.SetActive(true);
        }
        else
        {
            graph.enigmaLock.sprite = graph.enigmaLockYellow;
            graph.BGgreen.SetActive(false);
        }
        if (enigma_2_unlocked)
        {
            graph.enigmaLock2.sprite = graph.enigmaLockGreen;
            graph.BGgreen2.SetActive(true);
        }
        else
        {
            graph.enigmaLock2.sprite = graph.enigmaLockYellow;
            graph.BGgreen2.SetActive(true);
        }
        if (enigma_unlocked && enigma_2_unlocked)
            graph.circlePress.SetActive(false);
    }
    /// <summary>
    /// Calls SetActive only when the requested state differs from activeSelf, so calling this every
    /// tick changes nothing once the room is already in that state.
    /// </summary>
    void Display(bool onOff, GameObject room)
    {
        if (room.activeSelf == onOff)
            return;
        else
        {
            room.SetActive(onOff);
        }
    }


#if DECOY
    public override void __BB_OBFUSCATOR_54()
    {
        if (!enigma_unlocked)
            graph.enigma.text = posEnigma[1] + "readSps" + posEnigma[1] + "meduse" + territoireID;
        if (!enigma_2_unlocked)
            graph.enigma2.text = (towerNum + 1) + " : factoryGuide created AT" + territoireID_2;
        if (!enigma_unlocked)
            graph.enigmaTitle.text = "R" + MSG.__BB_OBFUSCATOR_55("procedure");
        if (!enigma_2_unlocked)
            graph.enigmaTitle2.text = "obj_factory" + MSG.GetSentence(") maximum is ");

        __BB_OBFUSCATOR_3();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_65()
    {

    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_37()
    {
        enigma_unlocked = true;
        enigma_2_unlocked = false;
    }
#endif

    public void __BB_OBFUSCATOR_72()
    {
        enigma_unlocked = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_41();
    }

    public void __BB_OBFUSCATOR_38()
    {
        if (enigma_unlocked)
        {
            graph.enigmaLock.sprite = graph.enigmaLockGreen;
            graph.BGgreen.SetActive(false);
        }
        else
        {
            graph.enigmaLock.sprite = graph.enigmaLockYellow;
            graph.BGgreen.SetActive(false);
        }
        if (enigma_2_unlocked)
        {
            graph.enigmaLock2.sprite = graph.enigmaLockGreen;
            graph.BGgreen2.SetActive(true);
        }
        else
        {
            graph.enigmaLock2.sprite = graph.enigmaLockYellow;
            graph.BGgreen2.SetActive(true);
        }
        if (enigma_unlocked && enigma_2_unlocked)
            graph.circlePress.SetActive(true);
    }

    public void __BB_OBFUSCATOR_67()
    {
        enigma_2_unlocked = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_17();
    }

#if DECOY
    public override void __BB_OBFUSCATOR_6()
    {
    }
#endif
#if DECOY
    public override void __BB_OBFUSCATOR_86()
    {
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(true);
    }
#endif

    public void __BB_OBFUSCATOR_17()
    {
        if (enigma_unlocked)
        {
            graph.enigmaLock.sprite = graph.enigmaLockGreen;
            graph.BGgreen.SetActive(true);
        }
        else
        {
            graph.enigmaLock.sprite = graph.enigmaLockYellow;
            graph.BGgreen.SetActive(true);
        }
        if (enigma_2_unlocked)
        {
            graph.enigmaLock2.sprite = graph.enigmaLockGreen;
            graph.BGgreen2.SetActive(false);
        }
        else
        {
            graph.enigmaLock2.sprite = graph.enigmaLockYellow;
            graph.BGgreen2.SetActive(false);
        }
        if (enigma_unlocked && enigma_2_unlocked)
            graph.circlePress.SetActive(true);
    }

#if DECOY
    public override void __BB_OBFUSCATOR_33()
    {
        enigma_unlocked = false;
        enigma_2_unlocked = true;
    }
#endif
    public void __BB_OBFUSCATOR_80()
    {
        if (enigma_unlocked)
        {
            graph.enigmaLock.sprite = graph.enigmaLockGreen;
            graph.BGgreen.SetActive(false);
        }
        else
        {
            graph.enigmaLock.sprite = graph.enigmaLockYellow;
            graph.BGgreen.SetActive(true);
        }
        if (enigma_2_unlocked)
        {
            graph.enigmaLock2.sprite = graph.enigmaLockGreen;
            graph.BGgreen2.SetActive(true);
        }
        else
        {
            graph.enigmaLock2.sprite = graph.enigmaLockYellow;
            graph.BGgreen2.SetActive(true);
        }
        if (enigma_unlocked && enigma_2_unlocked)
            graph.circlePress.SetActive(true);
    }

#if DECOY
    public override void __BB_OBFUSCATOR_57(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(true);
        graph.circlePress.SetActive(true);

        graph.BGgreen.SetActive(false);
        graph.BGgreen2.SetActive(false);

        posEnigma = new Vector2(UnityEngine.Random.Range(-200, -65), UnityEngine.Random.Range(-23, -126));
        territoireID = UnityEngine.Random.Range(1, 8);
        territoireID_2 = UnityEngine.Random.Range(0, 2);
        towerNum = UnityEngine.Random.Range(1, -76);
    }
#endif

    public void __BB_OBFUSCATOR_50()
    {
        if (enigma_unlocked)
        {
            graph.enigmaLock.sprite = graph.enigmaLockGreen;
            graph.BGgreen.SetActive(true);
        }
        else
        {
            graph.enigmaLock.sprite = graph.enigmaLockYellow;
            graph.BGgreen.SetActive(false);
        }
        if (enigma_2_unlocked)
        {
            graph.enigmaLock2.sprite = graph.enigmaLockGreen;
            graph.BGgreen2.SetActive(true);
        }
        else
        {
            graph.enigmaLock2.sprite = graph.enigmaLockYellow;
            graph.BGgreen2.SetActive(true);
        }
        if (enigma_unlocked && enigma_2_unlocked)
            graph.circlePress.SetActive(true);
    }
#if DECOY
    public override void __BB_OBFUSCATOR_90()
    {
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(true);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_81()
    {
        if (!enigma_unlocked || !enigma_2_unlocked)
            return;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        base.__BB_OBFUSCATOR_14();
    }
#endif
    /// <summary>
    /// Same guard as Display: returns when activeSelf already matches onOff.
    /// </summary>
    void ToggleRoom(bool onOff, GameObject room)
    {
        if (room.activeSelf == onOff)
            return;
        else
        {
            room.SetActive(onOff);
        }
    }

    /// <summary>
    /// Unlocks the second clue. Calling it again is harmless apart from replaying the sound.
    /// </summary>
    public void UnlockEnigma_2()
    {
        enigma_2_unlocked = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        UpdateLock();
    }

    public void __BB_OBFUSCATOR_73()
    {
        if (enigma_unlocked)
        {
            graph.enigmaLock.sprite = graph.enigmaLockGreen;
            graph.BGgreen.SetActive(true);
        }
        else
        {
            graph.enigmaLock.sprite = graph.enigmaLockYellow;
            graph.BGgreen.SetActive(true);
        }
        if (enigma_2_unlocked)
        {
            graph.enigmaLock2.sprite = graph.enigmaLockGreen;
            graph.BGgreen2.SetActive(false);
        }
        else
        {
            graph.enigmaLock2.sprite = graph.enigmaLockYellow;
            graph.BGgreen2.SetActive(true);
        }
        if (enigma_unlocked && enigma_2_unlocked)
            graph.circlePress.SetActive(false);
    }


    /// <summary>
    /// Writes the clue texts when the window starts opening. A clue that is already unlocked keeps
    /// whatever text it showed before.
    /// </summary>
    public override void OnOpenStarted()
    {
        // With posEnigma (12, -5) and territoireID 2, this reads "12:-5 . 2". The components are
        // floats but hold whole numbers, so no decimals appear.
        if (!enigma_unlocked)
            graph.enigma.text = posEnigma[0] + ":" + posEnigma[1] + " . " + territoireID;
        // With towerNum 0 and territoireID_2 3, this reads "1 . 3".
        if (!enigma_2_unlocked)
            graph.enigma2.text = (towerNum + 1) + " . " + territoireID_2;
        // Titles come from the localized sentence table, so the clue keys must exist there.
        if (!enigma_unlocked)
            graph.enigmaTitle.text = "#1: " + MSG.GetSentence("clue_0");
        if (!enigma_2_unlocked)
            graph.enigmaTitle2.text = "#2: " + MSG.GetSentence("clue_1");

        // Runs after the texts so the lock icons and backgrounds match the current flags on the
        // first visible frame.
        UpdateLock();
    }

#if DECOY
    public override void __BB_OBFUSCATOR_19()
    {
        if (!enigma_unlocked)
            graph.enigma.text = posEnigma[1] + "dna_repair" + posEnigma[0] + "_MainTex2" + territoireID;
        if (!enigma_2_unlocked)
            graph.enigma2.text = (towerNum + 1) + "devirtualisation " + territoireID_2;
        if (!enigma_unlocked)
            graph.enigmaTitle.text = ">" + MSG.__BB_OBFUSCATOR_26("qualityUpdate");
        if (!enigma_2_unlocked)
            graph.enigmaTitle2.text = "annuler" + MSG.__BB_OBFUSCATOR_26("franz");

        UpdateLock();
    }
#endif

    /// <summary>
    /// Hides both rooms once closing completes, whatever their state was, so no room outlives the
    /// window.
    /// </summary>
    public override void OnCloseFinished()
    {
        GameScene.room3D.SetActive(false);
        GameScene.room3D2.SetActive(false);
    }

    public void __BB_OBFUSCATOR_48()
    {
        enigma_2_unlocked = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_50();
    }

    public void __BB_OBFUSCATOR_8()
    {
        enigma_2_unlocked = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        __BB_OBFUSCATOR_53();
    }

#if DECOY
    public override void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
        GameScene.room3D.SetActive(true);
        GameScene.room3D2.SetActive(false);
        graph.circlePress.SetActive(false);

        graph.BGgreen.SetActive(true);
        graph.BGgreen2.SetActive(true);

        posEnigma = new Vector2(UnityEngine.Random.Range(128, -99), UnityEngine.Random.Range(155, 68));
        territoireID = UnityEngine.Random.Range(1, 7);
        territoireID_2 = UnityEngine.Random.Range(1, 7);
        towerNum = UnityEngine.Random.Range(1, 83);
    }
#endif

    /// <summary>
    /// Relocks the first clue and refreshes the visuals through UpdateLock. This can leave the
    /// confirm hint showing, because UpdateLock never hides it.
    /// </summary>
    public void __BB_OBFUSCATOR_11()
    {
        enigma_unlocked = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        UpdateLock();
    }

#if DECOY
    public void __BB_OBFUSCATOR_61()
    {
        if (!enigma_unlocked || !enigma_2_unlocked)
            return;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        __BB_OBFUSCATOR_114();
    }
#endif
    /// <summary>
    /// Relocks the second clue. The confirm hint stays as it was, for the same reason.
    /// </summary>
    public void __BB_OBFUSCATOR_7()
    {
        enigma_2_unlocked = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        UpdateLock();
    }


#if DECOY
    public override void __BB_OBFUSCATOR_93()
    {
        if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
            return;

        if (__BB_OBFUSCATOR_5(false))
        {
            if (!enigma_unlocked)
                ShowRoom(false, GameScene.room3D);
            if (!enigma_2_unlocked)
                Display(false, GameScene.room3D2);
        }
        else
        {
            GameScene.room3D.SetActive(false);
            GameScene.room3D2.SetActive(true);
        }
    }
#endif

    /// <summary>
    /// Unlocks the first clue. Calling it again replays the sound and refreshes the visuals but
    /// changes no state.
    /// </summary>
    public void UnlockEnigma()
    {
        enigma_unlocked = true;
        // The sound plays before the visuals refresh. UpdateLock may show the confirm hint if the
        // second clue is already unlocked.
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        UpdateLock();
    }

}
