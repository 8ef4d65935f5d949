using UnityEngine;

/// <summary>
/// Each action here checks VirtualBuild.NeedLyokoWindow first. When it returns true, only a
/// coloured message is shown and the window is left as it is. The window operation runs only when
/// it returns false.
/// </summary>
public class ActionsAssemblerStructure : ActionsF
{
#if DECOY
	/// <summary>
	/// The message methods on MSG vary between actions, and so does the colour. The notice text is
	/// passed through unchanged.
	/// </summary>
	public void __BB_OBFUSCATOR_27()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_36("on prend une destination random (on a personne à aller chercher sur la surface, par contre on a des gens qui veulent y aller depuis carthage", MSGcolor.white);
		}
		else
		{
			this.__BB_OBFUSCATOR_114();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		// This fetches the component from the panel passed in, not from this object, so graph
		// always follows the most recent panel given to any setup override.
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_41()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.aff("<<début destruction territoire ", MSGcolor.black);
		}
		else
		{
			this.__BB_OBFUSCATOR_14();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

	/// <summary>
	/// This closes the window only when no virtual-world window is needed. Otherwise it shows a
	/// grey notice and the window stays open.
	/// </summary>
	public void ReCallClose()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.aff("fermetureIndispo", MSGcolor.grey);
		}
		else
		{
			this.Fermer();
		}
	}

#if DECOY
	public void __BB_OBFUSCATOR_13()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_64("NOTFOUND photo : ", MSGcolor.cyan);
		}
		else
		{
			this.__BB_OBFUSCATOR_73();
		}
	}
#endif

#if DECOY
	/// <summary>
	/// This one is declared virtual, not override, so it starts a new slot that subclasses can
	/// override. A call through an ActionsF reference does not reach it.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_31()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_36("_VOLUME_FOG_INSCATTERING", MSGcolor.magenta);
		}
		else
		{
			this.__BB_OBFUSCATOR_73();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_24()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_36("orange", MSGcolor.red);
		}
		else
		{
			this.__BB_OBFUSCATOR_14();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_63()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_64("This method cannot be used for Grid Graphs. Please use the other overload of RelocateNodes instead", MSGcolor.white);
		}
		else
		{
			this.__BB_OBFUSCATOR_114();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_30()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_36("rampant", MSGcolor.magenta);
		}
		else
		{
			this.__BB_OBFUSCATOR_14();
		}
	}
#endif

	/// <summary>
	/// The base setup runs before graph is fetched, so the base class handles the panel before this
	/// class caches its component. Calling it again re-links graph to the new panel and drops the
	/// old reference.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}

	/// <summary>
	/// The arguments pass straight to ActionsF. With the defaults the window sits at 0,0 with size
	/// 0 by 0, is named "unnamed", and has the connection flag off.
	/// </summary>
	public ActionsAssemblerStructure(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

#if DECOY
	public void __BB_OBFUSCATOR_10()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_36("virtualBuilder", MSGcolor.black);
		}
		else
		{
			this.__BB_OBFUSCATOR_73();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

	/// <summary>
	/// This follows the same rule as ReCallClose, with a blue notice in place of the grey one.
	/// </summary>
	public void __BB_OBFUSCATOR_5()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.aff("fermetureIndispo", MSGcolor.blue);
		}
		else
		{
			this.Fermer();
		}
	}

#if DECOY
	public void __BB_OBFUSCATOR_11()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_64("elevator2D_locking", MSGcolor.green);
		}
		else
		{
			this.__BB_OBFUSCATOR_14();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_61()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_36(": ", MSGcolor.red);
		}
		else
		{
			this.Fermer();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_50()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_58("Hidden/PostProcessing/Copy", MSGcolor.red);
		}
		else
		{
			this.__BB_OBFUSCATOR_114();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_19()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_36("Mouse Y", MSGcolor.white);
		}
		else
		{
			this.__BB_OBFUSCATOR_114();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_48()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_64("_Value1", MSGcolor.cyan);
		}
		else
		{
			this.Fermer();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab>();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_42()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_36("_Outline", MSGcolor.black);
		}
		else
		{
			this.__BB_OBFUSCATOR_114();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_35()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_36("help", MSGcolor.red);
		}
		else
		{
			this.__BB_OBFUSCATOR_14();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_1()
	{
		if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_64("Pre processing graphs", MSGcolor.yellow);
		}
		else
		{
			this.__BB_OBFUSCATOR_73();
		}
	}
#endif

	/// <summary>
	/// This field holds null until one of the setup overrides runs. GetComponent also leaves it
	/// null when the panel has no FAssemblerStructurePrefab, so code reading graph must allow for
	/// null.
	/// </summary>
	public FAssemblerStructurePrefab graph;
}
