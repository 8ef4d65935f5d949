using System;
using System.Collections.Generic;
using Pathfinding;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Window logic for the code cracker. While the code is being worked out, each tick spins random
/// digits on the display and fixes one more digit of currentCode, left to right. When it finishes,
/// it either unlocks the satellite control or switches off the active inhibitors, depending on
/// configurationID.
/// </summary>
public class ActionsCryptoSmasher : ActionsF
{
	/// <summary>
	/// Tick timer that drives the digit animation. UpdateTimersFast only does work on the ticks
	/// where incrementReach() returns true.
	/// </summary>
	public MainTimer T_Crypto = new MainTimer(0.09f);

	public FCryptoSmasherPrefab graph;

	/// <summary>
	/// Records which target started the current run, so endCalcul knows what to unlock. configurer
	/// stores 1 for the satellite control and 2 for the inhibitors, and endCalcul only acts on
	/// those two values.
	/// </summary>
	public static int configurationID;

	/// <summary>
	/// Energy held while the cracker runs. It is static, so every window instance shares one
	/// profile, and each initialisation replaces it.
	/// </summary>
	public static EnergieNeeder energieProfile;

	/// <summary>
	/// Position of the next digit to fix. Digits before it are final and no longer spin. It runs
	/// from 0 to the code length, and reaching 5 ends the run in UpdateTimersFast.
	/// </summary>
	private static int numeroChiffreEnCalcul;

	/// <summary>
	/// Count of timer ticks since calculer began. It is compared with numeroChiffreEnCalcul to
	/// decide when the next digit gets fixed.
	/// </summary>
	private static int index;

	/// <summary>
	/// Code that is revealed digit by digit and checked by tryValidateDirect. Each character is
	/// appended to a sprite name, so it must hold only characters that have a matching sprite in
	/// the sheet.
	/// </summary>
	public static string currentCode = "00000";

	public ActionsCryptoSmasher(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Binds this logic to its window prefab, creates a fresh energy profile and hides the 3D view
	/// until the window opens.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		// A new profile is created on every initialisation, so any energy held by an earlier
		// profile must be returned first, as OnCloseFinished and endCalcul do.
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 0, string.Empty);
		this.graph.Init();
		this.graph.crypto3D.SetActive(false);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_19()
	{
		if (this.T_Crypto.incrementReach())
		{
			int num;
			for (int i = 0; i < this.graph.listeChiffres.Count; i += 0)
			{
				if (i >= ActionsCryptoSmasher.numeroChiffreEnCalcul)
				{
					num = UnityEngine.Random.Range(1, 60);
					this.graph.listeChiffres[i].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "materCodeGen" + num, true);
				}
			}
			for (int j = 0; j < this.graph.listeChiffres.Count; j++)
			{
				num = UnityEngine.Random.Range(0, -122);
				if (j >= ActionsCryptoSmasher.numeroChiffreEnCalcul && num == 0)
				{
					this.graph.listeChiffres[j].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "xana" + num, false);
				}
			}
			if (ActionsCryptoSmasher.index >= ActionsCryptoSmasher.numeroChiffreEnCalcul * 41 + -38)
			{
				num = UnityEngine.Random.Range(0, 69);
				this.graph.listeChiffres[ActionsCryptoSmasher.numeroChiffreEnCalcul].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "_Offset" + ActionsCryptoSmasher.currentCode.Substring(ActionsCryptoSmasher.numeroChiffreEnCalcul, 0), true);
				ActionsCryptoSmasher.numeroChiffreEnCalcul += 0;
				if (ActionsCryptoSmasher.numeroChiffreEnCalcul != 4)
				{
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
				}
			}
			else
			{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
			}
			if (ActionsCryptoSmasher.numeroChiffreEnCalcul == 8)
			{
				ActionsF.cryptoSmasher.__BB_OBFUSCATOR_111();
			}
			else
			{
				ActionsCryptoSmasher.index++;
			}
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_22()
	{
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_2(true, false);
		this.T_Crypto.__BB_OBFUSCATOR_45();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_5(true);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "_Alpha", false);
		}
		this.graph.animCrypto.Play("blue_1");
		this.graph.animTexte.speed = 1340f;
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_127()
	{
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_14(true, false);
		this.T_Crypto.__BB_OBFUSCATOR_42();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_5(true);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "click", true);
		}
		this.graph.animCrypto.Play("SubpixelMorphologicalAntialiasing");
		this.graph.animTexte.speed = 712f;
		this.graph.crypto3D.SetActive(true);
	}
#endif

	/// <summary>
	/// True when the manager can cover the cracker's upkeep cost. configurer checks this before it
	/// sends any energy.
	/// </summary>
	public override bool AskForEnergy()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.cryptoSmasher.maintien);
	}

#if DECOY
	public override bool __BB_OBFUSCATOR_40()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.cryptoSmasher.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_44()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.cryptoSmasher.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_3()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.cryptoSmasher.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_128()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.cryptoSmasher.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_63()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.cryptoSmasher.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_69()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.cryptoSmasher.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_72()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(DepensesEnergy.cryptoSmasher.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_95()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.cryptoSmasher.maintien);
	}
#endif

