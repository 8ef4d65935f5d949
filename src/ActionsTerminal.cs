using System;
using UnityEngine;

/// <summary>
/// The command terminal ("console"): reads a typed line, splits it on dots and hands each family
/// of the help table (Readme_Cmd) to the window or method that does the work. Every game message
/// is written into graph.aff by MSG.
/// </summary>
public class ActionsTerminal : ActionsF
{
	public FTerminalPrefab graph;

	// F1 to F8 run the command stored in the matching FKeyCommandes slot.
	private static readonly KeyCode[] touchesF = { KeyCode.F1, KeyCode.F2, KeyCode.F3, KeyCode.F4, KeyCode.F5, KeyCode.F6, KeyCode.F7, KeyCode.F8 };

	// Set when an argument check already printed why the line failed, so "commandFalse" is not
	// added under it.
	private bool messageDonne;

	public ActionsTerminal(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTerminalPrefab>();
	}

	public override void OnOpenFinished()
	{
		graph.explication.text = MSG.GetSentence("commandesintro");
		affEnergie();
		GameScene.UpdateFocus();
		ActionsF.journalVideoJeremie.executerTuto("commandes");
	}

	public override void OnCloseFinished()
	{
		GameScene.UpdateFocus();
	}

	public override void pushFront(bool callFromWindow = false)
	{
		base.pushFront(callFromWindow);
		GiveFocus();
	}

	public override void RazFrom_Restart()
	{
		graph.aff.text = string.Empty;
		graph.commandes.text = string.Empty;
		graph.dernierecmd.text = string.Empty;
		affEnergie();
	}

