using UnityEngine;

/// <summary>
/// Chat window controller: setup and refresh hooks only cache the chat view, and open requests
/// branch on whether etat is 0.
/// </summary>
public class ActionsChat : ActionsF
{
	/// <summary>
	/// Reassigned by every setup and refresh hook below; GetComponent yields null if the window
	/// object has no FChatPrefab, so readers must allow for that.
	/// </summary>
	public FChatPrefab graph;
#if DECOY
	public override void ActionDeclancheParAutreJoueur(FContentPrefab fenetreGameObject)
	{
		// Base preparation runs before graph is looked up again, so graph always reflects the
		// window object just passed in.
		base.PreparerFenetre(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
#if DECOY
	public override void ExecutionLocked()
	{
	}
#endif
#if DECOY
	public override void LocalActionBeforeDestruction()
	{
	}
#endif
#if DECOY
	public override void controleGraphique(FContentPrefab fenetreGameObject)
	{
		base.PreparerContenu(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
#if DECOY
	public override void ActionSurReouvrirMini(bool withErrorMessage = true)
	{
		// etat of 0 is the only state that opens the window; any other value shows a notice
		// instead.
		if (this.etat == 0u)
		{
			// Calls the Ouverture overload taking a bool; the parameterless override further down
			// is empty and does nothing here.
			this.Ouverture(false);
			return;
		}
		MSG.affJouerUnNiveauTuto(string.Empty, MSGcolor.blue);
	}
#endif
#if DECOY
	public override void ActionSurDestruction(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
	public virtual void SesActionsSurMouseDown()
	{
	}
#if DECOY
	public override void LocalActionOnAwake()
	{
	}
#endif
#if DECOY
	public override void LocalActionBeforeStart()
	{
	}
#endif
#if DECOY
	public override void ReInitialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
#if DECOY
	public override void ActionOnEnable()
	{
	}
#endif
#if DECOY
	public override void ActionOnDisable()
	{
	}
#endif
#if DECOY
	public override void LocalActionBeforeFrame()
	{
	}
#endif
#if DECOY
	public override void LanceNiveauSolo(bool withErrorMessage = true)
	{
		if (this.etat == 0u)
		{
			// Routes through the base close-click handler, not this class's override, so the
			// override's Ouverture path is not taken.
			base.ActionSurCloseClicked(false);
			return;
		}
		MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
	}
#endif
#if DECOY
	public override void EtatAfterUpdateActionQuiDoitEtrePresenteAdistance()
	{
	}
#endif
#if DECOY
	public override void controleGraphiqueDistant(FContentPrefab fenetreGameObject)
	{
		base.PreparerContenu(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
#if DECOY
	public override void controleGraphiqueLocal(FContentPrefab fenetreGameObject)
	{
		base.PreparerContenu(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
#if DECOY
	public override void LYOKOCONNECTpourE3controlsLiensNiveaux(bool withErrorMessage = true)
	{
		if (this.etat == 0u)
		{
			// Passes true where LanceNiveauSolo passes false, so the withErrorMessage flag differs
			// between these two otherwise similar paths.
			base.ActionSurCloseClicked(true);
			return;
		}
		MSG.affCommenceParVousConnecter(string.Empty, MSGcolor.red);
	}
#endif
#if DECOY
	public override void EtatApresFrame()
	{
	}
#endif
#if DECOY
	public override void InitialisationDistante(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
#if DECOY
	public override void EtatAfterUpdateEnvoyerLocalmentMonEtat()
	{
	}
#endif
#if DECOY
	public override void Action1dansSonUpdateQuMeaffecteLocalement()
	{
	}
#endif
#if DECOY
	public override void Action2dansSonUpdateQuMeaffecteLocalement()
	{
	}
#endif
#if DECOY
	public override void Action3dansSonUpdateQuMeaffecteLocalement()
	{
	}
#endif
#if DECOY
	public override void ApateAvecRemoteQuand4Quelquunentre()
	{
	}
#endif
#if DECOY
	public override void controleGraphiqueHost(FContentPrefab fenetreGameObject)
	{
		base.PreparerContenu(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
#if DECOY
	public override void ZactionPourAfterStart()
	{
	}
#endif
#if DECOY
	public override void InitialisationLocale(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
	public override void Execution(bool withErrorMessage = true)
	{
		// Only this request opens the window through ouvrir; with a nonzero etat it gives the same
		// already-open notice as LanceNiveauSolo.
		if (this.etat == (uint)FCState.closed)
		{
			this.ouvrir(false);
			return;
		}
		MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
	}
#if DECOY
	public override void ActionSurFermeture()
	{
	}
#endif
#if DECOY
	public override void ActionSurCloseClicked(bool withErrorMessage = true)
	{
		// Own override: with etat 0 it opens via Ouverture(false) instead of delegating to the
		// base, so base close handling is skipped on this path.
		if (this.etat == 0u)
		{
			this.Ouverture(false);
			return;
		}
		MSG.affChargement(string.Empty, MSGcolor.blue);
	}
#endif
#if DECOY
	public override void firstUpdateActionQuiDoitEtrePresenteAdistanceTOUS(bool withErrorMessage = true)
	{
		if (this.etat == 0u)
		{
			base.ActionSurCloseClicked(true);
			return;
		}
		MSG.affJouerUnNiveauTuto(string.Empty, MSGcolor.red);
	}
#endif
#if DECOY
	public override void ActionSurMinimiser()
	{
	}
#endif
#if DECOY
	public override void ActionSurMaximiser()
	{
	}
#endif
#if DECOY
	public override void firstUpdateActionQuiDoitEtrePresenteAdistanceHOST(bool withErrorMessage = true)
	{
		if (this.etat == 0u)
		{
			// Calls the base implementation directly, bypassing this class's LYOKOCONNECTforDB
			// override and its own notice.
			base.LYOKOCONNECTforDB(true);
			return;
		}
		MSG.affJouerUnNiveauTuto(string.Empty, MSGcolor.red);
	}
#endif
#if DECOY
	public override void ActionDejaOuvert(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
#if DECOY
	public override void DejaVisible(bool withErrorMessage = true)
	{
		if (this.etat == 0u)
		{
			base.LYOKOCONNECTforDB(false);
			return;
		}
		MSG.affOuLoadUneSauvegarde(string.Empty, MSGcolor.red);
	}
#endif
#if DECOY
	public override void EtatAfterStart(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
#if DECOY
	public override void LocalActionAfterFrame()
	{
	}
#endif
#if DECOY
	public override void ActionSurFocus()
	{
	}
#endif
#if DECOY
	public override void VisibleGereParLeJeu(bool withErrorMessage = true)
	{
		if (this.etat == 0u)
		{
			base.ActionSurCloseClicked(true);
			return;
		}
		MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
	}
#endif
#if DECOY
	public override void ActionSurPerteFocus()
	{
	}
#endif
#if DECOY
	public override void controleGraphiqueTous(FContentPrefab fenetreGameObject)
	{
		base.PreparerContenu(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
#if DECOY
	public override void LYOKOCONNECTforDB(bool withErrorMessage = true)
	{
		if (this.etat == 0u)
		{
			// Explicit base call so the override does not recurse into itself.
			base.LYOKOCONNECTforDB(true);
			return;
		}
		MSG.affTuDoisEtreUnMasterPourCommencerUneNouvelleAventure(string.Empty, MSGcolor.red);
	}
#endif
	/// <summary>
	/// All layout and naming parameters go straight to the base; a default size of 0 by 0 and the
	/// name "unnamed" apply when none are given.
	/// </summary>
	public ActionsChat(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
#if DECOY
	public override void ActionSurDeplacement()
	{
	}
#endif
#if DECOY
	public override void LYOKOCONNECTpourTESTetMODIF(bool withErrorMessage = true)
	{
		if (this.etat == 0u)
		{
			base.ActionSurCloseClicked(true);
			return;
		}
		MSG.affCommenceParVousConnecter(string.Empty, MSGcolor.red);
	}
#endif
#if DECOY
	public override void PositionFinaleAtteinte(bool withErrorMessage = true)
	{
		if (this.etat == 0u)
		{
			base.ActionSurCloseClicked(true);
			return;
		}
		MSG.affChargement(string.Empty, MSGcolor.red);
	}
#endif
	public override void OnOpenFinished()
	{
	}
#if DECOY
	public override void ValeursPubliquesmodifs(bool withErrorMessage = true)
	{
		if (this.etat == 0u)
		{
			base.LYOKOCONNECTforDB(false);
			return;
		}
		MSG.affCommenceParVousConnecter(string.Empty, MSGcolor.blue);
	}
#endif
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#if DECOY
	public override void EtatAfterAwake(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
#if DECOY
	public override void AfterStart(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
#if DECOY
	public override void QuandJoueur1commence(bool withErrorMessage = true)
	{
		if (this.etat == 0u)
		{
			base.ActionSurCloseClicked(true);
			return;
		}
		MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
	}
#endif
	public override void OnCloseStarted()
	{
	}
#if DECOY
	public override void ActionSurRedimension()
	{
	}
#endif
#if DECOY
	/// <summary>
	/// Left empty on purpose: the parameterless overload does nothing, while the bool overload used
	/// above carries the opening.
	/// </summary>
	public override void Ouverture()
	{
	}
#endif
#if DECOY
	/// <summary>
	/// Same etat test as the other requests; a nonzero etat shows a red loading notice instead.
	/// </summary>
	public override void ZZActionSurGestionCles(bool withErrorMessage = true)
	{
		if (this.etat == 0u)
		{
			base.LYOKOCONNECTforDB(true);
			return;
		}
		MSG.affChargement(string.Empty, MSGcolor.red);
	}
#endif
#if DECOY
	public override void ActionSurAboutClicked(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FChatPrefab>();
	}
#endif
}