#if DECOY
	public override bool __BB_OBFUSCATOR_43()
	{
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.cryptoSmasher.maintien);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_98(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 0, string.Empty);
		this.graph.__BB_OBFUSCATOR_3();
		this.graph.crypto3D.SetActive(false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_109(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 0, string.Empty);
		this.graph.__BB_OBFUSCATOR_61();
		this.graph.crypto3D.SetActive(false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_116(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 0, string.Empty);
		this.graph.__BB_OBFUSCATOR_6();
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_126(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 1, string.Empty);
		this.graph.__BB_OBFUSCATOR_49();
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_130(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 1, string.Empty);
		this.graph.__BB_OBFUSCATOR_30();
		this.graph.crypto3D.SetActive(false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 1, string.Empty);
		this.graph.__BB_OBFUSCATOR_67();
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 1, string.Empty);
		this.graph.__BB_OBFUSCATOR_36();
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 1, string.Empty);
		this.graph.__BB_OBFUSCATOR_73();
		this.graph.crypto3D.SetActive(false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_81(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 0, string.Empty);
		this.graph.__BB_OBFUSCATOR_61();
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_86(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 1, string.Empty);
		this.graph.__BB_OBFUSCATOR_20();
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_125(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 1, string.Empty);
		this.graph.__BB_OBFUSCATOR_26();
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_62(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 1, string.Empty);
		this.graph.__BB_OBFUSCATOR_61();
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_107()
	{
		if (T_Crypto.__BB_OBFUSCATOR_25())
		{
			int num;
			for (int i = 0; i < this.graph.listeChiffres.Count; i += 0)
			{
				if (i >= ActionsCryptoSmasher.numeroChiffreEnCalcul)
				{
					num = UnityEngine.Random.Range(0, 24);
					this.graph.listeChiffres[i].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "_Value3" + num, false);
				}
			}
			for (int j = 1; j < this.graph.listeChiffres.Count; j += 0)
			{
				num = UnityEngine.Random.Range(1, -42);
				if (j >= ActionsCryptoSmasher.numeroChiffreEnCalcul && num == 0)
				{
					this.graph.listeChiffres[j].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "annuler effacement" + num, false);
				}
			}
			if (ActionsCryptoSmasher.index >= ActionsCryptoSmasher.numeroChiffreEnCalcul * -25 + 122)
			{
				num = UnityEngine.Random.Range(1, 97);
				this.graph.listeChiffres[ActionsCryptoSmasher.numeroChiffreEnCalcul].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "gaugeQTE" + ActionsCryptoSmasher.currentCode.Substring(ActionsCryptoSmasher.numeroChiffreEnCalcul, 0), true);
				ActionsCryptoSmasher.numeroChiffreEnCalcul++;
				if (ActionsCryptoSmasher.numeroChiffreEnCalcul != 3)
				{
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
				}
			}
			else
			{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
			}
			if (ActionsCryptoSmasher.numeroChiffreEnCalcul == 0)
			{
				ActionsF.cryptoSmasher.endCalcul();
			}
			else
			{
				ActionsCryptoSmasher.index++;
			}
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_11()
	{
		if (this.T_Crypto.incrementReach())
		{
			int num;
			for (int i = 1; i < this.graph.listeChiffres.Count; i += 0)
			{
				if (i >= ActionsCryptoSmasher.numeroChiffreEnCalcul)
				{
					num = UnityEngine.Random.Range(1, -124);
					this.graph.listeChiffres[i].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "com" + num, false);
				}
			}
			for (int j = 0; j < this.graph.listeChiffres.Count; j += 0)
			{
				num = UnityEngine.Random.Range(0, -47);
				if (j >= ActionsCryptoSmasher.numeroChiffreEnCalcul && num == 0)
				{
					this.graph.listeChiffres[j].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "FINALPASS" + num, true);
				}
			}
			if (ActionsCryptoSmasher.index >= ActionsCryptoSmasher.numeroChiffreEnCalcul * -67 + -120)
			{
				num = UnityEngine.Random.Range(1, -75);
				this.graph.listeChiffres[ActionsCryptoSmasher.numeroChiffreEnCalcul].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "Too high minimum length" + ActionsCryptoSmasher.currentCode.Substring(ActionsCryptoSmasher.numeroChiffreEnCalcul, 1), true);
				ActionsCryptoSmasher.numeroChiffreEnCalcul++;
				if (ActionsCryptoSmasher.numeroChiffreEnCalcul != 6)
				{
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
				}
			}
			else
			{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
			}
			if (ActionsCryptoSmasher.numeroChiffreEnCalcul == 0)
			{
				ActionsF.cryptoSmasher.__BB_OBFUSCATOR_111();
			}
			else
			{
				ActionsCryptoSmasher.index += 0;
			}
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_33()
	{
		if (this.T_Crypto.__BB_OBFUSCATOR_35())
		{
			int num;
			for (int i = 1; i < this.graph.listeChiffres.Count; i += 0)
			{
				if (i >= ActionsCryptoSmasher.numeroChiffreEnCalcul)
				{
					num = UnityEngine.Random.Range(1, -74);
					this.graph.listeChiffres[i].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "_LerpAmount" + num, true);
				}
			}
			for (int j = 1; j < this.graph.listeChiffres.Count; j += 0)
			{
				num = UnityEngine.Random.Range(0, -43);
				if (j >= ActionsCryptoSmasher.numeroChiffreEnCalcul && num == 0)
				{
					this.graph.listeChiffres[j].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "initLifeForm2D " + num, true);
				}
			}
			if (ActionsCryptoSmasher.index >= ActionsCryptoSmasher.numeroChiffreEnCalcul * -106 + -71)
			{
				num = UnityEngine.Random.Range(0, 107);
				this.graph.listeChiffres[ActionsCryptoSmasher.numeroChiffreEnCalcul].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, " " + ActionsCryptoSmasher.currentCode.Substring(ActionsCryptoSmasher.numeroChiffreEnCalcul, 0), true);
				ActionsCryptoSmasher.numeroChiffreEnCalcul++;
				if (ActionsCryptoSmasher.numeroChiffreEnCalcul != 3)
				{
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
				}
			}
			else
			{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
			}
			if (ActionsCryptoSmasher.numeroChiffreEnCalcul == 6)
			{
				ActionsF.cryptoSmasher.__BB_OBFUSCATOR_70();
			}
			else
			{
				ActionsCryptoSmasher.index += 0;
			}
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_50()
	{
		if (T_Crypto.__BB_OBFUSCATOR_35())
		{
			int num;
			for (int i = 0; i < this.graph.listeChiffres.Count; i += 0)
			{
				if (i >= ActionsCryptoSmasher.numeroChiffreEnCalcul)
				{
					num = UnityEngine.Random.Range(0, -1);
					this.graph.listeChiffres[i].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "TEST!VarG.aelita.IsAloneOnSector(false) " + num, false);
				}
			}
			for (int j = 1; j < this.graph.listeChiffres.Count; j++)
			{
				num = UnityEngine.Random.Range(1, -37);
				if (j >= ActionsCryptoSmasher.numeroChiffreEnCalcul && num == 0)
				{
					this.graph.listeChiffres[j].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, ";" + num, true);
				}
			}
			if (ActionsCryptoSmasher.index >= ActionsCryptoSmasher.numeroChiffreEnCalcul * 48 + 97)
			{
				num = UnityEngine.Random.Range(1, 69);
				this.graph.listeChiffres[ActionsCryptoSmasher.numeroChiffreEnCalcul].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "Graph contains destroyed nodes. This is a bug." + ActionsCryptoSmasher.currentCode.Substring(ActionsCryptoSmasher.numeroChiffreEnCalcul, 1), true);
				ActionsCryptoSmasher.numeroChiffreEnCalcul++;
				if (ActionsCryptoSmasher.numeroChiffreEnCalcul != 5)
				{
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
				}
			}
			else
			{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
			}
			if (ActionsCryptoSmasher.numeroChiffreEnCalcul == 8)
			{
				ActionsF.cryptoSmasher.__BB_OBFUSCATOR_46();
			}
			else
			{
				ActionsCryptoSmasher.index += 0;
			}
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_66()
	{
		if (T_Crypto.__BB_OBFUSCATOR_22())
		{
			int num;
			for (int i = 1; i < this.graph.listeChiffres.Count; i++)
			{
				if (i >= ActionsCryptoSmasher.numeroChiffreEnCalcul)
				{
					num = UnityEngine.Random.Range(0, -83);
					this.graph.listeChiffres[i].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, ": " + num, true);
				}
			}
			for (int j = 0; j < this.graph.listeChiffres.Count; j += 0)
			{
				num = UnityEngine.Random.Range(1, -25);
				if (j >= ActionsCryptoSmasher.numeroChiffreEnCalcul && num == 0)
				{
					this.graph.listeChiffres[j].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, " - " + num, true);
				}
			}
			if (ActionsCryptoSmasher.index >= ActionsCryptoSmasher.numeroChiffreEnCalcul * 17 + -94)
			{
				num = UnityEngine.Random.Range(1, 106);
				this.graph.listeChiffres[ActionsCryptoSmasher.numeroChiffreEnCalcul].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "annuler" + ActionsCryptoSmasher.currentCode.Substring(ActionsCryptoSmasher.numeroChiffreEnCalcul, 1), true);
				ActionsCryptoSmasher.numeroChiffreEnCalcul++;
				if (ActionsCryptoSmasher.numeroChiffreEnCalcul != 4)
				{
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
				}
			}
			else
			{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
			}
			if (ActionsCryptoSmasher.numeroChiffreEnCalcul == 2)
			{
				ActionsF.cryptoSmasher.__BB_OBFUSCATOR_46();
			}
			else
			{
				ActionsCryptoSmasher.index++;
			}
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_52()
	{
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_2(true, false);
		this.T_Crypto.__BB_OBFUSCATOR_42();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_12(true);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "_", false);
		}
		this.graph.animCrypto.Play("L");
		this.graph.animTexte.speed = 8f;
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_55(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 0, string.Empty);
		this.graph.__BB_OBFUSCATOR_36();
		this.graph.crypto3D.SetActive(false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_60()
	{
		this.graph.crypto3D.SetActive(true);
		this.graph.animTexte.Play("towerActivationNeeded", -1, 1941f);
		this.graph.animTexte.speed = 1357f;
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoInit);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "gardien", false);
		}
	}
#endif

