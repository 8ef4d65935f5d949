using System;
using UnityEngine;

/// <summary>
/// Whiteboard window. When opened it writes the build code of each of the five regions into its
/// panel in capitals, and it refuses to open a second time while already open.
/// </summary>
public class ActionsWhiteboard : ActionsF
{
	/// <summary>
	/// Null until initialisation has run, or when the window object has no FWhiteboardPrefab
	/// component. Every method that writes the codes dereferences it without a check.
	/// </summary>
	public FWhiteboardPrefab graph;

	/// <summary>
	/// All arguments go straight to ActionsF. Nothing specific to the whiteboard is set up at
	/// construction time.
	/// </summary>
	public ActionsWhiteboard(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Base setup runs first, then the panel is looked up. The codes are not written here, only
	/// when opening starts.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		// Must be set before OnOpenStarted runs, otherwise the first write to codeMaze throws a
		// NullReferenceException.
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}

#if DECOY
	public override void __BB_OBFUSCATOR_0()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_2()
	{
	}
#endif

#if DECOY
	/// <summary>
	/// Only an etat of 0 lets the base open proceed. Any other state shows a red message instead.
	/// </summary>
	public override void __BB_OBFUSCATOR_3(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			base.__BB_OBFUSCATOR_44(true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_22(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_4()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_5(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(withErrorMessage: false);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_97(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_6()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_7()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_8()
	{
	}
#endif

#if DECOY
	/// <summary>
	/// Rewrites all five labels from the current region data. Running it again is harmless and
	/// simply picks up any code that changed since the last write.
	/// </summary>
	public override void __BB_OBFUSCATOR_9()
	{
		// ToUpper with no arguments uses the current culture, so some locales can produce
		// different capitals for the same code. A null buildCode on any region throws here and
		// leaves the remaining labels unchanged.
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

	/// <summary>
	/// Filled when opening starts rather than at initialisation, so the board always shows the
	/// codes as they stand at that moment, not as they were when the window was created.
	/// </summary>
	public override void OnOpenStarted()
	{
		// The order is maze, desert, mountain, ice floe, forest. Each label is tied by name to one
		// VarG region, so adding a region means adding both a field on FWhiteboardPrefab and a
		// line here.
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}

	/// <summary>
	/// Nothing needs undoing on close. The labels are overwritten on the next open.
	/// </summary>
	public override void OnCloseStarted()
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_10()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

#if DECOY
	/// <summary>
	/// The withErrorMessage argument is not passed along. The call always uses true, whatever the
	/// caller asked for.
	/// </summary>
	public override void __BB_OBFUSCATOR_13(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			__BB_OBFUSCATOR_30(withErrorMessage: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_22(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	public virtual void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	public virtual void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_19()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_20()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_22()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_23()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_25()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_26()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_30()
	{
	}
#endif

#if DECOY
	/// <summary>
	/// When the window is not in state 0, this one reports in blue where most of its neighbours use
	/// red.
	/// </summary>
	public override void __BB_OBFUSCATOR_29(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			__BB_OBFUSCATOR_30(withErrorMessage: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_76(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_31(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(withErrorMessage: false);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_22(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_32(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			__BB_OBFUSCATOR_77(withErrorMessage: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_33(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			base.__BB_OBFUSCATOR_44(withErrorMessage: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	public virtual void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	/// <summary>
	/// Unlike Execution, this path forwards true to ouvrir, so the open itself may report its own
	/// errors.
	/// </summary>
	public override void __BB_OBFUSCATOR_36(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(withErrorMessage: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_76(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_38(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(withErrorMessage: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_97(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_39()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_40()
	{
	}
#endif

#if DECOY
	/// <summary>
	/// The base open is called without error messages. Any other state reports "already open" in
	/// blue.
	/// </summary>
	public override void __BB_OBFUSCATOR_41(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			base.__BB_OBFUSCATOR_44(withErrorMessage: false);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_42()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_43()
	{
	}
#endif

#if DECOY
	/// <summary>
	/// Calls the base version of the same method, so the etat check here runs before the base
	/// applies any checks of its own.
	/// </summary>
	public override void __BB_OBFUSCATOR_44(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			base.__BB_OBFUSCATOR_44(withErrorMessage: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_2(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_45()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_46()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

	public virtual void __BB_OBFUSCATOR_48()
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_50()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_52(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			base.__BB_OBFUSCATOR_44(withErrorMessage: false);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	/// <summary>
	/// Same guard as Execution, but it reports in red and lets the base open show its error
	/// messages.
	/// </summary>
	public override void __BB_OBFUSCATOR_55(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			base.__BB_OBFUSCATOR_44(withErrorMessage: true);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_57(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_58()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_59(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_60()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_62()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_63()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_64(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_65()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_66()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_68(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_70()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_71()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_72(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			__BB_OBFUSCATOR_30(withErrorMessage: false);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_73()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_74(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_75()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_76(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			__BB_OBFUSCATOR_77(withErrorMessage: true);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_77()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_78(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	/// <summary>
	/// Behaves like Execution: it opens quietly from state 0 and otherwise shows the blue "already
	/// open" message.
	/// </summary>
	public override void __BB_OBFUSCATOR_79(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(withErrorMessage: false);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_80()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_81()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_82(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FWhiteboardPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_83(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			__BB_OBFUSCATOR_77(withErrorMessage: false);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}
#endif

	public virtual void __BB_OBFUSCATOR_85()
	{
		graph.codeMaze.text = VarG.carthage.buildCode.ToUpper();
		graph.codeDesert.text = VarG.desert.buildCode.ToUpper();
		graph.codeMontagne.text = VarG.montagne.buildCode.ToUpper();
		graph.codeBanquise.text = VarG.banquise.buildCode.ToUpper();
		graph.codeForet.text = VarG.foret.buildCode.ToUpper();
	}

	/// <summary>
	/// Entry point that opens the whiteboard. An etat of 0 is the only state that opens it. Any
	/// other value shows the "already open" message in blue, so a second request never opens a
	/// duplicate.
	/// </summary>
	public override void Execution(bool withErrorMessage = true)
	{
		if (etat == (uint)FCState.closed)
		{
			// Always passes false whatever the caller gave. The only feedback a user sees from
			// this path is the "already open" message in the else branch.
			ouvrir(false);
		}
		else
		{
			// The empty string is passed as the first argument. The visible text therefore comes
			// from affDEJAouvert itself, not from this caller.
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}
}
