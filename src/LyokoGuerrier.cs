/*
 * Holds the per-guerrier state: availability, current world, DNA anomalies, unconsciousness and
 * travel targets, plus the static registry liste that every constructor fills and every static
 * helper walks. Whether a guerrier is on Lyoko, in a scanner or at the frontier is not stored on
 * the object; ask reads it by name from the shared VarG lists. A DNA problem starts through
 * dna_setState or the try-ready methods. UpdateTimer then advances its progress counters, and it
 * ends through DnaEC_FinishRepair, dna_endExchange or dna_cancelOperations. Paired modes are tied
 * together through dnaCounterpart. UpdateAllTimers and updateAllTimerFast run these counters and
 * the unconsciousness countdown for every instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Debug = UnityEngine.Debug;
using UnityEngine;
using Random = UnityEngine.Random;

public partial class LyokoGuerrier {
	/// <summary>
	/// Checked first by isDisponible; while false every availability check fails and SetInDevirt
	/// returns false at once.
	/// </summary>
	public bool missionDisponible = false;

	/// <summary>
	/// When false, GetCostumeName returns "inconnu" instead of a costume name.
	/// </summary>
	public bool isKnownFromSC = false;

	/// <summary>
	/// Set by realTeleport, SetInFront, SetAsLost and xanatification; isDisponible can only return
	/// true for WorldType.factory.
	/// </summary>
	public WorldType world = WorldType.nothing;

	public string initiales;

	/// <summary>
	/// Current DNA anomaly; single modes go through dna_setState, exchange, melange and confusion
	/// through dna_setStateMultiple.
	/// </summary>
	public DnaModes adnState = DnaModes.nothing;

	/// <summary>
	/// Partner in a paired DNA mode; dna_setStateMultiple links both sides to each other, and the
	/// finish, cancel and end-exchange paths set it back to null.
	/// </summary>
	public LyokoGuerrier dnaCounterpart;

	/// <summary>
	/// Exchange, fusion and repair progress, each counted by UpdateTimer from 0 up to 100, where
	/// 100 ends the exchange, triggers Dna_fusionGameOver or completes the repair.
	/// </summary>
	public float exchangeDNA_quantity = 0f;

	public float fusionDNA_quantity = 0f;

	public float repairDNA_quantity = 0f;

	/// <summary>
	/// State held before an exchange started; dna_cancelOperations restores it and dna_endExchange
	/// hands it to the partner, which is how the two states end up swapped.
	/// </summary>
	public DnaModes exchangeDNA_savedType = DnaModes.nothing;

	public string telephoneNum;

	public int telephoneNumInt;

	/// <summary>
	/// Caller blocking this guerrier on Earth; while non-null isDisponible returns false, and only
	/// Debloquer clears it.
	/// </summary>
	VoixAppel blocageSurTerre = null;

	public bool blocageBus;

	// CONSCIENCE
	public int lastSavedPV = 100;

	public int lastSavedAP = 8;

	public string nom = "undefined";

	public string nomTraduit = "undefined";

	/// <summary>
	/// Runs while the guerrier is unconscious; IsUnconscious reads its running state, and
	/// UpdateTimerFast calls TickInconscient when incrementReach reports true.
	/// </summary>
	public MainTimer T_Inconscient = new MainTimer (0f);

	/// <summary>
	/// Set when SetInconscient gets 0 minutes and 0 seconds; TickInconscient then never counts
	/// down, so only Reveiller ends that state.
	/// </summary>
	private bool inconscientInfini;

	public bool controleXana;

	public bool isDefinitiveControl;

	public bool attendsDevirt_mission;

	public int memoire = 5000;

	public FrontiereProfile frontiereProfil;

	public int conscienceMinutes = 0;

	public float conscienceSecondes = 0f;

	/// <summary>
	/// Reset to 0 whenever an Earth blocker is assigned.
	/// </summary>
	public float liberationProgress = 0f;

	/// <summary>
	/// Special attack gauge, kept at most 100 by IncrementSpecialAtk.
	/// </summary>
	public int jaugeAttaqueSpeciale = 50;

	/// <summary>
	/// While true, HasDevirtMortelle is true for "aelita" and SetInDevirt sends her to the frontier
	/// unless useCodeEarth is passed.
	/// </summary>
	public static bool codeTerreObligatoire = false;

	/// <summary>
	/// Shared by every instance; GetCostumeName uses it as an index into costumesNames.
	/// </summary>
	public static int costumeID = 1;

	/// <summary>
	/// Call counter pacing the DNA blips: a blip plays once it exceeds 20, then it restarts from 0.
	/// </summary>
	int nextSound = 0;

	public static List<string> costumesNames = new List<string>();

	public FactoryGuide factoryGuide;

	public PhoneGuide phoneGuide;

	/// <summary>
	/// Lyoko avatar set through SetGuide and read through GetGuide; most checks below call IsVirt
	/// before using it.
	/// </summary>
	LyokoGuide lyokoGuide = default(LyokoGuide);

	/// <summary>
	/// Every instance is appended here by the constructor; GetByName, the Utilities helpers and the
	/// update loops walk it in insertion order.
	/// </summary>
	public static List<LyokoGuerrier> liste = new List<LyokoGuerrier>();

	/// <summary>
	/// objectif is the main destination, objectifAlternatif a waypoint preferred while it differs
	/// from objectifLastReached, and objectifLastReached the last point reached; SetObjectif
	/// combines the three.
	/// </summary>
	public RealObjectif objectif = default(RealObjectif);

	public RealObjectif objectifAlternatif = default(RealObjectif);

	public RealObjectif objectifLastReached = default(RealObjectif);

	public LyokoGuerrier realFollow = default(LyokoGuerrier);

	public bool affichageADN = false;

	/// <summary>
	/// Static flag raised when a guerrier gets a DNA state; CheckNoMoreDnaProblem recomputes it
	/// after each UpdateAllTimers pass.
	/// </summary>
	public static bool oneWith_DnaProblem = false;

	/// <summary>
	/// dna_repairReady and dna_exchangeReady mark a request waiting in a tower; dna_isRepairing
	/// means UpdateTimer is advancing repair progress.
	/// </summary>
	public bool dna_repairReady = false;

	public bool dna_isRepairing = false;

	public bool dna_analyzed = false;

	public bool dna_exchangeReady = false;

	/// <summary>
	/// Tower chosen by RandomDirectVirt, with whether the Earth code error was applied, so
	/// RandomDirectVirtRemembered can replay the same arrival.
	/// </summary>
	public Tour vdap_tour = default(Tour);

	public bool vdap_hadEarthCodeError = false;

	/// <summary>
	/// Saved by randomCityTeleport and setBloqueurAuto so RepositionAfterRTTP can return the
	/// guerrier to the same place with the same blocker; Utilities.raz clears both.
	/// </summary>
	public RealObjectif randomCityRemember;

	public VoixAppel bloqueurRemember;

	/// <summary>
	/// Created per guerrier by Initialiser; its created flag follows xanatification.
	/// </summary>
	public XanafiedFonctions xanafiedFunction = null;

	public bool hasReloadedOneTime = false;

	public bool justTransported = false;

	/// <summary>
	/// Earliest fictional time for a new virtualization; GetSpanTime_TillNextVirt turns negative
	/// once VarG.fictionalTime passes it.
	/// </summary>
	public DateTime minimumDateTime_ToRevirt;

	/// <summary>
	/// Keeps both the raw name and the one from MSG.getName, which IsLyokoGuerrier also accepts,
	/// and registers the instance in liste last.
	/// </summary>
	public LyokoGuerrier(string NOM, string PHONENUM, int PHONENUM_INT, string INITIALES)
	{
		nom = NOM;
		nomTraduit = MSG.getName(nom);
		frontiereProfil = new FrontiereProfile(this);
		initiales = INITIALES;
		telephoneNum = PHONENUM;
		telephoneNumInt = PHONENUM_INT;
		liste.Add(this);
	}

	/// <summary>
	/// Decides whether the guerrier can be sent now, printing the reason when withErrorMessage is
	/// true. VarG.isFl short-circuits to true. Otherwise an Earth blocker or a bus block refuses.
	/// In the factory the guerrier must stand at the scanners. Outside the factory the answer is
	/// always false, and heading to the scanners only changes the message: in the city it reports
	/// the guerrier as en route.
	/// </summary>
	public bool isDisponible(bool withErrorMessage = true)
	{
		if (missionDisponible) {
			if (VarG.isFl) {
				return true;
			}
			if (blocageSurTerre == null && !blocageBus) {
				if (world == WorldType.factory) {
					// Ready only at the scanners: target reached, not inside the elevator, no
					// factory-guide transition running.
					if (objectifLastReached.sousGroupe == RoSousGroupes.scanners && !factoryGuide.isInsideElevator && factoryGuide.transition == TransitionFG.nothing) {
						return true;
					}
					if (objectif.sousGroupe == RoSousGroupes.scanners) {
						if (withErrorMessage) {
							MSG.affMultiple (nom + " " + MSG.GetWord ("isEnRoute"), MSGcolor.blue);
						}
					} else if (withErrorMessage) {
						MSG.affMultiple (MSG.GetWord ("indispo") + ": " + nom + " " + MSG.GetWord ("isIndispoFactoryScanners"), MSGcolor.grey);
					}
					return false;
				}
				if (withErrorMessage) {
					if (objectif.sousGroupe == RoSousGroupes.scanners) {
						if (world == WorldType.city) {
							MSG.affMultiple (nom + " " + MSG.GetWord ("isEnRoute"), MSGcolor.blue);
						}
					} else {
						MSG.affMultiple (MSG.GetWord ("indispo") + ": " + nom + " " + MSG.GetWord ("isIndispo"), MSGcolor.grey);
					}
				}
				return false;
			}
			if (withErrorMessage) {
				MSG.affMultiple (MSG.GetWord ("indispo") + ": " + nom + " " + MSG.GetWord ("isIndispo"), MSGcolor.grey);
			}
			return false;
		}
		if (withErrorMessage) {
			MSG.affMultiple (MSG.GetWord ("indispo") + ": " + nom + " " + MSG.GetWord ("isIndispo"), MSGcolor.grey);
		}
		return false;
	}

	public void Debloquer()
	{
		blocageSurTerre = null;
		blocageBus = false;
	}

	public string GetInitiales()
	{
		return initiales;
	}

	public int GetGuideID()
	{
		// Index of the first LyokoGuide whose nom matches; 999 is returned when none does.
		for (int i = 0; i < LyokoGuide.liste.Count; i++) {
			if (LyokoGuide.GetByID (i).nom == nom) {
				return i;
			}
		}
		return 999;
	}

	public void SetGuide(LyokoGuide guide = null)
	{
		lyokoGuide = guide;
	}

	public FactoryGuide GetFactoryGuide()
	{
		return factoryGuide;
	}

	public static void allCostumesTo(int costume)
	{
		costumeID = costume;
	}

	public string GetCostumeName()
	{
		// With costumesNames filled by Initialiser and costumeID 1, the result is nom followed by
		// "SAISON4".
		if (!isKnownFromSC) {
			return "inconnu";
		}
		return nom + costumesNames [costumeID];
	}

	/////////////////////FRONTIERE/////////////////////FRONTIERE/////////////////////FRONTIERE/////////////////////FRONTIERE/////////////////////FRONTIERE/////////////////////FRONTIERE/////////////////////FRONTIERE/////////////////////FRONTIERE


	public bool ask(List<string> listeTEST)
	{
		// Linear search for nom in a shared VarG name list; an empty list gives false.
		for (int i = 0; i < listeTEST.Count; i++) {
			if (listeTEST [i] == nom) {
				return true;
			} else if (i == listeTEST.Count - 1) {
				return false;
			}
		}
		return false;
	}
	/// <summary>
	/// Every presence test below is membership of nom in one VarG list, so those lists, not world,
	/// decide where the guerrier is.
	/// </summary>
	public bool IsVirt()
	{
		return ask (VarG.virtliste);
	}
	public bool isScann()
	{
		return ask (VarG.scannliste);
	}
	public bool isPerdu()
	{
		return ask (VarG.perdusliste);
	}
	public bool isInDevirt()
	{
		return ask (VarG.devirtliste);
	}
	public bool isFront()
	{
		return ask (VarG.frontiereliste);
	}
	public bool isTransf()
	{
		return ask (VarG.transfertliste);
	}
	public bool IsInXanaPocket()
	{
		return ask (VarG.xanaPocketliste);
	}
	public bool IsOnTerritoireDeSurface()
	{
		// IsVirt is tested first, so GetGuide is only read once the name is in the virt list.
		return IsVirt () && GetGuide ().GetTerritoire ().tType == TerritoireType.surface;
	}

	public bool IsAloneInTower()
	{
		// Returns false only when another non-recyclable guide, not of type Overv, is inside the
		// same enterable tower; with no guide or not virtualized it logs a warning and returns
		// true.
		if (!IsVirt () || GetGuide () == null) {
			Debug.LogWarning ("IsAloneInTower appelé alors que le guide n'existe pas!");
		} else {
			foreach (LyokoGuide guide in LyokoGuide.liste) {
				if (guide.inTour && guide != GetGuide () && !guide.recyclable && guide.id_UNIV_tourEntrable == GetGuide ().id_UNIV_tourEntrable && guide.lgType != LgTypes.Overv) {
					return false;
				}
			}
		}
		return true;
	}

	public bool IsAloneOnSector(bool excludeAllies = true, bool excludePeopleInTowers = false)
	{
		if (!IsVirt () || GetGuide () == null) {
			Debug.LogWarning ("IsAloneOnSector appelé alors que le guide n'existe pas!");
		} else {
			foreach (LyokoGuide guide in LyokoGuide.liste) {
				if (guide != GetGuide () && !guide.recyclable && guide.GetTerritoire () == GetGuide ().GetTerritoire () && guide.lgType != LgTypes.Overv) {
					// With excludeAllies another guide counts only if its camp differs; with
					// excludePeopleInTowers guides inside towers are ignored. With the defaults
					// (true, false) an ally is ignored but an enemy in a tower still makes the
					// result false.
					if (!excludeAllies || GetGuide ().camp != guide.camp) {
						if (!excludePeopleInTowers || !guide.inTour) {
							return false;
						}
					}
				}
			}
		}
		return true;
	}

	public bool IsOnly_JeremieWarrior_OnTerritoire()
	{
		// Another guerrier counts when virtualized, not under Xana control and on the same
		// territory; the first one found ends the search.
		bool seul = true;
		if (!IsVirt () || !GetGuide ()) {
			Debug.LogWarning ("isOnlyJeremieWarriorOnTerritoire appelé alors que le guide n'existe pas!");
		} else {
			foreach (LyokoGuerrier guerrier in liste) {
				if (guerrier.IsVirt () && GetGuide () && guerrier != this && !guerrier.controleXana && guerrier.GetGuide ().GetTerritoire () == GetGuide ().GetTerritoire ()) {
					seul = false;
					break;
				}
			}
		}
		return seul;
	}

	public void OnGuideCreated()
	{
		// A Xana-controlled guerrier leaves the Xana pocket list once its guide exists, and every
		// new guide starts awake.
		if (controleXana) {
			VarG.xanaPocketliste.Remove (nom);
			xanafiedFunction.created = true;
		}
		Reveiller ();
	}

	public bool IsUnconscious()
	{
		return T_Inconscient.IsRunning ();
	}

	public bool CanBeHarrassedOnLyoko()
	{
		LyokoGuide guide = GetGuide ();
		// Refuses when there is no guide, under Xana control, while recycled, being destroyed,
		// paralyzed, supersmoked, falling, nested inside the guide of VarG.franz, unconscious, or
		// at one of the listed Carthage positions.
		if (guide == null || controleXana || guide.recyclable || guide.enDestruction || guide.paralysie || guide.IsSupersmoked () || guide.T_chute.IsRunning ()
			|| (guide.nestedIN != null && VarG.franz.IsVirt () && guide.nestedIN == VarG.franz.GetGuide ())
			|| guide.IsUnconscious () || guide.carthagePos == CarthagePos.inArena || guide.carthagePos == CarthagePos.inMaze
			|| guide.carthagePos == CarthagePos.inDomeElevatorRoom || guide.carthagePos == CarthagePos.inGarageElevatorRoom) {
			return false;
		}
		return true;
	}

	public bool CanBeDiffVirtTarget()
	{
		// A target must be virtualized, not held by the meduse or gardien functions, conscious,
		// and its guide not in the transporter, not being created or destroyed and not falling.
		return IsVirt () && VarG.meduseFonction.LGunderControl != this && VarG.gardienFonction.LGunderControl != this && !IsUnconscious () && !lyokoGuide.inTransporteur && !lyokoGuide.enCreationDestruction && !lyokoGuide.T_chute.IsRunning ();
	}
	/////////////////////SPRITE/////////////////////SPRITE/////////////////////SPRITE/////////////////////SPRITE/////////////////////SPRITE/////////////////////SPRITE/////////////////////SPRITE/////////////////////SPRITE

	public void dna_setState(DnaModes type = DnaModes.nothing, bool aleatoire = false)
	{
		// Paired modes are refused with an error because they need two guerriers;
		// dna_setStateMultiple sets them.
		if (type == DnaModes.exchange || type == DnaModes.melange || type == DnaModes.confusion) {
			Debug.LogError ("préférer la fonction dna_setStateMultiple que le dna_setState");
		} else {
			adnState = type;
			// Setting nothing skips the message and the flag; oneWith_DnaProblem is raised here
			// and in dna_setStateMultiple, and only CheckNoMoreDnaProblem lowers it.
			if (type != DnaModes.nothing) {
				if (IsVirt ()) {
					if (type == DnaModes.manquant) {
						MSG.affMultiple (MSG.GetWord ("codesADNvol") + " " + nom + " " + MSG.GetWord ("codesADNvolSuite"), MSGcolor.blue);
					}
					// Fusion restarts from zero progress each time it is set.
					if (type == DnaModes.fusion) {
						fusionDNA_quantity = 0;
					}
					if (type != DnaModes.exchange) {
						oneWith_DnaProblem = true;
					}
				} else {
					Debug.Log (nom+ " isn't VIRT !");
				}
			}
		}
		// Runs on every call, refused ones included: the com card is updated and rechecked for a
		// deadly devirtualization unless a restart is under way or there is no guide.
		if(!RAZ.restarting && GetGuide())
		{
			GetGuide().Update_NumComCard();
			if(GetGuide().HasComCard())
				ActionsComCarte.getByID(GetGuide().numero_Ca).CheckDeadlyDevirt();
		}
	}
	public DnaModes Dna_getState()
	{
		return adnState;
	}
	public bool stillDnaProblem()
	{
		// An exchange counts as a problem only when the state saved before it was a real anomaly;
		// a saved fusion gives true, a saved nothing gives false.
		if (Dna_getState () != DnaModes.nothing) {
			if (Dna_getState () == DnaModes.exchange) {
				if (exchangeDNA_savedType != DnaModes.exchange && exchangeDNA_savedType != DnaModes.nothing) {
					return true;
				}
			} else {
				return true;
			}
		}
		return false;
	}
	public LyokoGuerrier Dna_getCounterpart()
	{
		// Returns the first other guerrier in liste with the same paired state; single modes and
		// nothing give null even when states match.
		foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste) {
			if(guerrier!=this)
			{
				if(guerrier.Dna_getState() == Dna_getState())
				{
					if(Dna_getState() == DnaModes.confusion || Dna_getState() == DnaModes.melange || Dna_getState() == DnaModes.exchange)
					{
						return guerrier;
					}
				}
			}
		}
		return null;
	}
	public bool DnaEC_trySetReadyRepairing(bool openTransition = true)
	{
		// Requests count only inside a tower; elsewhere the current flag is returned unchanged.
		if(IsVirt() && lyokoGuide.inTour)
		{
			// Active inhibitors in the tower block any start and raise an anomaly.
			if(Tour.getByID( lyokoGuide.id_UNIV_tourEntrable ).inhbiteursActifs)
			{
				ActionsAnomalie.ExecutionMultiple("impoInhibActifs");
				return dna_repairReady;
			}
			switch (adnState) {
			case DnaModes.nothing:
				Debug.Log("no dna problem to solve for "+ nom );
				return dna_repairReady;
			}
			// Another guerrier already repairing or exchanging in the same tower blocks this one.
			if(!CanRepairOrExchange_WhereIam())
				return dna_repairReady;

			dna_repairReady = true;
			switch (adnState) {
			// Paired modes start only when another guerrier in the same tower is already ready,
			// and then both start; the first one to ask just waits.
			case DnaModes.confusion:
			case DnaModes.melange:
				foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste) {
					if(guerrier != this && guerrier.IsVirt() && guerrier.GetGuide().inTour && guerrier.GetGuide().id_UNIV_tourEntrable == lyokoGuide.id_UNIV_tourEntrable && guerrier.dna_repairReady)
					{
						dna_isRepairing = true;
						guerrier.dna_isRepairing = true;
						MSG.affMultiple(MSG.GetWord("dna_repair")+" "+ MSG.GetWord("commencer"), MSGcolor.blue);
						break;
					}
				}
				break;
			case DnaModes.fusion:
				dna_isRepairing = true;
				MSG.affMultiple(MSG.GetWord("dna_repair")+" "+ MSG.GetWord("commencer"), MSGcolor.blue);
				break;
			case DnaModes.bugEarthCode:
				dna_isRepairing = true;
				MSG.affMultiple(MSG.GetWord("earthCode_repair")+" "+ MSG.GetWord("commencer"), MSGcolor.blue);
				break;
			}
			// When no repair started, the DNA window opens for this guerrier unless openTransition
			// is false, and the player is told a partner is needed.
			if(!dna_isRepairing)
			{
				if(openTransition)
				{
					ActionsF.transition.ExecutDNA(nom, true, false);
				}
				MSG.aff("needTheOtherLGAffected", MSGcolor.blue);
			}
				
			return dna_repairReady;
		}
		return dna_repairReady;
	}

	/// <summary>
	/// Exchange is refused in paired and Earth-code states. The first guerrier to ask only becomes
	/// ready. The second finds a ready partner in the same tower, starts the exchange for both
	/// through dna_setStateMultiple and marks both as analyzed and displayed.
	/// </summary>
	public bool dna_trySetReadyExchange()
	{
		if(IsVirt() && lyokoGuide.inTour)
		{
			switch (adnState) {
			case DnaModes.confusion:
			case DnaModes.melange:
			case DnaModes.bugEarthCode:
				ActionsAnomalie.ExecutionMultiple("dnaExchangeLimit");
				return dna_exchangeReady;
			}
			if(!CanRepairOrExchange_WhereIam())
				return dna_exchangeReady;

			dna_exchangeReady = true;
			foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste) {
				if(guerrier != this && guerrier.IsVirt() && guerrier.GetGuide().inTour && guerrier.GetGuide().id_UNIV_tourEntrable == lyokoGuide.id_UNIV_tourEntrable && guerrier.dna_exchangeReady)
				{
					LyokoGuerrierUtilities.dna_setStateMultiple( DnaModes.exchange, this, guerrier );
					dna_analyzed = true;
					affichageADN = true;
					guerrier.dna_analyzed = true;
					guerrier.affichageADN = true;
					ActionsF.transition.ExecutDNA(nom, true, true);
					break;
				}
			}
		}
		return dna_exchangeReady;
	}

	public void Dna_doAnalyze()
	{
		if(IsVirt() && GetGuide().inTour && !dna_analyzed)
		{
			dna_analyzed = true;
			MSG.affMultiple(nom + ": "+MSG.GetWord("dnaAnalyzed"), MSGcolor.blue);
		}
		// Opens the DNA view whether or not an analysis happened, forcing the virt case on
		// opening.
		ActionsF.transition.SetForceCaseVirt_OnOpening(this);
		ActionsF.transition.ExecutDNA(nom, true, true);
	}

	bool CanRepairOrExchange_WhereIam(bool withMSG = true)
	{
		// Walks the other virtualized guerriers in the same tower; one repairing, or else one in
		// an exchange, makes the tower busy.
		foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste) {
			if(guerrier != this && guerrier.IsVirt() && guerrier.GetGuide().inTour && guerrier.GetGuide().id_UNIV_tourEntrable == lyokoGuide.id_UNIV_tourEntrable)
			{
				if( guerrier.dna_isRepairing )
				{
					if(withMSG)
						MSG.affMultiple(MSG.GetWord("indispo") + ":" +  MSG.GetWord("alreadyOccupiedRepair"), MSGcolor.blue);
					return false;
				}
				else if( guerrier.Dna_getState() == DnaModes.exchange )
				{
					if(withMSG)
						MSG.affMultiple(MSG.GetWord("indispo") + ":" +  MSG.GetWord("alreadyOccupiedExchange"), MSGcolor.blue);
					return false;
				}
			}
		}
		return true;
	}

	public void DnaEC_FinishRepair(bool withPopup = true)
	{
		if (adnState != DnaModes.nothing) {
			// A fusion whose progress is still exactly 0 is left untouched; every other state has
			// its counters cleared and its repair shown.
			if (!(Dna_getState () == DnaModes.fusion && fusionDNA_quantity == 0)) {
				repairDNA_quantity = 0;
				fusionDNA_quantity = 0;
				// The Earth code repair has its own message, blue popup and animation.
				if (adnState == DnaModes.bugEarthCode) {
					Debug.Log (">>>>>>>>>>>>>>>>>>>>>>>>>>>>>bugEarthCode REPAIR");
					MSG.aff ("earthCode_Repaired", MSGcolor.blue);
					if (withPopup) {
						ActionsResolve.ExecutionMultiple ("blue");
						if (ActionsF.transition.IsOpen () && ActionsF.transition.nomLG_choisi == nom) {
							if (!affichageADN) {
								ActionsF.transition.ExecutDNA (nom, false, true);
							}
							ActionsF.transition.graph.analysisEnsemble.bugEarthCode.GetComponent<Animator> ().Play ("analysis_bugEarthCode_repair");
						}
					}
				} else {
					MSG.aff ("dna_Repaired", MSGcolor.blue);
					if (withPopup) {
						ActionsResolve.ExecutionMultiple ("green");
					}

					// Window updates happen only while the transition window is open; the view
					// switches to the DNA display first if it was not showing it.
					if (ActionsF.transition.IsOpen ()) {
						if (adnState == DnaModes.manquant || adnState == DnaModes.fusion) {
							if (ActionsF.transition.nomLG_choisi == nom) {
								switch (adnState) {
								case DnaModes.fusion:
									if (!affichageADN) {
										ActionsF.transition.ExecutDNA (nom, false, false);
									}
									ActionsF.transition.graph.analysisEnsemble.fusion.GetComponent<Animator> ().Play ("analysis_" + adnState + "_repair");
									break;
								case DnaModes.manquant:
									if (!affichageADN) {
										ActionsF.transition.ExecutDNA (nom, false, false);
									}
									ActionsF.transition.ForceUpdateCaseVirt ();
									break;
								}
							}
						} else if (dnaCounterpart != null) {
							// For confusion and melange the partner's state, link and repair flags
							// are reset here too, inside the open-window branch.
							dnaCounterpart.repairDNA_quantity = 0;
							if (ActionsF.transition.nomLG_choisi == nom || ActionsF.transition.nomLG_choisi == dnaCounterpart.nom) {
								switch (adnState) {
								case DnaModes.confusion:
									// The repair animation plays for whichever of the two
									// guerriers the window has selected.
									if (ActionsF.transition.nomLG_choisi == dnaCounterpart.nom) {
										if (!dnaCounterpart.affichageADN) {
											ActionsF.transition.ExecutDNA (dnaCounterpart.nom, false, true);
										}
									} else {
										if (!affichageADN) {
											ActionsF.transition.ExecutDNA (nom, false, false);
										}
									}
									ActionsF.transition.graph.analysisEnsemble.confusion.GetComponent<Animator> ().Play ("analysis_" + adnState + "_repair");
									break;
								case DnaModes.melange:
									if (ActionsF.transition.nomLG_choisi == dnaCounterpart.nom) {
										if (!dnaCounterpart.affichageADN) {
											ActionsF.transition.ExecutDNA (dnaCounterpart.nom, false, true);
										}
									} else {
										if (!affichageADN) {
											ActionsF.transition.ExecutDNA (nom, false, false);
										}
									}
									ActionsF.transition.graph.analysisEnsemble.melange.GetComponent<Animator> ().Play ("analysis_" + adnState + "_repair");
									break;
								}
							}
							dnaCounterpart.dna_setState (DnaModes.nothing);
							dnaCounterpart.dnaCounterpart = null;
							dnaCounterpart.dna_isRepairing = false;
							dnaCounterpart.dna_repairReady = false;
						}
					}
				}
				// Own state and link are cleared last, so dnaCounterpart is still valid for the
				// partner reset above.
				dna_setState (DnaModes.nothing);
				dnaCounterpart = null;
				dna_isRepairing = false;
				dna_repairReady = false;


			}
		} else {
			Debug.Log ("no dna problem solved for "+ nom);
		}
	}
	public void dna_cancelOperations(bool withMessage = true)
	{
		Debug.Log ("dna_cancelOperations");
		// Cancelling an exchange restores this side's saved state; the partner's is restored only
		// when the partner is itself still marked ready.
		dna_exchangeReady = false;
		if(adnState == DnaModes.exchange){
			dna_setState(exchangeDNA_savedType, false);
			exchangeDNA_quantity = 0;
			dna_exchangeReady = false;
			if(withMessage)
				MSG.affMultiple(MSG.GetWord("dna_exchange")+" "+ MSG.GetWord("annuler"), MSGcolor.blue);

			dna_exchangeReady = false;
			if(dnaCounterpart!=null)
			{
				if(dnaCounterpart.dna_exchangeReady)
				{
					dnaCounterpart.dna_exchangeReady = false;
					dnaCounterpart.exchangeDNA_quantity = 0;
					dnaCounterpart.dna_setState(dnaCounterpart.exchangeDNA_savedType, false);
					dna_setState(exchangeDNA_savedType, false);
				}
			}
			// The link is dropped here, so after an exchange the repair branch below finds no
			// partner.
			dnaCounterpart = null;
		}
		dna_repairReady = false;
		// Cancelling a repair keeps the DNA state and only stops progress, on both sides when the
		// partner is also repairing.
		if(dna_isRepairing){
			if(adnState == DnaModes.bugEarthCode)
			{
				if(withMessage)
					MSG.affMultiple(MSG.GetWord("earthCode_repair")+" "+ MSG.GetWord("annuler"), MSGcolor.blue);
			}
			else
			{
				if(withMessage)
					MSG.affMultiple(MSG.GetWord("dna_repair")+" "+ MSG.GetWord("annuler"), MSGcolor.blue);
			}
			dna_isRepairing = false;
			repairDNA_quantity = 0;
			if(dnaCounterpart!=null)
			{
				if(dnaCounterpart.dna_isRepairing)
				{
					dnaCounterpart.dna_isRepairing = false;
					dnaCounterpart.dna_repairReady = false;
					dnaCounterpart.repairDNA_quantity = 0;
				}
			}
		}
	}
	/////////////////////TIME/////////////////////TIME/////////////////////TIME/////////////////////TIME/////////////////////TIME/////////////////////TIME/////////////////////TIME/////////////////////TIME/////////////////////TIME


	public bool HasDevirtMortelle()
	{
		// Deadly devirtualization: any DNA state, or "aelita" while the Earth code is required.
		if ((codeTerreObligatoire && nom == "aelita") || adnState != DnaModes.nothing) {
			return true;
		} else {
			return false;
		}
	}
	public void SetRevirtableTime(DateTime dt)
	{
		minimumDateTime_ToRevirt = dt;
	}
	public TimeSpan GetSpanTime_TillNextVirt()
	{
		// Positive while revirtualization must still wait; a minimum five minutes after
		// VarG.fictionalTime gives plus five minutes.
		TimeSpan diff = minimumDateTime_ToRevirt - VarG.fictionalTime;
		return diff;
	}
	/// <summary>
	/// Each call adds 2.5 × deltaTime to exchange, 2 × deltaTime to repair and 0.5 × deltaTime to
	/// fusion; called once per frame, 100 is reached after about 40 s, 50 s and 200 s.
	/// </summary>
	public void UpdateTimer() {
		if(IsVirt())
		{
			// A blip plays at most once every 21 calls, and only for the guerrier selected in the
			// window.
			nextSound++;
			if (Dna_getState () == DnaModes.exchange) {
				if(ActionsF.transition.nomLG_choisi == nom && ActionsF.transition.dnaMode != DnaModes.nothing && nextSound > 20) {
					ActionsF.transition.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonDnaExchangeBlip);
					nextSound = 0;
				}
				exchangeDNA_quantity = exchangeDNA_quantity + Time.deltaTime*2.5f;
				if(exchangeDNA_quantity >= 100)
				{
					exchangeDNA_quantity = 100;
					// Each partner ends its own side when its own counter reaches 100; both start
					// at 0 and grow at the same rate.
					dna_endExchange( true );		
				}
			}
			if (dna_isRepairing) {
				if(ActionsF.transition.nomLG_choisi == nom && ActionsF.transition.isDnaCurrentlyDisplayed && nextSound > 20) {
					ActionsF.transition.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonDnaCorrectionBlip);
					nextSound = 0;
				}
				repairDNA_quantity = repairDNA_quantity + Time.deltaTime*2;
				if (repairDNA_quantity >= 100) {
					repairDNA_quantity = 100;
					DnaEC_FinishRepair (true);
				} else if (Tour.getByID (GetGuide ().id_UNIV_tourEntrable).IsActivatedBy ("lyoko") || Tour.getByID (GetGuide ().id_UNIV_tourEntrable).IsActivatedBy ("xana")) {
					// A tower activated by either "lyoko" or "xana" interrupts the repair.
					dna_cancelOperations ();
				}
			}
			if (Dna_getState () == DnaModes.fusion) {
				fusionDNA_quantity = fusionDNA_quantity + Time.deltaTime*0.5f;
				if (fusionDNA_quantity >= 100) {
					fusionDNA_quantity = 100;
					Dna_fusionGameOver(true);
				}
			}
		}

		// Scan cards showing this guerrier refresh their timers even when it is not virtualized.
		if(ActionsF.carteScannTrans.LGselect == this && ActionsF.carteScannTrans.isVisible())
		{
			ActionsF.carteScannTrans.UpdateTimerFromLG();
		}
		foreach (ActionsCarteScann ac in ActionsCarteScann.listeScan) {
			if(ac.LGselect == this && ac.isVisible())
			{
				ac.UpdateTimerFromLG();
			}
		}
		foreach (ActionsCarteScann ac in ActionsCarteScann.listeDevirt) {
			if(ac.LGselect == this && ac.isVisible())
			{
				ac.UpdateTimerFromLG();
			}
		}

	}
	public static void UpdateAllTimers()
	{
		foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste) {
			guerrier.UpdateTimer();
		}
		// Runs after every guerrier so the DNA flag reflects this pass's changes.
		LyokoGuerrierUtilities.CheckNoMoreDnaProblem();
	}
	private void UpdateTimerFast() {
		// Skipped while the guide is being destroyed.
		if(IsVirt() && GetGuide() && !GetGuide().enDestruction)
		{
			if(T_Inconscient.incrementReach())
			{
				TickInconscient();
			}
			if(GetGuide().HasComCard())
				ActionsComCarte.getByID(GetGuide().numero_Ca).UpdateTimerFromLG();
			if(nom == "aelita")
				ActionsF.visuelUHD.UpdateTimerFromLG();
			// While a guide of camp jeremie retrieves data, every guerrier's frontier profile is
			// charged with this guerrier's name.
			if(GetGuide().camp == Camps.jeremie && GetGuide().currentActionInterface == ActionInterface.retrieveData)
				foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
					lg.frontiereProfil.augmenterCharge (nom);
		}
	}
	public static void updateAllTimerFast()
	{
		foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste) {
			guerrier.UpdateTimerFast();
		}
	}
	public void TickInconscient()
	{
		// Counts seconds down, then takes a minute as 60 s: (1, 30) runs 30 s, then minutes become
		// 0 and seconds 60, then the guerrier wakes. Nothing is counted off Lyoko or in the
		// infinite state.
		if (IsVirt() && !inconscientInfini) {
			if (conscienceSecondes > 0) {
				conscienceSecondes -= Time.deltaTime;
			} else {
				if (conscienceMinutes > 0) {
					conscienceMinutes--;
					conscienceSecondes = 60;
				} else {
					Reveiller();
				}
			}
		}
	}
	public string GetUnconsciousMsg()
	{
		if (inconscientInfini) {
			return MSG.GetWord ("state_inconscient");
		} else {
			string secftr = "";
			string minftr = "";
			// Both parts are padded to two digits; 1 minute and 5.7 seconds shows 01:05.
			if (conscienceSecondes < 10) {
				secftr = "0" + Mathf.FloorToInt(conscienceSecondes).ToString ();
			} else {
				secftr = Mathf.FloorToInt(conscienceSecondes).ToString ();
			}
			if (conscienceMinutes < 10) {
				minftr = "0" + conscienceMinutes;
			} else {
				minftr = "" + conscienceMinutes;
			}
			return MSG.GetWord ("blocInconscient") + "\n" + minftr + ":" + secftr;
		}
	}
	public LyokoGuide GetGuide()
	{
		return lyokoGuide;
	}

	public void Dna_fusionGameOver(bool withMessage = true)
	{
		// Fusion reaching 100 clears the world and hands off to the guide's PreLW_Devirt; the
		// window is refreshed if it shows this guerrier.
		GetByName (nom).world = WorldType.nothing;
		lyokoGuide.PreLW_Devirt (false, true, false);
		if(ActionsF.transition.nomLG_choisi == nom)
		{
			ActionsF.transition.updateCasesNoms();
			ActionsF.transition.SetCasevirt(ActionsF.transition.caseAffichee, false);
		}
		fusionDNA_quantity = 0;
	}
	public void dna_endExchange(bool withMessage = true)
	{
		// The partner's fusion progress is carried over when the partner currently is in fusion,
		// before this side takes the partner's saved state.
		if(dnaCounterpart.adnState == DnaModes.fusion)
		{
			fusionDNA_quantity = dnaCounterpart.fusionDNA_quantity;
		}
		Debug.Log("endExchange : dnaCounterpart.exchangeDNA_savedType " + dnaCounterpart.exchangeDNA_savedType);
		// Taking the partner's saved type swaps the two pre-exchange states once both sides end;
		// only this side's link is cleared, so the partner's later call still finds this one.
		dna_setState(dnaCounterpart.exchangeDNA_savedType);
		dna_exchangeReady = false;
		exchangeDNA_quantity = 0;
		dnaCounterpart = null;
		if(withMessage)
		{
			MSG.affMultiple(MSG.GetWord("dna_exchange")+" "+ MSG.GetWord("terminer"), MSGcolor.blue);
			// A yellow resolve popup opens only if none is already open.
			if(!ActionsResolve.isThereYellowOpened() )
				ActionsResolve.ExecutionMultiple("yellow");
		}
		if (ActionsF.transition.IsOpen () && ActionsF.transition.nomLG_choisi == nom) {
			ActionsF.transition.graph.analysisEnsemble.exchange.GetComponent<Animator> ().Play ("analysis_exchange_repair");

		}
	}
}
