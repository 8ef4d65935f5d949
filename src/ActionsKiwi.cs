using UnityEngine;

/// <summary>
/// Holds the helper window. Opening it sets up the help button, a bark plays once it is fully open,
/// and each initialisation override binds graph to the FKiwiPrefab on the content object.
/// </summary>
public class ActionsKiwi : ActionsF {
	public FKiwiPrefab graph;
	public bool init;
	/// <summary>
	/// The page count starts at 1, not 0.
	/// </summary>
	public int pageActuelle=1;

	public ActionsKiwi (float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// The help button is set up as the window starts opening, so it is ready before the open
	/// animation ends and the bark plays.
	/// </summary>
	public override void OnOpenStarted()
	{
		ButtonHelp.Initialisation();
	}
	public override void OnOpenFinished()
	{
		// The sound plays through the shared ActionsF.kiwi window's audio source, not this
		// instance's own audioSourceFenetre, so ActionsF.kiwi must be set or this throws.
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		// The base setup must run first, because it prepares the window that the component is read
		// from. If the object has no FKiwiPrefab, graph stays null.
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#if DECOY
	public override void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject)
	{
		// The base setup differs here, but graph is bound the same way afterwards.
		base.__BB_OBFUSCATOR_105 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_50()
	{
		// This only forwards to ButtonHelp and keeps no state of its own.
		ButtonHelp.__BB_OBFUSCATOR_7();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_10()
	{
		// Every bark override plays the same clip through ActionsF.kiwi, so changing that source
		// changes all of them at once.
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_60()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	/// <summary>
	/// Opens help through ButtonHelp. It is virtual, so a subclass can send it somewhere else.
	/// </summary>
	public virtual void AppelerAide()
	{
		ButtonHelp.__BB_OBFUSCATOR_5();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_39()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_54()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_64(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_20()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_74(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_9()
	{
		ButtonHelp.__BB_OBFUSCATOR_7();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_41()
	{
		// This repeats the setup done in OnOpenStarted, so ButtonHelp.Initialisation may run more
		// than once for one window.
		ButtonHelp.Initialisation();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_22()
	{
		ButtonHelp.__BB_OBFUSCATOR_2();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_69()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_80()
	{
		ButtonHelp.__BB_OBFUSCATOR_2();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_36()
	{
		ButtonHelp.__BB_OBFUSCATOR_2();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_63()
	{
		ButtonHelp.__BB_OBFUSCATOR_2();
	}
#endif
	/// <summary>
	/// The same setup as Initialisation. It is kept as a separate virtual method so subclasses can
	/// override just this path.
	/// </summary>
	public virtual void InitialisationVariante(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#if DECOY
	public override void __BB_OBFUSCATOR_67()
	{
		ButtonHelp.__BB_OBFUSCATOR_5();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_37()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject)
	{
		// This uses a third base setup; graph is still taken from the same component.
		base.__BB_OBFUSCATOR_62 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_44()
	{
		ButtonHelp.Initialisation();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_13()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_56()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	/// <summary>
	/// Like InitialisationVariante, but it goes through the other base setup.
	/// </summary>
	public virtual void InitialisationAlternative(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_55()
	{
		ButtonHelp.__BB_OBFUSCATOR_7();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_61()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_71()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_59()
	{
		ButtonHelp.__BB_OBFUSCATOR_7();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_6()
	{
		ButtonHelp.__BB_OBFUSCATOR_5();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_81(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_79()
	{
		ButtonHelp.__BB_OBFUSCATOR_7();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_23()
	{
		ButtonHelp.__BB_OBFUSCATOR_7();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_82()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_31()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_68()
	{
		ButtonHelp.__BB_OBFUSCATOR_2();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_16()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_8()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_33()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_66()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_5()
	{
		ButtonHelp.Initialisation();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_52()
	{
		ButtonHelp.__BB_OBFUSCATOR_5();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_83()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_35()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_32()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_26()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_51()
	{
		ButtonHelp.Initialisation();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_14()
	{
		ButtonHelp.__BB_OBFUSCATOR_2();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
#if DECOY
	public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}
#endif
}
