using System.Runtime.CompilerServices;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Window controller for a tower's unlock puzzle. The static unlockInProgress flag is shared by
/// every instance, so one running unlock blocks all entry points until some handler clears it.
/// </summary>
public class ActionsInhibiteurs : ActionsF
{
	public FInhibiteursPrefab graph;

	/// <summary>
	/// Static, so it survives closing and reopening the window; the open, close and initialisation
	/// handlers each reset or set it explicitly.
	/// </summary>
	public static bool unlockInProgress;

	/// <summary>
	/// Tower being unlocked. Set only by the entry methods after the activation check passes, and
	/// nulled again by the close, force and restart handlers.
	/// </summary>
	public Tour t;

	/// <summary>
	/// Guards the first-time setup of etape so a later Initialisation keeps the step already
	/// reached.
	/// </summary>
	public bool init;

	public ActionsInhibiteurs(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void OnOpenStarted()
	{
		// Opening always starts with no unlock running, even if a previous session left the flag
		// set.
		ActionsInhibiteurs.unlockInProgress = false;
		GameScene.gProcedures.inhibiteurs.initialiser();
		// Starts at double size so the DOScale below shrinks the content to normal over 3 seconds.
		this.graph.ensemble.transform.localScale = new Vector3(2f, 2f, 2f);
		this.graph.indexCurrentObj = 0;
		this.graph.indexCurrentObj = 0;
		this.toutBloquer();
		// Towers whose inhibitors are already off get a different sound and the "UnlockFast"
		// sequence instead of "Init".
		if (this.t.inhbiteursActifs)
		{
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
			this.graph.start("Init", false);
		}
		else
		{
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
			this.graph.start("UnlockFast", true);
		}
		this.graph.ensemble.transform.DOScale(1f, 3f);
		// etape stays 0 only on the first initialisation, so any later opening sends the
		// already-initialised message.
		if (this.etape != 0)
		{
			GameScene.gProcedures.inhibiteurs.msg_deja_init();
		}
	}

	/// <summary>
	/// Clears the flag before ending the procedure, so closing mid-unlock does not leave the entry
	/// points blocked.
	/// </summary>
	public override void OnCloseStarted()
	{
		ActionsInhibiteurs.unlockInProgress = false;
		GameScene.gProcedures.inhibiteurs.terminer(true);
	}

	public override void OnCloseFinished()
	{
		// Drops the tower reference once the window is fully closed; methods that read t must not
		// run after this.
		this.t = null;
	}

	/// <summary>
	/// Binds the prefab component and sets etape to 0 only the first time, then clears the shared
	/// flag.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!this.init)
		{
			this.etape = 0;
			this.init = true;
		}
		ActionsInhibiteurs.unlockInProgress = false;
	}

	/// <summary>
	/// Entry point: refuses while an unlock is running, and opens the window only if the tower
	/// passes the IsActivatedBy check; otherwise it shows the activation-needed message and leaves
	/// t unchanged.
	/// </summary>
	public void setTowerAndExecute(Tour newTower)
	{
		if (ActionsInhibiteurs.unlockInProgress)
		{
			MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("unlockProgress"), MSGcolor.blue);
			return;
		}
		if (newTower.IsActivatedBy("jeremie"))
		{
			// t must be set before Execution, because OnOpenStarted reads t.inhbiteursActifs.
			this.t = newTower;
			ActionsF.inhibiteurs.Execution(true);
			return;
		}
		MSG.aff("towerActivationNeeded", MSGcolor.grey);
	}

#if DECOY
	/// <summary>
	/// Finishing path: lifts the tower's restrictions first, then clears the flag and cleans up. t
	/// must be non-null here.
	/// </summary>
	public void unlockALL()
	{
		this.t.DesactiverInhibiteurs();
		ActionsInhibiteurs.unlockInProgress = false;
		this.FinalCloseCleaning();
	}
#endif

