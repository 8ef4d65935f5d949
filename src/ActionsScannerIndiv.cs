using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
///   Actions scanner individuel.
/// </summary>
public class ActionsScannerIndiv : ActionsF
{
    public FScannerIndivPrefab graph;

    #region Start

    // Open started.
    public override void OnOpenStarted()
    {
        // Stops the graphic's animation at the start of the open sequence, so the restart in
        // OnOpenFinished begins from a stopped state rather than layering onto an animation that
        // is still running.
        graph.StopAnim();
    } // OnOpenStarted()

    // Open finished.
    public override void OnOpenFinished()
    {
        // Restarts the animation only once the window has finished opening. It is always called
        // with false here; the meaning of that flag belongs to FScannerIndivPrefab.
        graph.StartAnim(false);
        // The loading sound plays once through the window's own audio source, after the animation
        // restart is requested.
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    } // OnOpenFinished().

    #endregion

    #region Actions

#if DECOY
    public override void Actions0()
    {
        // The action methods follow one pattern. Each one sets a graphic state, and the actions
        // that pass a bool flag also play the loading sound. The actions that take no argument
        // change only the graphic and stay silent.
        graph.PlayStateBoutonBioresonance(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions1()
    {
        graph.PlayStateBoutonSpagyrie(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions2()
    {
        graph.PlayStateBoutonMicrostimulations(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions3()
    {
        graph.PlayStateBoutonSpagyrie(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions4()
    {
        graph.PlayStateBoutonBioresonance(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions5()
    {
        graph.PlayStateBoutonRN(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions6()
    {
        // Actions6, Actions9 and ActionsT12 all trigger the same scanner button state, so those
        // three entries behave identically.
        graph.PlayStateBoutonScanner();
    }
#endif

#if DECOY
    public override void Actions7()
    {
        graph.PlayStateBoutonLancerScannerOrgane();
    }
#endif

#if DECOY
    public override void Actions8()
    {
        graph.PlayStateBoutonMicrostimulations(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions9()
    {
        graph.PlayStateBoutonScanner();
    }
#endif

    #endregion

    #region TOUCH


#if DECOY
    public override void ActionsT0()
    {
        // ActionsT0 and ActionsRESET1 share this hyperthermia state, and neither plays a sound.
        graph.PlayStateBoutonHyperthermie();
    }
#endif

#if DECOY
    public override void ActionsT1()
    {
        // ActionsT1, Actions21 and ActionsRESET3 all trigger the same launch-scanner state without
        // sound.
        graph.PlayStateBoutonLancerScanner();
    }
#endif

#if DECOY
    public override void Actions11()
    {
        // This is the same call pair as Actions1, so both actions have the same effect.
        graph.PlayStateBoutonSpagyrie(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void ActionsT12()
    {
        graph.PlayStateBoutonScanner();
    }
#endif

#if DECOY
    public override void Actions17()
    {
        graph.PlayStateBoutonLancerScannerOrgane();
    }
#endif

#if DECOY
    public override void Actions21()
    {
        graph.PlayStateBoutonLancerScanner();
    }
#endif

#if DECOY
    public override void Actions22()
    {
        graph.PlayStateBoutonProtocoleS();
    }
#endif

#if DECOY
    public override void Actions31()
    {
        // ActionsRESET31 repeats this slider state and sound exactly, so resetting and acting give
        // the same result.
        graph.PlayStateSlider1(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

    #endregion

#if DECOY
    public override void Actions5t()
    {
        // Actions5t uses the organ-scanner launch state, which is the same as Actions7 and
        // Actions17. Its reset counterpart, ActionsRESET5t, instead stops the animation.
        graph.PlayStateBoutonLancerScannerOrgane();
    }
#endif

    #region RESET

#if DECOY
    public override void ActionsRESET0()
    {
        // This reset produces the same graphic state and sound as Actions8.
        graph.PlayStateBoutonMicrostimulations(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void ActionsRESET1()
    {
        graph.PlayStateBoutonHyperthermie();
    }
#endif

#if DECOY
    public override void ActionsRESET2()
    {
        // ActionsRESET2 and ActionsRESET4 make the same call, passing false where Actions5 passes
        // true.
        graph.PlayStateBoutonRN(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void ActionsRESET3()
    {
        graph.PlayStateBoutonLancerScanner();
    }
#endif

#if DECOY
    public override void ActionsRESET4()
    {
        graph.PlayStateBoutonRN(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void ActionsRESET5t()
    {
        // ActionsRESET5t and ActionsRESET7 both stop the animation. Nothing here restarts it; only
        // OnOpenFinished does that.
        graph.StopAnim();
    }
#endif

#if DECOY
    public override void ActionsRESET7()
    {
        graph.StopAnim();
    }
#endif

#if DECOY
    public override void ActionsRESET21()
    {
        // ActionsRESET21 and ActionsRESET41 share PlayState17.
        graph.PlayState17();
    }
#endif

#if DECOY
    public override void ActionsRESET22()
    {
        // ActionsRESET22 repeats Actions22 rather than undoing it.
        graph.PlayStateBoutonProtocoleS();
    }
#endif

#if DECOY
    public override void ActionsRESET31()
    {
        graph.PlayStateSlider1(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void ActionsRESET41()
    {
        graph.PlayState17();
    }
#endif

    #endregion

#if DECOY
    public override void Actions21bis()
    {
        // ActionsExtra2 also drives PlayState1.
        graph.PlayState1();
    }
#endif

#if DECOY
    public override void Actions40()
    {
        // Actions40, Actions60 and Actions80 make the same slider-2 call with sound.
        graph.PlayStateSlider2(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions41()
    {
        graph.PlayState3();
    }
#endif

#if DECOY
    public override void Actions42()
    {
        graph.PlayStateBoutonBioresonance(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions43()
    {
        // The numbered Bouton states are driven with both true and false from different actions.
        // For example, Bouton1 gets true in Actions53 and false in Actions56, Actions61 and
        // Actions65.
        graph.PlayStateBouton8(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions44()
    {
        graph.PlayState5();
    }
#endif

#if DECOY
    public override void Actions45()
    {
        graph.PlayStateBouton4(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions46()
    {
        graph.PlayState6();
    }
#endif

#if DECOY
    public override void Actions47()
    {
        graph.PlayState7();
    }
#endif

#if DECOY
    public override void Actions48()
    {
        graph.PlayState8();
    }
#endif

#if DECOY
    public override void Actions49()
    {
        graph.PlayState9();
    }
#endif

#if DECOY
    public override void Actions50()
    {
        // Actions77 uses the same Bouton3 true state as this action, and Actions59 uses the false
        // state.
        graph.PlayStateBouton3(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions51()
    {
        // Actions70 repeats this call exactly. Actions45 uses the false variant.
        graph.PlayStateBouton4(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions52()
    {
        // Actions71 repeats this call.
        graph.PlayStateBouton6(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions53()
    {
        graph.PlayStateBouton1(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions54()
    {
        graph.PlayState10();
    }
#endif

#if DECOY
    public override void Actions55()
    {
        graph.PlayState12();
    }
#endif

#if DECOY
    public override void Actions56()
    {
        graph.PlayStateBouton1(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions57()
    {
        graph.PlayStateBouton5(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions58()
    {
        // Actions76 and Actions78 make the same call. Actions75 passes false.
        graph.PlayStateBouton2(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions59()
    {
        graph.PlayStateBouton3(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions60()
    {
        graph.PlayStateSlider2(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions61()
    {
        graph.PlayStateBouton1(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions62()
    {
        graph.PlayState13();
    }
#endif

#if DECOY
    public override void Actions63()
    {
        // ActionsExtra0 also drives PlayState2.
        graph.PlayState2();
    }
#endif

#if DECOY
    public override void Actions64()
    {
        graph.PlayStateBouton9(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions65()
    {
        graph.PlayStateBouton1(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions66()
    {
        graph.PlayStateBouton10(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions67()
    {
        graph.PlayState14();
    }
#endif

#if DECOY
    public override void Actions68()
    {
        graph.PlayStateBouton11(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions69()
    {
        graph.PlayStateBouton7(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions70()
    {
        graph.PlayStateBouton4(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions71()
    {
        graph.PlayStateBouton6(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions72()
    {
        graph.PlayStateBouton12(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions73()
    {
        graph.PlayState15();
    }
#endif

#if DECOY
    public override void Actions74()
    {
        graph.PlayStateBouton13(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions75()
    {
        graph.PlayStateBouton2(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions76()
    {
        graph.PlayStateBouton2(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions77()
    {
        graph.PlayStateBouton3(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions78()
    {
        graph.PlayStateBouton2(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions79()
    {
        graph.PlayState16();
    }
#endif

#if DECOY
    public override void Actions80()
    {
        graph.PlayStateSlider2(true);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public override void Actions81()
    {
        graph.PlayState4();
    }
#endif

#if DECOY
    /// <summary>
    /// The Extra actions are also new virtual members rather than overrides. They reach the graphic
    /// only when something calls them directly on this type or on a subclass.
    /// </summary>
    public virtual void ActionsExtra0()
    {
        graph.PlayState2();
    }
#endif

#if DECOY
    public virtual void ActionsExtra1()
    {
        graph.PlayStateBouton5(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

#if DECOY
    public virtual void ActionsExtra2()
    {
        graph.PlayState1();
    }
#endif

#if DECOY
    public virtual void ActionsExtra3()
    {
        graph.PlayState11();
    }
#endif

#if DECOY
    public virtual void ActionsExtra4()
    {
        graph.PlayStateBouton7(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
    }
#endif

    /// <summary>
    ///   Constructor of the ScannerIndiv.
    /// </summary>
    public ActionsScannerIndiv(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    } // ScannerIndiv().

    // Initialisation.
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        // graph is set only after the base initialisation has run. GetComponent returns null when
        // the window object has no FScannerIndivPrefab, and every action method would then fail on
        // its first call to graph.
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    } // Initialisation().

#if DECOY
    public override void Initialisation1(FContentPrefab fenetreGameObject)
    {
        // The numbered setup variants differ only in which base step they call: Initialisation,
        // Preparation or Configuration. Each one then links graph in the same way as
        // Initialisation.
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation2(FContentPrefab fenetreGameObject)
    {
        // This variant runs the base Preparation step instead of Initialisation before linking
        // graph.
        base.Preparation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation3(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation4(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation5(FContentPrefab fenetreGameObject)
    {
        base.Preparation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation6(FContentPrefab fenetreGameObject)
    {
        // This variant runs the base Configuration step before linking graph.
        base.Configuration(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation7(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation8(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation9(FContentPrefab fenetreGameObject)
    {
        base.Configuration(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation10(FContentPrefab fenetreGameObject)
    {
        base.Configuration(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation11(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation12(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation13(FContentPrefab fenetreGameObject)
    {
        base.Preparation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation14(FContentPrefab fenetreGameObject)
    {
        base.Preparation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation15(FContentPrefab fenetreGameObject)
    {
        base.Configuration(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation16(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation17(FContentPrefab fenetreGameObject)
    {
        base.Configuration(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation18(FContentPrefab fenetreGameObject)
    {
        base.Configuration(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation19(FContentPrefab fenetreGameObject)
    {
        base.Configuration(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation20(FContentPrefab fenetreGameObject)
    {
        base.Preparation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation21(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation22(FContentPrefab fenetreGameObject)
    {
        base.Preparation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation23(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation24(FContentPrefab fenetreGameObject)
    {
        base.Preparation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation25(FContentPrefab fenetreGameObject)
    {
        base.Configuration(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation26(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation27(FContentPrefab fenetreGameObject)
    {
        base.Preparation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation28(FContentPrefab fenetreGameObject)
    {
        base.Preparation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public override void Initialisation29(FContentPrefab fenetreGameObject)
    {
        base.Configuration(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

    /// <summary>
    /// The Extra variants are declared virtual instead of override, so they add new entry points
    /// rather than replacing members of ActionsF. Each one still calls a base step and then links
    /// graph.
    /// </summary>
    public virtual void InitialisationExtra0(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }

#if DECOY
    public virtual void InitialisationExtra1(FContentPrefab fenetreGameObject)
    {
        base.Configuration(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

#if DECOY
    public virtual void InitialisationExtra2(FContentPrefab fenetreGameObject)
    {
        base.Preparation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }
#endif

    public virtual void InitialisationExtra3(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
    }

}
