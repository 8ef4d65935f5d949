using UnityEngine;


/// <summary>
/// Window controller for the translation map. Most commands act only while etat is 0. In any other
/// state they only post a status message and change nothing.
/// </summary>
public class ActionsTranslationMap : ActionsF
{
	
	/// <summary>
	/// Set again by every initialisation-style override below, so it always refers to the prefab of
	/// the last window passed in.
	/// </summary>
	public FTranslationMapPrefab graph;

	public virtual void blinkMap()
	{
	}

#if DECOY
	public override void rstaticonfoscreen__OnDelete()
	{
	}
#endif

	/// <summary>
	/// With etat 0 the window opens with false. Otherwise an "already open" notice is shown in
	/// blue.
	/// </summary>
	public override void Execution(bool withErrorMessage = true)
	{
		if (this.etat == (uint)FCState.closed)
		{
			this.ouvrir(false);
			return;
		}
		MSG.affDEJAouvert("", MSGcolor.blue);
	}

	public override void OnCloseStarted()
	{
	}

	public override void OnOpenStarted()
	{
	}

#if DECOY
	public override void Set_Position()
	{
	}
#endif

#if DECOY
	public override void Set_Size()
	{
	}
#endif

#if DECOY
	/// <summary>
	/// Same guard as Execution, but ouvrir receives true and the refusal is shown in red.
	/// </summary>
	public override void Execution_Active(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			this.ouvrir(true);
			return;
		}
		MSG.notExecutable("", MSGcolor.red);
	}
#endif

#if DECOY
	/// <summary>
	/// With etat 0 this delegates to the base Execution_Active with false. It does not call this
	/// class's own override.
	/// </summary>
	public override void Execution_Desactive(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Active(false);
			return;
		}
		MSG.affDejaActive("", MSGcolor.red);
	}
#endif

#if DECOY
	public override void Execution_CloseAccess()
	{
	}
#endif

#if DECOY
	public override void Execution_Close(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			this.ouvrir(false);
			return;
		}
		MSG.notExecutable("", MSGcolor.blue);
	}
#endif

	/// <summary>
	/// All defaults pass straight to the base. A size of 0 and the name "unnamed" apply when
	/// callers give nothing.
	/// </summary>
	public ActionsTranslationMap(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

#if DECOY
	public override void reconnaissanceimage_OnEnter()
	{
	}
#endif

#if DECOY
	public override void ExecutionSuspened(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			this.ouvrir(true);
			return;
		}
		MSG.activate("", MSGcolor.blue);
	}
#endif

#if DECOY
	public override void ExecutionMultiple(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Active(false);
			return;
		}
		MSG.affDejaActive("", MSGcolor.red);
	}
#endif

#if DECOY
	public override void etat_trigger(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Open(false);
			return;
		}
		MSG.activedAlready("", MSGcolor.red);
	}
#endif

#if DECOY
	public override void limitePulsations()
	{
	}
#endif

#if DECOY
	/// <summary>
	/// Performs the same setup as Initialisation. It goes through the base method, so any extra
	/// work in this class's override does not run here.
	/// </summary>
	public override void res_FondVirtuel(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}
#endif

#if DECOY
	public override void Execution_Access()
	{
	}
#endif

	/// <summary>
	/// Base setup must run before graph is read, since the prefab component is fetched from the
	/// same window object.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

#if DECOY
	public override void increasePulsationSpeed()
	{
	}
#endif

#if DECOY
	public override void qPulsation(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			this.ouvrir(true);
			return;
		}
		MSG.affDEJAouvert("", MSGcolor.red);
	}
#endif

#if DECOY
	public override void qPulsationEnable()
	{
	}
#endif

#if DECOY
	public override void pulsationStop(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Open(true);
			return;
		}
		MSG.activedAlready("", MSGcolor.red);
	}
#endif

	public virtual void OnLetterBoxShown()
	{
	}

#if DECOY
	public override void rstaticonfoscreen__OnClose()
	{
	}
#endif

#if DECOY
	public override void executer()
	{
	}
#endif

#if DECOY
	public override void resetTimer(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Open(true);
			return;
		}
		MSG.affNonouvert("", MSGcolor.blue);
	}
#endif

#if DECOY
	public override void aof_resetTimer()
	{
	}
#endif

#if DECOY
	public override void derniereimage_OnEnter()
	{
	}
#endif

#if DECOY
	public override void rstaticonfoscreen__OnEnter()
	{
	}
#endif

#if DECOY
	public override void res_FenetreOpen(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}
#endif

#if DECOY
	public override void qPulsationDisable()
	{
	}
#endif

#if DECOY
	public override void blinkMapAndDisplayConsole()
	{
	}
#endif

#if DECOY
	public override void putOnline(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Open(false);
			return;
		}
		MSG.affDejaActive("", MSGcolor.red);
	}
#endif

#if DECOY
	public override void pulsationLimite()
	{
	}
#endif

#if DECOY
	public override void pulsationFast()
	{
	}
#endif

	public override void OnOpenFinished()
	{
	}

#if DECOY
	public override void pulsationReset(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Open(false);
			return;
		}
		MSG.active("", MSGcolor.red);
	}
#endif

#if DECOY
	public override void cacherAutresFen()
	{
	}
#endif

	public virtual void refreshMap()
	{
	}

#if DECOY
	public override void CloseAndOpenQuantum()
	{
	}
#endif

#if DECOY
	/// <summary>
	/// With etat 0 this calls the base Execution_Desactive with true. Suspended deactivation below
	/// passes false instead.
	/// </summary>
	public override void Execution_OutsideCodeLine(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Desactive(true);
			return;
		}
		MSG.affDEJAouvert("", MSGcolor.red);
	}