#if DECOY
	public virtual void unlockRestart()
	{
		ActionsInhibiteurs.unlockInProgress = true;
		GameScene.gProcedures.inhibiteurs.platform_piece_termine(false);
	}
#endif

#if DECOY
	public override void OnManualCloseStarted()
	{
		this.t = null;
	}
#endif

#if DECOY
	public override void OnForceFinished()
	{
		this.t = null;
	}
#endif

	public virtual void Init_Restart()
	{
		this.t = null;
	}

#if DECOY
	/// <summary>
	/// Same guard-then-open pattern as setTowerAndExecute, with a different activation key and
	/// message.
	/// </summary>
	public void unlockCHECK(Tour newTower)
	{
		if (ActionsInhibiteurs.unlockInProgress)
		{
			MSG.affListe(MSG.GetTexte("Calling DeserializeNodeReference when not deserializing node references") + "Jump" + MSG.GetTexte("dnaEarthCode"), MSGcolor.red);
			return;
		}
		if (newTower.IsActivatedBy("scanCamAlphaAnim"))
		{
			this.t = newTower;
			ActionsF.inhibiteurs.Execution(false);
			return;
		}
		MSG.affCle("click", MSGcolor.green);
	}
#endif

#if DECOY
	public void activateUnlock(Tour newTower)
	{
		if (ActionsInhibiteurs.unlockInProgress)
		{
			MSG.affGroupe(MSG.GetMot("2DxFX/Standard/Liquid") + "grey" + MSG.GetPhrase("CoroutineAnimApparition"), MSGcolor.red);
			return;
		}
		if (newTower.IsActivatedBy("2DxFX/Standard/WaterAndBackground"))
		{
			this.t = newTower;
			ActionsF.inhibiteurs.ExecutionRapide(false);
			return;
		}
		MSG.affNotif("CoverageTex", MSGcolor.purple);
	}
#endif

	private void desactiverBloc(GameObject mc)
	{
	}

	private void timerHandlerD()
	{
		this.Fermer();
	}

	/// <summary>
	/// Closes the window only when no unlock is running, so an unlock in progress is never cut off
	/// by this call.
	/// </summary>
	public void closeIfPossible()
	{
		if (!ActionsInhibiteurs.unlockInProgress)
		{
			this.Fermer();
		}
	}

	public void figerDroneMalware()
	{
		if (!ActionsInhibiteurs.unlockInProgress)
		{
			this.Fermer();
		}
	}

#if DECOY
	public void setTowerAndExecutePartie3(Tour newTower)
	{
		if (ActionsInhibiteurs.unlockInProgress)
		{
			MSG.affGroupe(MSG.GetMot("/$") + "You should NOT have more than one AstarPath component in the scene at any time.\nThis can cause serious errors since the AstarPath component builds around a singleton pattern." + MSG.GetWord("visuelAelitaImpo"), MSGcolor.red);
			return;
		}
		if (newTower.IsActivatedBy("Autres/ConnexionCoeur_UpperBar"))
		{
			this.t = newTower;
			ActionsF.inhibiteurs.Execution(false);
			return;
		}
		MSG.affCle("localTerm", MSGcolor.orange);
	}
#endif

	private void activerBloc(GameObject mc)
	{
	}

#if DECOY
	public override void OnForceRestart()
	{
		this.t = null;
	}
#endif

#if DECOY
	/// <summary>
	/// Plays the correction sound and clears the flag only when offCardRectangle returns true;
	/// otherwise nothing changes.
	/// </summary>
	public void unlockFAIL()
	{
		if (base.offCardRectangle(true))
		{
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			ActionsInhibiteurs.unlockInProgress = false;
			this.graph.unlockZoneAnim("terrainSurvol", false);
		}
	}
#endif

#if DECOY
	public override void OnCloseAnimStarted()
	{
		ActionsInhibiteurs.unlockInProgress = false;
		GameScene.gProcedures.inhibiteurs.terminerCoupOut(true);
	}
