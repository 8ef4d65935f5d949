using UnityEngine;

/// <summary>
/// Controller for the factory camera viewer. graph is taken from the window object's
/// FCamUsinePrefab component, and channel switching is driven through the private channel helpers
/// below.
/// </summary>
public class ActionsCamUsine : ActionsF
{
	public FCamUsinePrefab graph;
	public int chaineActuelle;

#if DECOY
	public override void __BB_OBFUSCATOR_9()
	{
		blipChaine(1);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_12()
	{
		changerChaine(0);
	}
#endif

	private void actualiserImage(){}

#if DECOY
	/// <summary>
	/// Same as Initialisation but goes through a different base routine. Several overloads repeat
	/// this pattern, so graph must be re-read in each one.
	/// </summary>
	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
	}
#endif

	private void actualiserSon(){}

	public override void OnCloseStarted()
	{
	}

	/// <summary>
	/// Refreshes the current channel instead of touching every channel individually.
	/// </summary>
	public void debrouillageALL()
	{
		actualiserChaine();
	}

#if DECOY
	public override void __BB_OBFUSCATOR_4( FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
	}
#endif

	public void __BB_OBFUSCATOR_20(int chaine,int camera)
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_30( FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
	}
#endif

	private void selectionnerChaine(int chaine){}

#if DECOY
	public override void __BB_OBFUSCATOR_29()
	{
		blipChaine(1);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_13(){}
#endif

	private void toutDebrouiller(){}

#if DECOY
	public override void __BB_OBFUSCATOR_27()
	{
		selectionnerChaine(0);
	}
#endif

	private void actualiserChaine()
	{
	}

	public ActionsCamUsine(float crdX=0f, float crdY=0f, string Nfenetre="unnamed", bool LYOKOCONNECTneed=false,  int sizeX = 0, int sizeY = 0) : base(crdX,  crdY,  Nfenetre,  LYOKOCONNECTneed, sizeX, sizeY)
	{
		
	}

#if DECOY
	public override void __BB_OBFUSCATOR_26()
	{
		selectionnerChaine(1);
	}
#endif

	private void reinitialiser(){}

	private void afficherGrilles(){}

#if DECOY
	public override void __BB_OBFUSCATOR_11()
	{
		blipChaine(0);
	}
#endif

	public void __BB_OBFUSCATOR_25()
	{
		actualiserChaine();
	}

#if DECOY
	public override void __BB_OBFUSCATOR_17(){}
#endif

	private void boucleBlip(){}

	private void masquerGrilles(){}

	private void arreterBlip(){}

	private void demarrerBlip(){}

	private void changerChaine(int chaine){}

#if DECOY
	public override void __BB_OBFUSCATOR_24(){}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
	}
#endif

	private void blipChaine(int chaine)
	{
	}

	public void brouiller(int chaine,int camera)
	{
		
	}

	private void nettoyer()
	{

	}

	/// <summary>
	/// The base initialisation runs before graph is read. GetComponent yields null if the window
	/// prefab has no FCamUsinePrefab.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
	}

#if DECOY
	public override void __BB_OBFUSCATOR_7()
	{
		blipChaine(0);
	}
#endif

	public void __BB_OBFUSCATOR_1(int chaine,int camera)
	{
	}

	private void preparer(){}

	/// <summary>
	/// Delegates to toutDebrouiller, covering all channels in one call.
	/// </summary>
	public void __BB_OBFUSCATOR_0()
	{
		toutDebrouiller();
	}

	private void terminer(){}

#if DECOY
	public virtual void __BB_OBFUSCATOR_18( FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
	}
#endif

	/// <summary>
	/// Every opening starts on channel 0, whatever channel was shown before.
	/// </summary>
	public override void OnOpenStarted()
	{
		changerChaine(0);
	}
}
