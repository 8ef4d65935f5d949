using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Controller for the replica factory window. It keeps a reference to the window's
/// FRennoRixPrefab so later steps can reach the factory display.
/// </summary>
public class ActionsRennoRix : ActionsF
{
	/// <summary>
	/// Set on every open path once the base setup has run. It stays null until one of those paths
	/// has been called.
	/// </summary>
	public FRennoRixPrefab graph;

	public override void OnCloseStarted()
	{
	}

	public override void OnCloseFinished()
	{
	}

	public override void OnOpenFinished()
	{
	}

	/// <summary>
	/// Runs the base setup first, then looks up the display component on the same object.
	/// GetComponent returns null when the prefab has no FRennoRixPrefab, and in that case
	/// graph is null as well.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}

#if DECOY
	public override void fenetreOpenAction()
	{
	}
#endif

#if DECOY
	/// <summary>
	/// Every open variant here has the same two steps, base setup and then the component lookup.
	/// Only the base method differs: Initialisation, fenetreOpenActionLOWCOMPLEXITY or
	/// fenetreOpenActionLOCALLY. The lookup never changes.
	/// </summary>
	public override void fenetreOpenActionLOCALLYcloud(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOCALLYscroll(FContentPrefab fenetreGameObject)
	{
		// This open variant reaches the base through fenetreOpenActionLOWCOMPLEXITY, not
		// Initialisation. If a new variant skips the lookup step, graph keeps whatever value it
		// had from an earlier open.
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOCALLYversatile(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOCALLYflotant(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionHIGHCOMPLEXITYcloud(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionHIGHCOMPLEXITYscroll(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionHIGHCOMPLEXITYversatile(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionHIGHCOMPLEXITYflotant(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionMINIMALISTIC(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOWCOMPLEXITYcloud(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOWCOMPLEXITYscroll(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOWCOMPLEXITYversatile(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOWCOMPLEXITYflotant(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionHIGHCOMPLEXITY(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOCALLYcloudButMinimalContents(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOCALLYscrollMinimalPath(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOCALLYminimalistic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionREMOVE()
	{
	}
#endif

#if DECOY
	public override void fenetreCloseAction()
	{
	}
#endif

#if DECOY
	/// <summary>
	/// Each close, reopen and run handler follows one rule. It acts only when etat is 0. For any
	/// other value it shows a notice and the window is left untouched. withErrorMessage is not
	/// read, so the notice appears either way.
	/// </summary>
	public override void fenetreCloseActionLOWCOMPLEXITY(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			// Calls base.fermer directly, so any fermer override in this class or a subclass is
			// bypassed.
			base.fermer(false);
		}
		else
		{
			// The notice gets an empty string as its first argument, and the colour is the only
			// thing that differs between calls of the same notice.
			MSG.affDEJAfermer(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	/// <summary>
	/// Closes through fermerLOCALLY instead of fermer. The bool passed differs between variants:
	/// false here, true in the versatile variant.
	/// </summary>
	public override void fenetreCloseActionLOCALLY(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fermerLOCALLY(false);
		}
		else
		{
			MSG.affFenetreReouvrir(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void fenetreCloseActionLOCALLYcloud(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			base.fermer(true);
		}
		else
		{
			MSG.affFenetreIndisponible(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void fenetreCloseActionLOCALLYscroll(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fermerLOCALLY(false);
		}
		else
		{
			MSG.affFenetreBloquee(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void fenetreCloseActionLOCALLYversatile(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fermerLOCALLY(true);
		}
		else
		{
			MSG.affFenetreIndisponible(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void fenetreCloseActionLOCALLYflotant(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fermerLOCALLY(false);
		}
		else
		{
			MSG.affFenetreIndisponible(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	/// <summary>
	/// This is the only factory close path that goes through fermerHIGHCOMPLEXITY.
	/// </summary>
	public override void fenetreCloseActionHIGHCOMPLEXITYcloud(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fermerHIGHCOMPLEXITY(true);
		}
		else
		{
			MSG.affFenetreBloquee(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void fenetreCloseActionHIGHCOMPLEXITYscroll(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			base.fermer(false);
		}
		else
		{
			MSG.affDEJAfermer(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void fenetreCloseActionHIGHCOMPLEXITYversatile(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fermerLOCALLY(false);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void fenetreCloseActionHIGHCOMPLEXITYflotant(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			base.fermer(true);
		}
		else
		{
			MSG.affFenetreBloquee(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void fenetreCloseActionMINIMALISTIC(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			base.fermer(true);
		}
		else
		{
			MSG.affDEJAfermer(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void fenetreCloseActionREMOVE()
	{
	}
#endif

#if DECOY
	public override void fenetreReopenAction()
	{
	}
#endif

#if DECOY
	/// <summary>
	/// This handler is named for reopening, but when etat is 0 it calls base.fermer(false), the
	/// same call the LOWCOMPLEXITY close makes.
	/// </summary>
	public override void fenetreReopenActionLOWCOMPLEXITY(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			base.fermer(false);
		}
		else
		{
			MSG.affFenetreReouvrir(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void fenetreReopenActionREMOVE()
	{
	}
#endif

	/// <summary>
	/// Opens through ouvrir(false) only while etat is 0. Otherwise it reports that the window is
	/// already open.
	/// </summary>
	public override void Execution(bool withErrorMessage = true)
	{
		if (etat == (uint)FCState.closed)
		{
			ouvrir(false);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}

#if DECOY
	/// <summary>
	/// Makes the same ouvrir(false) call as Execution. When etat is not 0 it shows the
	/// affDEJAfermer notice, not affDEJAouvert.
	/// </summary>
	public override void ExecutionLOCALLY(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(false);
		}
		else
		{
			MSG.affDEJAfermer(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void ExecutionLOCALLYFlotant(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(false);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOWCOMPLEXITYcloudGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FRennoRixPrefab>();
	}
#endif

#if DECOY
	/// <summary>
	/// This is declared virtual rather than override, so it starts a new method in this class.
	/// Calls made through an ActionsF reference will not reach it.
	/// </summary>
	public virtual void fenetreReopenActionGigantic(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			base.fermer(true);
		}
		else
		{
			MSG.affDEJAreduit(string.Empty, MSGcolor.blue);
		}
	}
#endif

	public override void OnOpenStarted()
	{
	}

#if DECOY
	public override void OnReopenStarted()
	{
	}
#endif

#if DECOY
	public override void OnReopenFinished()
	{
	}
#endif

#if DECOY
	public override void OnOpenStartedLOWCOMPLEXITY()
	{
	}
#endif

#if DECOY
	public override void OnOpenStartedLOCALLY()
	{
	}
#endif

#if DECOY
	public override void OnOpenStartedHIGHCOMPLEXITY()
	{
	}
#endif

#if DECOY
	public override void OnOpenStartedMINIMALISTIC()
	{
	}
#endif

#if DECOY
	public override void OnOpenStartedREMOVE()
	{
	}
#endif

#if DECOY
	public override void OnOpenStartedGigantic()
	{
	}
#endif

#if DECOY
	public override void OnOpenStartedcloud()
	{
	}
#endif

#if DECOY
	public override void OnOpenStartedscroll()
	{
	}
#endif

#if DECOY
	public override void OnOpenStartedversatile()
	{
	}
#endif

#if DECOY
	public override void OnOpenFinishedLOWCOMPLEXITY()
	{
	}
#endif

#if DECOY
	public override void OnOpenFinishedLOCALLY()
	{
	}
#endif

#if DECOY
	public override void OnOpenFinishedHIGHCOMPLEXITY()
	{
	}
#endif

#if DECOY
	public override void OnOpenFinishedMINIMALISTIC()
	{
	}
#endif

	/// <summary>
	/// The three refresh hooks are new virtual methods with empty bodies. Subclasses can override
	/// them, but nothing shown calls them.
	/// </summary>
	public virtual void OnRefreshStarted()
	{
	}

	public virtual void OnRefreshFinished()
	{
	}

	public virtual void OnRefresh()
	{
	}

	/// <summary>
	/// The constructor passes every argument to ActionsF unchanged. With the defaults, the window
	/// sits at 0,0 with size 0 by 0 and is named "unnamed".
	/// </summary>
	public ActionsRennoRix(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
}
