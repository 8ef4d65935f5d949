using UnityEngine;

/// <summary>
/// Window actions for the video-disc window. Each message hook stays silent while etat is 0, and
/// each setup hook re-reads the FVideoCdPrefab component from the window object passed in.
/// </summary>
public class ActionsVideoCd : ActionsF {

	/// <summary>
	/// Set only by the setup hooks below. It stays null until one of them has run on a window
	/// object carrying an FVideoCdPrefab, because GetComponent returns null when the component is
	/// absent.
	/// </summary>
	public FVideoCdPrefab graph;

#if DECOY
	public override void ErreurFin(bool withErrorMessage = true)
	{
		// While etat is 0 no message is shown. Every message hook in this class starts with the
		// same guard, so the state must be nonzero before any of them has a visible effect.
		if (etat == 0) {
			return;
		}
		// The colour passed here is blue, while the other error paths below use red.
		MSG.Erreur (string.Empty, MSGcolor.blue);
	}
#endif

	public override void OnCloseFinished()
	{
	}

#if DECOY
	public override void OnErreurEnCours()
	{
		
	}
#endif

#if DECOY
	public override void OnErrorFinished()
	{
		
	}
#endif

#if DECOY
	public override void ValidateFin(bool withErrorMessage = true)
	{
		if (etat == 0) {
			return;
		}
		MSG.affInfo (string.Empty, MSGcolor.blue);
	}
#endif

	public override void OnOpenFinished()
	{
	}