#endif

#if DECOY
	/// <summary>
	/// Unlike Initialisation, the first run here sets etape to 1, so the next OnOpenStarted sends
	/// the already-initialised message.
	/// </summary>
	public override void InitialisationFermer(FContentPrefab fenetreGameObject)
	{
		base.crdSalleActivation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!this.init)
		{
			this.etape = 1;
			this.init = true;
		}
		ActionsInhibiteurs.unlockInProgress = false;
	}
#endif

#if DECOY
	public override void OnForceCloseStarted()
	{
		ActionsInhibiteurs.unlockInProgress = false;
		GameScene.gProcedures.inhibiteurs.terminerPlateau(true);
	}
#endif

	public void toutBloquer()
	{
	}

#if DECOY
	/// <summary>
	/// Marks an unlock as running after binding, so the entry points refuse new towers until a
	/// finishing or close path clears the flag.
	/// </summary>
	public override void OnStartStarted(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!this.init)
		{
			this.etape = 1;
			this.init = true;
		}
		ActionsInhibiteurs.unlockInProgress = true;
	}
#endif

#if DECOY
	public void unlockCorrection()
	{
		if (base.IsOpen(true))
		{
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			ActionsInhibiteurs.unlockInProgress = true;
			this.graph.lancerAnim(" costumeID: ", false);
		}
	}
#endif

#if DECOY
	public override void OnReopenStarted()
	{
		ActionsInhibiteurs.unlockInProgress = true;
		GameScene.gProcedures.inhibiteurs.terminerCoupOut(true);
	}
#endif

	public void tout_bloquer()
	{
	}

#if DECOY
	public void setTowerAndExecutePartie2(Tour newTower)
	{
		if (ActionsInhibiteurs.unlockInProgress)
		{
			MSG.affGroupe(MSG.GetMot("le territoire aurait du être défini à ce point") + "Trying to initialize an already initialized object. " + MSG.GetMot("FOG_LINEAR"), MSGcolor.blue);
			return;
		}
		if (newTower.IsActivatedBy("GameScene"))
		{
			this.t = newTower;
			ActionsF.inhibiteurs.Execution(false);
			return;
		}
		MSG.affInfo(")", MSGcolor.yellow);
	}
#endif

#if DECOY
	public override void OnMinimizeStarted()
	{
		ActionsInhibiteurs.unlockInProgress = true;
		GameScene.gProcedures.inhibiteurs.suspendre(false);
	}
#endif

#if DECOY
	public void unlockCorrectionActive()
	{
		if (this.estActive(true))
		{
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			ActionsInhibiteurs.unlockInProgress = true;
			this.graph.lancerSequence("Fog Volume Data", false);
		}
	}
#endif

	public void myNextAction()
	{
	}

#if DECOY
	public void unlockCorrectionVisible()
	{
		if (base.estVisible(false))
		{
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			ActionsInhibiteurs.unlockInProgress = true;
			this.graph.jouerAnim("..............................................................FAILED\n", true);
		}
	}
#endif

#if DECOY
	public void unlockCorrectionInactive()
	{
		if (this.estActive(false))
		{
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			ActionsInhibiteurs.unlockInProgress = true;
			this.graph.jouerSequence(" != ", true);
		}
	}
#endif

#if DECOY
	public override void OnHideStarted()
	{
		ActionsInhibiteurs.unlockInProgress = false;
		GameScene.gProcedures.inhibiteurs.terminerRapide(true);
	}
#endif

#if DECOY
	public override void OnOpenFinished(FContentPrefab fenetreGameObject)
	{
		base.InitialisationSalle(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!this.init)
		{
			this.etape = 1;
			this.init = true;
		}
		ActionsInhibiteurs.unlockInProgress = false;
	}
#endif

#if DECOY
	public override void OnShowStarted()
	{
		ActionsInhibiteurs.unlockInProgress = false;
		GameScene.gProcedures.inhibiteurs.reprendre(false);
	}
