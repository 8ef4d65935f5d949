using UnityEngine;

/// <summary>
/// Boarding panel window. Unlike the other two panels it makes no energy check; its open actions
/// are gated only by etat.
/// </summary>
public class ActionsSkidEmbarquement : ActionsF
{
	/// <summary>
	/// Null until a setup overload runs, or when the window object has no FSkidEmbarquementPrefab.
	/// </summary>
	public FSkidEmbarquementPrefab graph;

#if DECOY
	public override void __BB_OBFUSCATOR_24()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_21()
	{
	}
#endif

#if DECOY
	/// <summary>
	/// etat 0 is the only state that opens; any other value shows the already-open message in red
	/// instead of opening again.
	/// </summary>
	public override void __BB_OBFUSCATOR_0(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			__BB_OBFUSCATOR_30(false);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.red);
		}
	}
#endif

	/// <summary>
	/// Left empty on purpose so the panel does nothing extra when its open animation finishes or
	/// its close starts.
	/// </summary>
	public override void OnOpenFinished()
	{
	}

	public override void OnCloseStarted()
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_30()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_13(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			__BB_OBFUSCATOR_77(true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_9()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_15(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			__BB_OBFUSCATOR_30(true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_25(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			__BB_OBFUSCATOR_30(true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_97(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
	}
#endif

#if DECOY
	public virtual void __BB_OBFUSCATOR_18(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_22(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_26()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_23()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_11()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_29(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			__BB_OBFUSCATOR_30(false);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_71(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_10(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(true);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_3()
	{
	}
#endif

	public ActionsSkidEmbarquement(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Main open entry: with etat 0 the window opens with ouvrir(false); otherwise affDEJAouvert
	/// reports it already open in blue. withErrorMessage is never read, so the message shows
	/// regardless of its value.
	/// </summary>
	public override void Execution(bool withErrorMessage = true)
	{
		if (etat == (uint)FCState.closed)
		{
			// The bool passed to ouvrir differs between the open entries here, false in some and
			// true in others; keep each value as it stands when editing one of them.
			ouvrir(false);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}

#if DECOY
	public virtual void __BB_OBFUSCATOR_1(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			__BB_OBFUSCATOR_77(false);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_19(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			__BB_OBFUSCATOR_44(false);
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_5(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			ouvrir(false);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_6()
	{
	}
#endif

	/// <summary>
	/// Main setup entry: base Initialisation first, then the FSkidEmbarquementPrefab component is
	/// cached in graph.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
	}
}
