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

	public override void fenetreOpenAction()
	{
	}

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

	public override void fenetreOpenActionHIGHCOMPLEXITYversatile(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionLOWCOMPLEXITYflotant(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionMINIMALISTICcloud(FContentPrefab fenetreGameObject)
	{
		// This open variant calls Initialisation itself, so the base starts from scratch here.
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionMINIMALISTICscroll(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionMINIMALISTICversatile(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionMINIMALISTICflotant(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	/// <summary>
	/// This is declared virtual, not override, so it adds a new slot. Calling through an ActionsF
	/// reference will not dispatch to it.
	/// </summary>
	public virtual void fenetreOpenActionMINIMALISTICGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionHIGHCOMPLEXITYminimalistic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionLOWCOMPLEXITYminimalistic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionREMOVE()
	{
	}

	public override void fenetreCloseAction()
	{
	}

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

	public override void fenetreCloseActionREMOVE()
	{
	}

	public override void fenetreReopenAction()
	{
	}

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

	public override void fenetreReopenActionREMOVE()
	{
	}

	/// <summary>
	/// Opens with ouvrir(false) only while etat is 0. Otherwise it reports that the window is
	/// already open.
	/// </summary>
	public override void Execution(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(false);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}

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

	/// <summary>
	/// The Gigantic open variants also pair one base method with the map component lookup. Only the
	/// base call varies between them.
	/// </summary>
	public override void fenetreOpenActionLOWCOMPLEXITYscrollGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionLOCALLYcloudGigantic(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionLOCALLYscrollGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionHIGHCOMPLEXITYcloudGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionHIGHCOMPLEXITYscrollGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionLOCALLYversatileGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionLOCALLYflotantGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionHIGHCOMPLEXITYversatileGigantic(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionHIGHCOMPLEXITYflotantGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionLOWCOMPLEXITYversatileGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOWCOMPLEXITY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void fenetreOpenActionLOWCOMPLEXITYflotantGigantic(FContentPrefab fenetreGameObject)
	{
		base.fenetreOpenActionLOCALLY(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
	}

	public override void OnOpenStarted()
	{
	}

	public override void OnReopenStarted()
	{
	}

	public override void OnOpenFinishedREMOVE()
	{
	}

	public override void OnOpenFinishedGigantic()
	{
	}

	public override void OnOpenFinishedcloud()
	{
	}

	public override void OnOpenFinishedscroll()
	{
	}

	public override void OnOpenFinishedversatile()
	{
	}

	public override void OnCloseStartedLOWCOMPLEXITY()
	{
	}

	public override void OnCloseStartedLOCALLY()
	{
	}

	public override void OnCloseStartedHIGHCOMPLEXITY()
	{
	}

	public override void OnCloseStartedMINIMALISTIC()
	{
	}

	public override void OnCloseStartedREMOVE()
	{
	}

	public override void OnCloseStartedGigantic()
	{
	}

	public override void OnCloseStartedcloud()
	{
	}

	public override void OnCloseStartedscroll()
	{
	}

	public override void OnCloseStartedversatile()
	{
	}

	public override void OnCloseFinishedLOWCOMPLEXITY()
	{
	}

	public override void OnCloseFinishedLOCALLY()
	{
	}

	public override void OnCloseFinishedHIGHCOMPLEXITY()
	{
	}

	public override void OnCloseFinishedMINIMALISTIC()
	{
	}

	public override void OnCloseFinishedREMOVE()
	{
	}

	public override void OnCloseFinishedGigantic()
	{
	}

	public override void OnCloseFinishedcloud()
	{
	}

	public override void OnCloseFinishedscroll()
	{
	}

	public override void OnCloseFinishedversatile()
	{
	}

	public override void OnReopenStartedLOWCOMPLEXITY()
	{
	}

	public override void OnReopenStartedLOCALLY()
	{
	}

	public override void OnReopenStartedHIGHCOMPLEXITY()
	{
	}

	public override void OnReopenStartedMINIMALISTIC()
	{
	}

	public override void OnReopenStartedREMOVE()
	{
	}

	public override void OnReopenStartedGigantic()
	{
	}

	public override void OnReopenStartedcloud()
	{
	}

	public override void OnReopenStartedscroll()
	{
	}

	public override void OnReopenStartedversatile()
	{
	}

	public override void OnReopenFinishedLOWCOMPLEXITY()
	{
	}

	public override void OnReopenFinishedLOCALLY()
	{
	}

	public override void OnReopenFinishedHIGHCOMPLEXITY()
	{
	}

	public override void OnReopenFinishedMINIMALISTIC()
	{
	}

	public override void OnReopenFinishedREMOVE()
	{
	}

	public override void OnReopenFinishedGigantic()
	{
	}

	public override void OnReopenFinishedcloud()
	{
	}

	public override void OnReopenFinishedscroll()
	{
	}

	public override void OnReopenFinishedversatile()
	{
	}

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
