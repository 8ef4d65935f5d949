using DG.Tweening;
using UnityEngine;

/// <summary>
/// Window controller for the satellite network panel. The panel content is scrolled by tweening the
/// size of graph.contentToScroll, and positionID records which scroll position the panel is at.
/// Every method that resizes the content needs graph to be set first, by Initialisation or by
/// another method that takes the window prefab.
/// </summary>
public class ActionsSatWeb : ActionsF
{
	public FSatWebPrefab graph;

	public int positionID;

#if DECOY
	public void ActivateFromPosition8()
	{
		if (etat == 1u)
		{
			if (positionID == 8)
			{
				ActionsF.satControl.__BB_OBFUSCATOR_44(play: true);
				GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_26(therevient: false);
				__BB_OBFUSCATOR_114();
			}
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_55();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_28()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		// With snapping set to true, DOTween rounds the tweened size to whole units on every
		// frame. This keeps the content edges on whole pixels.
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(457f, 119f), 177f, snapping: true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_22()
	{
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_38();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(893f, 1231f), 555f);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_54()
	{
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_61();
	}
#endif

#if DECOY
	/// <summary>
	/// This follows the same guard as ouvrirControleSatellite, but it needs positionID 6 and opens
	/// the panel with its content. Other positions with etat 1 are ignored without any notice.
	/// </summary>
	public void OpenSatControlWithContent()
	{
		if (etat == 1u)
		{
			if (positionID == 6)
			{
				ActionsF.satControl.ouvrir(openContent: true);
				GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_26(therevient: false);
				Fermer();
			}
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_29();
		}
	}
#endif

	public void ScrollToPreset1()
	{
		// The scroll presets only resize the content and never update positionID. Calling one
		// therefore does not change which guarded actions are allowed.
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(580f, 618f), 248f);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_44()
	{
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_37();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(284f, 41f), 610f);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_5()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(862f, 1607f), 1565f, snapping: true);
		positionID = 1;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(708f, 1350f), 1175f, snapping: true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_30()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_68()
	{
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_38();
	}
#endif

	/// <summary>
	/// The spiral animation is only initialised once the opening has completed, not when it starts.
	/// </summary>
	public override void OnOpenFinished()
	{
		GameScene.gProcedures.spiraleWeb.initialiser();
	}

#if DECOY
	/// <summary>
	/// Resetting positionID to 0 before the spiral call means none of the position-guarded actions
	/// can match, because they all need a position between 2 and 8.
	/// </summary>
	public virtual void ResetSpirale()
	{
		positionID = 0;
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_12(therevient: false);
	}
#endif

#if DECOY
	/// <summary>
	/// This also runs only when etat is 0, and it requires position 8.
	/// </summary>
	public void DeactivateFromPosition8()
	{
		if (etat == 0u)
		{
			if (positionID == 8)
			{
				ActionsF.satControl.__BB_OBFUSCATOR_44(play: false);
				GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_74(play: true);
				__BB_OBFUSCATOR_73();
			}
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_102();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_51()
	{
	}
#endif

	/// <summary>
	/// The base initialisation runs before the FSatWebPrefab component is fetched. The content is
	/// then set to size zero with a duration of zero, so the panel starts collapsed instead of
	/// tweening from its previous size.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		// If the prefab has no FSatWebPrefab component, GetComponent returns null. Every later
		// access to graph.contentToScroll would then throw.
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(0f, 0f), 0f);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_55()
	{
		positionID = 1;
		GameScene.gProcedures.spiraleWeb.stopper(sens: false);
	}
#endif

#if DECOY
	public virtual void RefreshSpirale()
	{
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_38();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_65()
	{
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_108();
	}
#endif

#if DECOY
	/// <summary>
	/// This opens the satellite control panel without its content, ends the spiral with an event
	/// and then closes this window. All of that happens only when etat is 1 and positionID is 2. If
	/// etat is 1 but the position is different, nothing happens. Any other value of etat shows the
	/// notice that the system is not initialised.
	/// </summary>
	public void ouvrirControleSatellite()
	{
		if (etat == 1u)
		{
			if (positionID == 2)
			{
				ActionsF.satControl.ouvrir(openContent: false);
				GameScene.gProcedures.spiraleWeb.terminer(event_: true);
				Fermer();
			}
		}
		else
		{
			GameScene.gProcedures.msg_pas_init_sansNom();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(864f, 642f), 353f, snapping: true);
	}
#endif

#if DECOY
	/// <summary>
	/// Here the guard is reversed: the action runs only when etat is 0, and any nonzero etat falls
	/// into the other branch. The required position is 4.
	/// </summary>
	public void OpenSatControlFromPosition4()
	{
		if (etat == 0u)
		{
			if (positionID == 4)
			{
				ActionsF.satControl.ouvrir(openContent: false);
				GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_26(therevient: true);
				__BB_OBFUSCATOR_14();
			}
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_116();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(43f, 947f), 453f, snapping: true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_39()
	{
		positionID = 1;
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_23(up: false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_27()
	{
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_61();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_61()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(227f, 1150f), 860f, snapping: true);
		positionID = 0;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_46()
	{
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_81();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(1133f, 998f), 345f, snapping: true);
	}
#endif

	/// <summary>
	/// This repeats the zero-size reset from Initialisation each time the window opens. A reopened
	/// panel therefore never shows the scroll state from the last session, and positionID goes back
	/// to 0 to match.
	/// </summary>
	public override void OnOpenStarted()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(0f, 0f), 0f);
		positionID = 0;
	}

#if DECOY
	public override void __BB_OBFUSCATOR_50()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(46f, 1768f), 1408f);
		positionID = 1;
	}
#endif

#if DECOY
	public virtual void InitialisationPreset(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(182f, 1945f), 1629f, snapping: true);
	}
#endif

	public override void OnCloseStarted()
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_74()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(1306f, 1981f), 737f);
		positionID = 0;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_57(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(1344f, 1585f), 972f);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_71()
	{
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_37();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(1950f, 62f), 1381f, snapping: true);
	}
