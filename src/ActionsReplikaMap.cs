using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Controller for the replica map window. It has the same structure as the factory controller but
/// binds FReplikaMapPrefab, and it overrides a different set of variants.
/// </summary>
public class ActionsReplikaMap : ActionsF
{
	/// <summary>
	/// Assigned on each open path after the base setup. It holds null if the window object has no
	/// FReplikaMapPrefab.
	/// </summary>
	public FReplikaMapPrefab graph;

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
	/// The order matters: base setup runs first, then the map component is looked up on the same
	/// object.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

#if DECOY
	public override void fenetreOpenAction()
	{
	}
#endif

#if DECOY
	/// <summary>
	/// Each map open variant runs one base method, which is Initialisation,
	/// fenetreOpenActionLOWCOMPLEXITY or fenetreOpenActionLOCALLY, and then rebinds graph. New
	/// variants should keep both steps.
	/// </summary>
	public override void fenetreOpenActionLOCALLYcloud(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionHIGHCOMPLEXITYversatile(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOWCOMPLEXITYflotant(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionMINIMALISTICcloud(FContentPrefab fenetreGameObject)
	{
		// This open variant calls Initialisation itself, so the base starts from scratch here.
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionMINIMALISTICscroll(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionMINIMALISTICversatile(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionMINIMALISTICflotant(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	/// <summary>
	/// This is declared virtual, not override, so it adds a new slot. Calling through an ActionsF
	/// reference will not dispatch to it.
	/// </summary>
	public virtual void fenetreOpenActionMINIMALISTICGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionHIGHCOMPLEXITYminimalistic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOWCOMPLEXITYminimalistic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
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
	/// Closes only when etat is 0. For any other value it shows the affDEJAactif notice.
	/// withErrorMessage is ignored here and in every guarded handler below.
	/// </summary>
	public override void fenetreCloseActionHIGHCOMPLEXITYflotant(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			// fermer is called without the base. prefix here, so an override in a subclass would
			// take effect, unlike the base.fermer calls in the factory controller.
			fermer(false);
		}
		else
		{
			MSG.affDEJAactif(string.Empty, MSGcolor.blue);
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
	/// The reopen handlers close the window when idle. Which closing routine runs depends on the
	/// variant: fermer, fermerLOCALLY or fermerHIGHCOMPLEXITY, with either flag value.
	/// </summary>
	public override void fenetreReopenActionLOCALLY(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fermer(false);
		}
		else
		{
			MSG.affDEJAreduit(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void fenetreReopenActionLOCALLYcloud(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			// Takes the LOCALLY close path with false. The scroll variant passes true on the same
			// path.
			fermerLOCALLY(false);
		}
		else
		{
			MSG.affFenetreBloquee(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void fenetreReopenActionLOCALLYscroll(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fermerLOCALLY(true);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void fenetreReopenActionLOCALLYversatile(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fermerLOCALLY(false);
		}
		else
		{
			MSG.affFenetreIndisponible(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void fenetreReopenActionLOCALLYflotant(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			// This reopen variant closes through fermerHIGHCOMPLEXITY(false). It is the only map
			// call to that routine with false.
			fermerHIGHCOMPLEXITY(false);
		}
		else
		{
			MSG.affFenetreIndisponible(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void fenetreReopenActionHIGHCOMPLEXITYcloud(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fermerHIGHCOMPLEXITY(true);
		}
		else
		{
			MSG.affDEJAfermer(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void fenetreReopenActionHIGHCOMPLEXITYscroll(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fermer(false);
		}
		else
		{
			MSG.affFenetreReouvrir(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void fenetreReopenActionHIGHCOMPLEXITYversatile(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fermer(true);
		}
		else
		{
			MSG.affDEJAactif(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void fenetreReopenActionHIGHCOMPLEXITYflotant(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fermer(true);
		}
		else
		{
			MSG.affFenetreIndisponible(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void fenetreReopenActionMINIMALISTIC(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			// Closes through fermerHIGHCOMPLEXITY(true) when idle. When busy it shows the blue
			// unavailable notice.
			fermerHIGHCOMPLEXITY(true);
		}
		else
		{
			MSG.affFenetreIndisponible(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void fenetreReopenActionREMOVE()
	{
	}
#endif

	/// <summary>
	/// Opens with ouvrir(false) only while etat is 0. Otherwise it reports that the window is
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
	/// Even though it is named Execution, this variant closes through fermerHIGHCOMPLEXITY(true)
	/// instead of opening.
	/// </summary>
	public override void ExecutionLOCALLYFlotant(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fermerHIGHCOMPLEXITY(true);
		}
		else
		{
			MSG.affDEJAactif(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	/// <summary>
	/// The scroll and versatile variants call ouvrir(true). The other Execution variants call
	/// ouvrir(false).
	/// </summary>
	public override void ExecutionLOCALLYscroll(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(true);
		}
		else
		{
			MSG.affDEJAactif(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void ExecutionLOCALLYversatile(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(true);
		}
		else
		{
			MSG.affDEJAfermer(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	/// <summary>
	/// These variants open with ouvrir(false) when idle. They differ only in the notice and colour
	/// shown when busy.
	/// </summary>
	public override void ExecutionHIGHCOMPLEXITY(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(false);
		}
		else
		{
			MSG.affDEJAactif(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void ExecutionLOWCOMPLEXITY(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(false);
		}
		else
		{
			MSG.affFenetreIndisponible(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void ExecutionMINIMALISTIC(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(false);
		}
		else
		{
			MSG.affDEJAreduit(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	/// <summary>
	/// The Gigantic open variants also pair one base method with the map component lookup. Only the
	/// base call varies between them.
	/// </summary>
	public override void fenetreOpenActionLOWCOMPLEXITYscrollGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOCALLYcloudGigantic(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOCALLYscrollGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionHIGHCOMPLEXITYcloudGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionHIGHCOMPLEXITYscrollGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOCALLYversatileGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOCALLYflotantGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionHIGHCOMPLEXITYversatileGigantic(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionHIGHCOMPLEXITYflotantGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOWCOMPLEXITYversatileGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}
#endif

#if DECOY
	public override void fenetreOpenActionLOWCOMPLEXITYflotantGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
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
	public override void OnOpenFinishedREMOVE()
	{
	}
#endif

#if DECOY
	public override void OnOpenFinishedGigantic()
	{
	}
#endif

#if DECOY
	public override void OnOpenFinishedcloud()
	{
	}
#endif

#if DECOY
	public override void OnOpenFinishedscroll()
	{
	}
#endif

#if DECOY
	public override void OnOpenFinishedversatile()
	{
	}
#endif

#if DECOY
	public override void OnCloseStartedLOWCOMPLEXITY()
	{
	}
#endif

#if DECOY
	public override void OnCloseStartedLOCALLY()
	{
	}
#endif

#if DECOY
	public override void OnCloseStartedHIGHCOMPLEXITY()
	{
	}
#endif

#if DECOY
	public override void OnCloseStartedMINIMALISTIC()
	{
	}
#endif

#if DECOY
	public override void OnCloseStartedREMOVE()
	{
	}
#endif

#if DECOY
	public override void OnCloseStartedGigantic()
	{
	}
#endif

#if DECOY
	public override void OnCloseStartedcloud()
	{
	}
#endif

#if DECOY
	public override void OnCloseStartedscroll()
	{
	}
#endif

#if DECOY
	public override void OnCloseStartedversatile()
	{
	}
#endif

#if DECOY
	public override void OnCloseFinishedLOWCOMPLEXITY()
	{
	}
#endif

#if DECOY
	public override void OnCloseFinishedLOCALLY()
	{
	}
#endif

#if DECOY
	public override void OnCloseFinishedHIGHCOMPLEXITY()
	{
	}
#endif

#if DECOY
	public override void OnCloseFinishedMINIMALISTIC()
	{
	}
#endif

#if DECOY
	public override void OnCloseFinishedREMOVE()
	{
	}
#endif

#if DECOY
	public override void OnCloseFinishedGigantic()
	{
	}
#endif

#if DECOY
	public override void OnCloseFinishedcloud()
	{
	}
#endif

#if DECOY
	public override void OnCloseFinishedscroll()
	{
	}
#endif

#if DECOY
	public override void OnCloseFinishedversatile()
	{
	}
#endif

#if DECOY
	public override void OnReopenStartedLOWCOMPLEXITY()
	{
	}
#endif

#if DECOY
	public override void OnReopenStartedLOCALLY()
	{
	}
#endif

#if DECOY
	public override void OnReopenStartedHIGHCOMPLEXITY()
	{
	}
#endif

#if DECOY
	public override void OnReopenStartedMINIMALISTIC()
	{
	}
#endif

#if DECOY
	public override void OnReopenStartedREMOVE()
	{
	}
#endif

#if DECOY
	public override void OnReopenStartedGigantic()
	{
	}
#endif

#if DECOY
	public override void OnReopenStartedcloud()
	{
	}
#endif

#if DECOY
	public override void OnReopenStartedscroll()
	{
	}
#endif

#if DECOY
	public override void OnReopenStartedversatile()
	{
	}
#endif

#if DECOY
	public override void OnReopenFinishedLOWCOMPLEXITY()
	{
	}
#endif

#if DECOY
	public override void OnReopenFinishedLOCALLY()
	{
	}
#endif

#if DECOY
	public override void OnReopenFinishedHIGHCOMPLEXITY()
	{
	}
#endif

#if DECOY
	public override void OnReopenFinishedMINIMALISTIC()
	{
	}
#endif

#if DECOY
	public override void OnReopenFinishedREMOVE()
	{
	}
#endif

#if DECOY
	public override void OnReopenFinishedGigantic()
	{
	}
#endif

#if DECOY
	public override void OnReopenFinishedcloud()
	{
	}
#endif

#if DECOY
	public override void OnReopenFinishedscroll()
	{
	}
#endif

#if DECOY
	public override void OnReopenFinishedversatile()
	{
	}
#endif

	/// <summary>
	/// New virtual refresh hooks with empty bodies. None of the code shown calls them.
	/// </summary>
	public virtual void OnRefreshStarted()
	{
	}

	public virtual void OnRefresh()
	{
	}

	public virtual void OnRefreshFinished()
	{
	}

	/// <summary>
	/// All arguments are passed to ActionsF unchanged. The defaults give a window named "unnamed"
	/// at 0,0 with zero size.
	/// </summary>
	public ActionsReplikaMap(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
}