#endif

#if DECOY
	public override void InitialisationRestart(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!this.init)
		{
			this.etape = 1;
			this.init = true;
		}
		ActionsInhibiteurs.unlockInProgress = true;
	}
#endif

	public void unlockCurrent()
	{
		if (base.IsOpen(false))
		{
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			ActionsInhibiteurs.unlockInProgress = true;
			this.graph.start("Unlock", false);
		}
	}

#if DECOY
	public void unlockBLOC()
	{
		this.t.DesactiverInhibiteurs();
		ActionsInhibiteurs.unlockInProgress = false;
		base.SalleFermer();
	}
#endif

#if DECOY
	public override void OpenAnimStartInit()
	{
		ActionsInhibiteurs.unlockInProgress = false;
		GameScene.gProcedures.inhibiteurs.initialiser();
		this.graph.ensemble.transform.localScale = new Vector3(1780f, 503f, 969f);
		this.graph.indexCurrentObj = 1;
		this.graph.indexCurrentObj = 1;
		this.tout_bloquer();
		if (this.t.inhbiteursActifs)
		{
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
			this.graph.demarrer("COLORSPACE_LINEAR", true);
		}
		else
		{
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
			this.graph.demarrerSequence("elevatorpasswordbox", true);
		}
		this.graph.ensemble.transform.DOScale(1226f, 254f);
		if (this.etape != 0)
		{
			GameScene.gProcedures.inhibiteurs.platform_coupoutsCardin();
		}
	}
#endif

#if DECOY
	public void unlockEndString()
	{
		this.t.DesactiverInhibiteurs();
		ActionsInhibiteurs.unlockInProgress = false;
		this.FinalCloseCleaning();
	}
#endif

#if DECOY
	public override void InitialisationPause(FContentPrefab fenetreGameObject)
	{
		base.crdSalleActivation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!this.init)
		{
			this.etape = 0;
			this.init = true;
		}
		ActionsInhibiteurs.unlockInProgress = true;
	}
#endif

#if DECOY
	/// <summary>
	/// Resets the tower's inhibitors instead of deactivating them, then closes. t must be non-null.
	/// </summary>
	public void resetAndClose()
	{
		this.t.ResetInhibiteurs();
		ActionsInhibiteurs.unlockInProgress = false;
		this.Fermer();
	}
#endif

#if DECOY
	public override void InitialisationReprise(FContentPrefab fenetreGameObject)
	{
		base.crdSalleActivation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!this.init)
		{
			this.etape = 1;
			this.init = false;
		}
		ActionsInhibiteurs.unlockInProgress = false;
	}
#endif

#if DECOY
	public override void InitialisationForce(FContentPrefab fenetreGameObject)
	{
		base.InitialisationSalle(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!this.init)
		{
			this.etape = 0;
			this.init = false;
		}
		ActionsInhibiteurs.unlockInProgress = true;
	}
#endif

#if DECOY
	public override void ForceRestart()
	{
		this.t = null;
	}
#endif

	public void unlockEnd()
	{
		this.t.DesactiverInhibiteurs();
		ActionsInhibiteurs.unlockInProgress = false;
		this.Fermer();
	}

#if DECOY
	public override void OnRestoreStarted()
	{
		ActionsInhibiteurs.unlockInProgress = true;
		GameScene.gProcedures.inhibiteurs.relancer(true);
	}
#endif

#if DECOY
	/// <summary>
	/// Unlike unlockALL, this leaves unlockInProgress set to true after cleanup.
	/// </summary>
	public void mouseDn()
	{
		this.t.DesactiverInhibiteurs();
		ActionsInhibiteurs.unlockInProgress = true;
		this.FinalCloseCleaning();
	}
#endif

#if DECOY
	public void activateUnlock()
	{
		if (!ActionsInhibiteurs.unlockInProgress)
		{
			this.SalleFermer();
		}
	}
