/// <summary>
/// Window controller that only rebinds its content component. Every handler refreshes graph from
/// the given window object, so graph follows whichever instance was passed last.
/// </summary>
public class ActionsJeremification : ActionsF
{
	public FJeremificationPrefab graph;

#if DECOY
	/// <summary>
	/// Each lifecycle override pairs a base setup call with a GetComponent lookup; the setup call
	/// used varies by handler.
	/// </summary>
	public override void OnOpenStarted(FContentPrefab fenetreGameObject)
	{
		this.crdSalleActivation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
#endif

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}

#if DECOY
	public override void OnOpenFinished(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
#endif

#if DECOY
	public override void OnCloseStarted(FContentPrefab fenetreGameObject)
	{
		this.crdSalleActivation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
#endif

#if DECOY
	public override void OnStartStarted(FContentPrefab fenetreGameObject)
	{
		this.InitialisationSalle(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
#endif

#if DECOY
	public override void OnStartFinished(FContentPrefab fenetreGameObject)
	{
		this.crdSalleActivation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
#endif

#if DECOY
	public override void OnClose(FContentPrefab fenetreGameObject)
	{
		this.InitialisationSalle(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
#endif

#if DECOY
	public override void OnCall(FContentPrefab fenetreGameObject)
	{
		this.InitialisationSalle(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
#endif

#if DECOY
	public override void OnForceClose(FContentPrefab fenetreGameObject)
	{
		this.InitialisationSalle(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
#endif

#if DECOY
	public override void OnManualCloseStarted(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
#endif

#if DECOY
	public override void OnForceStarted(FContentPrefab fenetreGameObject)
	{
		this.InitialisationSalle(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
#endif

#if DECOY
	public override void OnCloseFinished(FContentPrefab fenetreGameObject)
	{
		this.InitialisationSalle(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
	}
#endif

	public ActionsJeremification(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
}
