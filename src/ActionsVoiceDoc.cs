using UnityEngine;

/// <summary>
/// Window actions for the voice document. Beyond what ActionsF provides, it only keeps a reference
/// to the panel's FVoiceDocPrefab component so later code can reach the panel's own fields.
/// </summary>
public class ActionsVoiceDoc : ActionsF
{
	/// <summary>
	/// Null until one of the initialisation overrides has run. It also stays null if the window
	/// object carries no FVoiceDocPrefab, because Unity's GetComponent returns null rather than
	/// throwing.
	/// </summary>
	public FVoiceDocPrefab graph;

	/// <summary>
	/// All arguments go straight to ActionsF. The defaults give a zero-size window named "unnamed"
	/// at the origin.
	/// </summary>
	public ActionsVoiceDoc(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Base setup runs first, then the panel component is looked up. Callers should not touch graph
	/// before this returns.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		// Kept ahead of the lookup so anything ActionsF does with the window object is already in
		// place when graph is filled.
		base.Initialisation(fenetreGameObject);
		// Looked up once here rather than on every use. Replacing the window object requires
		// running initialisation again, or graph keeps pointing at the old panel.
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}

#if DECOY
	/// <summary>
	/// Same two steps as Initialisation, but it chains to a different base setup. Only the lookup
	/// of graph is shared by every override in this class.
	/// </summary>
	public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	/// <summary>
	/// Declared virtual here rather than as an override, so it starts a new slot that subclasses
	/// can override. Calls made through an ActionsF reference never reach it.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	/// <summary>
	/// Also a new virtual rather than an override. The same rule applies: only calls made through
	/// this type or a subclass land here.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
#endif
}