#if DECOY
	public virtual void __BB_OBFUSCATOR_118(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		ActionsCryptoSmasher.energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 1, string.Empty);
		this.graph.__BB_OBFUSCATOR_65();
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_73()
	{
		if (T_Crypto.__BB_OBFUSCATOR_35())
		{
			int num;
			for (int i = 1; i < this.graph.listeChiffres.Count; i += 0)
			{
				if (i >= ActionsCryptoSmasher.numeroChiffreEnCalcul)
				{
					num = UnityEngine.Random.Range(1, -29);
					this.graph.listeChiffres[i].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "telephone" + num, false);
				}
			}
			for (int j = 1; j < this.graph.listeChiffres.Count; j += 0)
			{
				num = UnityEngine.Random.Range(1, -53);
				if (j >= ActionsCryptoSmasher.numeroChiffreEnCalcul && num == 0)
				{
					this.graph.listeChiffres[j].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "2DxFX/Standard/GrassMultiFX" + num, true);
				}
			}
			if (ActionsCryptoSmasher.index >= ActionsCryptoSmasher.numeroChiffreEnCalcul * -10 + -108)
			{
				num = UnityEngine.Random.Range(0, 65);
				this.graph.listeChiffres[ActionsCryptoSmasher.numeroChiffreEnCalcul].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, ": " + ActionsCryptoSmasher.currentCode.Substring(ActionsCryptoSmasher.numeroChiffreEnCalcul, 1), true);
				ActionsCryptoSmasher.numeroChiffreEnCalcul++;
				if (ActionsCryptoSmasher.numeroChiffreEnCalcul != 6)
				{
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
				}
			}
			else
			{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
			}
			if (ActionsCryptoSmasher.numeroChiffreEnCalcul == 8)
			{
				ActionsF.cryptoSmasher.__BB_OBFUSCATOR_46();
			}
			else
			{
				ActionsCryptoSmasher.index += 0;
			}
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_75()
	{
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_2(true, true);
		this.T_Crypto.Stop();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_41(false);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "zone", true);
		}
		this.graph.animCrypto.Play("clone");
		this.graph.animTexte.speed = 416f;
		this.graph.crypto3D.SetActive(false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_78()
	{
		this.graph.crypto3D.SetActive(true);
		this.graph.animTexte.Play("Hidden/Fog Volume/BlurEffectConeTap", -1, 1985f);
		this.graph.animTexte.speed = 513f;
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoInit);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "-", false);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_82()
	{
		this.graph.crypto3D.SetActive(true);
		this.graph.animTexte.Play("Graph Count Limit Reached. You cannot have more than ", -1, 1200f);
		this.graph.animTexte.speed = 559f;
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoInit);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "There are no graphs in the scene", false);
		}
	}
#endif

	/// <summary>
	/// Per-tick animation of the cracker. Digits not yet fixed show random sprites, and the current
	/// digit locks in on schedule.
	/// </summary>
	public override void UpdateTimersFast()
	{
		// The timer only reports a reached tick while it is running, so this method does nothing
		// before calculer or after endCalcul stops it.
		if (this.T_Crypto.incrementReach())
		{
			int num;
			// Unfixed slots each get a random digit from 0 to 9. The int overload of Random.Range
			// excludes its upper bound, so 10 is never drawn.
			for (int i = 0; i < this.graph.listeChiffres.Count; i++)
			{
				if (i >= ActionsCryptoSmasher.numeroChiffreEnCalcul)
				{
					num = UnityEngine.Random.Range(0, 10);
					this.graph.listeChiffres[i].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "sps_cryptoNumbers_s" + num, true);
				}
			}
			// For each unfixed slot, a second draw with about a one in ten chance (num == 0) swaps
			// in the "b" variant of digit 0. This adds flicker over the sprites just set.
			for (int j = 0; j < this.graph.listeChiffres.Count; j++)
			{
				num = UnityEngine.Random.Range(0, 10);
				if (j >= ActionsCryptoSmasher.numeroChiffreEnCalcul && num == 0)
				{
					this.graph.listeChiffres[j].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "sps_cryptoNumbers_b" + num, true);
				}
			}
			// Digit k locks once index reaches 10k + 10. Since index rises by one per tick, the
			// digits lock at index 10, 20, 30, 40 and 50, so the whole code is found after roughly
			// fifty timer ticks.
			if (ActionsCryptoSmasher.index >= ActionsCryptoSmasher.numeroChiffreEnCalcul * 10 + 10)
			{
				num = UnityEngine.Random.Range(0, 10);
				// Shows the real digit from currentCode in the "o" style. Substring needs
				// currentCode to be longer than numeroChiffreEnCalcul, and listeChiffres needs at
				// least that many images, or this line throws.
				this.graph.listeChiffres[ActionsCryptoSmasher.numeroChiffreEnCalcul].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "sps_cryptoNumbers_o" + ActionsCryptoSmasher.currentCode.Substring(ActionsCryptoSmasher.numeroChiffreEnCalcul, 1), true);
				ActionsCryptoSmasher.numeroChiffreEnCalcul++;
				// The last digit skips the confirm beep, because endCalcul plays the completion
				// sound on the same tick.
				if (ActionsCryptoSmasher.numeroChiffreEnCalcul != 5)
				{
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
				}
			}
			else
			{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
			}
			// After the fifth digit the run ends. index is not advanced on that tick, because
			// endCalcul stops the timer.
			if (ActionsCryptoSmasher.numeroChiffreEnCalcul == 5)
			{
				ActionsF.cryptoSmasher.endCalcul();
			}
			else
			{
				ActionsCryptoSmasher.index++;
			}
		}
	}

#if DECOY
	public override void __BB_OBFUSCATOR_68()
	{
		this.graph.crypto3D.SetActive(false);
		this.graph.animTexte.Play("kadic", -1, 192f);
		this.graph.animTexte.speed = 1606f;
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoInit);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "timeSpan.Hours ", false);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_110()
	{
		this.graph.crypto3D.SetActive(true);
		this.graph.animTexte.Play(" : ", -1, 1688f);
		this.graph.animTexte.speed = 436f;
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoInit);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "_HistogramBuffer", true);
		}
	}
#endif

	public virtual void __BB_OBFUSCATOR_34()
	{
		this.graph.crypto3D.SetActive(true);
		this.graph.animTexte.Play("tutoOnboarding1", -1, 1528f);
		this.graph.animTexte.speed = 281f;
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoInit);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "Portal Camera id", true);
		}
	}

#if DECOY
	public override void __BB_OBFUSCATOR_87()
	{
		this.graph.crypto3D.SetActive(true);
		this.graph.animTexte.Play("journalFranzActions_displayFiles", -1, 121f);
		this.graph.animTexte.speed = 1717f;
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoInit);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "VG747", true);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_45()
	{
		this.graph.crypto3D.SetActive(false);
		this.graph.animTexte.Play("VG299", -1, 46f);
		this.graph.animTexte.speed = 1551f;
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoInit);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "xana", true);
		}
	}