	/// <summary>
	/// Called every frame by GameScene. Enter confirms the typed line while the terminal is open;
	/// the F keys replay their stored command outside flashback mode.
	/// </summary>
	public override void UpdateTimersFast()
	{
		if (IsOpen(false))
		{
			if ((graph.commandes.isFocused || graph.commandes.text != string.Empty) && (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter)))
			{
				callEnter();
			}
			affEnergie();
		}
		if (!VarG.isFl)
		{
			for (int i = 0; i < FKeyCommandes.liste.Count; i++)
			{
				if (Input.GetKeyDown(touchesF[i]))
				{
					CallFShortcut(FKeyCommandes.liste[i].nom);
				}
			}
		}
	}

	public void GiveFocus()
	{
		if (!IsOpen(true)) { return; }
		graph.commandes.ActivateInputField();
		graph.commandes.Select();
		GameScene.focusOn = this;
	}

	public void KillFocus()
	{
		graph.commandes.DeactivateInputField();
		GameScene.focusOn = null;
	}

	/// <summary>
	/// Confirms the typed line: the field is emptied and keeps the focus for the next command.
	/// </summary>
	public void callEnter()
	{
		string ligne = graph.commandes.text;
		graph.commandes.text = string.Empty;
		executer(ligne);
		GiveFocus();
	}

	/// <summary>
	/// Runs a stored or built command text exactly as if it had been typed (F keys, top-bar
	/// shortcuts, com card portraits), leaving the input field as it is.
	/// </summary>
	public void CallFShortcut(string cmd)
	{
		executer(cmd);
	}

	/// <summary>
	/// Energy gauges of the terminal: the ratio of current to initial energy, as in the energy
	/// stats window; barre2 carries the part above the initial rate.
	/// </summary>
	public void affEnergie()
	{
		float taux = (float)Camps.jeremie.energyManager.tauxACTUEL / Camps.jeremie.tauxEnergieInitial;
		graph.barre1.fillAmount = Mathf.Clamp01(taux);
		graph.barre2.fillAmount = Mathf.Clamp01(taux - 1f);
	}

	public void openEnergie()
	{
		ouvrirF(ActionsF.energieStat);
	}

	public void openAdn()
	{
		// The DNA views are cases of the link window.
		ouvrirF(ActionsF.transition);
	}

	private void executer(string ligne)
	{
		string commande = ligne.ToLower().Trim();
		if (commande == string.Empty)
		{
			MSG.aff("commandenonEntrer", MSGcolor.grey);
			return;
		}
		graph.dernierecmd.text = commande;
		// The old x(y) syntax (transf(aelita), scann(start)) is explained by its own tutorial.
		if (commande.Contains("("))
		{
			ActionsF.journalVideoJeremie.executerTuto("oldCommands");
			MSG.aff("commandFalse", MSGcolor.grey);
			return;
		}
		string[] m = commande.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
		messageDonne = false;
		if ((m.Length == 0 || !lancer(m)) && !messageDonne)
		{
			MSG.aff("commandFalse", MSGcolor.grey);
		}
	}

	/// <summary>
	/// Returns false when the line matches no command, so the caller shows "commandFalse". French
	/// and English words are accepted whatever the language.
	/// </summary>
	private bool lancer(string[] m)
	{
		switch (m[0])
		{
			case "carthage":
			case "sector5":
			case "settore5":
				return carthage(m);
			case "transp":
				if (m.Length == 1) { ouvrirF(ActionsF.transporteur); return true; }
				if (m.Length == 2 && m[1] == "exe") { ActionsF.transporteur.Appel(); return true; }
				return false;
			case "capteurs":
			case "sensors":
				if (m.Length == 1) { ouvrirF(ActionsF.carthageSensors); return true; }
				if (m.Length == 2 && (m[1] == "clef" || m[1] == "key")) { ouvrirF(ActionsF.carthageCountdown); return true; }
				return false;
			case "tunnel":
				return tunnel(m);
			case "cd":
				return cd(m);
			case "matertest":
				if (m.Length == 1) { ActionsF.lecteurCD.switchprogramme(ProgramsTypes.mataelita); return true; }
				if (m.Length == 2 && m[1] == "exe") { ActionsF.matAelita.lancer(); return true; }
				return false;
			case "clock":
				return horloge(m);
			case "clone":
				return clone(m);
			case "crypto":
				return crypto(m);
			case "elevator":
				return elevator(m);
			case "climsc":
			case "cooldown":
				if (m.Length == 1) { ouvrirF(ActionsF.climSc); return true; }
				if (m.Length == 2 && m[1] == "on") { ActionsF.climSc.activer(true); return true; }
				if (m.Length == 2 && m[1] == "off") { ActionsF.climSc.desactiver(); return true; }
				return false;
			case "cmap":
				return carteVille(m);
			case "transm":
			case "transmit":
				return transmettre(m);
			case "liaison":
			case "link":
				if (m.Length == 1) { ouvrirF(ActionsF.transition); return true; }
				if (m.Length == 2 && guerrierNomme(m[1]) != null)
				{
					LyokoGuerrier choisi = guerrierNomme(m[1]);
					if (!guerrierUtilisable(choisi)) { return true; }
					quandLiaisonOuverte(() => ActionsF.transition.SelectFromCommand(choisi));
					return true;
				}
				return false;
			case "territoire":
			case "sector":
				if (m.Length == 1) { ouvrirF(ActionsF.transition); return true; }
				if (m.Length == 2 && Territoire.IsATerritoire(m[1]))
				{
					Territoire secteur = Territoire.getByName(m[1]);
					quandLiaisonOuverte(() => ActionsF.transition.DisplaySector(secteur));
					return true;
				}
				return false;
			case "scan":
			case "devirt":
				if (m.Length == 1) { ouvrirF(ActionsF.transition); return true; }
				if (m.Length == 2 && m[0] == "devirt" && m[1] == "exe") { devirtExe(); return true; }
				if (m.Length == 2 && guerrierNomme(m[1]) != null) { return commandeGuerrier(guerrierNomme(m[1]), new string[] { m[1], m[0] }); }
				return false;
			case "virt":
				return virt(m);
			case "diffvirt":
				return diffvirt(m);
			case "transf":
				if (m.Length == 1) { BarreTransfert.deplacementbarretransf(); return true; }
				return false;
			case "lyokoconnect":
				if (m.Length == 1) { ouvrirF(ActionsF.connexionLyoko); return true; }
				if (m.Length == 2 && m[1] == "on") { ActionsF.connexionLyoko.connexion(true); return true; }
				if (m.Length == 2 && m[1] == "off") { ActionsF.connexionLyoko.connexion(false); return true; }
				return false;
			case "build":
				return build(m);
			case "overvehicules":
			case "overvehicles":
				if (m.Length == 1) { ActionsOvervehicule.autoCreate(); return true; }
				if (m.Length == 2 && m[1] == "demater")
				{
					foreach (ActionsOvervehicule ov in ActionsOvervehicule.liste)
					{
						ov.Dematerialiser(false);
					}
					return true;
				}
				return false;
			case "phone":
				return telephone(m);
			case "mvoix":
			case "voicem":
				return voix(m);
			case "rvlp":
			case "rttp":
				return retourVersLePasse(m);
			case "scanners":
			case "scanner":
				return scanners(m);
			case "superscan":
				return superscan(m);
			case "vmap":
			case "cartev":
				return carteVirtuelle(m);
			case "web":
				return web(m);
			case "satcontrol":
				if (m.Length == 1) { ouvrirF(ActionsF.satControl); return true; }
				if (m.Length == 2)
				{
					if (!ActionsF.satControl.IsOpen(false)) { GameScene.gProcedures.msg_pas_init_sansNom(); return true; }
					// trySelectSat returns true when the name matched no satellite.
					return !ActionsF.satControl.trySelectSat(m[1]);
				}
				return false;
			// Greyed in the help table: available in a future version.
			case "cam":
			case "marabounta":
			case "skid":
			case "translation":
			case "teleport":
			case "hyperscan":
			case "replikasdb":
			case "eusine":
			case "efactory":
				MSG.AffIndispoVersion();
				return true;
			case "aide":
			case "help":
			case "ayuda":
			case "aiuto":
			case "pomoc":
				if (m.Length != 1) { return false; }
				ouvrirF(ActionsF.help);
				MSG.aff("useShortcut_toDisplayHelp", MSGcolor.grey);
				return true;
			case "xana":
				if (m.Length != 1) { return false; }
				if (Camps.xana.CanAttackAtAnyTime())
				{
					Camps.xana.DoAttack();
				}
				else
				{
					MSG.affMultiple("xana : " + MSG.GetWord("indispo"), MSGcolor.grey);
				}
				return true;
			case "f":
				return toucheF(m);
			case "visuel":
			case "visual":
				if (m.Length != 1) { return false; }
				ActionsF.visuelUHD.tryToOpen();
				return true;
			case "energystat":
				if (m.Length != 1) { return false; }
				ouvrirF(ActionsF.energieStat);
				return true;
			case "journalj":
			case "diaryj":
				if (m.Length != 1) { return false; }
				ouvrirF(ActionsF.journalVideoJeremie);
				return true;
			case "journalf":
			case "diaryf":
				if (m.Length != 1) { return false; }
				ouvrirF(ActionsF.journalFranz);
				return true;
			case "kadikeon":
				if (m.Length != 1) { return false; }
				ouvrirF(ActionsF.kadikeon);
				return true;
			case "quitter":
			case "quit":
				if (m.Length != 1) { return false; }
				FiltresSystem.instance.filterPopup.Appear(TypePopup.quitConfirm, true);
				return true;
		}

		// Commands that start with their subject: a warrior, a vehicle, a build code, a replika.
		LyokoGuerrier lg = guerrierNomme(m[0]);
		if (lg != null)
		{
			return commandeGuerrier(lg, m);
		}
		ActionsOvervehicule vehicule = ActionsOvervehicule.getByName(m[0]);
		if (vehicule != null)
		{
			return commandeVehicule(vehicule, m);
		}
		if (m.Length >= 2 && VirtualBuild.GetByCode(m[0]) != null)
		{
			return parametreBuild(m);
		}
		foreach (MondeVirtuel mv in MondeVirtuel.listeMv)
		{
			if (mv != VarG.MV_lyoko && mv.nom.ToLower() == m[0])
			{
				MSG.AffIndispoVersion();
				return true;
			}
		}

		// Otherwise a window's own name (the one it is created with) runs the command of the help
		// table that opens that window, with that command's checks.
		string commandeFenetre;
		if (m.Length == 1 && commandeDeFenetre.TryGetValue(m[0], out commandeFenetre))
		{
			return lancer(commandeFenetre.Split('.'));
		}
		// The lyoko codes window, which the table's build notes name, has no command of its own.
		if (m.Length == 1 && m[0] == "whiteboard")
		{
			ouvrirF(ActionsF.whiteboard);
			return true;
		}
		// Immu's room, the secret room, opens by its own name alone.
		if (m.Length == 1 && m[0] == "immusroom")
		{
			ouvrirF(ActionsF.liaison);
			return true;
		}
		return false;
	}

	// ########################### FAMILLES ###############################

	private bool carthage(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsVirtualHeart.GetByMV(VarG.MV_lyoko)); return true; }
		if (m.Length != 2) { return false; }
		switch (m[1])
		{
			case "transp":
				ouvrirF(ActionsF.transporteur);
				return true;
			case "coeur":
			case "core":
				ouvrirF(ActionsF.carthageCoreStatus);
				return true;
			case "capteurs":
			case "sensors":
				ouvrirF(ActionsF.carthageSensors);
				return true;
			case "tunnel":
				ouvrirF(ActionsF.carthageTunnel);
				return true;
		}
		return false;
	}

	private bool tunnel(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.carthageTunnel); return true; }
		if (m.Length != 2 || !(m[1] == "exe" || m[1] == "stop" || Territoire.IsATerritoire(m[1]))) { return false; }
		// The tunnel window acts only while it is fully open.
		if (!ActionsF.carthageTunnel.IsOpen(true))
		{
			GameScene.gProcedures.tunnel.msg_pas_init();
			return true;
		}
		if (m[1] == "exe") { ActionsF.carthageTunnel.OpenSelectedTunnel(); return true; }
		if (m[1] == "stop") { ActionsF.carthageTunnel.CloseTunnel(true); return true; }
		ActionsF.carthageTunnel.SelectTunnel(Territoire.getByName(m[1]));
		return true;
	}

	private bool cd(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.lecteurCD); return true; }
		if (m.Length != 2) { return false; }
		switch (m[1])
		{
			case "reboot":
				ActionsF.lecteurCD.switchprogramme(ProgramsTypes.reboot);
				return true;
			case "parefeu":
			case "firewall":
				ActionsF.lecteurCD.switchprogramme(ProgramsTypes.firewall);
				return true;
			case "fichiers":
			case "files":
				ActionsF.lecteurCD.switchprogramme(ProgramsTypes.data);
				return true;
			case "matertest":
				ActionsF.lecteurCD.switchprogramme(ProgramsTypes.mataelita);
				return true;
			case "skidboost":
				MSG.AffIndispoVersion();
				return true;
		}
		return false;
	}

	private bool horloge(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.horloge); return true; }
		if (m.Length == 2 && m[1] == "clear") { ActionsF.horloge.DisableAlarm(true); return true; }
		if (m.Length == 3)
		{
			int heures, minutes;
			if (int.TryParse(m[1], out heures) && int.TryParse(m[2], out minutes) && heures >= 0 && minutes >= 0)
			{
				ActionsF.horloge.SetAlarmTime(heures, minutes);
			}
			else
			{
				MSG.aff("incorrectValue", MSGcolor.grey);
			}
			return true;
		}
		return false;
	}

	private bool clone(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.clonageLG); return true; }
		if (!ActionsF.clonageLG.IsOpen(false))
		{
			GameScene.gProcedures.clone.msg_pas_init();
			return true;
		}
		if (m.Length == 2)
		{
			switch (m[1])
			{
				case "exe":
					ActionsF.clonageLG.VirtClone();
					return true;
				case "analyse":
				case "analyze":
					ActionsF.clonageLG.DoAnalysis();
					return true;
				case "stop":
					ActionsF.clonageLG.StopMove();
					return true;
				case "demater":
					ActionsF.clonageLG.endClone();
					return true;
			}
		}
		CRDManager crd = cible(m, 1);
		if (crd == null) { return false; }
		ActionsF.clonageLG.SetCRD(crd);
		return true;
	}

	private bool crypto(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.cryptoSmasher); return true; }
		if (m.Length != 2) { return false; }
		switch (m[1])
		{
			case "sat":
				ActionsF.cryptoSmasher.configurer(1);
				return true;
			case "inhib":
				ActionsF.cryptoSmasher.configurer(2);
				return true;
			case "factory":
			case "replika":
				MSG.AffIndispoVersion();
				return true;
		}
		// Any other word is tried as the code being cracked.
		ActionsF.cryptoSmasher.tryValidateDirect(m[1]);
		return true;
	}

	private bool elevator(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.elevator); return true; }
		if (m.Length != 2) { return false; }
		int niveau;
		switch (m[1])
		{
			case "on":
				ActionsF.elevator.UnlockFromCommand();
				return true;
			case "off":
				ActionsF.elevator.LockFromCommand();
				return true;
			case "open":
				ActionsF.elevator.CallOpenFromCommand();
				return true;
			case "close":
				ActionsF.elevator.CallCloseFromCommand();
				return true;
			case "cathedrale":
			case "cathedral":
				niveau = 0;
				break;
			case "labo":
			case "lab":
				niveau = -1;
				break;
			case "scanners":
				niveau = -2;
				break;
			case "supercalculateur":
			case "supercomputer":
				niveau = -3;
				break;
			default:
				if (!int.TryParse(m[1], out niveau)) { return false; }
				if (niveau > 0 || niveau < -3)
				{
					MSG.aff("incorrectValue", MSGcolor.grey);
					return true;
				}
				break;
		}
		// The help numbers the floors downwards (0, -1, -2, -3); the elevator counts them from 0 up.
		ActionsF.elevator.StackNewMoveCall(-niveau);
		return true;
	}

	private bool carteVille(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.carteVille); return true; }
		if (m.Length != 2) { return false; }
		switch (m[1])
		{
			case "global":
				ActionsF.carteVille.afficher_Global();
				return true;
			case "quartier":
			case "district":
				ActionsF.carteVille.afficher_District();
				return true;
			case "kadic":
				ActionsF.carteVille.afficher_Kadic();
				return true;
			case "centrale":
			case "powerplant":
			case "central":
			case "elektrownia":
				ActionsF.carteVille.afficher_Powerplant();
				return true;
			case "phoneloc":
				ActionsF.carteVille.recherche_telephones();
				return true;
		}
		LyokoGuerrier lg = guerrierNomme(m[1]);
		if (lg == null)
		{
			MSG.aff("incorrectValue", MSGcolor.grey);
			return true;
		}
		if (guerrierUtilisable(lg) && ouvrirSiFerme(ActionsF.carteVille))
		{
			GameScene.Instance.StartCoroutine(localiserTelephone(lg));
		}
		return true;
	}

	/// <summary>
	/// cmap.lwName locates as the phone's locate key does: the city map's phone search (started if
	/// it isn't running), then that warrior's portrait once the search shows it.
	/// </summary>
	private System.Collections.IEnumerator localiserTelephone(LyokoGuerrier lg)
	{
		while (ActionsF.carteVille.etat == (uint)FCState.opening)
		{
			yield return null;
		}
		if (!ActionsF.carteVille.IsOpen(true)) { yield break; }
		if (!GameScene.gProcedures.cartevilleRecherchePhone.etat)
		{
			ActionsF.carteVille.recherche_telephones();
		}
		while (GameScene.gProcedures.cartevilleRecherchePhone.etat && ActionsF.carteVille.locateLISTE.Contains(lg))
		{
			foreach (PortraitPhoneLoc portrait in PortraitPhoneLoc.liste)
			{
				if (portrait != null && portrait.lg == lg && portrait.isActiveAndEnabled)
				{
					if (!portrait.selected) { portrait.OnClick(); }
					yield break;
				}
			}
			yield return null;
		}
	}

	private bool transmettre(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.energieTransfert); return true; }
		if (m.Length == 2)
		{
			switch (m[1])
			{
				case "invert":
					if (ActionsF.energieTransfert.extractionMode)
					{
						ActionsF.energieTransfert.desactiverModeExtraction();
					}
					else
					{
						ActionsF.energieTransfert.activerModeExtraction();
					}
					return true;
				case "exe":
					// A target must be set first.
					if (ActionsF.energieTransfert.IsOpen(false) && ActionsF.energieTransfert.cibleTransfert == null)
					{
						GameScene.gProcedures.msg_pas_init_sansNom();
						return true;
					}
					if (ActionsF.energieTransfert.extractionMode)
					{
						ActionsF.energieTransfert.extraire();
					}
					else
					{
						ActionsF.energieTransfert.envoyer();
					}
					return true;
				case "tskid":
					MSG.AffIndispoVersion();
					return true;
			}
		}
		Tour tour = tourNommee(m, 1);
		if (tour == null) { return false; }
		ActionsF.energieTransfert.cibler(tour);
		return true;
	}

	private bool virt(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.transition); return true; }
		if (!GameScene.gProcedures.transition.etat)
		{
			GameScene.gProcedures.transition.msg_pas_init();
			return true;
		}
		if (m.Length == 2 && m[1] == "exe")
		{
			ActionsF.transition.virtualiser();
			return true;
		}
		if (m.Length == 2)
		{
			LyokoGuerrier lg = guerrierNomme(m[1]);
			if (lg != null)
			{
				if (guerrierUtilisable(lg)) { ActionsF.transition.setVirtCRD_lyokoguerrier(lg.nom); }
				return true;
			}
			if (Overvehicule.IsOverV(m[1]))
			{
				ActionsF.transition.setVirtCRD_overv(m[1], string.Empty);
				return true;
			}
			if (m[1] == "tskid")
			{
				MSG.AffIndispoVersion();
				return true;
			}
			if (m[1] == "tsuperscan")
			{
				Tour tour = tourNommee(m, 1);
				if (tour == null) { return false; }
				ActionsF.transition.setVirtCRD_secteurTour(tour.GetTerritoire().GetNomTraduit(), (tour.ID_de_secteur + 1).ToString());
				return true;
			}
		}
		if (!Territoire.IsATerritoire(m[1])) { return false; }
		int x, z;
		if (m.Length == 2)
		{
			ActionsF.transition.setVirtCRD_secteurTour(m[1], string.Empty);
			return true;
		}
		if (m.Length == 3 && int.TryParse(m[2], out x))
		{
			ActionsF.transition.setVirtCRD_secteurTour(m[1], m[2]);
			return true;
		}
		if (m.Length == 4 && int.TryParse(m[2], out x) && int.TryParse(m[3], out z))
		{
			ActionsF.transition.setVirtCRD_secteurXYZ(m[1], x, 0f, z);
			return true;
		}
		return false;
	}

	private void devirtExe()
	{
		if (!GameScene.gProcedures.transition.etat)
		{
			GameScene.gProcedures.transition.msg_pas_init();
			return;
		}
		ActionsF.transition.terminer_devirt();
	}

	private bool diffvirt(string[] m)
	{
		if (m.Length == 1) { DiffVirtManager.call(); return true; }
		if (m.Length != 2) { return false; }
		int secondes;
		if (m[1] == "exe")
		{
			DiffVirtManager.executer();
			return true;
		}
		if (int.TryParse(m[1], out secondes))
		{
			DiffVirtManager.setTimer(secondes);
			return true;
		}
		if (guerrierNomme(m[1]) != null)
		{
			return commandeGuerrier(guerrierNomme(m[1]), new string[] { m[1], m[0] });
		}
		return false;
	}

	private bool build(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.virtualBuilder); return true; }
		if (m.Length != 2) { return false; }
		switch (m[1])
		{
			case "simulate":
				ActionsF.virtualBuilder.SimulateValues();
				return true;
			case "compile":
				ActionsF.virtualBuilder.StartProcedure();
				return true;
			case "exe":
				ActionsF.virtualBuilder.Confirm();
				return true;
			case "maze":
				// The maze is named by its word: SubmitValue finds a build by its code.
				ActionsF.virtualBuilder.SubmitValue(VarG.MV_lyoko.mazeManager.buildCode);
				return true;
		}
		// build.<code>: SubmitValue checks the code itself.
		ActionsF.virtualBuilder.SubmitValue(m[1]);
		return true;
	}

	private bool parametreBuild(string[] m)
	{
		if (m.Length == 4 && m[1] == "bipolarcrd")
		{
			ActionsF.virtualBuilder.SubmitValue(m[0], VirtualBuildValue.bipolarCrd, m[2], m[3]);
			return true;
		}
		if (m.Length != 3) { return false; }
		switch (m[1])
		{
			case "waytowerroad":
				ActionsF.virtualBuilder.SubmitValue(m[0], VirtualBuildValue.wayTowerRoad, m[2]);
				return true;
			case "waytoweraccess":
				ActionsF.virtualBuilder.SubmitValue(m[0], VirtualBuildValue.waytowerAccess, m[2]);
				return true;
			case "sealevel":
				ActionsF.virtualBuilder.SubmitValue(m[0], VirtualBuildValue.seaLevel, m[2]);
				return true;
			case "allocate":
				ActionsF.virtualBuilder.SubmitValue(m[0], VirtualBuildValue.energy, m[2]);
				return true;
		}
		return false;
	}

	private bool telephone(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.telephone); return true; }
		if (m.Length != 2) { return false; }
		if (m[1] == "mvoix" || m[1] == "voicem")
		{
			ActionsF.telephone.mVoix(false, true);
			return true;
		}
		int numero;
		LyokoGuerrier lg = guerrierNomme(m[1]);
		if (lg != null)
		{
			if (guerrierUtilisable(lg) && ouvrirSiFerme(ActionsF.telephone))
			{
				// Same number as the quick-phone buttons dial.
				GameScene.Instance.StartCoroutine(composer("0" + lg.telephoneNumInt));
			}
			return true;
		}
		if (int.TryParse(m[1], out numero))
		{
			if (ouvrirSiFerme(ActionsF.telephone))
			{
				GameScene.Instance.StartCoroutine(composer(m[1]));
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Dials once the phone has finished opening: its opening stops any dial and hangs up.
	/// </summary>
	private System.Collections.IEnumerator composer(string numero)
	{
		while (ActionsF.telephone.etat == (uint)FCState.opening)
		{
			yield return null;
		}
		if (ActionsF.telephone.etat == (uint)FCState.open)
		{
			ActionsF.telephone.autoComposer(numero);
		}
	}

	private bool voix(string[] m)
	{
		if (m.Length == 1) { ActionsF.telephone.mVoix(false, true); return true; }
		if (m.Length != 2) { return false; }
		if (m[1] == "legende" || m[1] == "legend")
		{
			ouvrirF(ActionsF.voiceDoc);
			return true;
		}
		if (!GameScene.gProcedures.modif_voix.etat)
		{
			GameScene.gProcedures.modif_voix.msg_pas_init();
			return true;
		}
		foreach (VoixAppel v in VoixAppel.liste)
		{
			if (v.nom == m[1] || v.nomTraduit.ToLower() == m[1] || v.nomSecondaire == m[1])
			{
				ActionsF.telephone.changeVoix(v);
				return true;
			}
		}
		return false;
	}

	private bool retourVersLePasse(string[] m)
	{
		if (m.Length == 1)
		{
			if (ActionsF.rvlp.canAttack(true, !rvlpDemande()))
			{
				ActionsF.consoleCode.Configurer(ConfigConsoleType.rvlp);
			}
			return true;
		}
		if (m.Length != 2) { return false; }
		int secondes;
		if (m[1] != "exe" && !int.TryParse(m[1], out secondes)) { return false; }
		if (!GameScene.gProcedures.rvlp.etat)
		{
			GameScene.gProcedures.rvlp.msg_pas_init();
			return true;
		}
		if (m[1] == "exe")
		{
			if (!ActionsF.rvlp.hasMinimumSec())
			{
				MSG.aff("incorrectValue", MSGcolor.grey);
			}
			else if (ActionsF.rvlp.canAttack(true, !rvlpDemande()))
			{
				ActionsF.consoleCode.Part3();
			}
			return true;
		}
		secondes = int.Parse(m[1]);
		if (secondes < ActionsRvlp.rvlpMinSec || secondes > ActionsRvlp.rvlpMaxSec)
		{
			MSG.aff("incorrectValue", MSGcolor.grey);
			return true;
		}
		ActionsF.rvlp.graph.secondes = secondes;
		ActionsF.consoleCode.MSGchanger();
		return true;
	}

	/// <summary>
	/// The xana-earth link asks for the return to the past at its last chance and where it can't
	/// estimate the damages (a meteor, the power plant): the attack in progress doesn't block it then.
	/// </summary>
	private bool rvlpDemande()
	{
		return ActionsF.xanaTerrestre.IsOpen(false) && (ActionsF.xanaTerrestre.T_lastChance.IsRunning() || ActionsF.xanaTerrestre.graph.sbchargeXana.enabled);
	}

	private bool scanners(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.scanners); return true; }
		if (m.Length != 2) { return false; }
		int numero;
		switch (m[1])
		{
			case "all":
				ActionsF.scanners.selectionnerALL();
				return true;
			case "on":
				ActionsF.scanners.selectionAction(true);
				return true;
			case "off":
				ActionsF.scanners.selectionAction(false);
				return true;
		}
		if (!int.TryParse(m[1], out numero)) { return false; }
		if (numero < 1 || numero > Scanner.liste.Count)
		{
			MSG.aff("incorrectValue", MSGcolor.grey);
			return true;
		}
		ActionsF.scanners.selectionner(numero);
		return true;
	}

	private bool superscan(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.superscan); return true; }
		if (m.Length == 2)
		{
			switch (m[1])
			{
				case "xana":
				case "jeremie":
				case "jeremy":
				case "franz":
					ActionsF.superscan.DisplayTowerCamp(m[1]);
					return true;
				case "inhib":
					if (ActionsF.superscan.IDUniv_tour_aff == -1)
					{
						MSG.aff("notfound", MSGcolor.grey);
					}
					else
					{
						ActionsF.inhibiteurs.setTowerAndExecute(ActionsF.superscan.GetAffTower());
					}
					return true;
			}
		}
		Tour tour = tourNommee(m, 1);
		if (tour == null) { return false; }
		ActionsF.superscan.DisplayTower(tour.ID_universel);
		return true;
	}

	private bool carteVirtuelle(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.carteVirtuelle); return true; }
		if (m.Length == 2)
		{
			switch (m[1])
			{
				case "crd":
					ActionsF.carteVirtuelle.DisplayCRD();
					return true;
				case "imprcrd":
				case "printcrd":
					ActionsF.carteVirtuelle.PrintCRD();
					return true;
				case "legend":
					ouvrirF(ActionsF.legend);
					return true;
				case "lyoko":
					// Back to the view of the whole virtual world.
					ActionsF.carteVirtuelle.LocRaz();
					ActionsF.carteVirtuelle.AfficherRawLocator(true);
					return true;
				case "garage":
					MSG.AffIndispoVersion();
					return true;
				case "arena":
				case "pont":
				case "bridge":
				case "coeur":
				case "heart":
				case "elevator":
					localiser(CRDManager.c("carthage", lieuCarthage(m[1])));
					return true;
			}
		}
		CRDManager crd = cible(m, 1);
		if (crd == null) { return false; }
		localiser(crd);
		return true;
	}

	private bool web(string[] m)
	{
		if (m.Length == 1) { ouvrirF(ActionsF.web); return true; }
		if (m.Length != 2) { return false; }
		switch (m[1])
		{
			case "kiwi":
				ouvrirF(ActionsF.kiwi);
				return true;
			case "tv":
				ouvrirF(ActionsF.television);
				return true;
			case "satinfo":
				ouvrirF(ActionsF.satWeb);
				return true;
			case "satcontrol":
				ouvrirF(ActionsF.satControl);
				return true;
			case "eusine":
			case "efactory":
				MSG.AffIndispoVersion();
				return true;
		}
		return false;
	}

	/// <summary>
	/// f.n.command binds the rest of the line to the F key n (1 to 8) and its top-bar button.
	/// </summary>
	private bool toucheF(string[] m)
	{
		int n;
		if (m.Length < 3 || !int.TryParse(m[1], out n) || n < 1 || n > FKeyCommandes.liste.Count) { return false; }
		if (VarG.isFl)
		{
			MSG.aff("commandeInutilisableJEU", MSGcolor.grey);
			return true;
		}
		FKeyCommandes.SetValue(n, string.Join(".", m, 2, m.Length - 2));
		MSG.aff("toucheConfig", MSGcolor.blue);
		GameScene.interfaceHaute.MajNames();
		return true;
	}

	/// <summary>
	/// lwName.scan / devirt / diffvirt / adn / memoire / recharge / transf / clone.
	/// </summary>
	private bool commandeGuerrier(LyokoGuerrier lg, string[] m)
	{
		if (m.Length != 2) { return false; }
		switch (m[1])
		{
			case "scan":
			case "devirt":
			case "diffvirt":
			case "adn":
			case "dna":
			case "memoire":
			case "memory":
			case "recharge":
			case "reload":
			case "transf":
			case "clone":
				break;
			default:
				return false;
		}
		if (!guerrierUtilisable(lg)) { return true; }
		switch (m[1])
		{
			case "scan":
				quandLiaisonOuverte(() => ActionsF.transition.ScannExecut(lg.nom));
				break;
			case "devirt":
				if (!lg.IsVirt() && !lg.isFront())
				{
					MSG.affMultiple(lg.nom + " " + MSG.GetWord("noVirt"), MSGcolor.grey);
				}
				else
				{
					lg.SetInDevirt();
				}
				break;
			case "diffvirt":
				DiffVirtManager.call();
				DiffVirtManager.AddLG(lg.nom);
				break;
			case "adn":
			case "dna":
				ActionsF.transition.ExecutDNA(lg.nom, true);
				break;
			case "memoire":
			case "memory":
				ActionsF.memoireLG.ExecuteFor(lg);
				break;
			case "recharge":
			case "reload":
				ActionsF.reloadLw.SetLW(lg.nom);
				ouvrirF(ActionsF.reloadLw);
				break;
			case "transf":
				BarreTransfert.transferer(lg.nom);
				break;
			case "clone":
				if (ouvrirSiFerme(ActionsF.clonageLG))
				{
					ActionsF.clonageLG.SetCloneLW(lg.nom);
				}
				break;
		}
		return true;
	}

	/// <summary>
	/// vehicleName alone shows a materialized vehicle, vehicleName.lwName materializes it for that
	/// warrior, vehicleName.demater removes it.
	/// </summary>
	private bool commandeVehicule(ActionsOvervehicule vehicule, string[] m)
	{
		if (m.Length == 1) { vehicule.ExecuteOnlyIfMaterialized(); return true; }
		if (m.Length != 2) { return false; }
		if (m[1] == "demater")
		{
			vehicule.Dematerialiser(false);
			return true;
		}
		LyokoGuerrier lg = guerrierNomme(m[1]);
		if (lg == null) { return false; }
		if (guerrierUtilisable(lg))
		{
			vehicule.Execution(lg.nom, true);
		}
		return true;
	}

	// ########################### OUTILS ###############################

	/// <summary>
	/// Opens a window for a command. In flashback mode a window not flagged isFlEnabled is refused
	/// with a message instead of the silent refusal of Execution.
	/// </summary>
	private void ouvrirF(ActionsF a)
	{
		if (VarG.isFl && !a.isFlEnabled)
		{
			MSG.aff("commandeInutilisableJEU", MSGcolor.grey);
			return;
		}
		uint avant = a.etat;
		a.Execution(true);
		if (avant == (uint)FCState.closed && a.etat != (uint)FCState.closed)
		{
			MSG.affMultiple(a.fGameObject.GetComponent<Fenetre>().nf + " " + MSG.GetWord("ouvert"), MSGcolor.blue);
		}
	}

	/// <summary>
	/// Opens the window if it is closed; false when it could not be opened.
	/// </summary>
	private bool ouvrirSiFerme(ActionsF a)
	{
		if (a.etat == (uint)FCState.closed)
		{
			ouvrirF(a);
		}
		return a.etat != (uint)FCState.closed;
	}

	/// <summary>
	/// Runs an action of the link window once it (opened here if closed) and its scan card are
	/// open: the window names the warriors in its cases and resets its view as it opens.
	/// </summary>
	private void quandLiaisonOuverte(Action action)
	{
		if (ouvrirSiFerme(ActionsF.transition))
		{
			GameScene.Instance.StartCoroutine(apresOuverture(action));
		}
	}

	private System.Collections.IEnumerator apresOuverture(Action action)
	{
		while (ActionsF.transition.etat == (uint)FCState.opening || ActionsF.carteScannTrans.etat == (uint)FCState.opening)
		{
			yield return null;
		}
		if (ActionsF.transition.IsOpen(true))
		{
			action();
		}
	}

	private void localiser(CRDManager crd)
	{
		// The map is opened first: the locator starts only on an opening or open map.
		if (!ActionsF.carteVirtuelle.IsOpen(false))
		{
			ouvrirF(ActionsF.carteVirtuelle);
		}
		ActionsF.carteVirtuelle.LocStart(crd);
	}

	/// <summary>
	/// The windows the help table (Readme_Cmd) offers under another word than their own name (the
	/// third argument of their constructor), and the command that opens each. A window no command
	/// opens has no name to type.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<string, string> commandeDeFenetre = new System.Collections.Generic.Dictionary<string, string>
	{
		{ "statsenergy", "energystat" }, { "visuelaelita", "visual" }, { "horloge", "clock" }, { "cloneae", "clone" },
		{ "virtualmap", "vmap" }, { "legend", "vmap.legend" }, { "citymap", "cmap" }, { "transition", "link" },
		{ "telephone", "phone" }, { "voicelegend", "voicem.legend" }, { "connexionweb", "web" }, { "kiwi", "web.kiwi" },
		{ "tv", "web.tv" }, { "satweb", "web.satinfo" }, { "cdplayer", "cd" }, { "transfenergy", "transmit" },
		{ "cryptosmasher", "crypto" }, { "elevatorlock", "elevator" }, { "transporter", "transp" }, { "virtualbuilder", "build" },
		{ "carthagesensors", "sensors" }, { "carthagecountdown", "sensors.key" }, { "carthagetunnel", "tunnel" },
		{ "carthagecorestatus", "carthage.core" }, { "journalvideojeremie", "diaryj" }, { "journalfranz", "diaryf" },
		{ "mataelita", "matertest" }, { "reboot", "cd.reboot" }, { "firewall", "cd.firewall" }, { "fichiersjeremie", "cd.files" },
		{ "consolecode", "rttp" }, { "inhibitors", "superscan.inhib" },
	};

	private LyokoGuerrier guerrierNomme(string mot)
	{
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (lg.nom == mot || lg.nomTraduit.ToLower() == mot)
			{
				return lg;
			}
		}
		return null;
	}

	/// <summary>
	/// In a mission only the warriors available in it can be named.
	/// </summary>
	private bool guerrierUtilisable(LyokoGuerrier lg)
	{
		if (VarG.ModeMission && !lg.missionDisponible)
		{
			MSG.aff("commandeInutilisableMISSION", MSGcolor.grey);
			return false;
		}
		return true;
	}

	/// <summary>
	/// sectorName.towerNum (towers numbered from 1) or tsuperscan, read from m[i].
	/// </summary>
	private Tour tourNommee(string[] m, int i)
	{
		if (m.Length == i + 1 && m[i] == "tsuperscan")
		{
			if (ActionsF.superscan.IDUniv_tour_aff == -1)
			{
				MSG.aff("notfound", MSGcolor.grey);
				messageDonne = true;
				return null;
			}
			return ActionsF.superscan.GetAffTower();
		}
		int numero;
		if (m.Length == i + 2 && Territoire.IsATerritoire(m[i]) && int.TryParse(m[i + 1], out numero))
		{
			Territoire t = Territoire.getByName(m[i]);
			if (numero >= 1 && numero <= t.listeTours.Count)
			{
				return t.listeTours[numero - 1];
			}
		}
		return null;
	}

	/// <summary>
	/// Destination read from m[i]: lwName, vehicleName, sectorName, sectorName.towerNum,
	/// sectorName.crdX.crdZ, crdX.crdZ (in the sector shown on the map) or tsuperscan; tskid is
	/// for a future version.
	/// </summary>
	private CRDManager cible(string[] m, int i)
	{
		int reste = m.Length - i;
		int x, z;
		if (reste == 1)
		{
			LyokoGuerrier lg = guerrierNomme(m[i]);
			if (lg != null)
			{
				if (!lg.IsVirt())
				{
					MSG.affMultiple(lg.nom + " " + MSG.GetWord("noVirt"), MSGcolor.grey);
					messageDonne = true;
					return null;
				}
				return CRDManager.c(lg.nom);
			}
			if (m[i] == "tsuperscan" && ActionsF.superscan.IDUniv_tour_aff == -1)
			{
				MSG.aff("notfound", MSGcolor.grey);
				messageDonne = true;
				return null;
			}
			if (m[i] == "tskid")
			{
				// The Skid is greyed in the help table: every command answers its target the same way.
				MSG.AffIndispoVersion();
				messageDonne = true;
				return null;
			}
			if (m[i] == "tsuperscan" || Territoire.IsATerritoire(m[i]) || Overvehicule.IsOverV(m[i]))
			{
				return CRDManager.c(m[i]);
			}
			return null;
		}
		if (reste == 2 && Territoire.IsATerritoire(m[i]))
		{
			Tour tour = tourNommee(m, i);
			if (tour != null)
			{
				return CRDManager.c(Territoire.getByName(m[i]), tour.ID_de_secteur + 1);
			}
			return CRDManager.c(Territoire.getByName(m[i]), m[i + 1]);
		}
		if (reste == 2 && int.TryParse(m[i], out x) && int.TryParse(m[i + 1], out z) && ActionsF.carteVirtuelle.secteurAff != null)
		{
			return CRDManager.c(ActionsF.carteVirtuelle.secteurAff, new Vector3(x, 0f, z));
		}
		if (reste == 3 && Territoire.IsATerritoire(m[i]) && int.TryParse(m[i + 1], out x) && int.TryParse(m[i + 2], out z))
		{
			return CRDManager.c(Territoire.getByName(m[i]), new Vector3(x, 0f, z));
		}
		return null;
	}

	private string lieuCarthage(string mot)
	{
		switch (mot)
		{
			case "pont":
				return "bridge";
			case "coeur":
				return "heart";
		}
		return mot;
	}
}
