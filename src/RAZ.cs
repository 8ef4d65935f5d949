/*
 * Resets the game's runtime state by calling the static reset hooks of many subsystems in a fixed
 * order. by_restart performs the full reset: windows are closed, scans and transfers are
 * cancelled, virtualised entities are removed, and each subsystem is reset. by_flashback runs the
 * same sequence with both flags false, then marks init as finished. by_rvlp runs a lighter reset
 * that keeps some virtual state. The helpers transferts, virt, frontiere, scanners_devirt and
 * procedures are shared by both paths and clear the global lists in VarG.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;


public class RAZ : MonoBehaviour {
	/// <summary>
	/// Set to true when by_restart starts and back to false only after its last step, so other code
	/// can detect that a restart is in progress; by_rvlp does not change it.
	/// </summary>
	public static bool restarting = false;
	/// <summary>
	/// When true, transferts does not show its two blue messages; nothing in this class sets it.
	/// </summary>
	public static bool withoutMessages = false;

    //appelé par on look at screen DIGIWORLD
    public static void by_flashback()
    {
        // razNoFlashback=false skips every block gated on that flag, such as the warrior reset,
        // the true scanner reset and the tower, territory and world resets; razInventory=false
        // keeps the inventory.
        by_restart(false, false);

        // by_restart sets initEnd to false at its start and never restores it, so the flashback
        // path must set it back to true afterward.
        GameScene.initEnd = true;
    }

	//c est une fonction réutilisée par les virt mais ne anm aucune pr pc le calcul se fait dans les vir par les options visualRVLPDraw et gardienClasScann
	public static void transferts() {
		// Scanners in state 1 or 2 whose warrior, found by id_int, is not in devirt are reset, and
		// their power animation and virt bar are removed; scanners whose warrior is in devirt are
		// left for scanners_devirt.
		foreach (Scanner item in Scanner.liste)
			if (item.etat == 1 || item.etat == 2) {
				if ( ! LyokoGuerrier.GetByName(item.id_int).isInDevirt() ) {
					item.raz();
					ActionsF.scanners.animerscannerpower(item.id, false);
					ActionsF.scanners.killBarreVirt(item.id);
				}
			}
		VarG.scannliste.Clear();
		VarG.transfertliste.Clear();
		// The transition window's name cells are refreshed only when that window is not closed.
		if (ActionsF.transition.etat != (uint)FCState.closed)
			ActionsF.transition.updateCasesNoms();

		if (!withoutMessages)
			MSG.affMultiple(MSG.GetWord("razScanSave"), MSGcolor.blue);
		if (!withoutMessages)
			MSG.affMultiple(MSG.GetWord("razScanProgress"), MSGcolor.blue);
		
	}

	/// <summary>
	/// Calls suppression(true) on the Fenetre component of each listed window, for the count of
	/// windows read before the first deletion.
	/// </summary>
	public static void closeAllDirectly() {
		int nbFenPrec = Fenetre.liste.Count;
		for (int i = 0; i<nbFenPrec; i++) {
			Fenetre.liste[i].GetComponent<Fenetre>().suppression(true);
		}
	}

	// restart(bool razNoFlashback, bool razInventory)
	public static void by_restart(bool razNoFlashback = true, bool razInventory = true) {

		Debug.Log("-----------------------RAZ CALL-----------------------");
        
        // Stays true until the last step of this method has run.
        restarting = true;
        
		GameScene.initEnd = false;
		ActionsF.razTimerReOpen();

		closeAllDirectly();


		// Inventory and item buttons are cleared only on a full restart; a flashback keeps them.
		if (razInventory) {
			ButtonItem.RAZ();
			InventoryManager.RAZ();
		}


		ActionsF.superscan.DoAutoSuperscan(false, true);
		
		VarG.fusionDnaTriggered = false;
		
		VarG.meduseFonction.RAZ(false);
		VarG.gardienFonction.RAZ(false);
		VarG.kolosseFonction.RAZ(false);
		VarG.kalamarFonction.RAZ(false);
		foreach(CreatureUnique item in CreatureUnique.liste)
			item.razCompteur();
		
		VarG.modePause = true;

		
		LyokoGuide.VerifContinuelleON = false;
		
		// transferts runs before virt, while no warrior has been put into devirt yet, so its
		// scanners are reset there; virt then puts the remaining warriors into devirt, and
		// scanners_devirt handles their state-2 scanners afterward.
		transferts();
		
		Debug.Log("------------------RAZ STEP 000-------------------");
		
		// Called with defaults, so warriors are put into devirt and virtliste and xanaPocketliste
		// are emptied.
		virt();
        
		frontiere();
		
		scanners_devirt();
		
		procedures();
		
		Tour.desactiverAll();
		MissionGestion.deleteAll();
		VarG.ModeMission = false;
		ActionsComCarte.deleteAll();
		
		
		
		Meteore.RazALL();
		
		
		
		
		ActionsF.liaison.RazFrom_Restart();
		ActionsF.satControl.RazFrom_Restart();
		ActionsF.transporteur.RazFrom_Restart();
		ActionsF.scanners.RazFrom_Restart();
		
		ActionsF.journalDecrypt.RazFrom_Restart();
		
		ActionsF.reseauElectrique.RazFrom_Restart();
		
		ActionsF.clonageLG.RazFrom_Restart();
		ActionsF.carthageTunnel.RazFrom_Restart();
		ActionsF.horloge.RazFrom_Restart();
		
		
		ActionsF.camerasUsine.debrouillageALL();
		
		Debug.Log("<color=orange>RAZ_STEP_0</color>");

		if (razNoFlashback) 
			LyokoGuerrierUtilities.raz();	

		Debug.Log("<color=orange>RAZ_STEP_1</color>");

		GaugeVirtualObject.RazALL();
		Debug.Log("<color=orange>RAZ_STEP_2</color>");
		BarreTransfert.raz(true);

		LyokoElement.RazALL();

		if (razNoFlashback)
			Scanner.vraieRAZ_all();

		ActionsComCarte.RazLock();
		
		Debug.Log("<color=orange>RAZ_STEP_3</color>");
		
		EnergieFournisseur.RazALL();
		Supercalculateurs.RazALL();
		ActionsF.energieTransfert.RazFrom_Restart();
		
		Debug.Log("<color=orange>RAZ_STEP_4</color>");

		// On a full restart, towers, territories and virtual worlds are reset. On a flashback, the
		// Lyoko world is rebuilt instead, and only when the lyokoOnStartup preference is set.
		if (razNoFlashback) {
		
			Tour.RazALLTours(false);
			Territoire.RazALL ();

			MondeVirtuel.RazALL(false);
			MazeGenerator.Instance.ResetColliders();
            
        }
        else if(SavedPreferences.lyokoOnStartup.toBool()) VarG.MV_lyoko.RecreateFromRAZ();// - essentiel de recréer après raz pour ne pas avoir des maisons vides par ex
		
		Camps.xana.raz(false);
		AttaqueTour.razListe();

		ActionsResolve.RazALL();
		ActionsPictureViewer.RazALL();
		ActionsAnomalie.RazALL();
		
		
		ActionsVirtualHeart.RazALL();
		
		
		ActionsF.carthageCoreStatus.RazFrom_Restart();
		
		if (razNoFlashback)
			Fenetre.RazALL();
		
		Debug.Log("<color=orange>RAZ_dernièreEtapeXX</color>");
		
		ActionsF.climSc.razClim();
		
		Debug.Log("<color=green>RAZ_dernièreEtape</color>");

		ActionsF.connexionLyoko.RazFrom_Restart();
		EnergieNeeder.RazALL();
		
		ActionsF.terminal.RazFrom_Restart();
		
		GameScene.gVirtData.raz();
		ActionsOvervehicule.RazALL();
		LyokoGuide.RazALL();
		
		if (razNoFlashback) {
			FCarteScannPrefab.razListe();
			ActionsCarteScann.razListe();
			ScannerObject.razListe();
		}
		
		DiffVirtManager.raz();
		
		ActionsF.xanaTerrestre.RazFrom_Restart();
		
		// allActionsLoaded is cleared only on a full restart, so a flashback does not reload the
		// actions.
		if (razNoFlashback) {
			ActionsF.allActionsLoaded = false;
			
			VarG.isFl = false;
			
			ActionsF.rvlp.RazFrom_Restart();
			
			PhoneGuide.RazALL();
		}
		
		if (razNoFlashback) {
			FactoryGuide.RazALL();
			RealObjectif.RazALL();
		}
		
		CombatScene.RazALL();
		
		Debug.Log("razTV");
		ActionsF.television.RazALL();
		Debug.Log("razJournals");
		ActionsF.journalFranz.RazALL();
		ActionsF.journalDecrypt.RazFrom_Restart();
		
		Debug.Log("razBattle");
		ActionsCombat.RazALL();
		Debug.Log("razFX");
		Fx_Vmap.RazALL();
		Debug.Log("razCarthageElements");
		LyokoElement.RazALL();

		Debug.Log("razRealWorldStage");
		RealWorldStage.instance.Raz();

		Debug.Log("razAllVb_FromRestart");
		VirtualBuild.RAZ_AllVb_FromRestart();

        if (razNoFlashback)
        {
            Debug.Log("razCinematicTriggers_FromRestart");
            CinematicTrigger.RAZ_All();
            Displayable.RAZ_All();
            Debug.Log("razTargetMarkers_FromRestart");
            TargetMarker.RAZ_All();
            Debug.Log("razOptim");
            OptimizationManager.RAZ();
        }

        // Cleared only after every reset step above has returned.
        restarting = false;
   }

	/// <summary>
	/// Dematerialises each of the three overvehicles with true, then closes each one.
	/// </summary>
	public static void overvehicules() {
		ActionsF.overwing.Dematerialiser(true);
		ActionsF.overbike.Dematerialiser(true);
		ActionsF.overboard.Dematerialiser(true);
		
		ActionsF.overwing.Fermer();
		ActionsF.overbike.Fermer();
		ActionsF.overboard.Fermer();

	}


	/// <summary>
	/// Lighter reset: warriors with a DNA error become lost, non-warrior virtual entities are
	/// removed, and every warrior is put into devirt with fromRVLP=true. Warriors at the frontier
	/// then become lost, and warriors whose guide is null, recyclable or being destroyed are
	/// removed from virtliste.
	/// </summary>
	public static void by_rvlp() {

		Debug.Log("RAZbyRVLP");

		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
			item.FastDnaErrorToLost();

		// Warriors are excluded here and handled by the loop below; virtliste and xanaPocketliste
		// are not cleared.
		virt(true, true);

		Debug.Log("RAZbyRVLP_step00");

		// Unlike virt, which only reaches warriors with a non-recyclable guide, this calls
		// SetInDevirt on every warrior in the list.
		foreach (LyokoGuerrier item in LyokoGuerrier.liste) 
			item.SetInDevirt(false, false, true);

		Debug.Log("RAZbyRVLP_step01");

		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
			item.SetLost_IfFront();


		//delete facultatif des virtuels qui ne sont plus en virtu
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
			if (item.GetGuide() == null || item.GetGuide().recyclable ||item.GetGuide().enDestruction)
				VarG.virtliste.Remove(item.nom);
			
		foreach(CreatureUnique g in CreatureUnique.liste)
			g.razCompteur();
		
		VarG.meduseFonction.StopperPouvoir();
		
		// Runs after all warriors are in devirt, so it resets no warrior scanner and only clears
		// the lists; scanners_devirt then handles those scanners.
		transferts();
		

		//ne change pas les liens vers Jeremie, si RVLP ne va pas loin et ne fait pas l'intro
		BarreTransfert.raz(true);
		scanners_devirt();

		
		ActionsVirtualHeart.RazALL();
		
		ActionsF.carthageCoreStatus.RazFrom_Rvlp();

		ActionsF.carthageTunnel.RazFrom_Restart();
		
		ActionsF.horloge.RazFrom_Restart();
		
		ActionsF.reboot.RazFrom_Rvlp();
		
		Meteore.RazALL();
		
		ActionsF.satControl.RazFrom_Restart();

		ActionsF.transporteur.RazFrom_Restart();
		
		// Towers and worlds are reset with true here, whereas by_restart passes false.
		Tour.RazALLTours(true);
		
		Camps.xana.raz(true);
		AttaqueTour.razListe();
		
		ActionsF.reseauElectrique.RazFrom_Restart();

		ActionsF.clonageLG.RazFrom_Restart();
		ActionsF.carthageTunnel.RazFrom_Restart();

		Supercalculateurs.RazALL();
		
		ActionsF.terminal.RazFrom_Restart();
		
		GameScene.gVirtData.raz();
		DiffVirtManager.raz();

		ActionsF.xanaTerrestre.RazFrom_Restart();
		
		ActionsF.television.RazALL();
		
		LyokoElement.RazALL();
		
		MondeVirtuel.RazALL(true);

		MazeGenerator.Instance.ResetColliders();
		RealWorldStage.instance.Raz();
	}

	//devrait virer faux  savoir condition annexe
	public static void procedures() {
		// Ends each procedure in Procedure.liste through terminer(true).
		foreach (Procedure item in Procedure.liste) {
			item.terminer(true);
		}
	}

	public static void scanners_devirt() {
		// Scanners in state 2 whose warrior is in devirt are set back to state 1 and lose their
		// virt bar; devirtliste is then emptied.
		foreach (Scanner item in Scanner.liste)
			if (item.etat == 2 && LyokoGuerrier.GetByName(item.id_int).isInDevirt() ) {
				item.etat = 1;
				ActionsF.scanners.killBarreVirt(item.id);
			}
		VarG.devirtliste.Clear();
		if (ActionsF.transition.etat != (uint)FCState.closed)
			ActionsF.transition.updateCasesNoms(); //car network change d'être
	}

	//ces fonctions sont pour les raz généraux pour le restart et le rvlp 
	public static void frontiere() {
		// Empties the frontier and lost lists without touching any warrior object.
		VarG.frontiereliste.Clear();
		VarG.perdusliste.Clear();
	}

	// Devirt(true, true) : par RVLP
	//non par rebootcause impo qui || devirt() if !removeFromDevirt
	public static void virt(bool excludeLyokoWarriors = false, 
		//by rvlp or restart
		bool fromRVLP = false) 
    {
        // Each non-recyclable guide is handled by the first case that matches. For example, with
        // fromRVLP=true, a medusa that is using its power is kept while any other monster is
        // devirtualised. Guides that match no case are left as they are.
        VarG.devirtliste.Clear(); 		
		for (int i = 0; i<LyokoGuide.listeFMD.Count; i += 1) if (!LyokoGuide.listeFMD[i].recyclable) {

			if (LyokoGuide.listeFMD[i].nom == "franz")
				Debug.Log("hopper non détruit parce qu'il est trop fort");
			
			else if(LyokoGuide.listeFMD[i].nom == "aelita" && VarG.franz.IsVirt() && LyokoGuide.listeFMD[i].nestedIN == VarG.franz.GetGuide() && !excludeLyokoWarriors)
				Debug.Log("aelita non détruite dans RVLP parce que dans bulle Hopper");
			
			else if (LyokoGuide.listeFMD[i].lgType == LgTypes.LyokoGuerrier) {
				if (!excludeLyokoWarriors) {
					Debug.Log("SetInDevirt "+LyokoGuide.listeFMD[i].nom);
					LyokoGuerrier.GetByName(LyokoGuide.listeFMD[i].nom).SetInDevirt(false, false, fromRVLP);
				}
			}
			else if (LyokoGuide.listeFMD[i].IsOverV())
				LyokoGuide.listeFMD[i].Devirtualiser(false);
			else if (LyokoGuide.listeFMD[i].lgType == LgTypes.Monstre) {
				if (fromRVLP && LyokoGuide.listeFMD[i].nom == "meduse" && VarG.meduseFonction.isUsingItsPower())
					Debug.Log("meduse non détruite par le rvlp car elle utilise son pouvoir");
				else if (fromRVLP && LyokoGuide.listeFMD[i].nom == "gardien" && VarG.gardienFonction.LGunderControl != null)
					Debug.Log("gardien non détruit par le rvlp car il utilise son pouvoir");
				else
					LyokoGuide.listeFMD[i].Devirtualiser(false);

			}

			//le RVLP détruit en effet les tanks, tours, murs virtuels n étant pas des nets, techniquement car ce sont des virtus   ==> inadmissible du scénariste : retour correspondant dans periode

		}
		// Only the restart path empties virtliste and xanaPocketliste; by_rvlp keeps them and
		// removes its own entries from virtliste.
		if (!fromRVLP) {
			VarG.virtliste.Clear(); 
			//car assicure propagation aux xana 
			VarG.xanaPocketliste.Clear(); 
		}
	}

	//utile pour system.encours.lyoko
	public RAZ() {
	}
}
