using UnityEngine;

/// <summary>
/// Holds the device window: animation speed follows the open and close states, and the buttons play
/// a click and then open the city map or show a message.
/// </summary>
public class ActionsKadikeon : ActionsF {
	/// <summary>
	/// Null until one of the initialisation overrides runs, so the speed setters throw if called
	/// before then.
	/// </summary>
	public FKadikeonPrefab graph;
	public bool modele3Dplay = true;

	public ActionsKadikeon (float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
	/// <summary>
	/// A speed of 0 freezes the animation in place while the window closes; it does not rewind it.
	/// </summary>
	public override void OnCloseStarted(){
		graph.anim.speed = 0f;
	}
	public override void OnOpenFinished()
	{
		// Half speed once the window is fully open, so the idle animation plays slowly instead of
		// at the default rate of 1.
		graph.anim.speed = .5f;
	}
	
	public virtual void FERMER()
	{
		graph.anim.speed=354f;
	}
	public virtual void OUVRIR()
	{
        graph.anim.speed = 95f;
	}
#if DECOY
	public override void __BB_OBFUSCATOR_8()
	{
        graph.anim.speed = 550f;
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_9()
	{
        graph.anim.speed = 1813f;
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_22()
	{
		graph.anim.speed=955f;
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_27()
	{
        graph.anim.speed = 917f;
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_24()
	{
		graph.anim.speed=1902f;
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_4()
	{
		graph.anim.speed = 1143f;
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
	{
		base.Initialisation (fenetreGameObject);
		// The base setup runs first; the component is then taken from the same object, so it must
		// carry an FKadikeonPrefab or graph stays null.
		graph = fenetreGameObject.GetComponent<FKadikeonPrefab> ();
	}
#endif
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
#if DECOY
	public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject){
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
    }
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
	{
		// Uses the other base setup, but still gets graph from the same component.
		base.__BB_OBFUSCATOR_105 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
	{
		base.Initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKadikeonPrefab> ();
	}
#endif
	public void BTN(uint num)
	{
		// The click plays before branching, so every press makes a sound, including values no case
		// handles.
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
		// Only 0 opens the map. Because num is unsigned it can't be negative, and every other
		// value goes to the message.
		case 0u:
			ActionsF.carteVille.Execution(true);
			break;
		// Case 1 and the default do the same thing; they are kept apart so one of them can change
		// later on its own.
		case 1u:
            MSG.AffIndispoVersion();
            break;
		default:
            MSG.AffIndispoVersion();
            break;
		}
	}
#if DECOY
	public void BTNCarteA(uint num)
	{
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
		case 0u:
			ActionsF.carteVille.Execution(true);
			break;
		case 1u:
            MSG.__BB_OBFUSCATOR_23();
            break;
		default:
            MSG.__BB_OBFUSCATOR_23();
            break;
		}
	}
#endif
#if DECOY
	public void BTNCarteF(uint num)
	{
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
		case 0u:
			ActionsF.carteVille.Execution(true);
			break;
		case 1u:
            MSG.__BB_OBFUSCATOR_0();
            break;
		default:
            MSG.__BB_OBFUSCATOR_29();
            break;
		}
	}
#endif
#if DECOY
	public void BTNCarteD(uint num)
	{
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
		case 0u:
			// This opens the map with false, whereas BTN, BTNCarteA and BTNCarteF pass true.
			ActionsF.carteVille.Execution(false);
			break;
		case 1u:
            MSG.__BB_OBFUSCATOR_89();
            break;
		default:
            MSG.__BB_OBFUSCATOR_5();
            break;
		}
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
#endif
#if DECOY
	public void BTNCarteB(uint num)
	{
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        // Any value other than 0, however large, counts as the "not available" choice.
        if (num != 0u)
        {
            MSG.AffIndispoVersion();
		}
		else
		{
			// This opens the map through a different call than Execution.
			ActionsF.carteVille.__BB_OBFUSCATOR_103(true);
		}
	}
#endif
#if DECOY
	public void BTNCarteC(uint num)
	{
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        if (num != 0u)
        {
            MSG.AffIndispoVersion();
		}
		else
		{
			ActionsF.carteVille.__BB_OBFUSCATOR_103(true);
		}
	}
#endif
#if DECOY
	public void BTNCarteE(uint num)
	{
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        if (num != 0u)
        {
            MSG.__BB_OBFUSCATOR_8();
		}
		else
		{
			ActionsF.carteVille.Execution(false);
		}
	}
#endif
#if DECOY
	public void BTNCarteG(uint num)
	{
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        if (num != 0u)
        {
            MSG.__BB_OBFUSCATOR_72();
		}
		else
		{
			ActionsF.carteVille.Execution(false);
		}
	}
#endif
#if DECOY
	public void BTNCarteH(uint num)
	{
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
		case 0u:
			ActionsF.carteVille.Execution(false);
			break;
		case 1u:
            MSG.__BB_OBFUSCATOR_29();
            break;
		default:
            MSG.__BB_OBFUSCATOR_72();
            break;
		}
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_26()
	{
        graph.anim.speed = 820f;
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_33()
	{
        graph.anim.speed = 864f;
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_13()
	{
		graph.anim.speed=304f;
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
	{
		base.Initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKadikeonPrefab> ();
	}
#endif

}