#endif

	/// <summary>
	/// positionID is set back to 0 before the spiral is stopped. Position checks in the other
	/// handlers then fail after a close until a new position is set.
	/// </summary>
	public override void OnCloseFinished()
	{
		positionID = 0;
		GameScene.gProcedures.spiraleWeb.stopper(true);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_69()
	{
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_108();
	}
#endif

#if DECOY
	public void CloseSatControlFromPosition2()
	{
		if (etat == 1u)
		{
			if (positionID == 2)
			{
				ActionsF.satControl.__BB_OBFUSCATOR_30(openContent: false);
				GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_91(play: false);
				Fermer();
			}
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_68();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_31()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(77f, 485f), 1291f);
		positionID = 0;
	}
#endif

	/// <summary>
	/// All arguments go straight to the ActionsF base constructor. With no arguments the window has
	/// no name given, sits at 0,0 and has size 0 by 0.
	/// </summary>
	public ActionsSatWeb(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_60()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_16()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(541f, 960f), 194f, snapping: true);
		positionID = 1;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_52()
	{
		positionID = 0;
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_8(openContent: true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(1784f, 907f), 1055f);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_36()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(357f, 747f), 1034f);
		positionID = 1;
	}
#endif

#if DECOY
	public void ActivateFromPosition4()
	{
		if (etat == 1u)
		{
			if (positionID == 4)
			{
				ActionsF.satControl.__BB_OBFUSCATOR_44(play: true);
				GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_43(therevient: true);
				__BB_OBFUSCATOR_73();
			}
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_115();
		}
	}
#endif

#if DECOY
	public void MuteSatControlFromPosition2()
	{
		if (etat == 1u)
		{
			if (positionID == 2)
			{
				ActionsF.satControl.__BB_OBFUSCATOR_77(shouldMute: true);
				GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_112(play: true);
				Fermer();
			}
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_123();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_2()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(377f, 1884f), 679f);
		positionID = 1;
	}
#endif

	public void ScrollToPreset2()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(307f, 1295f), 1909f, snapping: true);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_40()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(1962f, 1288f), 1225f);
		positionID = 0;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_11()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_7()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(1332f, 416f), 1778f, snapping: true);
		positionID = 0;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_45()
	{
		positionID = 1;
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_23(up: true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_49()
	{
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_37();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(1900f, 1346f), 858f);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(552f, 1111f), 1990f);
	}
#endif

	/// <summary>
	/// This tweens the content to height 2100 over 1.5 seconds and leaves the width at 0.
	/// positionID is not changed here, so the position checks still use the previous value.
	/// </summary>
	public void ScrollAutoDown()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(0f, 2100f), 1.5f);
	}

	public void ScrollToPreset3()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(1936f, 796f), 714f, snapping: true);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_9()
	{
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_44();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(205f, 1241f), 292f, snapping: true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_21()
	{
		positionID = 1;
		GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_23(up: false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_66(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(394f, 661f), 373f, snapping: true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_25()
	{
	}
#endif

	public void ScrollToPreset4()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(1163f, 236f), 1496f, snapping: true);
	}

#if DECOY
	public void CloseSatControlFromPosition3()
	{
		if (etat == 0u)
		{
			if (positionID == 3)
			{
				ActionsF.satControl.__BB_OBFUSCATOR_30(openContent: false);
				GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_107(therevient: true);
				__BB_OBFUSCATOR_14();
			}
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_69();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_38()
	{
	}
#endif

	public void ScrollToPreset5()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(1478f, 527f), 1921f, snapping: true);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_3()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(1520f, 1016f), 50f);
		positionID = 1;
	}
#endif

	public void ScrollToPreset6()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(913f, 1735f), 395f, snapping: true);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_12()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(1314f, 670f), 44f, snapping: true);
		positionID = 0;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(199f, 1574f), 1136f);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_26()
	{
		DG.Tweening.ShortcutExtensions46.DOSizeDelta(graph.contentToScroll, new Vector2(174f, 645f), 73f, snapping: true);
		positionID = 1;
	}
#endif
}
