using UnityEngine;

/// <summary>
/// Window action that gives one virtualised fighter a single arrow reload per use of the flag on
/// that fighter. It opens the reload window, runs the reload procedure and its animation, and
/// restores the guide's action points when the window has fully closed.
/// </summary>
public class ActionsReloadLw : ActionsF
{
  /// <summary>
  /// View component found on the window content. Its anim field is set to the shared scene
  /// animator, so every method here that touches graph.anim drives that one animator.
  /// </summary>
  public FReloadLwPrefab graph;
  public int avancement;
  /// <summary>
  /// Fighter the reload applies to, set by SetLW. Execution and the close handlers dereference it,
  /// so it must be set before either runs.
  /// </summary>
  public LyokoGuerrier lg;

#if DECOY
  /// <summary>
  /// Hides the shared animator and then plays a state at a fixed normalised time. The Play call
  /// still applies to the animator while its object is inactive.
  /// </summary>
  public override void __BB_OBFUSCATOR_39()
  {
    ((Component) graph.anim).gameObject.SetActive(false);
    graph.anim.Play("targetUnreacheable", -1, 788f);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_88() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_64(false);
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_86(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_105(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(true);
  }
#endif

#if DECOY
  /// <summary>
  /// Shows the shared animator, then jumps to a named state at a fixed normalised time on the
  /// default layer.
  /// </summary>
  public override void __BB_OBFUSCATOR_7()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    graph.anim.Play("att_supersmokenest", -1, 202f);
  }
#endif

  public virtual void __BB_OBFUSCATOR_147()
  {
    graph.anim.gameObject.SetActive(false);
    graph.anim.Play("Vertical", -1, 1624f);
  }

  /// <summary>
  /// Entry point for the action. The checks run in a fixed order: window already open, then fighter
  /// virtualised, then reload already used. Only the first failing check produces feedback, and
  /// exactly one outcome happens per call.
  /// </summary>
  public override void Execution(bool withErrorMessage = true)
  {
    // Guards against starting a second procedure while the window is open. In that case the
    // procedure reports that it is already running and no state changes.
    if (!IsOpen(false))
    {
      // The reload is only offered to a fighter currently in the virtual world. Otherwise a grey
      // message is built from translated words around the fighter's translated name.
      if (lg.IsVirt())
      {
        // One reload per fighter. The flag is only tested here, so once set it keeps blocking
        // until other code clears it.
        if (!lg.hasReloadedOneTime)
        {
          // The flag is set before the procedure starts and the window opens. If either of those
          // calls throws, the reload still counts as used and a retry shows the "only one reload"
          // message.
          lg.hasReloadedOneTime = true;
          // The procedure must be initialised before the window opens, because OnOpenStarted plays
          // the animation and OnCloseStarted stops this same procedure.
          GameScene.gProcedures.reloadLw.initialiser();
          // Opens the window through the shared reloadLw instance rather than through this object.
          // If that instance is a different object, its lg and graph are the ones used by the open
          // and close handlers.
          ActionsF.reloadLw.ouvrir(false);
        }
        else
          MSG.aff("uneSeuleRechargeFleches", MSGcolor.grey);
      }
      else
        MSG.affMultiple(MSG.GetWord("indispo") + ": " + lg.nomTraduit + " " +
                   MSG.GetWord("pasVirt"), MSGcolor.grey);
    }
    else
      GameScene.gProcedures.reloadLw.msg_deja_init();
  }

#if DECOY
  /// <summary>
  /// Close-style handler: hides the animator, calls the procedure with true, then restores all
  /// action points through the object returned by lg's method.
  /// </summary>
  public override void __BB_OBFUSCATOR_43()
  {
    ((Component) graph.anim).gameObject.SetActive(false);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_4(true);
    lg.__BB_OBFUSCATOR_7().RegainAllAP();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_90(FContentPrefab fenetreGameObject)
  {
    base.Initialisation(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(true);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_83()
  {
    ((Component) graph.anim).gameObject.SetActive(false);
    graph.anim.Play("navskidyellow", -1, 1591f);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_119() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_29(true);
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_106(bool withErrorMessage = true)
  {
    if (!base.__BB_OBFUSCATOR_5(true))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = false;
          GameScene.gProcedures.reloadLw.initialiser();
          ActionsF.reloadLw.__BB_OBFUSCATOR_44(true);
        }
        else
          MSG.__BB_OBFUSCATOR_36("Failed generating random pivot points for heuristic optimizations",
            MSGcolor.yellow);
      }
      else
        MSG.__BB_OBFUSCATOR_91("«" + MSG.__BB_OBFUSCATOR_33("$2") + "xana" +
                         MSG.GetWord("xanaMeteore") + "obj_hermitage" + "»" + " " +
                         MSG.__BB_OBFUSCATOR_51("connexionLyoko") + " " + lg.nomTraduit + " " +
                         MSG.GetWord("pasTravaille") + MSG.GetWord("_RampRedIdx"), MSGcolor.purple);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_24();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
  {
    base.Initialisation(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(false);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_98()
  {
    ((Component) graph.anim).gameObject.SetActive(false);
    graph.anim.Play(": ", -1, 188f);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_99() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_64(true);
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_121(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_140(true))
    {
      if (lg.IsVirt())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = false;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_36();
          ActionsF.reloadLw.__BB_OBFUSCATOR_77(false);
        }
        else
          MSG.__BB_OBFUSCATOR_58("init", MSGcolor.red);
      }
      else
        MSG.__BB_OBFUSCATOR_75(MSG.GetWord("carthageSensorsSmaller") + "kankrelat" +
                         MSG.__BB_OBFUSCATOR_51("_Deep") + lg.nomTraduit, MSGcolor.brown);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_95();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_127()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_93(false);
    lg.GetGuide().RegainAllAP();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_17(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_140(false))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.initialiser();
          ActionsF.reloadLw.__BB_OBFUSCATOR_77(true);
        }
        else
          MSG.__BB_OBFUSCATOR_36("Graph has changed dimensions. Clearing queued graph updates and resetting.",
            MSGcolor.red);
      }
      else
        MSG.affMultiple(MSG.__BB_OBFUSCATOR_51("superscanBoxGoDown ") + "territoireVmap" + "Volume: " + lg.nomTraduit +
                   MSG.__BB_OBFUSCATOR_51("\n") + " ", MSGcolor.purple);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_113();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
  {
    base.Initialisation(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(true);
  }
#endif

  /// <summary>
  /// A close asks the procedure to stop at once, before the close animation ends. Finishing and
  /// restoring action points wait for OnCloseFinished.
  /// </summary>
  public override void OnCloseStarted() => GameScene.gProcedures.reloadLw.stopper(true);

#if DECOY
  public override void __BB_OBFUSCATOR_89(bool withErrorMessage = true)
  {
    if (!IsOpen(true))
    {
      if (lg.IsVirt())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_37();
          ActionsF.reloadLw.ouvrir(true);
        }
        else
          MSG.__BB_OBFUSCATOR_36(":", MSGcolor.orange);
      }
      else
        MSG.affMultiple("sps_AelitaPapers_carteVitale" + "CRDManager_TargetTour " + lg.nomTraduit +
                   MSG.__BB_OBFUSCATOR_51("_EmissionColor") + MSG.__BB_OBFUSCATOR_93("weekend"), MSGcolor.brown);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_9();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_93(bool withErrorMessage = true)
  {
    if (!base.__BB_OBFUSCATOR_5(false))
    {
      if (lg.IsVirt())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_61();
          ((ActionsF) ActionsF.reloadLw).__BB_OBFUSCATOR_44(false);
        }
        else
          MSG.aff("CRDManager_TargetOverV ", MSGcolor.red);
      }
      else
        MSG.__BB_OBFUSCATOR_91("_"
                 + "FogVolume"
                 + "franz_pos" + MSG.GetWord("pasAssezEnergie") + ": " + lg.nomTraduit +
                 MSG.GetWord("_")
                 , MSGcolor.grey);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_85();
  }
#endif

#if DECOY
  /// <summary>
  /// Same pattern as SetLW: when the base check with false passes, the fighter and the animation
  /// script are both set from one name.
  /// </summary>
  public void __BB_OBFUSCATOR_107(string a)
  {
    if (!base.__BB_OBFUSCATOR_5(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_112(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_67()
  {
    ((Component) graph.anim).gameObject.SetActive(false);
    graph.anim.Play("meduse", -1, 1580f);
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_23(string a)
  {
    if (!__BB_OBFUSCATOR_107(true))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_104(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_114()
  {
    ((Component) graph.anim).gameObject.SetActive(false);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_4(true);
    lg.GetGuide().RegainAllAP();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_64(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_107(true))
    {
      if (lg.IsVirt())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_61();
          ActionsF.reloadLw.__BB_OBFUSCATOR_30(true);
        }
        else
          MSG.__BB_OBFUSCATOR_58("You have already claimed the path with that object (",
            MSGcolor.red);
      }
      else
        MSG.__BB_OBFUSCATOR_75(MSG.__BB_OBFUSCATOR_33("Twirl_Z") + "3DimmuTowerDisappear" + lg.nomTraduit +
                         MSG.__BB_OBFUSCATOR_93("_Alpha") + "_Distortion", MSGcolor.purple);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_75();
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_120(string a)
  {
    if (!__BB_OBFUSCATOR_66(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_71(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_94()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_0(true);
    lg.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_61();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_68(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_107(false))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_37();
          ((ActionsF) ActionsF.reloadLw).__BB_OBFUSCATOR_44(false);
        }
        else
          MSG.__BB_OBFUSCATOR_36("GammaHistogram", MSGcolor.lerp);
      }
      else
        MSG.affMultiple(MSG.__BB_OBFUSCATOR_51("timeBeforeRevirtDESCR") + "Horizontal" + "alreadyOccupiedExchange" +
                   MSG.GetWord("Corrupt data. Triangle indices count must be divisable by 3. Read ") +
                   lg.nomTraduit, MSGcolor.lerp);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_105();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_87(bool withErrorMessage = true)
  {
    if (!base.__BB_OBFUSCATOR_5(false))
    {
      if (lg.IsVirt())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = false;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_38();
          ActionsF.reloadLw.__BB_OBFUSCATOR_30(true);
        }
        else
          MSG.__BB_OBFUSCATOR_64("_PostExposure", MSGcolor.blue);
      }
      else
        MSG.__BB_OBFUSCATOR_6("Tile "
                 + MSG.__BB_OBFUSCATOR_33("Obsolete") + lg.nomTraduit + "_Lift" + MSG.GetWord("_Alpha"),
          MSGcolor.grey);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_9();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_136() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_41(false);
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_22() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_8(false);
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_133()
  {
    ((Component) graph.anim).gameObject.SetActive(false);
    graph.anim.Play("aelita", -1, 51f);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_113() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_29(false);
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_79(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_66(false))
    {
      if (lg.IsVirt())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = false;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_37();
          ((ActionsF) ActionsF.reloadLw).__BB_OBFUSCATOR_44(false);
        }
        else
          MSG.aff("franz", MSGcolor.red);
      }
      else
        MSG.__BB_OBFUSCATOR_91("razJournals" + MSG.__BB_OBFUSCATOR_51("_ClipUp") + lg.nomTraduit +
                         "controle ", MSGcolor.yellow);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_85();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_62(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(true);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_6(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_140(false))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_37();
          ActionsF.reloadLw.ouvrir(true);
        }
        else
          MSG.__BB_OBFUSCATOR_58("No child content found, exiting..", MSGcolor.lerp);
      }
      else
        MSG.__BB_OBFUSCATOR_6("Node references not found in the data. Was this loaded from an older version of the A* Pathfinding Project?"
                 + "Noise not supported. SM level found: " + MSG.__BB_OBFUSCATOR_51("connexionLyoko") + lg.nomTraduit + MSG.GetWord("$"), MSGcolor.green);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_55();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_44(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_66(true))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = false;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_44();
          ActionsF.reloadLw.__BB_OBFUSCATOR_77(false);
        }
        else
          MSG.aff("no character found to SEND to TRANSPORTER", MSGcolor.yellow);
      }
      else
        MSG.__BB_OBFUSCATOR_47("extraShape is null and the CutMode specifies that it should be used. Cannot use null shape." +
                         MSG.__BB_OBFUSCATOR_93("_Distortion") + MSG.__BB_OBFUSCATOR_51("Sprites/Default") +
                         "carte" + lg.nomTraduit + MSG.GetWord("jeuCompteur_"), MSGcolor.yellow);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_9();
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_101(string a)
  {
    if (!__BB_OBFUSCATOR_66(true))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_65(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_75() => GameScene.gProcedures.reloadLw.stopper(false);
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_26()
  {
    ((Component) graph.anim).gameObject.SetActive(false);
    graph.anim.Play("ScipioConfirm", -1, 940f);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_111() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_64(true);
#endif

#if DECOY
  public void __BB_OBFUSCATOR_85(string a)
  {
    if (!__BB_OBFUSCATOR_66(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_66(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_103(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_140(false))
    {
      if (lg.IsVirt())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_73();
          ActionsF.reloadLw.__BB_OBFUSCATOR_30(false);
        }
        else
          MSG.aff("_2dxFX_FireTXT", MSGcolor.orange);
      }
      else
        MSG.__BB_OBFUSCATOR_91("ouvert" + lg.nomTraduit + "xana" + MSG.__BB_OBFUSCATOR_93("UnityEngine.Color") +
                         MSG.__BB_OBFUSCATOR_33("NBcopies"), MSGcolor.brown);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_28();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_141() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_12(false);
#endif

#if DECOY
  public void __BB_OBFUSCATOR_84(string a)
  {
    if (!base.__BB_OBFUSCATOR_5(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_70(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_62(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(false);
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_30(string a)
  {
    if (!__BB_OBFUSCATOR_66(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_112(a);
    }
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_82(string a)
  {
    if (!base.__BB_OBFUSCATOR_5(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_34(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_57(bool withErrorMessage = true)
  {
    if (!IsOpen(false))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = false;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_44();
          ((ActionsF) ActionsF.reloadLw).__BB_OBFUSCATOR_44(false);
        }
        else
          MSG.__BB_OBFUSCATOR_58("superscant", MSGcolor.red);
      }
      else
        MSG.__BB_OBFUSCATOR_75(MSG.__BB_OBFUSCATOR_51("master_Pro") + "reseau" + lg.nomTraduit +
                         "memoryCameraIdle" + MSG.GetWord("..."), MSGcolor.brown);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_75();
  }
#endif

  public virtual void __BB_OBFUSCATOR_118(FContentPrefab fenetreGameObject)
  {
    base.Initialisation(fenetreGameObject);
    graph = fenetreGameObject.GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    graph.anim.gameObject.SetActive(true);
  }

#if DECOY
  public override void __BB_OBFUSCATOR_109() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_8(false);
#endif

#if DECOY
  public void __BB_OBFUSCATOR_124(string a)
  {
    if (!__BB_OBFUSCATOR_140(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.SetLw(a);
    }
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_139(string a)
  {
    if (!__BB_OBFUSCATOR_140(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_71(a);
    }
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_25(string a)
  {
    if (!base.__BB_OBFUSCATOR_5(true))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_100(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_8() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_22(false);
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_112(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_66(false))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = false;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_61();
          ActionsF.reloadLw.__BB_OBFUSCATOR_30(false);
        }
        else
          MSG.__BB_OBFUSCATOR_58("scanV", MSGcolor.brown);
      }
      else
        MSG.__BB_OBFUSCATOR_75(MSG.__BB_OBFUSCATOR_51("hintPortrait_") + "_Value1" + lg.nomTraduit + "_WaveTimeY" +
                         MSG.__BB_OBFUSCATOR_33(" "), MSGcolor.red);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_25();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_131()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_4(true);
    lg.__BB_OBFUSCATOR_7().RegainAllAP();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_59(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_105(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(true);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_70(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_105(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(true);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_144() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_22(true);
#endif

  /// <summary>
  /// Shows the shared animator and restarts the reload clip from its first frame on every open. The
  /// layer is -1 and the normalised time is 0, so a second open replays the clip instead of
  /// continuing it.
  /// </summary>
  public override void OnOpenStarted()
  {
    graph.anim.gameObject.SetActive(true);
    // The clip name must match a state in the animator controller, or Unity logs a warning and
    // nothing plays.
    graph.anim.Play("ammoLwReload", -1, 0f);
  }

#if DECOY
  public virtual void __BB_OBFUSCATOR_146()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_0(true);
    lg.GetGuide().__BB_OBFUSCATOR_61();
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_1(string a)
  {
    if (!IsOpen(true))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_112(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_69() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_22(false);
#endif

  /// <summary>
  /// Binds this action to a freshly created window. The base setup runs first, so the content
  /// object already exists when the view component is looked up.
  /// </summary>
  public override void Initialisation(FContentPrefab fenetreGameObject)
  {
    base.Initialisation(fenetreGameObject);
    // GetComponent returns null if the prefab has no FReloadLwPrefab. The next line would then
    // throw, so the window prefab must carry that component.
    graph = fenetreGameObject.GetComponent<FReloadLwPrefab>();
    // The view reuses the scene-wide animator instead of owning one. Hiding it at the end keeps
    // the arrow animation off screen until OnOpenStarted shows it.
    graph.anim = GameScene.flecheLaserAnm;
    graph.anim.gameObject.SetActive(false);
  }

#if DECOY
  public override void __BB_OBFUSCATOR_115()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    graph.anim.Play("lyoko", -1, 895f);
  }
#endif

#if DECOY
  public virtual void __BB_OBFUSCATOR_148(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_66(true))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_73();
          ((ActionsF) ActionsF.reloadLw).__BB_OBFUSCATOR_44(false);
        }
        else
          MSG.aff("aelita", MSGcolor.grey);
      }
      else
        MSG.affMultiple(MSG.GetWord("bonusDegats") + "inventory" + ", dispo pour aller attaquer le coeur de Lyoko"
                   + lg.nomTraduit + MSG.__BB_OBFUSCATOR_33("CamTransporterLoop"), MSGcolor.blue);
    }
    else
      GameScene.gProcedures.reloadLw.msg_deja_init();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_105()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    graph.anim.Play("VolumeMusique", -1, 1690f);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_16(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_66(true))
    {
      if (lg.IsVirt())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_61();
          ActionsF.reloadLw.__BB_OBFUSCATOR_30(true);
        }
        else
          MSG.__BB_OBFUSCATOR_36("AP_PV_AnimBitmap_", MSGcolor.lerp);
      }
      else
        MSG.__BB_OBFUSCATOR_6("_Alpha"
                 + MSG.__BB_OBFUSCATOR_33("unknown") + lg.nomTraduit + "Searched Nodes " + MSG.__BB_OBFUSCATOR_51("adnYellowAnim"),
          MSGcolor.grey);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_113();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_32()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    graph.anim.Play("KVectorscopeClear", -1, 471f);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_137()
  {
    ((Component) graph.anim).gameObject.SetActive(false);
    graph.anim.Play("Windowed Mode={0}", -1, 962f);
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_66(string a)
  {
    if (!__BB_OBFUSCATOR_140(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_70(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_58(bool withErrorMessage = true)
  {
    if (!base.__BB_OBFUSCATOR_5(true))
    {
      if (lg.IsVirt())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_44();
          ActionsF.reloadLw.__BB_OBFUSCATOR_30(false);
        }
        else
          MSG.__BB_OBFUSCATOR_36("Graph doesn't exist", MSGcolor.lerp);
      }
      else
        MSG.__BB_OBFUSCATOR_47(MSG.__BB_OBFUSCATOR_93("color_") + " " + MSG.GetWord("0.0 ") + " " + lg.nomTraduit +
                         " " + MSG.__BB_OBFUSCATOR_33(" "), MSGcolor.blue);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_113();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_122(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_105(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(false);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_142()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    graph.anim.Play("Smoothing", -1, 1405f);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_143()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_43(true);
    lg.GetGuide().RegainAllAP();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject)
  {
    base.Initialisation(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(false);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_145(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_66(true))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_108();
          ActionsF.reloadLw.__BB_OBFUSCATOR_30(true);
        }
        else
          MSG.__BB_OBFUSCATOR_58("_BlendTex", MSGcolor.lerp);
      }
      else
        MSG.__BB_OBFUSCATOR_75("[" + MSG.GetWord("devirt") + MSG.__BB_OBFUSCATOR_93("Shadow Projector Material") +
                         lg.nomTraduit + MSG.__BB_OBFUSCATOR_51("_MainTex2"), MSGcolor.brown);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_25();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_78(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_62(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(false);
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_81(string a)
  {
    if (!base.__BB_OBFUSCATOR_5(true))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_65(a);
    }
  }
#endif

  /// <summary>
  /// Chooses the fighter for the next reload and points the animation script at the same name, so
  /// the action and the visual stay on one fighter.
  /// </summary>
  public void SetLW(string a)
  {
    // The fighter cannot be changed while the window is open. Otherwise lg could differ between
    // Execution and OnCloseFinished, and the action points would go to the wrong guide.
    if (!IsOpen(false))
    {
      // GetByName decides what happens for an unknown name. If it yields null, the later lg calls
      // in Execution and OnCloseFinished throw.
      lg = LyokoGuerrier.GetByName(a);
      // Uses the same string as the lookup above, so the animation is set even when the lookup
      // finds no fighter.
      ReloadLwAnmScript.Instance.SetLw(a);
    }
  }

#if DECOY
  public void __BB_OBFUSCATOR_14(string a)
  {
    if (!__BB_OBFUSCATOR_107(true))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_100(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_125(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_105(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(false);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_80(bool withErrorMessage = true)
  {
    if (!IsOpen(true))
    {
      if (lg.IsVirt())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = false;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_36();
          ActionsF.reloadLw.__BB_OBFUSCATOR_77(false);
        }
        else
          MSG.__BB_OBFUSCATOR_64("CallAction for SpecialTile", MSGcolor.lerp);
      }
      else
        MSG.affMultiple(MSG.__BB_OBFUSCATOR_51(" " + "obj_forest" + lg.nomTraduit + ".")
                   + MSG.__BB_OBFUSCATOR_51("_Lift"), MSGcolor.orange);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_85();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_116() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_8(true);
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_21()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_74(false);
    lg.__BB_OBFUSCATOR_7().RegainAllAP();
  }
#endif

#if DECOY
  public virtual void __BB_OBFUSCATOR_97(bool withErrorMessage = true)
  {
    if (!IsOpen(false))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = false;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_44();
          ActionsF.reloadLw.__BB_OBFUSCATOR_30(false);
        }
        else
          MSG.__BB_OBFUSCATOR_58(".", MSGcolor.yellow);
      }
      else
        MSG.affMultiple(lg.nomTraduit + MSG.GetWord("f") + "OnSerialize" + "TransLG_transf" + MSG.GetWord("_DissolveColor"), MSGcolor.blue);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_9();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_62(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(true);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_55()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_20(true);
    lg.GetGuide().RegainAllAP();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_62(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(false);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_9(bool withErrorMessage = true)
  {
    if (!IsOpen(true))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_108();
          ActionsF.reloadLw.__BB_OBFUSCATOR_77(false);
        }
        else
          MSG.aff("2DxFX/Standard/Shiny_Reflect", MSGcolor.lerp);
      }
      else
        MSG.__BB_OBFUSCATOR_91("«" + MSG.__BB_OBFUSCATOR_33("No AA") + "NOTFOUND" + MSG.GetWord("sps_AelitaPapers_carteVitale")
                         + "»" + " " + MSG.__BB_OBFUSCATOR_51("connexionLyoko") + " " + lg.nomTraduit
                         + " " + "EFFET POLYMORPHE SUR CARTEGRAPH" + " " + MSG.__BB_OBFUSCATOR_51("pasTravaille") + MSG.GetWord("_SpecularColor"), MSGcolor.reverseLerp);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_28();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_50(bool withErrorMessage = true)
  {
    if (!IsOpen(false))
    {
      if (lg.IsVirt())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = false;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_81();
          ActionsF.reloadLw.__BB_OBFUSCATOR_77(true);
        }
        else
          MSG.__BB_OBFUSCATOR_36("   aspect: ", MSGcolor.lerp);
      }
      else
        MSG.__BB_OBFUSCATOR_47("«" + MSG.__BB_OBFUSCATOR_33("_OffsetX") + "CLOSE" + MSG.GetWord(" graph types are avaliable")
                        + "»" + " " + MSG.__BB_OBFUSCATOR_51("pasTravaille") + MSG.GetWord("$")
                        + lg.nomTraduit, MSGcolor.yellow);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_85();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_47() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_41(false);
#endif

#if DECOY
  public void __BB_OBFUSCATOR_20(string a)
  {
    if (!__BB_OBFUSCATOR_66(true))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_65(a);
    }
  }
#endif

#if DECOY
  public virtual void __BB_OBFUSCATOR_34() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_12(true);
#endif

#if DECOY
  public void __BB_OBFUSCATOR_10(string a)
  {
    if (!__BB_OBFUSCATOR_66(true))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_112(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_5(bool withErrorMessage = true)
  {
    if (!base.__BB_OBFUSCATOR_5(true))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = false;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_56();
          ActionsF.reloadLw.__BB_OBFUSCATOR_30(false);
        }
        else
          MSG.__BB_OBFUSCATOR_36("hopper non détruit parce qu'il est trop fort", MSGcolor.red);
      }
      else
        MSG.__BB_OBFUSCATOR_75(MSG.__BB_OBFUSCATOR_51("climScLumAnm")
                         + "UnityEngine.Vector3" + lg.nomTraduit + "_Value2" + MSG.GetWord("rampant"), MSGcolor.reverseLerp);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_28();
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_108(string a)
  {
    if (!__BB_OBFUSCATOR_66(true))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_100(a);
    }
  }
#endif

  /// <summary>
  /// Runs after the close animation ends. It hides the shared animator so other windows do not show
  /// the arrow clip, then ends the procedure.
  /// </summary>
  public override void OnCloseFinished()
  {
    graph.anim.gameObject.SetActive(false);
    // Ends the procedure before action points are restored, so the guide never regains points
    // while the reload procedure is still running.
    GameScene.gProcedures.reloadLw.terminer(true);
    // Action points are returned to the fighter's guide, not to the fighter. This happens on every
    // full close, including a close after a reload that was already counted.
    lg.GetGuide().RegainAllAP();
  }

#if DECOY
  public override void __BB_OBFUSCATOR_76()
  {
    ((Component) graph.anim).gameObject.SetActive(false);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_0(false);
    lg.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_61();
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_135(string a)
  {
    if (!__BB_OBFUSCATOR_140(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_2(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_31()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    graph.anim.Play(" : ", -1, 425f);
  }
#endif

  public void __BB_OBFUSCATOR_117(string a)
  {
    if (!IsOpen(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.SetLw(a);
    }
  }

#if DECOY
  public void __BB_OBFUSCATOR_74(string a)
  {
    if (!__BB_OBFUSCATOR_140(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_70(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_91()
  {
    ((Component) graph.anim).gameObject.SetActive(false);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_26(true);
    lg.GetGuide().__BB_OBFUSCATOR_61();
  }
#endif

#if DECOY
  public virtual void __BB_OBFUSCATOR_48(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_107(false))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = false;
          GameScene.gProcedures.reloadLw.initialiser();
          ActionsF.reloadLw.ouvrir(true);
        }
        else
          MSG.__BB_OBFUSCATOR_36("kolosse", MSGcolor.yellow);
      }
      else
        MSG.affMultiple(MSG.__BB_OBFUSCATOR_33("fr") + " " + lg.nomTraduit + "crbTXT_idle"
                        + MSG.__BB_OBFUSCATOR_93("Hidden/FogVolumeDensityFilter"), MSGcolor.brown);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_85();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_100(bool withErrorMessage = true)
  {
    if (!IsOpen(false))
    {
      if (lg.IsVirt())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = false;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_108();
          ActionsF.reloadLw.ouvrir(true);
        }
        else
          MSG.__BB_OBFUSCATOR_64("sps_dnaPortrait_", MSGcolor.orange);
      }
      else
        MSG.__BB_OBFUSCATOR_47("«" + MSG.__BB_OBFUSCATOR_33("non") + "territoireVmap" + lg.nomTraduit + "Hidden/PostProcessing/Copy"
                        + "»" + " " + MSG.__BB_OBFUSCATOR_93("'") + " " + MSG.GetWord("pasTravaille"), MSGcolor.orange);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_95();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_12(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_66(true))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_108();
          ActionsF.reloadLw.__BB_OBFUSCATOR_30(true);
        }
        else
          MSG.__BB_OBFUSCATOR_58("U", MSGcolor.reverseLerp);
      }
      else
        MSG.__BB_OBFUSCATOR_6(MSG.GetWord("Node references not found in the data. Was this loaded from an older version of the A* Pathfinding Project?") + lg.nomTraduit
                + "battleTxtDisappear" + MSG.__BB_OBFUSCATOR_51("jaune") + "hopper3D_sphere", MSGcolor.purple);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_28();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_36() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_22(false);
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_92() => GameScene.gProcedures.reloadLw.stopper(true);
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_138(bool withErrorMessage = true)
  {
    if (!base.__BB_OBFUSCATOR_5(true))
    {
      if (lg.IsVirt())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = false;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_36();
          ActionsF.reloadLw.__BB_OBFUSCATOR_30(true);
        }
        else
          MSG.__BB_OBFUSCATOR_36("g ", MSGcolor.blue);
      }
      else
        MSG.__BB_OBFUSCATOR_91(MSG.__BB_OBFUSCATOR_51(": ") + " of 4)" + MSG.GetWord("RT_Depth") + lg.nomTraduit, MSGcolor.red);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_25();
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_52(string a)
  {
    if (!__BB_OBFUSCATOR_140(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_66(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_95() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_29(false);
#endif

  /// <summary>
  /// All parameters are passed to ActionsF unchanged. The defaults place the window at 0,0 with
  /// size 0 by 0, name it "unnamed" and do not require the connection flag.
  /// </summary>
  public ActionsReloadLw(float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
  {
  }

#if DECOY
  public override void __BB_OBFUSCATOR_56() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_12(false);
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
  {
    base.Initialisation(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(true);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_24()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_71(true);
    lg.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_61();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_61()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_43(true);
    lg.__BB_OBFUSCATOR_6().RegainAllAP();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_13() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_8(false);
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_63(FContentPrefab fenetreGameObject)
  {
    base.Initialisation(fenetreGameObject);
    graph = ((Component) fenetreGameObject).GetComponent<FReloadLwPrefab>();
    graph.anim = GameScene.flecheLaserAnm;
    ((Component) graph.anim).gameObject.SetActive(false);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_45()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    graph.anim.Play("Something went wrong! ", -1, 632f);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_3() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_5(true);
#endif

#if DECOY
  public void __BB_OBFUSCATOR_62(string a)
  {
    if (!base.__BB_OBFUSCATOR_5(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_65(a);
    }
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_38(string a)
  {
    if (!__BB_OBFUSCATOR_107(false))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_58(a);
    }
  }
#endif

#if DECOY
  public virtual void __BB_OBFUSCATOR_18(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_66(false))
    {
      if (lg.__BB_OBFUSCATOR_44())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_61();
          ((ActionsF) ActionsF.reloadLw).__BB_OBFUSCATOR_44(true);
        }
        else
          MSG.aff("franz", MSGcolor.red);
      }
      else
        MSG.__BB_OBFUSCATOR_47(lg.nomTraduit + "lyokoOnStartup" + MSG.__BB_OBFUSCATOR_93("GameScene")
                        + MSG.__BB_OBFUSCATOR_93("ulrich") + "Q", MSGcolor.orange);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_55();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_42()
  {
    ((Component) graph.anim).gameObject.SetActive(false);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_51(true);
    lg.__BB_OBFUSCATOR_6().__BB_OBFUSCATOR_61();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_49()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    graph.anim.Play("_planePos3", -1, 32f);
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_40()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    graph.anim.Play("_Value2", -1, 469f);
  }
#endif

#if DECOY
  /// <summary>
  /// Shows the animator, calls the procedure, then calls a method on the fighter's guide. As in
  /// OnCloseFinished, the procedure call comes before the guide call.
  /// </summary>
  public override void __BB_OBFUSCATOR_0()
  {
    ((Component) graph.anim).gameObject.SetActive(true);
    GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_65(true);
    lg.GetGuide().__BB_OBFUSCATOR_61();
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_19(string a)
  {
    if (!__BB_OBFUSCATOR_107(true))
    {
      lg = LyokoGuerrier.GetByName(a);
      ReloadLwAnmScript.Instance.__BB_OBFUSCATOR_66(a);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_4(bool withErrorMessage = true)
  {
    if (!__BB_OBFUSCATOR_140(false))
    {
      if (lg.IsVirt())
      {
        if (!lg.hasReloadedOneTime)
        {
          lg.hasReloadedOneTime = true;
          GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_108();
          ActionsF.reloadLw.__BB_OBFUSCATOR_30(false);
        }
        else
          MSG.__BB_OBFUSCATOR_36("MaskBlendMaterial", MSGcolor.grey);
      }
      else
        MSG.__BB_OBFUSCATOR_6(MSG.GetWord("co.lyoko") + lg.nomTraduit + "_Alpha" + MSG.GetWord("_MainTex2"), MSGcolor.green);
    }
    else
      GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_113();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_102() => GameScene.gProcedures.reloadLw.__BB_OBFUSCATOR_29(true);
#endif
}
