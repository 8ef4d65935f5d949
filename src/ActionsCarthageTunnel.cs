using UnityEngine;

/// <summary>
/// Window that opens one timed passage from Carthage to a chosen Lyoko territory; at most one
/// passage is targeted at a time, held in tunnelTarget.
/// </summary>
public class ActionsCarthageTunnel : ActionsF
{
	public FCarthageTunnelPrefab graph;

	public EnergieNeeder energieProfile;

	/// <summary>
	/// The currently selected passage, or null when none is selected; CloseTunnel always resets it
	/// to null after closing it.
	/// </summary>
	public CarthageTunnelElement tunnelTarget;

	/// <summary>
	/// Ticks the visible countdown; it starts only once the open animation has finished, not when
	/// energy is spent.
	/// </summary>
	public MainTimer T_countdown;

#if DECOY
	public void __BB_OBFUSCATOR_63()
	{
		VarG.carthageParam.tunnelBanquise.__BB_OBFUSCATOR_66(unlock: false);
		VarG.carthageParam.tunnelDesert.__BB_OBFUSCATOR_11(unlock: false);
		VarG.carthageParam.tunnelForet.__BB_OBFUSCATOR_90(unlock: true);
		VarG.carthageParam.tunnelMontagne.__BB_OBFUSCATOR_35(unlock: false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_23(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			if ((bool)GameScene.gProcedures.virtualAccess.etat)
			{
				__BB_OBFUSCATOR_30(false);
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_89();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_97(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_22()
	{
		graph.animator.Play("yumiOnStartup", -1, 1502f);
		graph.__BB_OBFUSCATOR_52();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_36()
	{
		VarG.carthageParam.tunnelBanquise.__BB_OBFUSCATOR_35(unlock: false);
		VarG.carthageParam.tunnelDesert.__BB_OBFUSCATOR_21(unlock: false);
		VarG.carthageParam.tunnelForet.__BB_OBFUSCATOR_46(unlock: true);
		VarG.carthageParam.tunnelMontagne.__BB_OBFUSCATOR_88(unlock: true);
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_62(bool withErrorMessage, bool auto = false)
	{
		if (!__BB_OBFUSCATOR_140(false) && !auto)
		{
			return;
		}
		graph.countdown.__BB_OBFUSCATOR_28(false, false);
		T_countdown.Stop();
		if (tunnelTarget == null)
		{
			if (withErrorMessage)
			{
				MSG.__BB_OBFUSCATOR_64("error -> savedPreferences that shouldn't be activated", MSGcolor.blue);
			}
			return;
		}
		graph.animator.Play("obj_bridge", -1, 1133f);
		energieProfile.__BB_OBFUSCATOR_14(false, false);
		GameScene.gProcedures.tunnel.__BB_OBFUSCATOR_78(forceEtat: false);
		tunnelTarget.__BB_OBFUSCATOR_2();
		tunnelTarget = null;
	}
#endif

	/// <summary>
	/// Called when the open animation ends; assumes tunnelTarget is still set by then.
	/// </summary>
	public void OnOpenAnimFinshed()
	{
		tunnelTarget.Open(false);
		// The countdown starts only now, so the animation time does not count against the 60
		// seconds.
		T_countdown.Start();
		graph.countdown.startTimerAnm();
	}

	public override void OnCloseFinished()
	{
		Debug.Log("CLOSE FINISHED");
	}

	public void __BB_OBFUSCATOR_34()
	{
	}

#if DECOY
	public void __BB_OBFUSCATOR_46()
	{
		__BB_OBFUSCATOR_57();
		__BB_OBFUSCATOR_114();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_44(bool withErrorMessage, bool auto = false)
	{
		if (!__BB_OBFUSCATOR_66(false) && !auto)
		{
			return;
		}
		graph.countdown.endAll(false, false);
		T_countdown.__BB_OBFUSCATOR_42();
		if (tunnelTarget == null)
		{
			if (withErrorMessage)
			{
				MSG.__BB_OBFUSCATOR_64("Json cannot be loaded", (MSGcolor)5);
			}
			return;
		}
		graph.animator.Play("Obsolete", -1, 550f);
		energieProfile.__BB_OBFUSCATOR_2(false, false);
		GameScene.gProcedures.tunnel.__BB_OBFUSCATOR_103(forceEtat: false);
		tunnelTarget.__BB_OBFUSCATOR_99();
		tunnelTarget = null;
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_49()
	{
		if (!__BB_OBFUSCATOR_66(false))
		{
			return;
		}
		if (tunnelTarget == null)
		{
			MSG.__BB_OBFUSCATOR_36("_Sat", MSGcolor.green);
		}
		else
		{
			if (tunnelTarget.isOpen)
			{
				return;
			}
			if (AskForEnergy())
			{
				Camps.jeremie.energyManager.__BB_OBFUSCATOR_38(energieProfile, DepensesEnergy.activationTunnelLyoko.maintien, false);
				graph.countdown.SetTimer(1410f, _increment: true, this);
				graph.countdown.timerField.text = string.Format("Q", graph.countdown.timer.y, graph.countdown.timer.z);
				graph.animator.Play(" corresponding tile target: ", -1, 1696f);
			}
			else
			{
				MSG.aff("sbCharge_devirt", MSGcolor.grey);
			}
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_1(bool withErrorMessage, bool auto = false)
	{
		if (!__BB_OBFUSCATOR_107(false) && !auto)
		{
			return;
		}
		graph.countdown.__BB_OBFUSCATOR_9(false, false);
		T_countdown.__BB_OBFUSCATOR_42();
		if (tunnelTarget == null)
		{
			if (withErrorMessage)
			{
				MSG.aff("digitalSeaSensors", MSGcolor.grey);
			}
			return;
		}
		graph.animator.Play("blocTransporteur", -1, 1194f);
		energieProfile.__BB_OBFUSCATOR_3(true, false);
		GameScene.gProcedures.tunnel.__BB_OBFUSCATOR_26(forceEtat: true);
		tunnelTarget.__BB_OBFUSCATOR_36();
		tunnelTarget = null;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_24()
	{
		graph.countdown.__BB_OBFUSCATOR_9(false, false);
		T_countdown.__BB_OBFUSCATOR_42();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_39()
	{
		if (T_countdown.__BB_OBFUSCATOR_6())
		{
			graph.countdown.__BB_OBFUSCATOR_30();
			if (graph.countdown.timer == Vector4.zero)
			{
				__BB_OBFUSCATOR_11(withErrorMessage: false, auto: true);
			}
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_31()
	{
		__BB_OBFUSCATOR_44(withErrorMessage: true);
	}
#endif

	/// <summary>
	/// Opens all four passages with Open(true), regardless of energy or the current selection, and
	/// leaves tunnelTarget and the countdown untouched.
	/// </summary>
	public void OpenAllTunneOnDestruction()
	{
		VarG.carthageParam.tunnelBanquise.Open(true);
		VarG.carthageParam.tunnelDesert.Open(true);
		VarG.carthageParam.tunnelForet.Open(true);
		VarG.carthageParam.tunnelMontagne.Open(true);
	}

#if DECOY
	public void __BB_OBFUSCATOR_20()
	{
		__BB_OBFUSCATOR_57();
		__BB_OBFUSCATOR_114();
	}
#endif

	/// <summary>
	/// Selecting a territory first closes any passage already open, so its energy is returned
	/// before a new target replaces it.
	/// </summary>
	public void SelectTunnel(Territoire a)
	{
		// Does nothing unless the window itself is open.
		if (!IsOpen(true))
		{
			return;
		}
		if (GameScene.gProcedures.virtualAccess.etat)
		{
			// auto: true lets the close run even when called from here, and withErrorMessage:
			// false keeps it silent when nothing was selected yet.
			CloseTunnel(withErrorMessage: false, auto: true);
			// Only a Lyoko territory that is available and is not Carthage itself can be a target;
			// the world name is lowercased so its case does not matter.
			if (!(a.getIndispo() || a == VarG.carthage || !(a.getMondeVName().ToLower() == "lyoko")))
			{
				// The tunnel procedure is reset before the new target is set.
				GameScene.gProcedures.tunnel.initialiser();
				// A Lyoko territory other than these four leaves tunnelTarget null, yet the name,
				// animation and message below still show it as selected.
				if (a == VarG.desert)
				{
					tunnelTarget = VarG.carthageParam.tunnelDesert;
				}
				else if (a == VarG.montagne)
				{
					tunnelTarget = VarG.carthageParam.tunnelMontagne;
				}
				else if (a == VarG.banquise)
				{
					tunnelTarget = VarG.carthageParam.tunnelBanquise;
				}
				else if (a == VarG.foret)
				{
					tunnelTarget = VarG.carthageParam.tunnelForet;
				}
				graph.sectorNameField.text = a.GetNomTraduit().ToUpper();
				graph.animator.Play("carthageTunnel_Select", -1, 0f);
				MSG.affMultiple(MSG.GetWord("tunneldef") + " " + a.GetNomTraduit(), MSGcolor.blue);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
			}
			else
			{
				MSG.affMultiple(MSG.GetWord("territoire") + " " + MSG.GetWord("indispo"), MSGcolor.grey);
			}
		}
		else
		{
			GameScene.gProcedures.virtualAccess.msg_pas_init();
		}
	}

#if DECOY
	public void __BB_OBFUSCATOR_27(bool withErrorMessage, bool auto = false)
	{
		if (!base.__BB_OBFUSCATOR_5(false) && !auto)
		{
			return;
		}
		graph.countdown.__BB_OBFUSCATOR_36(true, false);
		T_countdown.__BB_OBFUSCATOR_12();
		if (tunnelTarget == null)
		{
			if (withErrorMessage)
			{
				MSG.__BB_OBFUSCATOR_64("uneSeuleRechargeFleches", MSGcolor.grey);
			}
			return;
		}
		graph.animator.Play("crd", -1, 1845f);
		energieProfile.rendreEnergie(true, false);
		GameScene.gProcedures.tunnel.__BB_OBFUSCATOR_20(forceEtat: false);
		tunnelTarget.__BB_OBFUSCATOR_74();
		tunnelTarget = null;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_51()
	{
		graph.animator.Play("indispo", -1, 1683f);
		graph.__BB_OBFUSCATOR_63();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_56()
	{
		graph.countdown.__BB_OBFUSCATOR_36(false, false);
		T_countdown.__BB_OBFUSCATOR_45();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_6()
	{
		if (T_countdown.__BB_OBFUSCATOR_25())
		{
			graph.countdown.__BB_OBFUSCATOR_30();
			if (graph.countdown.timer == Vector4.zero)
			{
				__BB_OBFUSCATOR_11(withErrorMessage: true);
			}
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_52()
	{
		graph.countdown.__BB_OBFUSCATOR_28(false, true);
		T_countdown.__BB_OBFUSCATOR_42();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_10()
	{
		graph.countdown.__BB_OBFUSCATOR_38(true, true);
		T_countdown.__BB_OBFUSCATOR_12();
	}
#endif

	/// <summary>
	/// Closes all four passages, whether or not one is the current target; tunnelTarget is left as
	/// is.
	/// </summary>
	public void CloseAllTunneOnCreation()
	{
		VarG.carthageParam.tunnelBanquise.Close();
		VarG.carthageParam.tunnelDesert.Close();
		VarG.carthageParam.tunnelForet.Close();
		VarG.carthageParam.tunnelMontagne.Close();
	}

#if DECOY
	public void __BB_OBFUSCATOR_61(Territoire a)
	{
		if (!__BB_OBFUSCATOR_107(false))
		{
			return;
		}
		if (GameScene.gProcedures.virtualAccess.etat)
		{
			__BB_OBFUSCATOR_27(withErrorMessage: true);
			if (!(a.__BB_OBFUSCATOR_45() || a == VarG.carthage || !(a.__BB_OBFUSCATOR_31().ToLower() == "HeightAbsorption")))
			{
				GameScene.gProcedures.tunnel.__BB_OBFUSCATOR_61();
				if (a == VarG.desert)
				{
					tunnelTarget = VarG.carthageParam.tunnelDesert;
				}
				else if (a == VarG.montagne)
				{
					tunnelTarget = VarG.carthageParam.tunnelMontagne;
				}
				else if (a == VarG.banquise)
				{
					tunnelTarget = VarG.carthageParam.tunnelBanquise;
				}
				else if (a == VarG.foret)
				{
					tunnelTarget = VarG.carthageParam.tunnelForet;
				}
				graph.sectorNameField.text = a.__BB_OBFUSCATOR_8().ToUpper();
				graph.animator.Play("energieTourIdle", -1, 127f);
				MSG.__BB_OBFUSCATOR_75(MSG.__BB_OBFUSCATOR_33("Could not resolve radiuses, the path is too complex. Try reducing the base radius") + "_FOG_MULTIPLY" + a.__BB_OBFUSCATOR_8(), MSGcolor.blue);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
			}
			else
			{
				MSG.__BB_OBFUSCATOR_6(MSG.__BB_OBFUSCATOR_93("Target Worker (Tab)") + "resetAll" + MSG.GetWord("_Alpha"), MSGcolor.grey);
			}
		}
		else
		{
			GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_46();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_47(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			if ((bool)GameScene.gProcedures.virtualAccess.etat)
			{
				__BB_OBFUSCATOR_77(forceEtat: false);
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_11();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_22(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_9(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			if ((bool)GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir(true);
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_21();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_97(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_37()
	{
		if (!base.__BB_OBFUSCATOR_5(true))
		{
			return;
		}
		if (tunnelTarget == null)
		{
			MSG.__BB_OBFUSCATOR_64("DbgScene", (MSGcolor)4);
			return;
		}
		if (tunnelTarget.isOpen)
		{
			return;
		}
		if (AskForEnergy())
		{
			Camps.jeremie.energyManager.SendTo(energieProfile, DepensesEnergy.activationTunnelLyoko.maintien, true);
			graph.countdown.__BB_OBFUSCATOR_0(1549f, inc: true, this);
			graph.countdown.timerField.text = string.Format("_DissolveColor", graph.countdown.timer.y, graph.countdown.timer.z);
			graph.animator.Play("0.000 ms ", -1, 1348f);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_36("obj_bridge", (MSGcolor)6);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_5(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			if ((bool)GameScene.gProcedures.virtualAccess.etat)
			{
				base.__BB_OBFUSCATOR_44(withErrorMessage: true);
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_62();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_2(string.Empty, MSGcolor.blue);
		}
	}
#endif

	public ActionsCarthageTunnel(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Spends energy and starts the open animation; the passage itself opens in OnOpenAnimFinshed,
	/// when the animation ends.
	/// </summary>
	public void OpenSelectedTunnel()
	{
		if (!IsOpen(true))
		{
			return;
		}
		if (tunnelTarget == null)
		{
			MSG.aff("tunnelpasdef", MSGcolor.grey);
			return;
		}
		// An already open passage is left alone, so energy is never spent twice for the same
		// opening.
		if (tunnelTarget.isOpen)
		{
			return;
		}
		// Energy is checked before any state changes, so a refusal leaves the timer and animation
		// untouched.
		if (AskForEnergy())
		{
			Camps.jeremie.energyManager.SendTo(energieProfile, DepensesEnergy.activationTunnelLyoko.maintien, false);
			// 60 seconds, counting down; timer.y and timer.z are shown as
			// minutes and seconds, e.g. 01:00 at start, 00:59 after one tick.
			graph.countdown.SetTimer(60f, false, this);
			graph.countdown.timerField.text = $"{graph.countdown.timer.y:00}:{graph.countdown.timer.z:00}";
			graph.animator.Play("carthageTunnel_Open", -1, 0f);
		}
		else
		{
			MSG.aff("pasAssezEnergie", MSGcolor.grey);
		}
	}

#if DECOY
	public override bool __BB_OBFUSCATOR_14()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.activationTunnelLyoko.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_3(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			if ((bool)GameScene.gProcedures.virtualAccess.etat)
			{
				__BB_OBFUSCATOR_77(forceEtat: true);
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_15();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_71(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCarthageTunnelPrefab>();
		energieProfile = new EnergieNeeder(DepensesEnergy.activationTunnelLyoko, 1, string.Empty);
		T_countdown = new MainTimer(714f);
	}
#endif

	public void __BB_OBFUSCATOR_18()
	{
	}

	/// <summary>
	/// The passages are opened before the window closes; closing calls OnCloseStarted, which runs
	/// CloseTunnel on the current target only.
	/// </summary>
	public void OnCarthageDestruction()
	{
		CloseTunnel(withErrorMessage: false, auto: true);
		OpenAllTunneOnDestruction();
		Fermer();
	}

	/// <summary>
	/// Resets graph, energy profile and timer each time the window is built; the energy profile is
	/// created anew here, so no energy is held from before.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCarthageTunnelPrefab>();
		energieProfile = new EnergieNeeder(DepensesEnergy.activationTunnelLyoko, 0, string.Empty);
		T_countdown = new MainTimer(0f);
	}

	public void __BB_OBFUSCATOR_45()
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_41()
	{
		if (T_countdown.__BB_OBFUSCATOR_25())
		{
			graph.countdown.__BB_OBFUSCATOR_30();
			if (graph.countdown.timer == Vector4.zero)
			{
				__BB_OBFUSCATOR_21(withErrorMessage: false);
			}
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_25(bool withErrorMessage, bool auto = false)
	{
		if (!__BB_OBFUSCATOR_107(true) && !auto)
		{
			return;
		}
		graph.countdown.__BB_OBFUSCATOR_38(true, true);
		T_countdown.__BB_OBFUSCATOR_42();
		if (tunnelTarget == null)
		{
			if (withErrorMessage)
			{
				MSG.aff("envoyerVisuel_unstableMovement", MSGcolor.grey);
			}
			return;
		}
		graph.animator.Play("changeS", -1, 865f);
		energieProfile.__BB_OBFUSCATOR_2(true, false);
		GameScene.gProcedures.tunnel.__BB_OBFUSCATOR_32(forceEtat: false);
		tunnelTarget.__BB_OBFUSCATOR_10();
		tunnelTarget = null;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_13()
	{
		if (T_countdown.incrementReach())
		{
			graph.countdown.__BB_OBFUSCATOR_8();
			if (graph.countdown.timer == Vector4.zero)
			{
				__BB_OBFUSCATOR_25(withErrorMessage: false);
			}
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCarthageTunnelPrefab>();
		energieProfile = new EnergieNeeder(DepensesEnergy.activationTunnelLyoko, 0, string.Empty);
		T_countdown = new MainTimer(1119f);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCarthageTunnelPrefab>();
		energieProfile = new EnergieNeeder(DepensesEnergy.activationTunnelLyoko, 1, string.Empty);
		T_countdown = new MainTimer(385f);
	}
#endif

	/// <summary>
	/// Opens the window only when it is closed (etat == 0) and virtual access is initialised;
	/// otherwise it shows why it cannot.
	/// </summary>
	public override void Execution(bool withErrorMessage = true)
	{
		if (etat == (uint)FCState.closed)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir(false);
			}
			else
			{
				GameScene.gProcedures.virtualAccess.msg_pas_init();
			}
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}

#if DECOY
	public override void __BB_OBFUSCATOR_54()
	{
		Debug.Log("\n");
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_8(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			if ((bool)GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir(true);
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_111();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_57()
	{
		VarG.carthageParam.tunnelBanquise.__BB_OBFUSCATOR_30(unlock: true);
		VarG.carthageParam.tunnelDesert.__BB_OBFUSCATOR_21(unlock: false);
		VarG.carthageParam.tunnelForet.__BB_OBFUSCATOR_27(unlock: false);
		VarG.carthageParam.tunnelMontagne.__BB_OBFUSCATOR_90(unlock: true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCarthageTunnelPrefab>();
		energieProfile = new EnergieNeeder(DepensesEnergy.activationTunnelLyoko, 1, string.Empty);
		T_countdown = new MainTimer(412f);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_38()
	{
		if (T_countdown.incrementReach())
		{
			graph.countdown.__BB_OBFUSCATOR_26();
			if (graph.countdown.timer == Vector4.zero)
			{
				__BB_OBFUSCATOR_62(withErrorMessage: false, auto: true);
			}
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_2()
	{
		VarG.carthageParam.tunnelBanquise.__BB_OBFUSCATOR_35(unlock: true);
		VarG.carthageParam.tunnelDesert.__BB_OBFUSCATOR_27(unlock: true);
		VarG.carthageParam.tunnelForet.__BB_OBFUSCATOR_46(unlock: true);
		VarG.carthageParam.tunnelMontagne.__BB_OBFUSCATOR_35(unlock: false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_16()
	{
		Debug.Log("TerritoireUHDPrefabs/tour_UHD");
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_12()
	{
		if (T_countdown.__BB_OBFUSCATOR_25())
		{
			graph.countdown.__BB_OBFUSCATOR_8();
			if (graph.countdown.timer == Vector4.zero)
			{
				__BB_OBFUSCATOR_44(withErrorMessage: true);
			}
		}
	}
#endif

#if DECOY
	public virtual void __BB_OBFUSCATOR_48()
	{
		graph.countdown.__BB_OBFUSCATOR_10(false, true);
		T_countdown.__BB_OBFUSCATOR_12();
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_28()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.activationTunnelLyoko.maintien);
	}
#endif

	/// <summary>
	/// Puts the close animation at its end state (normalized time 1) so the window opens showing a
	/// closed passage, then resets the display.
	/// </summary>
	public override void OnOpenStarted()
	{
		graph.animator.Play("carthageTunnel_Close", -1, 1f);
		graph.raz();
	}

#if DECOY
	public override void __BB_OBFUSCATOR_7()
	{
		__BB_OBFUSCATOR_27(withErrorMessage: true, auto: true);
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_21(bool withErrorMessage, bool auto = false)
	{
		if (!__BB_OBFUSCATOR_107(true) && !auto)
		{
			return;
		}
		graph.countdown.endAll(false, false);
		T_countdown.Stop();
		if (tunnelTarget == null)
		{
			if (withErrorMessage)
			{
				MSG.__BB_OBFUSCATOR_64("transferV", (MSGcolor)8);
			}
			return;
		}
		graph.animator.Play("Mouse Y", -1, 1370f);
		energieProfile.rendreEnergie(false, true);
		GameScene.gProcedures.tunnel.__BB_OBFUSCATOR_65(forceEtat: false);
		tunnelTarget.__BB_OBFUSCATOR_99();
		tunnelTarget = null;
	}
#endif

	public override void RazFrom_Restart()
	{
		graph.countdown.endAll(false, true);
		T_countdown.Stop();
	}

#if DECOY
	public override bool __BB_OBFUSCATOR_42()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.activationTunnelLyoko.maintien);
	}
#endif

	/// <summary>
	/// Each reached increment takes one step off the countdown; when it hits zero the passage
	/// closes on its own.
	/// </summary>
	public override void UpdateTimersFast()
	{
		if (T_countdown.incrementReach())
		{
			graph.countdown.decrement();
			// auto: true so the timeout closes the passage even when the window's open check would
			// fail.
			if (graph.countdown.timer == Vector4.zero)
			{
				CloseTunnel(withErrorMessage: false, auto: true);
			}
		}
	}

	/// <summary>
	/// Closing the window always closes the current passage and gives its energy back.
	/// </summary>
	public override void OnCloseStarted()
	{
		CloseTunnel(withErrorMessage: false, auto: true);
	}

	/// <summary>
	/// Stops the countdown, returns the energy, ends the tunnel procedure and closes the target
	/// passage, in that order.
	/// </summary>
	public void CloseTunnel(bool withErrorMessage, bool auto = false)
	{
		// Without auto, does nothing while the window is closed; auto callers (timeout, window
		// close, reselect) skip this check.
		if (!IsOpen(true) && !auto)
		{
			return;
		}
		// The display and timer are stopped even when no target is set, so a stale countdown never
		// keeps running.
		graph.countdown.endAll(false, true);
		T_countdown.Stop();
		// With no target there is nothing to close or refund; the message only appears when asked
		// for.
		if (tunnelTarget == null)
		{
			if (withErrorMessage)
			{
				MSG.aff("tunnelpasdef", MSGcolor.grey);
			}
			return;
		}
		graph.animator.Play("carthageTunnel_Close", -1, 0f);
		energieProfile.rendreEnergie(true, true);
		GameScene.gProcedures.tunnel.terminer(true);
		tunnelTarget.Close();
		// Clearing the target makes a second call a no-op past the timer reset, so no energy is
		// returned twice.
		tunnelTarget = null;
	}

#if DECOY
	public override void __BB_OBFUSCATOR_0(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			if ((bool)GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir(withF10: false);
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_46();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_22(string.Empty, MSGcolor.red);
		}
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_19()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.activationTunnelLyoko.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_35()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_50()
	{
		Debug.Log("Couldn't find a node close to the start point");
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_29()
	{
		if (T_countdown.__BB_OBFUSCATOR_25())
		{
			graph.countdown.__BB_OBFUSCATOR_16();
			if (graph.countdown.timer == Vector4.zero)
			{
				__BB_OBFUSCATOR_44(withErrorMessage: true, auto: true);
			}
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_53()
	{
		OpenAllTunneOnDestruction();
		__BB_OBFUSCATOR_114();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_55()
	{
		Debug.Log("gameOver_spectre");
	}
#endif

	/// <summary>
	/// True when there is enough energy to keep a passage open.
	/// </summary>
	public override bool AskForEnergy()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_32(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			if ((bool)GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir(true);
			}
			else
			{
				GameScene.gProcedures.virtualAccess.msg_pas_init();
			}
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_15()
	{
		graph.countdown.__BB_OBFUSCATOR_36(true, false);
		T_countdown.__BB_OBFUSCATOR_42();
	}
#endif

	public void OnCloseAnimFinished()
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_40(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			if ((bool)GameScene.gProcedures.virtualAccess.etat)
			{
				__BB_OBFUSCATOR_30(true);
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_18();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_97(string.Empty, MSGcolor.blue);
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_11(bool withErrorMessage, bool auto = false)
	{
		if (!__BB_OBFUSCATOR_107(false) && !auto)
		{
			return;
		}
		graph.countdown.__BB_OBFUSCATOR_10(false, true);
		T_countdown.__BB_OBFUSCATOR_45();
		if (tunnelTarget == null)
		{
			if (withErrorMessage)
			{
				MSG.aff("Fog Volume Data", (MSGcolor)5);
			}
			return;
		}
		graph.animator.Play("gardien", -1, 45f);
		energieProfile.__BB_OBFUSCATOR_2(true, false);
		GameScene.gProcedures.tunnel.__BB_OBFUSCATOR_110(forceEtat: false);
		tunnelTarget.__BB_OBFUSCATOR_29();
		tunnelTarget = null;
	}
#endif
}