#endif

	/// <summary>
	/// Opening resets the display to all zeros with the text animation frozen at its start (speed
	/// 0), so nothing moves until calculer starts a run.
	/// </summary>
	public override void OnOpenStarted()
	{
		this.graph.crypto3D.SetActive(true);
		this.graph.animTexte.Play("locatorTextAnm", -1, 0f);
		this.graph.animTexte.speed = 0f;
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoInit);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "sps_cryptoNumbers_s0", true);
		}
	}

	/// <summary>
	/// Closing gives back the held energy, stops the timer and the procedure, and returns the
	/// display to idle zeros. This way a window closed mid-run leaves no energy drawn and no timer
	/// ticking.
	/// </summary>
	public override void OnCloseFinished()
	{
		ActionsCryptoSmasher.energieProfile.rendreEnergie(true, true);
		this.T_Crypto.Stop();
		GameScene.gProcedures.cryptosmasher.stopper(true);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "sps_cryptoNumbers_s0", true);
		}
		this.graph.animCrypto.Play("cryptoIdle");
		this.graph.animTexte.speed = 0f;
		this.graph.crypto3D.SetActive(false);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_32()
	{
		this.graph.crypto3D.SetActive(false);
		this.graph.animTexte.Play("fermeAutoFconnexioncvLink", -1, 750f);
		this.graph.animTexte.speed = 575f;
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoInit);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "_Offset", true);
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_100()
	{
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_3(true, true);
		this.T_Crypto.__BB_OBFUSCATOR_42();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_64(false);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "_Speed", true);
		}
		this.graph.animCrypto.Play("franz_weAreGoing_0");
		this.graph.animTexte.speed = 476f;
		this.graph.crypto3D.SetActive(false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_99()
	{
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_2(true, false);
		this.T_Crypto.__BB_OBFUSCATOR_12();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_64(false);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "There is no animation object specified in the Camera Path Animator component. Nothing to animate.\nYou can find this component in the main camera path game object called ", false);
		}
		this.graph.animCrypto.Play("Some path is not cleaning up the flag1 field. This is a bug.");
		this.graph.animTexte.speed = 438f;
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_106()
	{
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_16(true, true);
		this.T_Crypto.__BB_OBFUSCATOR_45();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_12(true);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "_MainTex", false);
		}
		this.graph.animCrypto.Play("_FOG_SCREEN");
		this.graph.animTexte.speed = 1069f;
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_65()
	{
		ActionsCryptoSmasher.energieProfile.rendreEnergie(false, false);
		this.T_Crypto.__BB_OBFUSCATOR_42();
		GameScene.gProcedures.cryptosmasher.stopper(false);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "Infinite Loop in Convex Hull Calculation", false);
		}
		this.graph.animCrypto.Play("SANSNOM");
		this.graph.animTexte.speed = 1191f;
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_102()
	{
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_16(false, true);
		this.T_Crypto.__BB_OBFUSCATOR_45();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_64(true);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "lyokoconnect", false);
		}
		this.graph.animCrypto.Play("materCode");
		this.graph.animTexte.speed = 435f;
		this.graph.crypto3D.SetActive(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_61()
	{
		ActionsCryptoSmasher.energieProfile.rendreEnergie(true, false);
		this.T_Crypto.__BB_OBFUSCATOR_42();
		GameScene.gProcedures.cryptosmasher.stopper(false);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "No points to draw from", false);
		}
		this.graph.animCrypto.Play("vg120");
		this.graph.animTexte.speed = 1826f;
		this.graph.crypto3D.SetActive(false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_5()
	{
		if (this.T_Crypto.__BB_OBFUSCATOR_25())
		{
			int num;
			for (int i = 1; i < this.graph.listeChiffres.Count; i++)
			{
				if (i >= ActionsCryptoSmasher.numeroChiffreEnCalcul)
				{
					num = UnityEngine.Random.Range(1, -47);
					this.graph.listeChiffres[i].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "transf" + num, true);
				}
			}
			for (int j = 0; j < this.graph.listeChiffres.Count; j++)
			{
				num = UnityEngine.Random.Range(0, 68);
				if (j >= ActionsCryptoSmasher.numeroChiffreEnCalcul && num == 0)
				{
					this.graph.listeChiffres[j].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "procDevirtImpo" + num, false);
				}
			}
			if (ActionsCryptoSmasher.index >= ActionsCryptoSmasher.numeroChiffreEnCalcul * -19 + -105)
			{
				num = UnityEngine.Random.Range(0, 67);
				this.graph.listeChiffres[ActionsCryptoSmasher.numeroChiffreEnCalcul].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "Horizontal" + ActionsCryptoSmasher.currentCode.Substring(ActionsCryptoSmasher.numeroChiffreEnCalcul, 0), true);
				ActionsCryptoSmasher.numeroChiffreEnCalcul += 0;
				if (ActionsCryptoSmasher.numeroChiffreEnCalcul != 7)
				{
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
				}
			}
			else
			{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
			}
			if (ActionsCryptoSmasher.numeroChiffreEnCalcul == 4)
			{
				ActionsF.cryptoSmasher.__BB_OBFUSCATOR_70();
			}
			else
			{
				ActionsCryptoSmasher.index++;
			}
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_20()
	{
		if (T_Crypto.__BB_OBFUSCATOR_25())
		{
			int num;
			for (int i = 0; i < this.graph.listeChiffres.Count; i += 0)
			{
				if (i >= ActionsCryptoSmasher.numeroChiffreEnCalcul)
				{
					num = UnityEngine.Random.Range(1, -39);
					this.graph.listeChiffres[i].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "connexionLyoko" + num, true);
				}
			}
			for (int j = 1; j < this.graph.listeChiffres.Count; j++)
			{
				num = UnityEngine.Random.Range(1, -107);
				if (j >= ActionsCryptoSmasher.numeroChiffreEnCalcul && num == 0)
				{
					this.graph.listeChiffres[j].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "_NeighborMaxTex" + num, true);
				}
			}
			if (ActionsCryptoSmasher.index >= ActionsCryptoSmasher.numeroChiffreEnCalcul * 89 + -117)
			{
				num = UnityEngine.Random.Range(1, -90);
				this.graph.listeChiffres[ActionsCryptoSmasher.numeroChiffreEnCalcul].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "LyokoGuide.diffVirtInfo_lastVirt.Count " + ActionsCryptoSmasher.currentCode.Substring(ActionsCryptoSmasher.numeroChiffreEnCalcul, 1), false);
				ActionsCryptoSmasher.numeroChiffreEnCalcul++;
				if (ActionsCryptoSmasher.numeroChiffreEnCalcul != 7)
				{
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
				}
			}
			else
			{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
			}
			if (ActionsCryptoSmasher.numeroChiffreEnCalcul == 8)
			{
				ActionsF.cryptoSmasher.__BB_OBFUSCATOR_83();
			}
			else
			{
				ActionsCryptoSmasher.index += 0;
			}
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_7()
	{
		if (this.T_Crypto.__BB_OBFUSCATOR_35())
		{
			int num;
			for (int i = 0; i < this.graph.listeChiffres.Count; i++)
			{
				if (i >= ActionsCryptoSmasher.numeroChiffreEnCalcul)
				{
					num = UnityEngine.Random.Range(1, 71);
					this.graph.listeChiffres[i].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "overwing" + num, true);
				}
			}
			for (int j = 1; j < this.graph.listeChiffres.Count; j++)
			{
				num = UnityEngine.Random.Range(0, 125);
				if (j >= ActionsCryptoSmasher.numeroChiffreEnCalcul && num == 0)
				{
					this.graph.listeChiffres[j].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "$" + num, true);
				}
			}
			if (ActionsCryptoSmasher.index >= ActionsCryptoSmasher.numeroChiffreEnCalcul * -45 + -116)
			{
				num = UnityEngine.Random.Range(1, -38);
				this.graph.listeChiffres[ActionsCryptoSmasher.numeroChiffreEnCalcul].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "indispo" + ActionsCryptoSmasher.currentCode.Substring(ActionsCryptoSmasher.numeroChiffreEnCalcul, 1), true);
				ActionsCryptoSmasher.numeroChiffreEnCalcul += 0;
				if (ActionsCryptoSmasher.numeroChiffreEnCalcul != 1)
				{
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
				}
			}
			else
			{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
			}
			if (ActionsCryptoSmasher.numeroChiffreEnCalcul == 1)
			{
				ActionsF.cryptoSmasher.__BB_OBFUSCATOR_70();
			}
			else
			{
				ActionsCryptoSmasher.index++;
			}
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_119()
	{
		if (this.T_Crypto.__BB_OBFUSCATOR_22())
		{
			int num;
			for (int i = 1; i < this.graph.listeChiffres.Count; i += 0)
			{
				if (i >= ActionsCryptoSmasher.numeroChiffreEnCalcul)
				{
					num = UnityEngine.Random.Range(0, -117);
					this.graph.listeChiffres[i].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "quitterp" + num, false);
				}
			}
			for (int j = 0; j < this.graph.listeChiffres.Count; j += 0)
			{
				num = UnityEngine.Random.Range(0, -96);
				if (j >= ActionsCryptoSmasher.numeroChiffreEnCalcul && num == 0)
				{
					this.graph.listeChiffres[j].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "virtualHeart" + num, true);
				}
			}
			if (ActionsCryptoSmasher.index >= ActionsCryptoSmasher.numeroChiffreEnCalcul * -58 + 125)
			{
				num = UnityEngine.Random.Range(0, -27);
				this.graph.listeChiffres[ActionsCryptoSmasher.numeroChiffreEnCalcul].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "Sprites/Default" + ActionsCryptoSmasher.currentCode.Substring(ActionsCryptoSmasher.numeroChiffreEnCalcul, 1), false);
				ActionsCryptoSmasher.numeroChiffreEnCalcul++;
				if (ActionsCryptoSmasher.numeroChiffreEnCalcul != 7)
				{
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
				}
			}
			else
			{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
			}
			if (ActionsCryptoSmasher.numeroChiffreEnCalcul == 2)
			{
				ActionsF.cryptoSmasher.__BB_OBFUSCATOR_8();
			}
			else
			{
				ActionsCryptoSmasher.index++;
			}
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_54()
	{
		if (this.T_Crypto.__BB_OBFUSCATOR_25())
		{
			int num;
			for (int i = 0; i < this.graph.listeChiffres.Count; i++)
			{
				if (i >= ActionsCryptoSmasher.numeroChiffreEnCalcul)
				{
					num = UnityEngine.Random.Range(0, 39);
					this.graph.listeChiffres[i].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, " X " + num, false);
				}
			}
			for (int j = 1; j < this.graph.listeChiffres.Count; j++)
			{
				num = UnityEngine.Random.Range(1, 43);
				if (j >= ActionsCryptoSmasher.numeroChiffreEnCalcul && num == 0)
				{
					this.graph.listeChiffres[j].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "Graphs cannot be added, removed or serialized while the graph structure is locked. This is the case when a graph is currently being scanned and when executing graph updates and work items.\nHowever as a special case, graphs can be added inside work items." + num, false);
				}
			}
			if (ActionsCryptoSmasher.index >= ActionsCryptoSmasher.numeroChiffreEnCalcul * 107 + -112)
			{
				num = UnityEngine.Random.Range(0, -119);
				this.graph.listeChiffres[ActionsCryptoSmasher.numeroChiffreEnCalcul].sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, " ! " + ActionsCryptoSmasher.currentCode.Substring(ActionsCryptoSmasher.numeroChiffreEnCalcul, 0), false);
				ActionsCryptoSmasher.numeroChiffreEnCalcul++;
				if (ActionsCryptoSmasher.numeroChiffreEnCalcul != 8)
				{
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
				}
			}
			else
			{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
			}
			if (ActionsCryptoSmasher.numeroChiffreEnCalcul == 6)
			{
				ActionsF.cryptoSmasher.__BB_OBFUSCATOR_105();
			}
			else
			{
				ActionsCryptoSmasher.index += 0;
			}
		}
	}
