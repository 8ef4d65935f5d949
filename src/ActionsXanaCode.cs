using UnityEngine;

/// <summary>
/// The window handler for the enemy's attack code. Opening it plays the xanaCodeAnm animation with
/// a camera glitch and then a warning sound; closing it makes Camps.xana attack.
/// </summary>
public class ActionsXanaCode : ActionsF
{
	/// <summary>
	/// Stays null until one of the setup overrides runs. Every handler that plays an animation
	/// dereferences it, so those must never fire before setup.
	/// </summary>
	public FXanaCodePrefab graph;
	/// <summary>
	/// Never read or written by the code in this class.
	/// </summary>
	public int secteurType;

#if DECOY
	public override void __BB_OBFUSCATOR_80()
	{
		// This and the other one-line overrides that call DoAttack share that effect, so each call
		// to one of them triggers another attack.
		Camps.xana.DoAttack();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		// Each setup variant below repeats this lookup, so renaming or moving the FXanaCodePrefab
		// component on the prefab breaks all of them at once.
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_14(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_61()
	{
		Camps.xana.__BB_OBFUSCATOR_33();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_41()
	{
		Camps.xana.DoAttack();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_37()
	{
		Camps.xana.DoAttack();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_66()
	{
		// Depends on BanqueSonore.Instance already existing and holding sonXanaCode, and on
		// audioSourceFenetre being set by the base class.
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_30()
	{
		Camps.xana.DoAttack();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_31()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_50()
	{
		Camps.xana.DoAttack();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_76(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_7(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_81(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_18(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_8()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_55(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_17()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_57()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_0()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

	/// <summary>
	/// Declared virtual rather than override, so it starts a new slot in this class and is reached
	/// only through this type or its subclasses.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_34()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_13()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_75()
	{
		graph.anm.Play("overvehicule");
		GameScene.__BB_OBFUSCATOR_9();
	}
#endif

	/// <summary>
	/// All arguments are forwarded unchanged to the base constructor. The defaults give a
	/// zero-sized window named "unnamed" at the origin.
	/// </summary>
	public ActionsXanaCode(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_11()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_63(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_5(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_32()
	{
		// The clip name must match a state in graph.anm exactly; Unity logs a warning and plays
		// nothing when no state by that name exists.
		graph.anm.Play("mater");
		GameScene.AnimCamGresillement();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_67()
	{
		Camps.xana.DoAttack();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_40(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_51()
	{
		Camps.xana.__BB_OBFUSCATOR_33();
	}
#endif

	public override void OnOpenStarted()
	{
		// The animation starts before the camera effect so both begin in the same frame; swapping
		// them changes nothing else, but removing the Play call leaves the window static while the
		// camera still glitches.
		graph.anm.Play("xanaCodeAnm");
		GameScene.AnimCamGresillement();
	}

	public override void OnOpenFinished()
	{
		// The warning sound waits until the opening animation has finished, so it plays after the
		// glitch instead of over it. PlayOneShot lets repeated calls overlap instead of cutting
		// each other off.
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_47()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_39()
	{
		Camps.xana.__BB_OBFUSCATOR_33();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_52()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_24()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_55()
	{
		graph.anm.Play("CoverageTex");
		GameScene.__BB_OBFUSCATOR_9();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_66(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_62()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_66(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_63(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_30(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_34(this);
	}
#endif

	public override void OnCloseFinished()
	{
		// Closing the window is what launches the attack. Any path that closes the window without
		// reaching this callback skips the attack entirely.
		Camps.xana.DoAttack();
	}

#if DECOY
	public override void __BB_OBFUSCATOR_7()
	{
		Camps.xana.DoAttack();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_71()
	{
		graph.anm.Play("_RampIdx");
		GameScene.__BB_OBFUSCATOR_9();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_46(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_45()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_42()
	{
		Camps.xana.DoAttack();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_25()
	{
		graph.anm.Play("navskidY");
		GameScene.AnimCamGresillement();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_87(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_3()
	{
		Camps.xana.DoAttack();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_69(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_35()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_20()
	{
		graph.anm.Play("kolosse");
		GameScene.__BB_OBFUSCATOR_91();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_74()
	{
		graph.anm.Play("_Speed");
		GameScene.__BB_OBFUSCATOR_9();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_2(this);
	}
#endif

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		// The base setup runs before graph is assigned, so any base logic that reaches back into
		// this subclass during setup still sees graph as null.
		base.Initialisation(fenetreGameObject);
		// GetComponent returns null when the window prefab lacks an FXanaCodePrefab, and the next
		// line would then throw a NullReferenceException, so every prefab passed here must carry
		// that component.
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		// This back-link lets the visual part call into this handler; it must come after graph is
		// set on the line above.
		graph.setAction(this);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_87(this);
	}
#endif

#if DECOY
	public virtual void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_60(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_14()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_78()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_65()
	{
		Camps.xana.DoAttack();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = ((Component)fenetreGameObject).GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_46(this);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_33()
	{
		graph.anm.Play("Jump");
		GameScene.__BB_OBFUSCATOR_9();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_40()
	{
		Camps.xana.__BB_OBFUSCATOR_33();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_72()
	{
		Camps.xana.DoAttack();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_68()
	{
		graph.anm.Play("noInternetConnexion");
		GameScene.__BB_OBFUSCATOR_9();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_60()
	{
		Camps.xana.DoAttack();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_26()
	{
		graph.anm.Play("Sprites/Default");
		GameScene.AnimCamGresillement();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_54()
	{
		Camps.xana.__BB_OBFUSCATOR_33();
	}
#endif

#if DECOY
	public virtual void __BB_OBFUSCATOR_48()
	{
		Camps.xana.__BB_OBFUSCATOR_33();
	}
#endif
}