#endif

#if DECOY
	public override void OpenAnimStartRestart()
	{
		ActionsInhibiteurs.unlockInProgress = true;
		GameScene.gProcedures.inhibiteurs.reinitialiser();
		this.graph.ensemble.transform.localScale = new Vector3(374f, 1567f, 1586f);
		this.graph.indexCurrentObj = 1;
		this.graph.indexCurrentObj = 0;
		this.tout_bloquer();
		if (this.t.inhbiteursActifs)
		{
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
			this.graph.lancerEtape("obj_ElevatorPos0", true);
		}
		else
		{
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
			this.graph.jouerEtape("tentative d'agrandissement de la fenetre", true);
		}
		this.graph.ensemble.transform.DOScale(1f, 234f);
		if (this.etape != 0)
		{
			GameScene.gProcedures.inhibiteurs.ResetElements();
		}
	}
#endif

#if DECOY
	public override void ForceClose()
	{
		this.t = null;
	}
#endif

#if DECOY
	public void setTowerAndExecutePartie4(Tour newTower)
	{
		if (ActionsInhibiteurs.unlockInProgress)
		{
			MSG.affMultiple(MSG.GetWord("[AmplifyColor] ") + "shortcut4" + MSG.GetMot("dnaBeingRepaired"), MSGcolor.red);
			return;
		}
		if (newTower.IsActivatedBy("_TimeX"))
		{
			this.t = newTower;
			ActionsF.inhibiteurs.Execution(false);
			return;
		}
		MSG.aff("lw_0", MSGcolor.flame);
	}
#endif

	private void activerClef(GameObject mc)
	{
	}

#if DECOY
	public void unlockBloc()
	{
		if (!ActionsInhibiteurs.unlockInProgress)
		{
			this.SalleFermer();
		}
	}
#endif

#if DECOY
	public void editIt()
	{
		this.t.ResetInhibiteurs();
		ActionsInhibiteurs.unlockInProgress = false;
		base.ReduireSalle();
	}
#endif

#if DECOY
	public void setTowerAndExecutePartie5(Tour newTower)
	{
		if (ActionsInhibiteurs.unlockInProgress)
		{
			MSG.affListe(MSG.GetMot("holomap_desactivation") + "versusAppear" + MSG.GetWord("Fullscreen"), MSGcolor.red);
			return;
		}
		if (newTower.IsActivatedBy("_Alpha"))
		{
			this.t = newTower;
			ActionsF.inhibiteurs.Execution(false);
			return;
		}
		MSG.affNotif("Hidden/PostProcessing/Copy", MSGcolor.orange);
	}
#endif

	private void desactiverClef(GameObject mc)
	{
	}

#if DECOY
	public void setTowerAndExecutePartie6(Tour newTower)
	{
		if (ActionsInhibiteurs.unlockInProgress)
		{
			MSG.affMultiple(MSG.GetMot("megatank") + "yellow" + MSG.GetTexte("<color=orange>RAZ_dernièreEtapeXX</color>"), MSGcolor.blue);
			return;
		}
		if (newTower.IsActivatedBy("Triangle array's length must be a multiple of 3 (tris)"))
		{
			this.t = newTower;
			ActionsF.inhibiteurs.ExecutionRapide(false);
			return;
		}
		MSG.affCle("VolumeFenetres", MSGcolor.purple);
	}
#endif

#if DECOY
	public void unlockAndClean()
	{
		this.t.DesactiverInhibiteurs();
		ActionsInhibiteurs.unlockInProgress = false;
		this.FinalCloseCleaning();
	}
#endif

#if DECOY
	public void unlockCorrectionAffichee()
	{
		if (this.estAffichee(true))
		{
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			ActionsInhibiteurs.unlockInProgress = true;
			this.graph.demarrerEtape("kalamar", true);
		}
	}
#endif
}