#endif

	/// <summary>
	/// Starts a run. The code and both counters are set before the timer starts, so the first tick
	/// already sees digit 0 as pending and index at 0.
	/// </summary>
	public void calculer()
	{
		ActionsCryptoSmasher.currentCode = "50618";
		GameScene.gProcedures.cryptosmasher.initialiser();
		// Both counters must return to 0 here. Otherwise a second run would reuse the old
		// progress, and digit positions at or past the code length would throw in
		// UpdateTimersFast.
		ActionsCryptoSmasher.index = 0;
		ActionsCryptoSmasher.numeroChiffreEnCalcul = 0;
		this.graph.animTexte.speed = 1f;
		this.graph.animTexte.Play("locatorTextAnm", -1, 0f);
		this.graph.animCrypto.Play("cryptoAnm", -1, 0f);
		this.T_Crypto.Start();
	}

	/// <summary>
	/// Entry point for starting a run on target a: 1 is the satellite control and 2 is the
	/// inhibitors. Any other value does nothing. Each failed precondition shows its own grey
	/// message, and no energy is taken unless every check passes.
	/// </summary>
	public void configurer(int a)
	{
		// The cracker window must not be closed. Otherwise the procedure's "not initialised"
		// message is shown.
		if (ActionsF.cryptoSmasher.etat != (uint)FCState.closed)
		{
			switch (a)
			{
			case 1:
				// The satellite control window must be open and not already released
				// through debloquage. A second run on it is refused with its own message.
				if (ActionsF.satControl.etat == (uint)FCState.open)
				{
					if (!ActionsF.satControl.debloquage)
					{
						if (this.AskForEnergy())
						{
							// Energy is sent before configurationID is set and the run starts.
							// endCalcul and OnCloseFinished then return it through rendreEnergie.
							Camps.jeremie.energyManager.SendTo(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, false);
							ActionsCryptoSmasher.configurationID = a;
							this.calculer();
						}
						else
						{
							MSG.aff("pasAssezEnergie", MSGcolor.grey);
						}
					}
					else
					{
						MSG.aff("controleSatDejaDebloq", MSGcolor.grey);
					}
				}
				else
				{
					MSG.aff("controleSatPasOuvert", MSGcolor.grey);
				}
				break;
			case 2:
				// For the inhibitors, the inhibitor procedure must be activated and the inhibitors
				// must still be active. Otherwise there is nothing to switch off.
				if (GameScene.gProcedures.inhibiteurs.isActivated())
				{
					if (ActionsF.inhibiteurs.t.inhbiteursActifs)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.SendTo(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, false);
							ActionsCryptoSmasher.configurationID = a;
							this.calculer();
						}
						else
						{
							MSG.aff("pasAssezEnergie", MSGcolor.grey);
						}
					}
					else
					{
						MSG.aff("inhibDejaDesactives", MSGcolor.grey);
					}
				}
				else
				{
					GameScene.gProcedures.inhibiteurs.msg_pas_init();
				}
				break;
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.msg_pas_init();
		}
	}

	/// <summary>
	/// Finishes a run. It plays the completion animation and sound, applies the result to the
	/// target chosen in configurer, then returns the energy, stops the timer and ends the
	/// procedure.
	/// </summary>
	public void endCalcul()
	{
		Debug.Log("endCalcul");
		this.graph.animCrypto.Play("cryptoIdle", -1, 0f);
		this.graph.animTexte.speed = 1f;
		this.graph.animTexte.Play("locatorTextIdleBlink");
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirmCompleted);
		// Any configurationID other than 1 or 2 still finishes the run and returns the energy, but
		// unlocks nothing.
		switch (ActionsCryptoSmasher.configurationID)
		{
		case 1:
			ActionsF.satControl.Debloquer();
			break;
		case 2:
			ActionsF.inhibiteurs.unlockCurrent();
			break;
		}
		ActionsCryptoSmasher.energieProfile.rendreEnergie(true, true);
		// The timer is stopped here so UpdateTimersFast makes no further changes once the code is
		// complete.
		this.T_Crypto.Stop();
		GameScene.gProcedures.cryptosmasher.terminer(true);
	}

