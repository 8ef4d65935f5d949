public class ActionsRebours : ActionsF{

	/// <summary>
	/// Holds the countdown display found on the content. It is null until one of the methods below
	/// has run, and also when the content has no FReboursPrefab component, since GetComponent
	/// returns null in that case.
	/// </summary>
	public FReboursPrefab graph;
#if DECOY
	/// <summary>
	/// Every method in this class runs a base initialisation step first and only then looks up the
	/// display. Keep that order, so the base logic has prepared the content before graph is taken
	/// from it.
	/// </summary>
	public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		// A later call replaces graph with the display from the content passed most recently.
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	/// <summary>
	/// Unlike the other methods here, this one is declared virtual rather than override, so
	/// subclasses can change how the countdown display is fetched. It runs the same base step as
	/// most overrides and then stores the display.
	/// </summary>
	public virtual void RecupererGraph(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
	/// <summary>
	/// This is the direct initialisation entry point. It runs the shared window setup and then
	/// keeps the countdown display for later updates.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#if DECOY
	public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
	/// <summary>
	/// The defaults give a window at 0,0 with size 0 by 0, named "unnamed" and with
	/// LYOKOCONNECTneed set to false. All values are passed unchanged to the base constructor.
	/// </summary>
	public ActionsRebours(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
#if DECOY
	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}
#endif
}
