/*
 * Brings a virtualized guerrier back toward Earth. SetInDevirt checks, in a fixed order, frontier
 * readiness, the RVLP path, manual-only refusals and finally the conditions that send the guerrier
 * to the frontier instead. ConfirmDevirt moves the guerrier into a scanner. RepositionAfterRTTP
 * puts it back on Earth, or on Lyoko, using what randomCityTeleport, setBloqueurAuto and
 * RandomDirectVirt remembered. Direct virtualization, startup setup from preferences, Xana control
 * and unconsciousness are handled here too.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;
public partial class LyokoGuerrier
{
	/// <summary>
	/// useCodeEarth lets "aelita" pass the Earth code check, devirtManuelle enables the refusal
	/// messages and window updates, fromRVLP takes the RVLP path, and forceLost skips every
	/// frontier routing and confirmation and marks the guerrier lost.
	/// </summary>
	public bool SetInDevirt(bool useCodeEarth = false, bool devirtManuelle = true, bool fromRVLP = false, bool forceLost = false)
	{
		Debug.Log (">>>>>>>>>TENTE SET inDEVIRT for " + nom + " / fromRVLP : " + fromRVLP + " / devirtManuelle : " + devirtManuelle + "/ force lost : " + forceLost);
		if (!missionDisponible || isPerdu ()) {
			return false;
		}
		bool devirtOk = false;
		// On the RVLP path, franz with a live guide is devirtualized directly and reported as
		// done.
		if (nom == "franz" && fromRVLP && GetGuide () != null && !GetGuide ().recyclable) {
			GetGuide ().Devirtualiser (false);
			return true;
		}
		if (isFront ()) {
			// A frontier guerrier whose profile is ready devirtualizes with its DNA state cleared;
			// otherwise a manual request is told why not.
			if (frontiereProfil.readyToDevirt) {
				devirtOk = true;
				dna_setState (DnaModes.nothing, false);
				ConfirmDevirt (true);
			} else if (devirtManuelle) {
				MSG.affMultiple (MSG.GetWord ("indispo") + ": " + nom + " " + MSG.GetWord ("infront"), MSGcolor.grey);
			}
		} else if (fromRVLP && !IsVirt () && world != WorldType.city && world != WorldType.factory) {
			Debug.Log (nom + " était dans apparemment scanner (mais liste déjà delete) parce que devirt est renvoyé sur terre(ou sur lyoko si aelita (CT))");
			// On RVLP, a guerrier already off the lists and outside city and factory is removed
			// from scannliste, repositioned, and reported as not devirtualized.
			VarG.scannliste.Remove (nom);
			RepositionAfterRTTP ();
			return false;
		}
		Debug.Log ("IsVirt() " + IsVirt () + " / FromRVLP " + fromRVLP + " / VarG.meduseFonction.LGunderControl " + VarG.meduseFonction.LGunderControl);
		if (!IsVirt ()) {
			return false;
		}
		// The RVLP path skips the refusals below; for other requests each refusal applies only
		// when devirtManuelle is true, so an automatic request falls through to the final branch.
		if (fromRVLP) {
			// Xana control or the meduse xanatifying hands off to the meduse function; meduse
			// memory theft sends the guerrier to the frontier before devirtualizing; otherwise a
			// conscious guerrier outside the frontier and not held by the gardien is
			// devirtualized.
			if (controleXana || (VarG.meduseFonction.LGunderControl == this && VarG.meduseFonction.modePouvoir == MedusePower.Xanatifier)) {
				VarG.meduseFonction.OnLwRvlpWhileXanafying ();
				devirtOk = true;
			} else if (VarG.meduseFonction.LGunderControl == this && VarG.meduseFonction.modePouvoir == MedusePower.volMemoire) {
				SetInFront (false, string.Empty);
				GetGuide ().Devirtualiser (true);
				attendsDevirt_mission = false;
				devirtOk = true;
			} else if (!IsUnconscious () && !isFront () && !(VarG.gardienFonction.LGunderControl != null && VarG.gardienFonction.LGunderControl == this)) {
				Debug.Log (">>>>>>>>>CONFIRM GOTO Devirt" + nom);
				GetGuide ().Devirtualiser (true);
				attendsDevirt_mission = false;
				devirtOk = true;
			}
		} else if (GetGuide ().IsSupersmoked () && devirtManuelle) {
			ActionsAnomalie.ExecutionMultiple (nomTraduit, MSG.GetWord ("devirtImpoParalyser"));
		} else if (VarG.franzFonction.currentGuide != null && GetGuide ().nestedIN == VarG.franzFonction.currentGuide && devirtManuelle) {
			ActionsAnomalie.ExecutionMultiple (nomTraduit, MSG.GetWord ("devirtImpoParalyser"));
		} else if (GetGuide ().paralysie && devirtManuelle) {
			ActionsAnomalie.ExecutionMultiple (nomTraduit, MSG.GetWord ("devirtImpoParalyser"));
		} else if (controleXana && devirtManuelle) {
			ActionsAnomalie.ExecutionMultiple (nomTraduit, MSG.GetWord ("ImpoXanatif"));
		} else if (T_Inconscient.IsRunning () && devirtManuelle) {
			ActionsAnomalie.ExecutionMultiple (nomTraduit, MSG.GetWord ("ImpoInconscient"));
		} else {
			// Temporary Xana control is lifted; definitive control stays, since
			// Dexanatifier(false) clears only the temporary kind.
			Dexanatifier (false);
			// The first matching reason routes to the frontier, in this order: a DNA problem other
			// than exchange, no usable scanner or at least 3 names in scanners and
			// devirtualization together, missing mater codes, then the Earth code for "aelita".
			// With 2 in scannliste and 1 in devirtliste the next guerrier goes to the frontier.
			if (Dna_getState () != DnaModes.nothing && Dna_getState () != DnaModes.exchange) {
				if (!forceLost) {
					SetInFront (true, "adnFrontiere");
				}
			} else if (!Scanner.isOne_Libre_Utilisable () || VarG.scannliste.Count + VarG.devirtliste.Count >= 3) {
				if (!forceLost) {
					SetInFront (true, "scannerFrontiere");
				}
			} else if (!GetGuide ().GetTerritoire ().materCodesObtenus
				&& (!VarG.skidbladnir.IsMater () || (VarG.skidbladnir.IsMater () && VarG.skidbladnir.GetGuide ().GetTerritoire () != VarG.carthage && VarG.skidbladnir.GetGuide ().GetTerritoire () != GetGuide ().GetTerritoire ()))) {
				// Missing mater codes are let through only when the skidbladnir is mater and its
				// guide is on carthage or on this guerrier's territory.
				if (!forceLost) {
					SetInFront (true, "materCodeFrontiere");
				}
			} else if (nom == "aelita" && codeTerreObligatoire && !useCodeEarth && !frontiereProfil.readyToDevirt) {
				if (!forceLost) {
					SetInFront (true, "earthCodeFrontiere");
				}
			} else {
				if (!forceLost) {
					ConfirmDevirt (devirtManuelle);
				}
				devirtOk = true;
			}
			Debug.Log ("CALL DEVIRTUALISER");
			// The guide is devirtualized whichever branch was taken, frontier routing and
			// forceLost included.
			GetGuide ().Devirtualiser (true);
			attendsDevirt_mission = false;
		}
		if (forceLost) {
			SetAsLost ();
		}
		// Only a successful RVLP devirtualization that is not forced lost repositions the
		// guerrier.
		if (fromRVLP && devirtOk && !forceLost) {
			RepositionAfterRTTP ();
		}
		Debug.Log ("END_SetInDevirt + eventualRebirth " + nom);
		return devirtOk;
	}

	private void ConfirmDevirt(bool devirtManuelle)
	{
		Debug.Log ("<color=yellow>/////////////ConfirmDevirt for " + nom + " / devirt manuelle : " + devirtManuelle + "</color>");
		// Clears virt and frontier membership and resets the frontier profile, the xanafied
		// minimum and the reload flag before choosing where the guerrier goes.
		VarG.virtliste.Remove (nom);
		VarG.frontiereliste.Remove (nom);
		GetByName (nom).frontiereProfil.raz ();
		xanafiedFunction.razMinimum ();
		hasReloadedOneTime = false;
		// Definitive Xana control keeps the guerrier on Lyoko in the Xana pocket; otherwise it
		// joins devirtliste and a free scanner takes it.
		if (controleXana && isDefinitiveControl) {
			Debug.Log ("<color=yellow>///////////// " + nom + "stays in Lyoko, because Xana controls him definitely </color>");
			if (!VarG.xanaPocketliste.Contains (nom))
				VarG.xanaPocketliste.Add (nom);
			world = WorldType.lyoko;
		} else {
			VarG.devirtliste.Add (nom);
			int scannerID = ActionsF.scanners.return_scannerlibre ();
			Scanner.getScanner (scannerID).activer_devirt (this);
			// A manual request shows it in the transition window, switching the displayed case to
			// 6 if needed; an automatic one opens the devirt scan card instead.
			if (devirtManuelle) {
				ActionsF.transition.Execution (false);
				if (ActionsF.transition.caseAffichee != 6) {
					ActionsF.transition.SetCasevirt (6, false);
				}
				ActionsF.transition.devirt_ajout (nom, false);
			} else {
				ActionsCarteScann.OpenDevirtFor (this);
				ActionsF.transition.majCam ();
				ActionsF.transition.updateCasesNoms ();
			}
		}
	}

	private void RepositionAfterRTTP()
	{
		// Definitive control only leaves the virt list.
		if (controleXana && isDefinitiveControl) {
			VarG.virtliste.Remove (nom);
			return;
		}
		// "aelita" under the Earth code requirement goes back to the remembered tower on Lyoko,
		// except with VarG.isFl or under Xana control.
		if (this == VarG.aelita && codeTerreObligatoire) {
			if (!VarG.isFl) {
				VarG.virtliste.Remove ("aelita");
				Debug.Log ("aelita RandomDirectVirtRemembered");
				if (!VarG.aelita.controleXana && !VarG.aelita.isDefinitiveControl) {
					VarG.aelita.RandomDirectVirtRemembered ();
				}
			}
		} else {
			// With VarG.isFl the factory and phone guides of every guerrier are rebuilt first.
			if (VarG.isFl) {
				InitFactoryGuides ();
				InitPhoneGuides ();
			}
			// Returns to the remembered city point, or to the scanners, then replays the
			// remembered blocker.
			if (randomCityRemember != null) {
				realTeleport (randomCityRemember);
			} else {
				realTeleport ("obj_scanners");
			}
			Debug.Log ("step Devirt And Rebirth on Earth From RTTP for " + nom);
			if (bloqueurRemember != null) {
				setBloqueur (bloqueurRemember);
			}
		}
	}

	public void FrontiereGameOver(bool withMessage = true)
	{
		// In mission mode losing a guerrier ends the game; otherwise a message shows when
		// withMessage is true.
		SetAsLost ();
		if (VarG.ModeMission) {
			GameScene.gameOver (MSG.GetWord ("lgPerdu"), true, false);
		} else if (withMessage) {
			ActionsAnomalie.ExecutionMultiple (nomTraduit, MSG.GetWord ("lgPerdu"));
		}
		if (ActionsF.transition.nomLG_choisi == nom) {
			ActionsF.transition.updateCasesNoms ();
			ActionsF.transition.SetCasevirt (ActionsF.transition.caseAffichee, false);
		}
	}

	public void RandomDirectVirt(bool ForceBugEarthCode = false)
	{
		// Does nothing with neither a surface sector nor a created carthage.
		if (VarG.MV_lyoko.GetExistingSurfaceSector().Count == 0 && VarG.carthage.GetStatus() != VirtualBuildStatus.created) {
			return;
		}
		if (VarG.MV_lyoko.GetExistingSurfaceSector().Count != 0) {
			// Picks a random territory and one of its towers, creates the guide there, cancels its
			// fall, enters the tower and remembers it for RandomDirectVirtRemembered.
			Territoire territoire = Territoire.GetRandomTerritoire (true, true);
			Tour tour = territoire.listeTours [Random.Range (0, territoire.listeTours.Count)];
			Debug.Log ("RandomDirectVirt" + territoire.GetBasicName () + "_" + tour.ID_universel);
			LyokoGuide guide = LyokoGuide.Create (nom, CRDManager.c (territoire.GetBasicName (), tour.ID_de_secteur + 1), 0, true);
			guide.AnnulerChute ();
			guide.id_UNIV_tourEntrable = tour.ID_universel;
			guide.EnterTower (true, false, false);
			vdap_tour = tour;
		} else {
			// Without surface sectors the guide appears in the carthage arena and vdap_tour keeps
			// its previous value.
			Debug.Log ("ArenaCarthage");
			LyokoGuide.Create (nom, CRDManager.c ("carthage", "arena"), 0, true);
		}
		// Range(0, 11) yields 0 to 10; with xanaDnaManipulation at 2 the threshold is 3, so 3
		// draws in 11 give "aelita" the Earth code error; at 0 only ForceBugEarthCode does.
		if (nom == "aelita" && (ForceBugEarthCode || (codeTerreObligatoire && Random.Range (0, 11) < SavedPreferences.xanaDnaManipulation.currentValue * 1.5f))) {
			VarG.aelita.dna_setState (DnaModes.bugEarthCode, false);
			vdap_hadEarthCodeError = true;
		} else {
			vdap_hadEarthCodeError = false;
		}
	}
	public void RandomDirectVirtRemembered()
	{
		if (VarG.MV_lyoko.GetExistingSurfaceSector().Count == 0 && VarG.carthage.GetStatus() != VirtualBuildStatus.created) {
			return;
		}
		// Reuses the remembered tower while it still exists and replays its Earth code error;
		// otherwise a fresh random arrival remembers a new tower.
		if(vdap_tour != null && vdap_tour.status == VirtualBuildStatus.created)
		{
			Debug.Log("RandomDirectVirtRemembered");
			LyokoGuide lg = LyokoGuide.Create (nom, CRDManager.c (vdap_tour.territoire, vdap_tour.ID_de_secteur + 1), 0, true);
			lg.AnnulerChute ();
			lg.id_UNIV_tourEntrable = vdap_tour.ID_universel;
			lg.EnterTower (true, false, false);

			if(nom == "aelita" && vdap_hadEarthCodeError)
			{
				VarG.aelita.dna_setState(DnaModes.bugEarthCode, false);
			}
		}
		else
		{
			Debug.Log("Première tour utilisée lors de la première virt direct au pif non retrouvée (carthage ou détruite)");
			RandomDirectVirt();
		}
	}

	public void SetupFromPreferenceValue(int valeur)
	{
		// 0 leaves the guerrier unknown and unavailable, with the factory guide disabled and world
		// cleared; 1 makes it known and available; 2 or more also starts it on Lyoko, where
		// william instead goes to the Xana pocket under definitive control.
		isKnownFromSC = valeur >= 1;
		missionDisponible = valeur >= 1;
		if (valeur >= 2) {
			if (nom == "william") {
				Xanatifier (true);
			} else {
				RandomDirectVirt (false);
			}
		}
		if (!missionDisponible && factoryGuide != null) {
			GetFactoryGuide ().DisableGuide ();
			world = WorldType.nothing;
		}
	}

	/////////////////////DIVERS/////////////////////DIVERS/////////////////////DIVERS/////////////////////DIVERS/////////////////////DIVERS/////////////////////DIVERS/////////////////////DIVERS/////////////////////DIVERS/////////////////////DIVERS/////////////////////DIVERS
	public void PerdreCodeADN()
	{
		// Missing DNA comes with 1 minute 30 seconds of unconsciousness.
		dna_setState (DnaModes.manquant);
		SetInconscient (1, 30);
	}
	public void Xanatifier(bool _definitif = false)
	{
		// On Lyoko, finishing the repair clears any DNA state and 20 seconds of unconsciousness
		// follow; off Lyoko, definitive control puts the guerrier in the Xana pocket and disables
		// its factory guide.
		controleXana = true;
		isDefinitiveControl = _definitif;

		if(IsVirt())
		{
			DnaEC_FinishRepair(true);
			if(GetGuide().HasComCard())
			{
				ActionsComCarte.getByID(GetGuide().numero_Ca).majImage();
			}
			GetGuide().OnXanafie();
			xanafiedFunction.created = true;
			SetInconscient(0, 20);
		}
		else if (_definitif)
		{
			if (!VarG.xanaPocketliste.Contains (nom))
				VarG.xanaPocketliste.Add (nom);
			world = WorldType.lyoko;
			if (factoryGuide != null)
				factoryGuide.DisableGuide ();
		}

		if (this == VarG.aelita) {
			if (_definitif) {
				FiltresSystem.instance.filterPopup.Appear( TypePopup.gameOverOfferDefXana );
			}
		}
		Camps.xana.Gerer_Xanatifies ();
		ActionsF.transition.OnXanafieChange (nom);
	}
	public void Dexanatifier(bool _definitif = false)
	{
		// Only the matching kind is lifted: true clears definitive control, false clears temporary
		// control, so Dexanatifier(false) on a definitive control does nothing. On Lyoko 30
		// seconds of unconsciousness follow.
		if(controleXana && ((_definitif && isDefinitiveControl) || (!_definitif && !isDefinitiveControl)))
		{
			isDefinitiveControl = false;
			controleXana = false;
			if(IsVirt())
			{
				GetGuide().OnDexanafie();
				SetInconscient(0, 30);
			}
			xanafiedFunction.created = false;
			ActionsF.transition.OnXanafieChange (nom);
		}
	}
	public void RazSpecialAtk()
	{
		jaugeAttaqueSpeciale = 0;
	}
	public void IncrementSpecialAtk()
	{
		// Steps of 25 capped at 100; 90 becomes 100.
		if(jaugeAttaqueSpeciale < 100)
		{
			jaugeAttaqueSpeciale += 25;
			if (jaugeAttaqueSpeciale > 100) {
				jaugeAttaqueSpeciale = 100;
			}
		}
	}
	public void FastDnaErrorToLost()
	{
		// A guerrier outside the frontier with one of the states below is devirtualized through
		// the RVLP path without manual checks, then marked lost.
		if (!isFront())
		{
			switch (Dna_getState ())
			{
			case DnaModes.confusion:
			case DnaModes.melange:
			case DnaModes.bugEarthCode:
			case DnaModes.manquant:
			case DnaModes.fusion:
			case DnaModes.exchange:
				SetInDevirt (false, false, true,false);
				SetAsLost ();
				break;
			}
		}
	}
	public void Reveiller()
	{
		T_Inconscient.Stop ();
		inconscientInfini = false;
		// The memory panel closes if it is showing this guerrier.
		if(ActionsF.memoireLG.LwSelected == this && ActionsF.memoireLG.etat != (uint)FCState.closed){
			ActionsF.memoireLG.Fermer ();
		}
		if(IsVirt())
		{
			// Clears the attack block that SetInconscient set to 7 and restarts movement.
			GetGuide().blocageATT = 0;
			GetGuide().StartMove();
		}
	}
	public void SetInconscient(int minutes, float secondes)
	{
		Debug.Log("SetInconscient " + nom +": "+ minutes +"_"+ secondes);
		conscienceMinutes = minutes;
		conscienceSecondes = secondes;
		// 0 minutes and 0 seconds means unconscious until Reveiller; (0, 20) counts 20 seconds
		// down.
		inconscientInfini = (minutes+secondes == 0);
		if(IsVirt()) {
			GetGuide().StopMove (false);
			GetGuide().Descendre_vehicule (true);
		}
		T_Inconscient.Start ();
		if(GetGuide() != null) {
			GetGuide ().blocageATT = 7;
		}
	}
}