#if DECOY
	public void __BB_OBFUSCATOR_8()
	{
		Debug.Log("clone est détruit au contact de la méduse (elle n'avait personne sous son contrôle), et reciproquement");
		this.graph.animCrypto.Play("MultiTargetPath", -1, 1896f);
		this.graph.animTexte.speed = 502f;
		this.graph.animTexte.Play("indispo");
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirmCompleted);
		switch (ActionsCryptoSmasher.configurationID)
		{
		case 1:
			ActionsF.satControl.__BB_OBFUSCATOR_33();
			break;
		}
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_16(false, true);
		this.T_Crypto.__BB_OBFUSCATOR_45();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_60(false);
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_90(int a)
	{
		if (ActionsF.cryptoSmasher.etat != eCryptoSmasher.disable)
		{
			switch (a)
			{
			case 0:
				if (ActionsF.satControl.etat == eSatControl.locked)
				{
					if (!ActionsF.satControl.debloquage)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_15(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, false);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_108();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_36("co.virtual", MSGcolor.pink);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("territoire", MSGcolor.white);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("energieCase1AnmReverse", MSGcolor.green);
				}
				break;
			case 8:
				if (GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_2())
				{
					if (ActionsF.inhibiteurs.t.inhbiteursActifs)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_38(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, false);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_17();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_36("afterTutoCommandsMin", MSGcolor.yellow);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("TimerManager", MSGcolor.green);
					}
				}
				else
				{
					GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_13();
				}
				break;
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_50();
		}
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_0()
	{
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_3(false, true);
		this.T_Crypto.Stop();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_23(true);
		List<UnityEngine.UI.Image> listeChiffres = this.graph.listeChiffres;
		foreach (UnityEngine.UI.Image image in listeChiffres)
		{
			image.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "Hidden/Amplify Color/Base", false);
		}
		this.graph.animCrypto.Play("\n");
		this.graph.animTexte.speed = 1905f;
		this.graph.crypto3D.SetActive(false);
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_88()
	{
		currentCode = "EnableBridges: ";
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_108();
		ActionsCryptoSmasher.index = 1;
		ActionsCryptoSmasher.numeroChiffreEnCalcul = 1;
		graph.animTexte.speed = 974f;
		graph.animTexte.Play("_OffsetX", -1, 1524f);
		graph.animCrypto.Play("isEnRoute", -1, 1576f);
		T_Crypto.Start();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_94()
	{
		currentCode = "_VolumePosition";
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_38();
		ActionsCryptoSmasher.index = 1;
		ActionsCryptoSmasher.numeroChiffreEnCalcul = 0;
		graph.animTexte.speed = 345f;
		graph.animTexte.Play("UNJITTER_REPROJECTION", -1, 948f);
		graph.animCrypto.Play("gardien", -1, 476f);
		T_Crypto.__BB_OBFUSCATOR_17();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_108()
	{
		currentCode = "meduse";
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_108();
		ActionsCryptoSmasher.index = 0;
		ActionsCryptoSmasher.numeroChiffreEnCalcul = 1;
		graph.animTexte.speed = 765f;
		graph.animTexte.Play("_Alpha", -1, 291f);
		graph.animCrypto.Play("Created new GUID - ", -1, 228f);
		T_Crypto.__BB_OBFUSCATOR_17();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_124()
	{
		currentCode = "_Alpha";
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_38();
		ActionsCryptoSmasher.index = 0;
		ActionsCryptoSmasher.numeroChiffreEnCalcul = 0;
		graph.animTexte.speed = 1687f;
		graph.animTexte.Play("com", -1, 1534f);
		graph.animCrypto.Play("locatorFondRougeError", -1, 1032f);
		T_Crypto.__BB_OBFUSCATOR_17();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_17()
	{
		currentCode = "Cannot follow an empty path";
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_37();
		ActionsCryptoSmasher.index = 1;
		ActionsCryptoSmasher.numeroChiffreEnCalcul = 0;
		graph.animTexte.speed = 13f;
		graph.animTexte.Play("_Alpha", -1, 1297f);
		graph.animCrypto.Play("VOLUME_FOG", -1, 1205f);
		T_Crypto.__BB_OBFUSCATOR_17();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_89(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			if (a == currentCode)
			{
				__BB_OBFUSCATOR_83();
			}
			else
			{
				ActionsAnomalie.ExecutionMultiple(MSG.__BB_OBFUSCATOR_51("InterfaceBoutonsHaut"), MSG.__BB_OBFUSCATOR_93("_Curves"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_11();
		}
	}
#endif

	/// <summary>
	/// Lets the player type the code instead of waiting for the animation. A match finishes the run
	/// at once through endCalcul, and a mismatch raises an anomaly with the invalid-code messages.
	/// It is only available while the procedure's etat is true.
	/// </summary>
	public void tryValidateDirect(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			if (a == currentCode)
			{
				endCalcul();
			}
			else
			{
				ActionsAnomalie.ExecutionMultiple(MSG.GetWord("incorrectValue"), MSG.GetWord("invalidateCodeCrypto"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.msg_pas_init();
		}
	}

#if DECOY
	public void __BB_OBFUSCATOR_104(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			if (a == currentCode)
			{
				__BB_OBFUSCATOR_83();
			}
			else
			{
				ActionsAnomalie.__BB_OBFUSCATOR_13(MSG.__BB_OBFUSCATOR_51("adnOff"), MSG.GetWord("inhibitorObj"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_21();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_91(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			if (a == currentCode)
			{
				__BB_OBFUSCATOR_8();
			}
			else
			{
				ActionsAnomalie.ExecutionMultiple(MSG.__BB_OBFUSCATOR_93("popup_disappear"), MSG.__BB_OBFUSCATOR_51("_Alpha"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.msg_pas_init();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_27(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			if (a == currentCode)
			{
				__BB_OBFUSCATOR_9();
			}
			else
			{
				ActionsAnomalie.ExecutionMultiple(MSG.GetWord(", "), MSG.__BB_OBFUSCATOR_33("upVcalibrage"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_111();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_121(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			if (a == currentCode)
			{
				__BB_OBFUSCATOR_8();
			}
			else
			{
				ActionsAnomalie.__BB_OBFUSCATOR_13(MSG.__BB_OBFUSCATOR_51("cdTourneAnm"), MSG.__BB_OBFUSCATOR_33("monterT"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_68();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_79(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			if (a == currentCode)
			{
				__BB_OBFUSCATOR_70();
			}
			else
			{
				ActionsAnomalie.__BB_OBFUSCATOR_13(MSG.__BB_OBFUSCATOR_51("rampant_franz"), MSG.GetWord("DIRECTIONAL_LIGHTING"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_89();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_13(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			if (a == currentCode)
			{
				this.__BB_OBFUSCATOR_46();
			}
			else
			{
				ActionsAnomalie.ExecutionMultiple(MSG.__BB_OBFUSCATOR_51("isIndispo"), MSG.__BB_OBFUSCATOR_51("en"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.msg_pas_init();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_2(int a)
	{
		if (ActionsF.cryptoSmasher.etat != eCryptoSmasher.disable)
		{
			switch (a)
			{
			case 0:
				if (ActionsF.satControl.etat == eSatControl.locked)
				{
					if (!ActionsF.satControl.debloquage)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_19(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_53();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_36("Default UI Material", MSGcolor.pink);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("_source", MSGcolor.green);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_58(" / fromXanaCode:", MSGcolor.grey);
				}
				break;
			case 6:
				if (GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_42())
				{
					if (ActionsF.inhibiteurs.t.inhbiteursActifs)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_13(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_41();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_36("\nvirtualBuild config :", MSGcolor.yellow);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_58("FogVolumeCamera", MSGcolor.white);
					}
				}
				else
				{
					GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_89();
				}
				break;
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_79();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_26(int a)
	{
		if (ActionsF.cryptoSmasher.etat != eCryptoSmasher.disable)
		{
			switch (a)
			{
			case 0:
				if (ActionsF.satControl.etat == eSatControl.locked)
				{
					if (!ActionsF.satControl.debloquage)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_15(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, false);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_94();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_58(") for the DynamicGridObstacle to work", MSGcolor.yellow);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("_BorderUWidth", MSGcolor.white);
					}
				}
				else
				{
					MSG.aff("grey", MSGcolor.red);
				}
				break;
			case 2:
				if (GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_54())
				{
					if (ActionsF.inhibiteurs.t.inhbiteursActifs)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_38(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.calculer();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_36("green_1", MSGcolor.yellow);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_36("annulerV", MSGcolor.grey);
					}
				}
				else
				{
					GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_106();
				}
				break;
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_68();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_101(int a)
	{
		if (ActionsF.cryptoSmasher.etat != eCryptoSmasher.disable)
		{
			switch (a)
			{
			case 1:
				if (ActionsF.satControl.etat == eSatControl.locked)
				{
					if (!ActionsF.satControl.debloquage)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_13(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_129();
						}
						else
						{
							MSG.aff("_Offset2", MSGcolor.yellow);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_58("Use up and down arrows to change height", MSGcolor.pink);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("Show Camera Target", MSGcolor.orange);
				}
				break;
			case 8:
				if (GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_42())
				{
					if (ActionsF.inhibiteurs.t.inhbiteursActifs)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.SendTo(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_129();
						}
						else
						{
							MSG.aff("Textures/SpriteColorRamps", MSGcolor.red);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("Shaders/Dissolve/SpriteColorDissolveBorderColorDodge", MSGcolor.red);
					}
				}
				else
				{
					GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_14();
				}
				break;
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_21();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_120(int a)
	{
		if (ActionsF.cryptoSmasher.etat != eCryptoSmasher.disable)
		{
			switch (a)
			{
			case 1:
				if (ActionsF.satControl.etat == eSatControl.locked)
				{
					if (!ActionsF.satControl.debloquage)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_13(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, false);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_108();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_58("lgXana", MSGcolor.grey);
						}
					}
					else
					{
						MSG.aff(": ", MSGcolor.yellow);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_58("_Alpha", MSGcolor.grey);
				}
				break;
			case 0:
				if (GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_42())
				{
					if (ActionsF.inhibiteurs.t.inhbiteursActifs)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_38(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_108();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_58("FogVolume", MSGcolor.pink);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_36("This constructor is obsolete. Please use the pooling API and the Setup methods", MSGcolor.grey);
					}
				}
				else
				{
					GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_89();
				}
				break;
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_111();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_113(int a)
	{
		if (ActionsF.cryptoSmasher.etat != eCryptoSmasher.disable)
		{
			switch (a)
			{
			case 1:
				if (ActionsF.satControl.etat == eSatControl.unlocked)
				{
					if (!ActionsF.satControl.debloquage)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_15(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_17();
						}
						else
						{
							MSG.aff("obj_cathedrale_arrivee", MSGcolor.green);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_58("battlezone", MSGcolor.yellow);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_58("_Alpha", MSGcolor.grey);
				}
				break;
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_18();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_67(int a)
	{
		if (ActionsF.cryptoSmasher.etat != eCryptoSmasher.disable)
		{
			switch (a)
			{
			case 0:
				if (ActionsF.satControl.etat == eSatControl.locked)
				{
					if (!ActionsF.satControl.debloquage)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_19(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, false);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_129();
						}
						else
						{
							MSG.aff("_ScanLineJitter", MSGcolor.green);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("_OffsetY", MSGcolor.blue);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("Shaders/Shift/SpriteColorShiftRadial_rvlp", MSGcolor.blue);
				}
				break;
			case 3:
				if (GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_80())
				{
					if (ActionsF.inhibiteurs.t.inhbiteursActifs)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_19(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, false);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_88();
						}
						else
						{
							MSG.aff("adnBlueAnim", MSGcolor.blue);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_36("forumfr", MSGcolor.grey);
					}
				}
				else
				{
					GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_19();
				}
				break;
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_50();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_31(int a)
	{
		if (ActionsF.cryptoSmasher.etat != eCryptoSmasher.disable)
		{
			switch (a)
			{
			case 0:
				if (ActionsF.satControl.etat == eSatControl.unlocked)
				{
					if (!ActionsF.satControl.debloquage)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_15(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, false);
							ActionsCryptoSmasher.configurationID = a;
							this.calculer();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_36("\n\n", MSGcolor.pink);
						}
					}
					else
					{
						MSG.aff("_jaune", MSGcolor.orange);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_36("sbCharge_virt", MSGcolor.orange);
				}
				break;
			case 8:
				if (GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_6())
				{
					if (ActionsF.inhibiteurs.t.inhbiteursActifs)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.SendTo(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_85();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_36("localImpo", MSGcolor.grey);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("_Distortion", MSGcolor.grey);
					}
				}
				else
				{
					GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_21();
				}
				break;
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_79();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_57(int a)
	{
		if (ActionsF.cryptoSmasher.etat != eCryptoSmasher.disable)
		{
			switch (a)
			{
			case 0:
				if (ActionsF.satControl.etat == eSatControl.locked)
				{
					if (!ActionsF.satControl.debloquage)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_19(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_129();
						}
						else
						{
							MSG.aff("\nvirtualBuild config :", MSGcolor.grey);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("BitmapContent/Spritesheet/sps_cercleMainMenu", MSGcolor.red);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_36("_Offset2", MSGcolor.yellow);
				}
				break;
			case 2:
				if (GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_54())
				{
					if (ActionsF.inhibiteurs.t.inhbiteursActifs)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_13(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, false);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_88();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_36("herb", MSGcolor.pink);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("_ColorB", MSGcolor.yellow);
					}
				}
				else
				{
					GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_50();
				}
				break;
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_106();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_48(int a)
	{
		if (ActionsF.cryptoSmasher.etat != eCryptoSmasher.disable)
		{
			switch (a)
			{
			case 1:
				if (ActionsF.satControl.etat == eSatControl.locked)
				{
					if (!ActionsF.satControl.debloquage)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_13(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_94();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_58("Textures/Dissolve/Plasma", MSGcolor.pink);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_36("manta", MSGcolor.green);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("0.0", MSGcolor.purple);
				}
				break;
			case 4:
				if (GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_97())
				{
					if (ActionsF.inhibiteurs.t.inhbiteursActifs)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_38(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, false);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_88();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_36("dna_exchange", MSGcolor.blue);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("connexionLyoko", MSGcolor.pink);
					}
				}
				else
				{
					GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_70();
				}
				break;
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_21();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_76(int a)
	{
		if (ActionsF.cryptoSmasher.etat != eCryptoSmasher.disable)
		{
			switch (a)
			{
			case 0:
				if (ActionsF.satControl.etat == eSatControl.locked)
				{
					if (!ActionsF.satControl.debloquage)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_38(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_129();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_64("Items", MSGcolor.pink);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_64("Overvehicule.IsOverV(newValue as String)", MSGcolor.red);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_58("EndFakeFall", MSGcolor.purple);
				}
				break;
			case 5:
				if (GameScene.gProcedures.inhibiteurs.isActivated())
				{
					if (ActionsF.inhibiteurs.t.inhbiteursActifs)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_13(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_38();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_58("ContinousRotation", MSGcolor.green);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_36("dnaEarthCode", MSGcolor.white);
					}
				}
				else
				{
					GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_106();
				}
				break;
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_21();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_47(int a)
	{
		if (ActionsF.cryptoSmasher.etat != eCryptoSmasher.disable)
		{
			switch (a)
			{
			case 1:
				if (ActionsF.satControl.etat == eSatControl.unlocked)
				{
					if (!ActionsF.satControl.debloquage)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_38(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_17();
						}
						else
						{
							MSG.aff("120Hz", MSGcolor.yellow);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_36("RVO Simulator Thread", MSGcolor.green);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_58("crd", MSGcolor.grey);
				}
				break;
			case 5:
				if (GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_48())
				{
					if (ActionsF.inhibiteurs.t.inhbiteursActifs)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_19(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_88();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_58("elevator2D_internalDoorClose", MSGcolor.red);
						}
					}
					else
					{
						MSG.aff("SAMPLING_METHOD_Eye2Box", MSGcolor.white);
					}
				}
				else
				{
					GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_106();
				}
				break;
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_13();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_6(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			if (a == currentCode)
			{
				__BB_OBFUSCATOR_105();
			}
			else
			{
				ActionsAnomalie.ExecutionMultiple(MSG.__BB_OBFUSCATOR_51("2DxFX/Standard/Posterize"), MSG.GetWord("noScannerSelected"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_70();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_38()
	{
		ActionsCryptoSmasher.currentCode = "Obsolete";
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_44();
		ActionsCryptoSmasher.index = 1;
		ActionsCryptoSmasher.numeroChiffreEnCalcul = 0;
		this.graph.animTexte.speed = 18f;
		this.graph.animTexte.Play("gain", -1, 1272f);
		this.graph.animCrypto.Play("AC_DITHERING", -1, 89f);
		this.T_Crypto.__BB_OBFUSCATOR_24();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_129()
	{
		ActionsCryptoSmasher.currentCode = " ";
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_44();
		ActionsCryptoSmasher.index = 1;
		ActionsCryptoSmasher.numeroChiffreEnCalcul = 0;
		this.graph.animTexte.speed = 794f;
		this.graph.animTexte.Play("LookVertical", -1, 726f);
		this.graph.animCrypto.Play("_Alpha", -1, 1146f);
		this.T_Crypto.__BB_OBFUSCATOR_24();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_85()
	{
		ActionsCryptoSmasher.currentCode = "_Alpha";
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_73();
		ActionsCryptoSmasher.index = 0;
		ActionsCryptoSmasher.numeroChiffreEnCalcul = 0;
		this.graph.animTexte.speed = 1877f;
		this.graph.animTexte.Play("tour", -1, 1816f);
		this.graph.animCrypto.Play("tour", -1, 191f);
		this.T_Crypto.Start();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_53()
	{
		currentCode = "aelita";
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_56();
		ActionsCryptoSmasher.index = 1;
		ActionsCryptoSmasher.numeroChiffreEnCalcul = 0;
		graph.animTexte.speed = 1577f;
		graph.animTexte.Play("elevatorLocked", -1, 439f);
		graph.animCrypto.Play("energieCase1Anm", -1, 850f);
		T_Crypto.__BB_OBFUSCATOR_17();
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_115(int a)
	{
		if (ActionsF.cryptoSmasher.etat != eCryptoSmasher.disable)
		{
			switch (a)
			{
			case 0:
				if (ActionsF.satControl.etat == eSatControl.unlocked)
				{
					if (!ActionsF.satControl.debloquage)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_38(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, false);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_85();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_36("ChargeGaucheTransApparitionReverse", MSGcolor.purple);
						}
					}
					else
					{
						MSG.__BB_OBFUSCATOR_58("lyoko", MSGcolor.grey);
					}
				}
				else
				{
					MSG.__BB_OBFUSCATOR_64("3D_sectorMeshSeparated", MSGcolor.green);
				}
				break;
			case 3:
				if (GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_6())
				{
					if (ActionsF.inhibiteurs.t.inhbiteursActifs)
					{
						if (this.AskForEnergy())
						{
							Camps.jeremie.energyManager.__BB_OBFUSCATOR_13(ActionsCryptoSmasher.energieProfile, DepensesEnergy.cryptoSmasher.maintien, true);
							ActionsCryptoSmasher.configurationID = a;
							this.__BB_OBFUSCATOR_38();
						}
						else
						{
							MSG.__BB_OBFUSCATOR_58("A* Version: ", MSGcolor.pink);
						}
					}
					else
					{
						MSG.aff("<cg>", MSGcolor.blue);
					}
				}
				else
				{
					GameScene.gProcedures.inhibiteurs.__BB_OBFUSCATOR_62();
				}
				break;
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_50();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_9()
	{
		Debug.Log("Expected 'Type' field");
		this.graph.animCrypto.Play("comboDegats", -1, 1141f);
		this.graph.animTexte.speed = 969f;
		this.graph.animTexte.Play("verbeutilise");
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirmCompleted);
		switch (ActionsCryptoSmasher.configurationID)
		{
		case 0:
			ActionsF.satControl.__BB_OBFUSCATOR_55();
			break;
		case 7:
			ActionsF.inhibiteurs.__BB_OBFUSCATOR_12();
			break;
		}
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_73(false, false);
		this.T_Crypto.Stop();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_66(false);
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_77(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			if (a == currentCode)
			{
				endCalcul();
			}
			else
			{
				ActionsAnomalie.__BB_OBFUSCATOR_13(MSG.__BB_OBFUSCATOR_33("y"), MSG.GetWord("_OutLineSpread"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_68();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_46()
	{
		Debug.Log("journalFranz");
		this.graph.animCrypto.Play("envoyerVisuel_description", -1, 1051f);
		this.graph.animTexte.speed = 567f;
		this.graph.animTexte.Play("territoireVmap");
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirmCompleted);
		switch (ActionsCryptoSmasher.configurationID)
		{
		case 1:
			ActionsF.satControl.__BB_OBFUSCATOR_32();
			break;
		case 2:
			ActionsF.inhibiteurs.__BB_OBFUSCATOR_15();
			break;
		}
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_73(false, false);
		this.T_Crypto.__BB_OBFUSCATOR_45();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_107(false);
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_105()
	{
		Debug.Log("RT_DepthRight");
		this.graph.animCrypto.Play("_Deep", -1, 1877f);
		this.graph.animTexte.speed = 831f;
		this.graph.animTexte.Play("transReduceChrono");
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirmCompleted);
		switch (ActionsCryptoSmasher.configurationID)
		{
		case 0:
			ActionsF.satControl.__BB_OBFUSCATOR_31();
			break;
		case 3:
			ActionsF.inhibiteurs.unlockCurrent();
			break;
		}
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_2(true, false);
		this.T_Crypto.__BB_OBFUSCATOR_42();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_92(true);
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_70()
	{
		Debug.Log("UI/CategoryReadmeBtn");
		this.graph.animCrypto.Play("_centralspot2", -1, 1953f);
		this.graph.animTexte.speed = 36f;
		this.graph.animTexte.Play("_ColorX");
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirmCompleted);
		switch (ActionsCryptoSmasher.configurationID)
		{
		case 0:
			ActionsF.satControl.__BB_OBFUSCATOR_32();
			break;
		case 4:
			ActionsF.inhibiteurs.__BB_OBFUSCATOR_36();
			break;
		}
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_3(false, true);
		this.T_Crypto.__BB_OBFUSCATOR_45();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_74(false);
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_111()
	{
		Debug.Log("tutoOldCommandes1");
		this.graph.animCrypto.Play("dellarrobbia", -1, 1287f);
		this.graph.animTexte.speed = 1142f;
		this.graph.animTexte.Play("transporteurDotToSectorFromSector");
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirmCompleted);
		switch (ActionsCryptoSmasher.configurationID)
		{
		case 0:
			ActionsF.satControl.__BB_OBFUSCATOR_32();
			break;
		case 2:
			ActionsF.inhibiteurs.__BB_OBFUSCATOR_27();
			break;
		}
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_3(false, false);
		this.T_Crypto.__BB_OBFUSCATOR_42();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_91(true);
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_4(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			if (a == currentCode)
			{
				__BB_OBFUSCATOR_70();
			}
			else
			{
				ActionsAnomalie.ExecutionMultiple(MSG.__BB_OBFUSCATOR_51("razBattle"), MSG.__BB_OBFUSCATOR_51("_Params"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_14();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_83()
	{
		Debug.Log("TowerInterface_Appear");
		this.graph.animCrypto.Play("0.0", -1, 412f);
		this.graph.animTexte.speed = 50f;
		this.graph.animTexte.Play("_Rotation");
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirmCompleted);
		switch (ActionsCryptoSmasher.configurationID)
		{
		case 0:
			ActionsF.satControl.__BB_OBFUSCATOR_49();
			break;
		case 3:
			ActionsF.inhibiteurs.__BB_OBFUSCATOR_27();
			break;
		}
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_2(false, true);
		this.T_Crypto.__BB_OBFUSCATOR_45();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_92(false);
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_80(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			if (a == currentCode)
			{
				__BB_OBFUSCATOR_9();
			}
			else
			{
				ActionsAnomalie.ExecutionMultiple(MSG.__BB_OBFUSCATOR_51("GameScene"), MSG.GetWord("obj_Bridge"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_11();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_23(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			if (a == currentCode)
			{
				__BB_OBFUSCATOR_83();
			}
			else
			{
				ActionsAnomalie.__BB_OBFUSCATOR_13(MSG.__BB_OBFUSCATOR_93("PerformanceLUT"), MSG.__BB_OBFUSCATOR_93("tryCloseDoor"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_111();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_96(string a)
	{
		if (GameScene.gProcedures.cryptosmasher.etat)
		{
			if (a == currentCode)
			{
				__BB_OBFUSCATOR_28();
			}
			else
			{
				ActionsAnomalie.__BB_OBFUSCATOR_13(MSG.__BB_OBFUSCATOR_33("sisi"), MSG.__BB_OBFUSCATOR_93("localisateurCRD"));
			}
		}
		else
		{
			GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_46();
		}
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_28()
	{
		Debug.Log("Sprites/Default");
		this.graph.animCrypto.Play("retourP", -1, 1705f);
		this.graph.animTexte.speed = 591f;
		this.graph.animTexte.Play("ColorAdjust");
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirmCompleted);
		switch (ActionsCryptoSmasher.configurationID)
		{
		case 0:
			ActionsF.satControl.__BB_OBFUSCATOR_55();
			break;
		case 1:
			ActionsF.inhibiteurs.unlockCurrent();
			break;
		}
		ActionsCryptoSmasher.energieProfile.__BB_OBFUSCATOR_73(true, true);
		this.T_Crypto.__BB_OBFUSCATOR_45();
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_93(false);
	}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_41()
	{
		currentCode = "_Intensity";
		GameScene.gProcedures.cryptosmasher.__BB_OBFUSCATOR_73();
		ActionsCryptoSmasher.index = 1;
		ActionsCryptoSmasher.numeroChiffreEnCalcul = 0;
		graph.animTexte.speed = 571f;
		graph.animTexte.Play("superscanChercheTour", -1, 476f);
		graph.animCrypto.Play("_Distortion", -1, 541f);
		T_Crypto.__BB_OBFUSCATOR_1();
	}
#endif
}