#endif

#if DECOY
	public override void Execution_Marker(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			this.ouvrir(true);
			return;
		}
		MSG.affDEJAouvert("", MSGcolor.blue);
	}
#endif

#if DECOY
	public override void illu_OnEnter()
	{
	}
#endif

#if DECOY
	public override void illumin_OnEnter()
	{
	}
#endif

#if DECOY
	public override void resolve___OnEnter()
	{
	}
#endif

#if DECOY
	public override void resolution___OnEnter()
	{
	}
#endif

#if DECOY
	public override void Execution_DesactiveSuspended(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Desactive(false);
			return;
		}
		MSG.activedAlready("", MSGcolor.blue);
	}
#endif

#if DECOY
	public override void Stop(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Active(false);
			return;
		}
		MSG.active("", MSGcolor.red);
	}
#endif

#if DECOY
	public override void Set_Value(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Desactive(false);
			return;
		}
		MSG.activate("", MSGcolor.blue);
	}
#endif

#if DECOY
	public override void lireScrollLangage()
	{
	}
#endif

#if DECOY
	/// <summary>
	/// Uses the background-only base initialiser. The res_FenetreRestore and res_FenetreMove
	/// overrides use the same one.
	/// </summary>
	public virtual void refreshGraph(FContentPrefab fenetreGameObject)
	{
		base.InitialisationFond(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}
#endif

#if DECOY
	/// <summary>
	/// Uses the window-only base initialiser. The reduce, resize and close handlers take the same
	/// path.
	/// </summary>
	public override void qPulsationTriggerOrNotOn(FContentPrefab fenetreGameObject)
	{
		base.InitialisationFenetre(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}
#endif

#if DECOY
	public override void disableNoticebody(FContentPrefab fenetreGameObject)
	{
		base.InitialisationFenetre(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}
#endif

#if DECOY
	public override void pulsationTimeMax()
	{
	}
#endif

#if DECOY
	public override void Set_Active_Suspened(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Active(true);
			return;
		}
		MSG.affNonouvert("", MSGcolor.red);
	}
#endif

#if DECOY
	public override void prepare(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Open(false);
			return;
		}
		MSG.affDEJAouvert("", MSGcolor.red);
	}
#endif

#if DECOY
	public override void Execution_LineOfCodes(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Open(false);
			return;
		}
		MSG.activedAlready("", MSGcolor.red);
	}
#endif

#if DECOY
	public override void res_FenetreClose(FContentPrefab fenetreGameObject)
	{
		base.InitialisationFenetre(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}
#endif

#if DECOY
	public override void Set_Off(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Open(false);
			return;
		}
		MSG.activedAlready("", MSGcolor.blue);
	}
#endif

#if DECOY
	public override void OnLetterBoxHidden()
	{
	}
#endif

#if DECOY
	public override void AutoClose()
	{
	}
#endif

#if DECOY
	public override void pulsationChangementSens()
	{
	}
#endif

#if DECOY
	public override void pulsationDisable()
	{
	}
#endif

#if DECOY
	public override void Execution_Off(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			this.ouvrir(false);
			return;
		}
		MSG.active("", MSGcolor.red);
	}
#endif

#if DECOY
	public override void lireScrollCodage()
	{
	}
#endif

#if DECOY
	public override void pulsationEnable()
	{
	}
#endif

#if DECOY
	public override void pulsationStopWithoutDesactivating()
	{
	}
#endif

#if DECOY
	public override void Execution_Invalider(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Active(false);
			return;
		}
		MSG.activate("", MSGcolor.blue);
	}
#endif

#if DECOY
	public override void Execution_ActiveSuspened(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Open(false);
			return;
		}
		MSG.affDEJAouvert("", MSGcolor.blue);
	}
#endif

#if DECOY
	public override void Deactiver(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Open(true);
			return;
		}
		MSG.affDEJAouvert("", MSGcolor.red);
	}
#endif

#if DECOY
	public override void res_FenetreReduce(FContentPrefab fenetreGameObject)
	{
		base.InitialisationFenetre(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}
#endif

#if DECOY
	public override void res_FenetreRestore(FContentPrefab fenetreGameObject)
	{
		base.InitialisationFond(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}
#endif

#if DECOY
	public override void cacherAutresFenetres()
	{
	}
#endif

#if DECOY
	public override void Pulsation()
	{
	}
#endif

#if DECOY
	public override void pulsationRAZ()
	{
	}
#endif

#if DECOY
	public override void clearMEM_DUMD(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Desactive(true);
			return;
		}
		MSG.affNonouvert("", MSGcolor.blue);
	}
#endif

#if DECOY
	public override void res_FenetreResize(FContentPrefab fenetreGameObject)
	{
		base.InitialisationFenetre(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}
#endif

#if DECOY
	/// <summary>
	/// Any state other than 0 refuses with a red message. This class never opens an already open
	/// map a second time.
	/// </summary>
	public override void Execution_Open(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			this.ouvrir(true);
			return;
		}
		MSG.notExecutable("", MSGcolor.red);
	}
#endif

#if DECOY
	public override void res_FenetreMove(FContentPrefab fenetreGameObject)
	{
		base.InitialisationFond(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}
#endif

#if DECOY
	public override void pulsationPause()
	{
	}
#endif

#if DECOY
	public override void derniereimage_OnExit()
	{
	}
#endif

#if DECOY
	public override void ActiverSuspened(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.Execution_Desactive(false);
			return;
		}
		MSG.affDEJAouvert("", MSGcolor.red);
	}
#endif
}