	/// <summary>
	/// All parameters go to the base constructor unchanged, and this class adds no construction
	/// logic of its own.
	/// </summary>
	public ActionsVideoCd(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
		{

		}

#if DECOY
	public override void Actions_apres_choix()
	{
		
	}
#endif

#if DECOY
	public override void ActionsErreurEnCours(bool withErrorMessage = true)
		{
			if (etat == 0) {
				return;
			}
			MSG.affInfo (string.Empty, MSGcolor.red);
		}
#endif

#if DECOY
	public override void ActionsExecution()
		{
		
		}
#endif

#if DECOY
	public override void ActionsExecutionEnd()
	{
	}
#endif

#if DECOY
	public override void ActionsExecutionStart()
	{
	}
#endif

#if DECOY
	public override void Actions_constructeur(FContentPrefab fenetreGameObject)
	{
		// The base setup runs before graph is assigned, so when the base call returns, graph still
		// holds whatever the previous setup left in it.
		base.Actions_constructeur(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

#if DECOY
	public override void Fermeture_Neccessaire(bool withErrorMessage = true)
		{
			if (etat == 0) {
				return;
			}
			MSG.Erreur (string.Empty, MSGcolor.blue);
		}
#endif

#if DECOY
	public override void ActionsOuvEnd()
	{
	}
#endif

#if DECOY
	public override void ActionsOuvEnCours()
	{
	}
#endif

#if DECOY
	public override void Actions_constructeurOuverture(FContentPrefab fenetreGameObject)
	{
		// This calls the base Actions_constructeur, not a hook specific to opening. The opening
		// variant therefore gets the same base setup as the general one.
		base.Actions_constructeur(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

#if DECOY
	public override void InitialisationOuverture(FContentPrefab fenetreGameObject)
	{
		// Each Initialisation* variant calls the same base Initialisation and then re-links graph.
		// They differ only in which hook the caller invokes.
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

#if DECOY
	public virtual void ValidateOuvert(bool withErrorMessage = true)
	{
		if (etat == 0) {
			return;
		}
		MSG.affErreur (string.Empty, MSGcolor.red);
	}
#endif

#if DECOY
	public override void OnValidateAnnule_Authorized(bool withErrorMessage = true)
	{
		if (etat == 0) {
			return;
		}
		MSG.affValidation (string.Empty, MSGcolor.blue);
	}
#endif

	public void DefilementHorizontalAvecBoutons()
	{
		// Every playback, zoom, rotation and scroll hook returns early while VarG.modePause is
		// set. Any behaviour added after this guard will not run during pause.
		if (VarG.modePause) {
			return;
		}
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}

#if DECOY
	public override void ErreurOuvert(bool withErrorMessage = true)
	{
		if (etat == 0) {
			return;
		}
		MSG.affErreur (string.Empty, MSGcolor.red);
	}
#endif

#if DECOY
	public override void NonOuvert(bool withErrorMessage = true)
		{
			if (etat == 0) {
				return;
			}
			MSG.affDEJAouvert (string.Empty, MSGcolor.red);
		}
#endif

#if DECOY
	public override void InitialisationFermeture(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

	public void DefilementVerticalAvecBoutons()
	{
		if (VarG.modePause) {
			return;
		}
	}

#if DECOY
	public override void ActionsOuvStart()
	{
	}
#endif

#if DECOY
	public override void Actions_constructeurFermeture(FContentPrefab fenetreGameObject)
	{
		base.Actions_constructeur(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

#if DECOY
	public override void ActionsFin_Execution()
		{
		}
#endif

#if DECOY
	public override void ActionsErreurOuverture()
		{
		}
#endif

	public virtual void OnInitEnCours()
	{
	}

#if DECOY
	public override void ErreurExecution(bool withErrorMessage = true)
		{
			if (etat == 0) {
				return;
			}
			// This uses the same message call as NonOuvert and Execution, but NonOuvert and this
			// hook pass red while Execution passes blue.
			MSG.affDEJAouvert (string.Empty, MSGcolor.red);
		}
#endif

#if DECOY
	public override void Actions_constructeurValidation(FContentPrefab fenetreGameObject)
	{
		base.Actions_constructeur(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

#if DECOY
	public override void ActionsOuvNecessaire()
		{
		}
#endif

#if DECOY
	public override void Actions_constructeurErreur(FContentPrefab fenetreGameObject)
	{
		base.Actions_constructeur(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

	public void DefilementHorizontalAvecBoutons_nomove()
	{
		if (VarG.modePause) {
			return;
		}
	}

	public virtual void InitialisationContenu(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}

#if DECOY
	public override void Actions_constructeurExecution(FContentPrefab fenetreGameObject)
	{
		base.Actions_constructeur(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

#if DECOY
	public override void ActionsOuvValidation()
		{
		}
#endif

	public override void OnCloseStarted()
	{
	}

#if DECOY
	public override void InitialisationValidation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

#if DECOY
	public override void Actions_constructeurInitialisation(FContentPrefab fenetreGameObject)
	{
		base.Actions_constructeur(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

#if DECOY
	public override void InitialisationErreur(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

	public void DefilementVerticalAvecBoutons_nomove()
	{
		if (VarG.modePause) {
			return;
		}
	}

	public override void Execution(bool withErrorMessage = true)
		{
			if (etat == (uint)FCState.closed) {
				return;
			}
			MSG.affDEJAouvert (string.Empty, MSGcolor.blue);
		}

	public void Signature_Zoom_On()
	{
		if (VarG.modePause) {
			return;
		}
	}

	public void Signature_Zoom_Off()
	{
		if (VarG.modePause) {
			return;
		}
	}

	public void Signature_Rot_On()
	{
		if (VarG.modePause) {
			return;
		}
	}

#if DECOY
	public override void ActionsErreurOuv()
		{
		}
#endif

#if DECOY
	public override void OuvNonBon()
		{
		}
#endif

	public void Signature_Rot_Off()
	{
		if (VarG.modePause) {
			return;
		}
	}

#if DECOY
	public override void Fermeture_Neccessaire_OK(bool withErrorMessage = true)
		{
			if (etat == 0) {
				return;
			}
			MSG.affValidation (string.Empty, MSGcolor.blue);
		}
#endif

	public void Lecture_On()
	{
		if (VarG.modePause) {
			return;
		}
	}

#if DECOY
	public override void OuvOuvert()
		{
		}
#endif

	public void Lecture_Off()
	{
		if (VarG.modePause) {
			return;
		}
	}

	public void Pause_On()
	{
		if (VarG.modePause) {
			return;
		}
	}

#if DECOY
	public override void ActionsFermerErreurOuv()
		{
		}
#endif

#if DECOY
	public override void ActionsAccessAnnule()
		{
		
		}
#endif

	public virtual void OnInitErrorEnCours()
	{
	}

#if DECOY
	public override void ErreurInit(bool withErrorMessage = true)
	{
		if (etat == 0) {
			return;
		}
		MSG.affInit (string.Empty, MSGcolor.blue);
	}
#endif

#if DECOY
	public override void PreparationOuverture(FContentPrefab fenetreGameObject)
	{
		// Preparation variants call base.Preparation instead of Initialisation before linking
		// graph.
		base.Preparation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

#if DECOY
	public override void Actions_constructeurIdentification(FContentPrefab fenetreGameObject)
	{
		base.Actions_constructeur(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

	public void Pause_Off()
	{
		if (VarG.modePause) {
			return;
		}
	}

	public void waitToOpen()
	{
		if (VarG.modePause) {
			return;
		}
	}

#if DECOY
	public override void PreparationFermeture(FContentPrefab fenetreGameObject)
	{
		base.Preparation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

	public void Son_On()
	{
		if (VarG.modePause) {
			return;
		}
	}

#if DECOY
	public override void ValidateFermeture(bool withErrorMessage = true)
	{
		if (etat == 0) {
			return;
		}
		MSG.affValidation (string.Empty, MSGcolor.blue);
	}
#endif

	public void Son_Off()
	{
		if (VarG.modePause) {
			return;
		}
	}

#if DECOY
	public override void PreparationValidation(FContentPrefab fenetreGameObject)
	{
		base.Preparation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
#endif

#if DECOY
	public override void ErreurFermeture(bool withErrorMessage = true)
	{
		if (etat == 0) {
			return;
		}
		// This is the only hook that shows the closing message, and it always uses red.
		MSG.affFermeture (string.Empty, MSGcolor.red);
	}
#endif

#if DECOY
	public override void ValidateAnnule()
	{
	}
#endif

}
