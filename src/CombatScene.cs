/*
 * Runs one turn-based card battle between the jeremie and xana camps, with a third slot list for
 * OverV cards, advanced by timers that UpdateTimersFast polls for every active scene.
 * initNewBattle queues guides through AddBattleGuide, and UpdateNbGuides moves them into free
 * BattleGuide slots, rescales the containers and engages the cards. UpdateTimer waits until every
 * engaged card is revealed, then LaunchNewTurn picks the next attacker and its candidate targets.
 * The xana side chooses at once in TargetFromIA, while the jeremie side waits for
 * TargetFromComCard or a countdown; both paths continue in TourEtape0. TourEtape1 resolves
 * effects, TourEtape2 removes beaten cards and calls TourEtape2_5, and TourEtape3 checks for the
 * end or loops through PrepareNewTurn, all sharing the attacker, target and action fields below.
 */
using UnityEngine;

using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;

public class CombatScene : MonoBehaviour {

	public bool vagueMonstresRameutés;

	/// <summary>
	/// Cleared when LaunchNewTurn has found targets, set in TourEtape2 once effects are being
	/// resolved, and cleared again by razDuCombat.
	/// </summary>
	public bool finDeTourActive;

	/// <summary>
	/// Countdown for a jeremie turn: LaunchNewTurn starts it, each tick in UpdateTimer lowers the
	/// attacker's battleTimer, and at zero TargetFromIA chooses for the player.
	/// </summary>
	MainTimer T_tourDeJeu = new MainTimer (0.9f);
	/// <summary>
	/// Polled by UpdateTimer until every slot in waitForEndAnm reports carteDevoilee; only then is
	/// the next turn launched.
	/// </summary>
	MainTimer T_waitAnims = new MainTimer (0.05f);
	public bool debugCombatV = true;
	public bool attenteRaz;
	/// <summary>
	/// True when the action targets the attacker's own side; it changes where target cards move,
	/// hides the versus image and stops TourEtape2 from eliminating cards.
	/// </summary>
	public bool ciblageAmi;

	/// <summary>
	/// Scaled and moved by STEP1_rescale according to how many slots of that camp are in use.
	/// </summary>
	public RectTransform conteneurJeremieResize;
	public RectTransform conteneurXanaResize;
	public RectTransform conteneurOverVResize;

	public VersusTXT versusTxt;
	public BattleTXT attackTxt;
	public BattleTXT generalTxt;
	public BattleTXT criticTxt;

	public RectTransform JeremiePosBig;
	public RectTransform XanaPosBig;
	public RectTransform JeremiePosBigCombo1;
	public RectTransform JeremiePosBigCombo2;
	public RectTransform JeremiePosBigCenter;
	public RectTransform XanaPosBigCenter;
	public List<Transform> CartesPosJeremie;
	public List<Transform> CartesPosXana;
	public List<Transform> CartesPosOverV;
	public List<CarteGraph> CartesGraphJeremie;
	public List<CarteGraph> CartesGraphXana;
	public List<CarteGraph> CartesGraphOverV;
    public PivotCam camPivotObj;
    public Camera camCards;

	/// <summary>
	/// Fixed pools filled by Init, one slot per card position; a slot holds a guide only while
	/// assigned, and AllBattleGuides holds every slot of all three lists.
	/// </summary>
	public List<BattleGuide> JeremieBattleGuides = new List<BattleGuide> ();
	public List<BattleGuide> XanaBattleGuides = new List<BattleGuide> ();
	public List<BattleGuide> OverVBattleGuides = new List<BattleGuide> ();
	public List<BattleGuide> AllBattleGuides = new List<BattleGuide> ();

	/// <summary>
	/// Guides waiting for a slot: AddBattleGuide fills these lists and UpdateNbGuides drains them
	/// into the matching slot list.
	/// </summary>
	public List<LyokoGuide> JeremieGuides_rajout = new List<LyokoGuide> ();
	public List<LyokoGuide> XanaGuides_rajout = new List<LyokoGuide> ();
	public List<LyokoGuide> OverVGuides_rajout = new List<LyokoGuide> ();

	/// <summary>
	/// Each holds a reference to JeremieBattleGuides or XanaBattleGuides itself, never a copy, so
	/// the code tells the sides apart with reference ==; LaunchNewTurn swaps them when a side's
	/// pass ends.
	/// </summary>
	public List<BattleGuide> battleG_Attaquants = new List<BattleGuide> ();
	public List<BattleGuide> battleG_Opposants = new List<BattleGuide> ();
	/// <summary>
	/// TargetEnemies and TargetEverybody make this field point at battleG_potentialEnemyTarget
	/// itself, which is why LaunchNewTurn and raz give it a new list instead of only clearing it.
	/// </summary>
	public List<BattleGuide> battleG_Target = new List<BattleGuide> ();
	public List<BattleGuide> battleG_potentialEnemyTarget = new List<BattleGuide> ();
	public List<BattleGuide> battleG_potentialAllyTarget = new List<BattleGuide> ();

	/// <summary>
	/// Action code for the current turn: 0 to 5 index the coefficient table in TourEtape1 and the
	/// attack name list, while 24 to 27 are chosen only by TargetFromIA for the xana camp.
	/// </summary>
	public int typeCombatSelection;
	/// <summary>
	/// Index of the current attacker in battleG_Attaquants; -1 means the next search starts at the
	/// first slot.
	/// </summary>
	public int idAttaquant = -1;
	public BattleGuide currentBattleGuide;
	public bool combatEnCours;
	/// <summary>
	/// Incremented each time the sides swap in LaunchNewTurn; TourEtape0 compares it with the
	/// difficulty threshold for redirecting attacks onto vehicles.
	/// </summary>
	public int tourCompletTotal;

	/// <summary>
	/// Zero on the first turn so containers jump straight to size, one second afterwards.
	/// </summary>
	float rescaleSpeed;
	public static float vitesseTransition = 0.4f;


	/// <summary>
	/// Highest active slot count seen per camp in this battle; -1 makes the first UpdateNbGuides
	/// always rescale, and because they only grow, containers never shrink during a battle.
	/// </summary>
	int savedBGactives_X = -1;
	int savedBGactives_J = -1;
	int savedBGactives_O = -1;

	bool firstTurnOfBattle = true;
	/// <summary>
	/// Captured in Init and restored by LaunchNewTurn after TourEtape0 may have shifted the text
	/// down by 90.
	/// </summary>
	Vector3 attackTxt_basePos;

	public List<BattleGuide> waitForEndAnm = new List<BattleGuide> ();
	/// <summary>
	/// AP needed to choose action 26 in TargetFromIA and spent by TourEtape1 when it runs.
	/// </summary>
	public static int atkAP_26 = 2;

	/// <summary>
	/// Filled by TourEtape2: waitFor2_5 takes cards with PV at or below 0, waitFor2_6 takes
	/// unconscious or falling ones, and they are passed false and true respectively to eliminer.
	/// </summary>
	public List<BattleGuide> waitFor2_5 = new List<BattleGuide> ();
	public List<BattleGuide> waitFor2_6 = new List<BattleGuide> ();

	int verifFIN_x;
	int verifFIN_j;

	public ActionsCombat actionCombat;

	/// <summary>
	/// Set by TargetFromComCard and cleared by LaunchNewTurn; while true, each hit in TourEtape1
	/// gets 5 extra damage before flooring.
	/// </summary>
	bool canBeCritical = false;
	/// <summary>
	/// Set only for ulrich's action 3; TourEtape1 then applies paralysis instead of damage.
	/// </summary>
	bool toParalyze = false;

	/// <summary>
	/// Freezes only the jeremie countdown in UpdateTimer; animation waits still advance.
	/// </summary>
	public bool timersPaused;

	public BattleGuide currentBattleGuideCombo = null;
    /// <summary>
    /// Notified from IsBattleFinished when the xana side is emptied.
    /// </summary>
    public MazeSpecialTile linkedMazeTile;

	/// /////////////////////////////////////////////////////////////////////
	/// /////////////////////////////////////////////////////////////////////
	public void TargetFromIA(){


		// Chooses targets for any xana turn and for a jeremie turn whose countdown ran out, then
		// hands over to TourEtape0. For xana attackers it may first replace typeCombatSelection
		// with one of the special codes 24 to 27.
		if (debugCombatV)
			Debug.Log ("TargetFromIA " + typeCombatSelection);

		// franz always takes its action 3, whatever was selected.
		if (currentBattleGuide.nom == "franz") {
			typeCombatSelection = 3;
		}


		if (currentBattleGuide.camp == Camps.xana) {
			BattleGuide tempBG= null;
			// Looks for an aelita enemy that still holds a guide; the special xana actions below
			// all depend on it.
			foreach (BattleGuide bg in battleG_potentialEnemyTarget) {
				
				if (bg.nom == "aelita" && !bg.recyclable) {
					tempBG = bg;
					break;
				}
			}
			var tempFound = false;
			foreach (BattleGuide bg in battleG_potentialAllyTarget) {
				if (bg.nom == "william") {
					tempFound = true;
					break;
				}
			}
			if (currentBattleGuide.camp == Camps.xana) {
				// Action 25 needs the attacker to be william, aelita present as an enemy,
				// FranzFonctions.IsAliveAndHidden and at most one enemy left.
				if (FranzFonctions.IsAliveAndHidden () && tempBG != null && currentBattleGuide.nom == "william" && battleG_potentialEnemyTarget.Count <= 1) {
					typeCombatSelection = 25;

				}
				// Action 26 needs no allies, a definitive control flag, no earlier call this
				// virtualization and enough AP; for example william alone with 3 AP gets 26
				// because 3 >= atkAP_26 (2).
				if (LyokoGuerrier.GetByName (currentBattleGuide.nom) != null) {
					if (typeCombatSelection != 25) {
						if (battleG_potentialAllyTarget.Count < 1) {
							if (LyokoGuerrier.GetByName (currentBattleGuide.nom).isDefinitiveControl) {
								if (!LyokoGuerrier.GetByName (currentBattleGuide.nom).xanafiedFunction.allyCalledOncePerVirt) {
									if (currentBattleGuide.AP >= atkAP_26) {
										typeCombatSelection = 26;
									}
								}
							}
						}
					}
				}
				// With william also present as an ally, aelita as sole enemy gives support action
				// 27; otherwise aelita is removed from the candidates and 24 picks at random, so
				// with aelita and odd as enemies odd is hit.
				if (FranzFonctions.IsAliveAndHidden () && tempBG != null && typeCombatSelection != 25 && typeCombatSelection != 26) {
					if (tempFound) {
						if (battleG_potentialEnemyTarget.Count == 1) {
							typeCombatSelection = 27;
						} else {
							battleG_potentialEnemyTarget.Remove (tempBG);
							typeCombatSelection = 24;
						}

					}

				}

			}
		}

		// 24 shares the random path; TargetRandom may still turn 0 or 24 into 1 or 2 for a xana
		// attacker.
		switch (typeCombatSelection) {
		case 0:
		case 24:
			TargetRandom ();
			break;
			
		case 1:
			TargetMostPowerful ();
			break;
			
		case 2:
			TargetEverybody ();
			break;
			
		case 3:
			if (currentBattleGuide.nom == "yumi") {
				TargetAllies ();
			} else if (currentBattleGuide.nom == "aelita" || currentBattleGuide.nom == "odd" || currentBattleGuide.nom == "franz") {
				TargetItself ();
			} else if (currentBattleGuide.nom == "ulrich") {
				toParalyze = true;
				TargetMostPowerful ();
			} else if (currentBattleGuide.nom == "william") {
				TargetEnemies ();
			}
			// On the jeremie side a LyokoGuerrier's special attack is reset once it has been used.
			if (battleG_Attaquants == JeremieBattleGuides) {
				if (currentBattleGuide.lgType == LgTypes.LyokoGuerrier) {
					LyokoGuerrier.GetByName (currentBattleGuide.nom).RazSpecialAtk ();
				}
			}

			break;	
		// Targets aelita directly; TourEtape2 then runs the supersmoke effect on her guide.
		case 25:
			ciblageAmi = false;
			foreach (BattleGuide bg in battleG_potentialEnemyTarget) {
				if (bg.nom == "aelita") {
					battleG_Target.Add (bg);
					break;
				}

			}
			break;

		case 26:
			TargetItself ();
			break;


		case 27:
			TargetXanaWilliamAlly ();
			break;
		}
		TourEtape0 ();



	}

	/// <summary>
	/// Xana rule for hitting everyone: its own side, itself included, has at most two cards, at
	/// least three enemies, PV at most 15 and it is not a kankrelat; for example a lone monster at
	/// 12 PV facing three enemies qualifies.
	/// </summary>
	bool NeedMassiveAttack(){
				
		return (
				battleG_potentialAllyTarget.Count + 1 <= 2 && //ALLIES
				battleG_potentialEnemyTarget.Count >= 3 && //ENNEMIES
				currentBattleGuide.PV <= 15 &&
				currentBattleGuide.linkedGuide.name != "kankrelat"
			);
	}

	/// <summary>
	/// Shrinks a camp container as its slot count grows: 0 or 1 gives scale 2, then 1.8, 1.65,
	/// 1.25, 1 and 0.85 for six; a count above six matches no case and leaves scaleCombien at 0.
	/// </summary>
	public void STEP1_rescale(int lbgCount, RectTransform conteneur = null, bool suivre = false){


		// conteneur must be passed despite its default, as it is dereferenced here and below.
		if (debugCombatV)
			Debug.Log (conteneur.name + " lbgCount : " + lbgCount);

			if (firstTurnOfBattle) {
				rescaleSpeed = 0f;
			} else {
				rescaleSpeed = 1f;
			}
			float scaleCombien = 0f;
			switch (lbgCount) {
			case 0:
			case 1:
				scaleCombien = 2f;
				break;
			case 2:
				scaleCombien = 1.8f;
				break;
			case 3:
				scaleCombien = 1.65f;
				break;
			case 4:
				scaleCombien = 1.25f;
				break;
			case 5:
				scaleCombien = 1f;
				break;
			case 6:
				scaleCombien = 0.85f;
				break;	
			}


			// Fewer cards sit lower: Y 100 for up to one card, 180 for two, 240 otherwise, over
			// half the scale duration.
			switch (lbgCount) {
			case 0:
			case 1:
				conteneur.transform.DOLocalMoveY( 100, rescaleSpeed/2, false);
				break;	
			case 2:
				conteneur.transform.DOLocalMoveY( 180, rescaleSpeed/2, false);
				break;
			default:
				conteneur.transform.DOLocalMoveY( 240, rescaleSpeed/2, false);
				break;
			}


		// With suivre, engagement waits for the scale tween to finish; UpdateNbGuides sets it only
		// for the xana container.
		if (suivre) {
			conteneur.transform.DOScale (scaleCombien,rescaleSpeed).OnComplete (STEP2_UpdatePresenceGuides);
		} else {
			conteneur.transform.DOScale (scaleCombien,rescaleSpeed);
		}

	}

	/// <summary>
	/// Queues a guide into its camp's waiting list and engages it, then recurses into its nested
	/// guides so a whole group enters together; guides refused by CanAddToBattle are skipped.
	/// </summary>
	public void AddBattleGuide( LyokoGuide a = null , bool meneur = true){

		if (!a.CanAddToBattle (false)) {
			Debug.Log ("TRY AddBattleGuideCalled CANNOT BE ADDED TO BATTLE : " + a.nom + " " + a.idUnique);
			return;
		}
		// DOKill stops any DOTween tween still running on franz's transform before it joins.
		if (a.nom == "franz") {
			a.transform.DOKill (false);
		}
		
		if (!a.inBattle) {
			// The OverV type is checked before the camp, so an OverV guide goes to the OverV list
			// whatever its camp.
			if (a.lgType == LgTypes.Overv) {
				OverVGuides_rajout.Add (a);
			} else if (a.camp == Camps.xana) {
				XanaGuides_rajout.Add (a);
			} else if (a.camp == Camps.jeremie) {
				JeremieGuides_rajout.Add (a);
			}
			a.EngageBattle (this);
				
				if (a.nestedIN != null && a.nestedLG.Count > 0) {
					Debug.LogError ("erreur, le LG " + a.nom + " est à la fois meneur ET dans un groupe");
				}


			// franz returns before its nested guides are added.
			if (a.nom == "franz")
				return;
			
			// A nested guide already in battle lands in the warning branch below instead of being
			// queued twice.
			foreach (LyokoGuide guide in a.nestedLG) {
				Debug.Log ("call nested LG : AddLG : [" + guide.idUnique + "] from [" + a.idUnique + "]");
				AddBattleGuide (guide, true);
			}

		} else {
			Debug.LogWarning ("cette fonction ne devrait pas être appellée une seconde fois, il y a eu une erreur");
		}


	}

	bool IsOverV_inBattle(){
		foreach (var bg in AllBattleGuides) {
			if (bg.lgType == LgTypes.Overv) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Every scene adds itself in Init; RazALL and UpdateTimersFast go through this list.
	/// </summary>
	public static List<CombatScene> liste = new List<CombatScene>();
	/// <summary>
	/// False while a battle runs in this scene, true once it is reset.
	/// </summary>
	public bool recyclable = true;

    void TargetEnemies(){
		ciblageAmi = false;
		if (debugCombatV)Debug.Log (">>>>>>>targetAllEnemies");
		// Targets the candidate list itself rather than a copy.
		battleG_Target = battleG_potentialEnemyTarget;

	}

	void TargetItself(){
		if (debugCombatV)Debug.Log (">>>>>>>TargetItself");
		// Adds no target, so the target loops in TourEtape0 and TourEtape1 do nothing; self
		// effects are applied in TourEtape1 by attacker name.
		ciblageAmi = true;

	}

	void TargetMostPowerful(){
		if (debugCombatV)Debug.Log (">>>>>>>TargetMostPowerful");
		// Scores each enemy as ATT*50 + DEF*50 + PV and keeps the first highest, since only a
		// strictly greater score replaces it: ATT 2, DEF 1, PV 60 scores 210 and loses to ATT 1,
		// DEF 2, PV 70 at 220.
		int i = 0;
		BattleGuide bgTarget = null;
		foreach (BattleGuide dummyBG in battleG_potentialEnemyTarget) {

			if (i == 0) {
				bgTarget = dummyBG;
			} else {
				if (dummyBG.ATT * 50 + dummyBG.DEF * 50 + dummyBG.PV > bgTarget.ATT * 50 + bgTarget.DEF * 50 + bgTarget.PV) {
					bgTarget = dummyBG;
				}

			}
			i++;
		}
		battleG_Target.Add (bgTarget);


	}

	public void STEP2_UpdatePresenceGuides(){ 
		
		// Rebuilds the wait list from slot state: each slot holding a guide but not yet engaged is
		// engaged and waited on, then T_waitAnims lets UpdateTimer poll for the reveals.
		waitForEndAnm.Clear ();
		foreach (var bg in AllBattleGuides) {
			if (!bg.engagement && bg.doExists ()) {
				waitForEndAnm.Add (bg);
				bg.engager ();
			}
		}
		T_waitAnims.Start ();

	}

	public void afterResultAnim()
	{
		razDuCombat ();
	}



	public void PrepareNewTurn(){
		if (debugCombatV)Debug.Log ("PrepareNewTurn");
		UpdateNbGuides ();
		
	
	}

	public int GetBattleGuides_Actives( List<BattleGuide> bgL ){
		int i = 0;
		foreach (var bg in bgL) {
			// Counts a slot while it holds a guide or is still engaged, so cards still leaving
			// keep their place in the layout.
			if (bg.doExists () || bg.engagement) {
				i++;
			}
		}

		return i;
	}

	public void TargetFromComCard(BattleGuide bg, bool isCritical) {
		// Applies the player's choice from a command card: bg is the target, or the combo partner
		// for action 4, and the critical flag stays on until the next LaunchNewTurn.
		if (debugCombatV) Debug.Log ("TargetFromComCard");
		if (isCritical) {
			canBeCritical = true;
		}
		// Combo: the partner's combo entry names a monster, and every existing opponent with that
		// name becomes a target while both allies move to combo positions.
		if (typeCombatSelection == 4) { // combo
			currentBattleGuideCombo = bg;
			string mName = RefLyokoLife.Get (currentBattleGuide.nom).GetComboByName (currentBattleGuideCombo.nom).nomMonstre;
			foreach (var opposant in battleG_Opposants) {
				if (opposant.doExists()&& opposant.nom == mName) {
					battleG_Target.Add (opposant);
				}
			}
			currentBattleGuide.moveToCombo (false);
			currentBattleGuideCombo.moveToCombo (true);


		} else if (typeCombatSelection == 5) {
			battleG_Target.Add (bg);
			ciblageAmi = true;
		} else {
			battleG_Target.Add (bg);
		}

		TourEtape0 ();
	
	}

	/// /////////////////////////////////////////////////////////////////////
	/// /////////////////////////////////////////////////////////////////////

	public void UpdateNbGuides()
	{
		// Each waiting list is walked backwards so removing a destroyed guide cannot shift entries
		// not yet visited; every other guide is given a free slot of its camp and waited on.
		int i = 0;
		i = JeremieGuides_rajout.Count - 1;
		while (i >= 0)
		{
			LyokoGuide guide = JeremieGuides_rajout[i];
			if (guide == null || guide.enDestruction)
			{
				JeremieGuides_rajout.Remove (guide);
			}else{
				BattleGuide result = BattleGuide.getFreeBattleGuide (JeremieBattleGuides);
				waitForEndAnm.Add (result);
				result.assign (guide);
			}
			i--;
		}
		 i = XanaGuides_rajout.Count - 1;
		while (i >= 0)
		{
			LyokoGuide guide = XanaGuides_rajout [i];
			if ( guide == null || guide.enDestruction ) {
				XanaGuides_rajout.Remove (guide);
			}else{
				BattleGuide result = BattleGuide.getFreeBattleGuide (XanaBattleGuides);
				waitForEndAnm.Add (result);
				result.assign (guide);
			}
			i--;
		}
		 i = OverVGuides_rajout.Count - 1;
		while (i >= 0)
		{
			LyokoGuide guide = OverVGuides_rajout [i];
			if (guide == null || guide.enDestruction) {
				OverVGuides_rajout.Remove (guide);
			}else{
				BattleGuide result = BattleGuide.getFreeBattleGuide (OverVBattleGuides);
				waitForEndAnm.Add (result);
				result.assign (guide);
			}
			i--;
		}
		// Lists are emptied once processed; guides queued later are picked up by the next
		// PrepareNewTurn.
		XanaGuides_rajout.Clear ();
		JeremieGuides_rajout.Clear ();
		OverVGuides_rajout.Clear ();


		if (GetBattleGuides_Actives (OverVBattleGuides) > savedBGactives_O) {
			savedBGactives_O = GetBattleGuides_Actives (OverVBattleGuides);
		}
		

		// The jeremie container is sized by the larger of its own and the OverV high-water marks,
		// and only when the jeremie count has grown.
		if (GetBattleGuides_Actives (JeremieBattleGuides) > savedBGactives_J) {
			savedBGactives_J = GetBattleGuides_Actives (JeremieBattleGuides);

			if (savedBGactives_O > savedBGactives_J) {
				savedBGactives_J = savedBGactives_O;
			}

			STEP1_rescale (savedBGactives_J, conteneurJeremieResize);
		}
		// STEP2_UpdatePresenceGuides runs once per call: chained after the xana tween when that
		// side grew, called at once otherwise.
		if (GetBattleGuides_Actives (XanaBattleGuides) > savedBGactives_X) {
			savedBGactives_X = GetBattleGuides_Actives (XanaBattleGuides);
			STEP1_rescale (savedBGactives_X, conteneurXanaResize, true);			
		} else {
			STEP2_UpdatePresenceGuides ();
		}
	}

	public void LaunchNewTurn(){
		// Clears per-turn state and finds who acts next: an attacker with extra turns acts again,
		// otherwise the index advances through the current side and swaps sides at the end.
		canBeCritical = false;
		currentBattleGuideCombo = null;
		if (debugCombatV)Debug.Log ("LaunchNewTurn");
		attackTxt.transform.localPosition = attackTxt_basePos;
		battleG_Target.Clear ();
		battleG_Target =  new List<BattleGuide> ();
		
		battleG_potentialEnemyTarget.Clear ();
		battleG_potentialAllyTarget.Clear ();

		// Caps the search: each skipped slot counts one, so if no slot can act the loop stops and
		// the battle is reset below.
		int maxLoops =  JeremieBattleGuides.Count + XanaBattleGuides.Count;
		int i = 0;
		bool start = false;
		bool finDeTour = false;
		toParalyze = false;
		ciblageAmi = false;

		Debug.Log ("idAttaquant " + idAttaquant);

		// An attacker with tourSupplementaires left keeps its turn, spending one extra turn
		// instead of the index moving on.
		if (idAttaquant != -1 &&  battleG_Attaquants!= null && battleG_Attaquants.Count > 0 && battleG_Attaquants[idAttaquant] != null && battleG_Attaquants [idAttaquant].doExists () && battleG_Attaquants [idAttaquant].tourSupplementaires >0 ) {
			currentBattleGuide = battleG_Attaquants [idAttaquant];
			currentBattleGuide.operateTourSupp(-1);
			actionCombat.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonCombatTourSupp);
			start = true;

		}else{
			while (i < maxLoops && start == false) {
				
				// Past the last slot the sides swap and the index restarts at -1; the swap does
				// not consume a loop step.
				if (battleG_Attaquants != null && battleG_Opposants != null && idAttaquant < battleG_Attaquants.Count - 1) {
					idAttaquant++;
					currentBattleGuide = battleG_Attaquants [idAttaquant];

					// A slot acts only if it holds a guide that is not meduse, has PV above 0 and
					// is neither falling nor unconscious.
					if (currentBattleGuide.doExists ()  && currentBattleGuide.nom != "meduse" &&currentBattleGuide.PV >0 &&  !currentBattleGuide.linkedGuide.T_chute.IsRunning() && !currentBattleGuide.linkedGuide.IsUnconscious()) {
						// Paralysis code 6 counts down paralysieReste at each visit: from 3 the
						// slot is skipped twice and acts on the third visit, when the count
						// reaches 0 and blocageATT is cleared.
						if (currentBattleGuide.blocageATT == 6) {
							currentBattleGuide.paralysieReste--;
							if (currentBattleGuide.paralysieReste <= 0) {
									Debug.Log ("n'est plus paralysé!");
								currentBattleGuide.blocageATT = 0;
								currentBattleGuide.correpondanceAP_PV ();
							}
						}
						// Confusion also counts down per visit, and the slot acts only once it is
						// 0; any other nonzero blocageATT is not counted down here and keeps the
						// slot skipped.
						if (currentBattleGuide.startConfusionReste > 0) {
							currentBattleGuide.startConfusionReste--;
						}


						if (currentBattleGuide.blocageATT == 0 && currentBattleGuide.startConfusionReste == 0) {
							start = true;
						} else {
							i++;
						}
					} else {
						i++;
					
					}
				} else {
					if (battleG_Attaquants == JeremieBattleGuides) {
						battleG_Attaquants = XanaBattleGuides;
						battleG_Opposants = JeremieBattleGuides;
					} else {
						battleG_Attaquants = JeremieBattleGuides;
						battleG_Opposants = XanaBattleGuides;
					}
					idAttaquant = -1; 
					finDeTour = true;
				}

			}
		}
		string s = "";
		foreach (BattleGuide bg in battleG_Attaquants) {
			if (bg.doExists ())
				s += bg.nom + " ";
		}

		// At a swap, the side about to act leaves defense mode, so a defense chosen last pass
		// lasts until its next pass.
		if (finDeTour) {
			foreach (BattleGuide bg in battleG_Attaquants) {				
				bg.ModeDefense = false;
				bg.correpondanceAP_PV ();
			}
			tourCompletTotal++;
		}
		currentBattleGuide.augmenterChargement ();
		currentBattleGuide.correpondanceAP_PV ();
		if (debugCombatV)Debug.Log ("listeAttaquants: "+ s );

		// No eligible attacker was found, so the battle ends.
		if (!start) {
			razDuCombat ();
		} else {
			foreach (var bg in AllBattleGuides) {
				if (!bg.recyclable) {
					bg.linkedGuide.attendsBattleTurn = true;
				}
			}
			currentBattleGuide.linkedGuide.StartBattleTurn ();
			if (debugCombatV)Debug.Log (">>>>>>>>>>>>>>>>>>>>>>>>TOUR de "+currentBattleGuide.nom + "-(idAttaquant:" + idAttaquant );

			majModificateurs ();

			// Reset to 0 so an AI or timed-out turn defaults to the basic attack unless
			// TargetFromIA or TargetRandom changes it.
			typeCombatSelection = 0;

			MSG.affMultiple (MSG.GetWord("debutCombat") + " " + currentBattleGuide.nomTraduit, MSGcolor.blue);
			actionCombat.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonCombatCarteEngagement);

			// A jeremie attacker moves to the center while the player chooses; a xana attacker
			// goes straight to the duel.
			if (battleG_Attaquants == JeremieBattleGuides) {
				currentBattleGuide.moveToCenterItself ();
			} else {
				currentBattleGuide.moveToDuel ();
			}

			foreach (BattleGuide bg in battleG_Opposants) {
				if (bg.doExists ()) {
					battleG_potentialEnemyTarget.Add (bg);
				}
			}
			foreach (BattleGuide bg in battleG_Attaquants) {
				if (bg.doExists () && bg != currentBattleGuide) {
					battleG_potentialAllyTarget.Add (bg);
				}
			}

			// With no enemy left the battle is cancelled; franz alone against a meduse in the
			// first opponent slot destroys that meduse instead of fighting it.
			if (battleG_potentialEnemyTarget.Count == 0) {
				Debug.Log ("combat annulé, pas de cible disponible du côté des attaqués");
				start = false;
				razDuCombat ();
			} else if (battleG_potentialEnemyTarget.Count == 1 && battleG_potentialAllyTarget.Count == 0 && currentBattleGuide.nom == "franz" && battleG_Opposants [0].nom == "meduse") {
				Debug.Log ("combat annulé, franz contre meduse, seul, la méduse est donc détruite");
				start = false;
				battleG_Opposants [0].eliminer (false);
				razDuCombat ();
			} else {
				finDeTourActive = false;
				Debug.Log ("Suite " + battleG_Target.Count);
				// Xana chooses at once; the jeremie side gets a battleTimer of 100 lowered each
				// tick at the difficulty's speed.
				if (battleG_Attaquants == XanaBattleGuides ) {
					TargetFromIA ();
				} else {
					var _speed = DifficultyManager.getBattleTurnSpeed();
					currentBattleGuide.battleTimer = 100;
					T_tourDeJeu.setSpeed(_speed );
					T_tourDeJeu.Start ();
				}
			}
		} 
	}

	/////////////////////////////////////////////////////////////////////
	/////////////////////////////////////////////////////////////////////

	public void TourEtape0()
    {
		// Stops the countdown, redirects vehicle attacks, moves the cards into place and plays the
		// versus animation.
		T_tourDeJeu.Stop ();

		if (debugCombatV)Debug.Log ("TOUR_Etape0");
		// Self and ally actions move the attack text 90 down; LaunchNewTurn puts it back.
		if (typeCombatSelection == 5 || ( typeCombatSelection ==3 && (currentBattleGuide.nom == "aelita" || currentBattleGuide.nom == "odd" || currentBattleGuide.nom == "yumi"  || currentBattleGuide.nom == "franz") )) {
			attackTxt.transform.localPosition = attackTxt_basePos + new Vector3 (0f, -90f, 0f);
		}
		// After enough complete turns, a single xana attack on a guide riding a vehicle is
		// redirected to the OverV slot holding that vehicle.
		if (tourCompletTotal >= DifficultyManager.getCompleteTurn_BeforeAtkVehicule() && battleG_Target.Count == 1 && battleG_Attaquants == XanaBattleGuides && battleG_Target[0].linkedGuide._currentVehicule) { //AUTOLOCK VEHICULE
			foreach (var bgOverv in OverVBattleGuides ) {
				if (bgOverv.linkedGuide == battleG_Target [0].linkedGuide._currentVehicule) {
					battleG_Target [0] = bgOverv;
					break;
				}
			}
		}

		currentBattleGuide.linkedGuide.isAttacking = true;
		for (int i2 = 0; i2 < battleG_Target.Count; i2++) {
			BattleGuide bg = battleG_Target [i2];
		
		
			// Several ally targets line up on the attacker's side; a single ally target does not
			// move.
			if (ciblageAmi) {
				if (battleG_Target.Count > 1) {
					if (battleG_Attaquants == JeremieBattleGuides) {
						bg.cg.transform.DOMoveX (JeremiePosBig.position.x, vitesseTransition);
					} else if (battleG_Attaquants == XanaBattleGuides) {
						bg.cg.transform.DOMoveX (XanaPosBig.position.x, vitesseTransition);
					}
				}
			} else {
				if (battleG_Attaquants == JeremieBattleGuides) {
					currentBattleGuide.moveToDuel ();
				}
				// Several enemy targets line up at the opposite big position, a single one joins
				// the duel.
				if (battleG_Target.Count > 1) {
					if (battleG_Attaquants == JeremieBattleGuides) {
						bg.cg.transform.DOMoveX (XanaPosBig.position.x, vitesseTransition);
					} else if (battleG_Attaquants == XanaBattleGuides) {
						bg.cg.transform.DOMoveX (JeremiePosBig.position.x, vitesseTransition);
					}
				} else {
					bg.moveToDuel ();
				}
			}
			actionCombat.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonCombatCarteEngagement);

		}
		if (typeCombatSelection == 3) {
			
			if (currentBattleGuide.nom == "aelita" || currentBattleGuide.nom == "odd") {
				currentBattleGuide.rotate360 ();
				actionCombat.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonCombatCarteTourne360);
			
			}
		}

		if (typeCombatSelection == 5) {
			
			currentBattleGuide.sacrificeFlash ();
			actionCombat.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonCombatSacrifice);
		}



		// Clears the charge counter of the action used: slot 0 for action 3, slot 1 for combo 4
		// and action 5.
		if (typeCombatSelection == 3) {
			currentBattleGuide.chargementAtkSCS [0] = 0;
		}
		if (typeCombatSelection == 4) {
			currentBattleGuide.chargementAtkSCS [1] = 0;
		}
		if (typeCombatSelection == 5) {
			currentBattleGuide.chargementAtkSCS [1] = 0;
		}



		versusTxt.GetComponent<Image>().enabled = !ciblageAmi;
		versusTxt.gameObject.SetActive (true);
		versusTxt.anim.Play ("versusAppear");
	}

	public void TourEtape1(){
		if (debugCombatV)Debug.Log ("TOUR_Etape1");
		List<float> coefAttaques = new List<float> ();
		// Damage coefficients per action 0 to 5; 24 reuses the coefficient of action 0 and 25 to
		// 27 keep 0, so they deal no damage.
		coefAttaques.AddMany (new float[] { 50f,100f,50f,  0f,100f,   0f});

		float theCoef = 0;
		if (typeCombatSelection == 24) {
			theCoef = coefAttaques [0];
		}
		if (typeCombatSelection < 24) {
			theCoef = coefAttaques [typeCombatSelection];
		}
		Debug.Log("degats infligés: "+ theCoef +" qui seront multipliés par l'ATT (sans compter def adverse) "+ currentBattleGuide.ATT +" --> "+(theCoef * currentBattleGuide.ATT));

		// Action 3 self effects: aelita defends and gains 10 PV, odd defends, and franz gains 9 AP
		// when under 2 AP, otherwise 40 PV for 2 AP.
		if (typeCombatSelection == 3) {
			if ( currentBattleGuide.nom == "aelita") {
				currentBattleGuide.ModeDefense = true;
				currentBattleGuide.operatePV(10,false);
			} else if (currentBattleGuide.nom == "odd") {
				currentBattleGuide.ModeDefense = true;
			} else if (currentBattleGuide.nom == "franz") {
				Debug.Log("FRANZ DO REGAIN");
				if (currentBattleGuide.AP < 2) {
						Debug.Log("FRANZ DO REGAIN AP");
					currentBattleGuide.operateAP(9);
				}
				else {
						Debug.Log("FRANZ DO REGAIN PV");
					currentBattleGuide.operatePV(40,false);
					currentBattleGuide.operateAP(-2);	
				}

			}
		}



		if (typeCombatSelection == 26) {
			currentBattleGuide.operateAP (-atkAP_26);
		}

		// Support: the target heals 30 PV if under 100, else gains 3 AP if under 8.
		if (typeCombatSelection == 27) {
			if (battleG_Target [0].PV < 100) {
				battleG_Target [0].operatePV (30, false);
			} else if (battleG_Target [0].AP < 8) {
				battleG_Target [0].operateAP (3);
			}
			battleG_Target [0].correpondanceAP_PV ();
		}

		currentBattleGuide.correpondanceAP_PV ();
		if (currentBattleGuideCombo != null) {
			currentBattleGuideCombo.correpondanceAP_PV ();
		}
		majModificateurs ();
		float degats;

		foreach (BattleGuide bg in battleG_Target) {
		

			// An odd in defense takes xana hits for its allies, and the damage is sent back to the
			// attacker instead.
			var cibleIsHim = bg;
			if (bg.ModeDefense && bg.nom == "odd" && battleG_Attaquants == XanaBattleGuides ) {
				cibleIsHim = currentBattleGuide;
			}

			if (!toParalyze && typeCombatSelection != 5) {
				// Damage is coef * ATT / DEF, floored: coef 50, ATT 2, DEF 4 gives 25; a defending
				// target takes a third, 8.33, and a critical adds 5, so 13 is applied.
				degats = theCoef * currentBattleGuide.ATT / bg.DEF;
				if (bg.ModeDefense) {
					if (bg.nom == "aelita") {
						degats = 0;
					} else if (bg.nom == "odd") {
						// Odd's reflected damage ignores DEF and is halved when applied: coef 50
						// and ATT 3 give 100, so the attacker loses 50.
						degats = theCoef * currentBattleGuide.ATT / 1.5f;
					} else {
						degats /= 3;
					}
				}
				if (bg.adnState == DnaModes.confusion) {
					degats /= 1.5f;
				}
				if (canBeCritical) {
					degats += 5;
				}
				degats = Mathf.FloorToInt (degats);
				
				if (degats > 0) {
					// OverV cards do not lose numeric PV: any positive hit sets PV to 50, or to 0
					// if it was already 50, so two hits destroy one.
					if (cibleIsHim.lgType == LgTypes.Overv) {
						if (cibleIsHim.PV == 50) {
							cibleIsHim.PV = 0;
						} else {
							cibleIsHim.PV = 50;
						}
					} else {
						
						

						if (bg.ModeDefense && bg.nom== "odd") {
							cibleIsHim.operatePV (- Mathf.FloorToInt (degats / 2),false);
						} else {
							cibleIsHim.operatePV ((int)-degats, canBeCritical);
						}
						// The critical label depends on whether the hit finished the target.
						if (cibleIsHim.PV <= 0) {
							if (canBeCritical) {
								criticTxt.aff (BattletxtType.critic, MSG.GetWord("coupCritique"));
							}
						} else {
							if (canBeCritical) {
								criticTxt.aff (BattletxtType.critic, MSG.GetWord("bonusDegats"));
							}
						}
					}
				}
			}
				
			// Paralysis replaces damage with code 6 for three visits, which LaunchNewTurn counts
			// down.
			if (toParalyze) {
				bg.blocageATT = 6;
				bg.paralysieReste = 3;
			}

			if (typeCombatSelection == 3 && currentBattleGuide.nom == "block") {
				bg.blocageATT = 4;
			}

			if (typeCombatSelection == 3 && currentBattleGuide.nom == "william") {
				bg.operateAP (-2);
				bg.operatePV (-10, true);
			}

			if (typeCombatSelection == 3 && currentBattleGuide.nom == "yumi") {	
				if (debugCombatV)Debug.Log ("GAIN AP POUR "+bg.nom);
				bg.operateAP (2);
			}

			// Action 5 gives each target two extra turns, used up one at a time in LaunchNewTurn.
			if (typeCombatSelection == 5) {
				
				bg.operateTourSupp (2);
			}

			// A clone_polymorphe at 20 PV or less with enough AP copies its opponent: as target it
			// becomes the attacker, or aelita against franz; as attacker it becomes the defending
			// odd that sent its hit back, then trades 4 AP for 100 PV.
			if (cibleIsHim.nom == "clone_polymorphe" && cibleIsHim.PV <= 20 && cibleIsHim.AP >= DifficultyManager.getCoutPolymorphage ()) {
				if (bg.nom == "clone_polymorphe") {
					if (currentBattleGuide.nom == "franz") {
						bg.linkedGuide.DoPolymorph("aelita",bg);
					} else {
						bg.linkedGuide.DoPolymorph(currentBattleGuide.nom,bg);
					}


				} else if (currentBattleGuide.nom == "clone_polymorphe") {

					if (bg.ModeDefense && bg.nom == "odd") {
						currentBattleGuide.linkedGuide.DoPolymorph(bg.nom,currentBattleGuide);
					}else {
						Debug.LogWarning ("SHOULDN'T HAPPEN");
					}
				}
				cibleIsHim.operateAP (-4);
				cibleIsHim.operatePV (100, false);

			}

			cibleIsHim.correpondanceAP_PV ();
			Debug.Log (" target "+bg.nom+" n'a plus que " + bg.PV+" PV");

		}
		if (debugCombatV)Debug.Log ("typeCombatSelection " + typeCombatSelection + " // new AP for " + currentBattleGuide.nom + " : " + currentBattleGuide.AP);
		// Actions 1 to 23 cost AP from the difficulty table, except for franz; hitting everyone
		// costs one AP per candidate enemy, so three enemies cost 3, and a combo partner pays the
		// same.
		if (typeCombatSelection != 0 && currentBattleGuide.nom != "franz" && typeCombatSelection < 24) {
			int _APcost = DifficultyManager.getDifficultyAtk().getAPcost_byIndex( typeCombatSelection );

			if (typeCombatSelection == 2) {
				_APcost = battleG_potentialEnemyTarget.Count;
			}
			currentBattleGuide.operateAP (-_APcost);
			if (currentBattleGuideCombo != null) {
				currentBattleGuideCombo.operateAP (-_APcost);
			}
		}
			



        currentBattleGuide.correpondanceAP_PV();
        if (currentBattleGuideCombo != null)
        {
            currentBattleGuideCombo.correpondanceAP_PV();
        }

        // Action 24 shows the first attack name; a clone shows names from the form it has taken.
        if (typeCombatSelection == 24)
        {
            attackTxt.aff(BattletxtType.attackName, RefLyokoLife.Get(currentBattleGuide.nom).attaquesListe[0]);
        }
        else if (typeCombatSelection == 25)
        {
            attackTxt.aff(BattletxtType.attackName, MSG.GetWord("att_supersmokenest"));
        }
        else if (typeCombatSelection == 26)
        {
            attackTxt.aff(BattletxtType.attackName, MSG.GetWord("att_invocation"));
        }
        else if (typeCombatSelection == 27)
        {
            attackTxt.aff(BattletxtType.attackName, MSG.GetWord("att_soutien"));
        }
        else if (currentBattleGuide.nom == "clone_polymorphe")
        {
            attackTxt.aff(BattletxtType.attackName, RefLyokoLife.Get(currentBattleGuide.polymorphisme).attaquesListe[typeCombatSelection]);
        }
        else
        {
            attackTxt.aff(BattletxtType.attackName, RefLyokoLife.Get(currentBattleGuide.nom).attaquesListe[typeCombatSelection]);
        }

    }

	bool IsBattleFinished(){
		// Counts occupied slots per camp; the battle ends when either is empty, showing a draw if
		// both are, victory if only xana is, else defeat.
		bool finished = false;
		verifFIN_x = 0;
		verifFIN_j = 0;
		foreach (BattleGuide bg in XanaBattleGuides) {
			if (bg.doExists ()) {
				verifFIN_x++;
			}
		}
		foreach (BattleGuide bg in JeremieBattleGuides) {
			if (bg.doExists ()) {
				verifFIN_j++;
			}
		}
		if (verifFIN_x == 0 || verifFIN_j == 0) {
			finished = true;
			generalTxt.gameObject.SetActive (true);
			if (verifFIN_x == 0 && verifFIN_j == 0) {
				generalTxt.aff (BattletxtType.egalite, string.Empty);
			} else if (verifFIN_x == 0) {
				generalTxt.aff (BattletxtType.victoire, string.Empty);
				Debug.Log ("VICTORY SHOW");
				if (linkedMazeTile != null) {
					linkedMazeTile.OnMazeTileBattleEnded ();
				}
			} else if (verifFIN_j == 0) {
				generalTxt.aff (BattletxtType.defaite, string.Empty);
			}
		}
		return finished;
	}


	public void initNewBattle(LyokoGuide executant, LyokoGuide opposant,MazeSpecialTile mazeTile = null){
		// Resets texts, counters and slots for a new fight, shows the battle zone and camera, then
		// queues both sides with their nested guides.
		linkedMazeTile = mazeTile;
		XanaGuides_rajout.Clear ();
		JeremieGuides_rajout.Clear ();
		OverVGuides_rajout.Clear ();
		versusTxt.gameObject.SetActive(false);
		attackTxt.gameObject.SetActive(false);
		generalTxt.gameObject.SetActive(false);
		criticTxt.gameObject.SetActive(false);
		firstTurnOfBattle = true;
		tourCompletTotal = 0;
		attackTxt.TXT.text = "";
		generalTxt.TXT.text = "";
		criticTxt.TXT.text = "";

		// -1 makes the first UpdateNbGuides rescale both containers.
		savedBGactives_X = -1;
		savedBGactives_J = -1;
		savedBGactives_O = -1;

		foreach (var bg in AllBattleGuides)
		{
			bg.effacer();
		}
		actionCombat.graph.battleZone.initSecondaire (executant, opposant);

		camPivotObj.transform.position = actionCombat.graph.battleZone.transform.position - new Vector3(0f, 20f, 0f);
		camPivotObj.gameObject.SetActive(true);

		combatEnCours = true;
		recyclable = false;
		gameObject.SetActive (true);
		idAttaquant = -1;

		AddBattleGuide (executant, true);
		AddBattleGuide (opposant, true);

		generalTxt.aff(BattletxtType.combat, string.Empty);

	}

	public void razDuCombat(){
		// Tears down only while a battle runs, but always notifies actionCombat, so a second call
		// only repeats that notification.
		if (debugCombatV)Debug.Log ("RAZcombat");
		if (combatEnCours) {
			foreach (BattleGuide bg in AllBattleGuides) {
				bg.razAfterBattle ();
			}
			// Guides still queued without a slot are released here, as razAfterBattle above only
			// reaches slot-held guides.
			foreach (LyokoGuide guide in XanaGuides_rajout) {
				if (!guide.recyclable) {
					if (!guide.enDestruction) {
						if (guide.inBattle) {
							guide.EndBattle (guide.idUnique);
						}
					}
				}
			}
			foreach (LyokoGuide guide in JeremieGuides_rajout) {
				if (!guide.recyclable) {
					if (!guide.enDestruction) {
						if (guide.inBattle) {
							guide.EndBattle (guide.idUnique);
						}
					}
				}
			}
			foreach (LyokoGuide guide in OverVGuides_rajout) {
				if (!guide.recyclable) {
					if (!guide.enDestruction) {
						if (guide.inBattle) {
							guide.EndBattle (guide.idUnique);
						}
					}
				}
			}
			combatEnCours = false;
			T_waitAnims.Stop ();
			T_tourDeJeu.Stop ();
			battleG_Target.Clear ();
			battleG_potentialAllyTarget.Clear ();
			battleG_potentialEnemyTarget.Clear ();
			XanaGuides_rajout.Clear ();
			JeremieGuides_rajout.Clear ();
			OverVGuides_rajout.Clear ();
			currentBattleGuide = null;
			idAttaquant = -1;
			vagueMonstresRameutés = false;
			finDeTourActive = false;
			ciblageAmi = false;
			camPivotObj.gameObject.SetActive(false);
            camCards.gameObject.SetActive(false);
			actionCombat.graph.battleZone.Raz();
			gameObject.SetActive (false);
			recyclable = true;
		}
		actionCombat.endCurrentBattle ();
	}


	void TargetAllies(){
		if (debugCombatV)Debug.Log (">>>>>>>targetAllAllies"+battleG_Target.Count);
		// Only guides held by slots, never OverV and never the attacker, are added.
		foreach (BattleGuide bg in battleG_potentialAllyTarget) {
			if (bg.doExists () && bg.lgType != LgTypes.Overv && bg != currentBattleGuide) {
				battleG_Target.Add (bg);
			}
		}
		ciblageAmi = true;
	}


	public void fixRemove( LyokoGuide lg ){

		// Each loop breaks right after Remove, because continuing a foreach over a changed list
		// would throw.
		foreach (LyokoGuide guide in JeremieGuides_rajout) {
			if (lg == guide) {
				JeremieGuides_rajout.Remove (lg);
				break;
			}


		}
		foreach (LyokoGuide guide in XanaGuides_rajout) {
			if (lg == guide) {
				XanaGuides_rajout.Remove (lg);
				break;
			}

		}
		foreach (LyokoGuide guide in OverVGuides_rajout) {
			if (lg == guide) {
				OverVGuides_rajout.Remove (lg);
				break;
			}

		}

	}

	bool NeedPowerfulAttack(){
		// Xana rule for the strongest-target attack: its side, itself included, is smaller than
		// the enemies and PV is under 50; one ally against three enemies at 40 PV qualifies.
		return (
			battleG_potentialAllyTarget.Count + 1 < battleG_potentialEnemyTarget.Count  &&
			currentBattleGuide.PV < 50
		);


	}

	public void TargetEverybody(){
		ciblageAmi = false;
		// Also forces action 2 so TourEtape1 charges one AP per enemy.
		typeCombatSelection = 2;
		if (debugCombatV)Debug.Log (">>>>>>>TargetEverybody");
		battleG_Target = battleG_potentialEnemyTarget;

	}

	public static void RazALL(){
		
		foreach (var cs in CombatScene.liste) {

			cs.raz ();
		}
	}

	/// <summary>
	/// Besides ending the battle, resets every slot and gives each target list a new instance,
	/// dropping any shared references.
	/// </summary>
	void raz(){
		razDuCombat ();
		foreach (var bg in AllBattleGuides) {
			bg.raz ();
		}
		battleG_Attaquants = new List<BattleGuide> ();
		battleG_Opposants = new List<BattleGuide> ();
		battleG_Target = new List<BattleGuide> ();

		battleG_potentialEnemyTarget = new List<BattleGuide> ();
		battleG_potentialAllyTarget = new List<BattleGuide> ();
		waitFor2_5.Clear ();
		recyclable = true;

	}

	public void TourEtape2(){
		// Runs the effects that create or move guides, then eliminates beaten cards before moving
		// cards back in TourEtape2_5.
		if (debugCombatV)Debug.Log ("TOUR_Etape2");

		Debug.Log ("battleG_Target.Count: " + battleG_Target.Count);
		finDeTourActive = true;
		waitFor2_5.Clear ();
		waitFor2_6.Clear ();
		foreach (BattleGuide bg in battleG_Target) {
			if (typeCombatSelection == 25 && bg.nom == "aelita" && VarG.aelita.IsVirt ()) {
				currentBattleGuide.linkedGuide.DoSupersmoke (VarG.aelita.GetGuide ());
			}
		}
		// Action 26 is marked used for this virtualization, so TargetFromIA will not choose it
		// again, and a manta_noire guide is created.
		if (typeCombatSelection == 26) {
			LyokoGuerrier.GetByName (currentBattleGuide.nom).xanafiedFunction.allyCalledOncePerVirt = true;
			LyokoGuide.Create ("manta_noire", CRDManager.c (currentBattleGuide.linkedGuide), 0, true);
		}

		// Only enemy-targeting actions eliminate, and every slot is checked, the attacker
		// included, so a reflected hit can remove it too.
		if (!ciblageAmi) {
			foreach (BattleGuide bg in AllBattleGuides) {
				if (bg.doExists ()) {
					if (bg.PV <= 0) {
						waitFor2_5.Add (bg);
					} else if (bg.linkedGuide.IsUnconscious () || bg.linkedGuide.T_chute.IsRunning ()) {
						waitFor2_6.Add (bg);
					}
				}
			}
		}

		if (waitFor2_5.Count >= 1) {
			foreach (BattleGuide bg in waitFor2_5) {
				bg.eliminer (false);
			}
		}
		if (waitFor2_6.Count >= 1) {
			foreach (BattleGuide bg in waitFor2_6) {
				bg.eliminer (true);
			}
		}
		TourEtape2_5 ();

	}

	public void TourEtape2_5(){
		if (debugCombatV)Debug.Log ("TOUR_Etape2_5");
		// Sends target, attacker and combo partner back, marks a beaten card's return through the
		// first flag, and hides the texts.
		if (currentBattleGuide.doExists ()) {
			currentBattleGuide.linkedGuide.isAttacking = false;
			currentBattleGuide.linkedGuide.attendsBattleTurn = true;
		}
		actionCombat.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonCombatCarteDesengagement);
		foreach (BattleGuide ennemi in battleG_Target) {

			ennemi.removeFromDuel ();

			if (ennemi.PV <= 0) {
			
				if (battleG_Opposants == JeremieBattleGuides) {
					ennemi.moveBackToOriginalPos (true, true);
				} else {
					ennemi.moveBackToOriginalPos (true, false);
				}

			} else {
				ennemi.moveBackToOriginalPos (false, false);
			}
		}

		bool isEnemyXana = false;
		if (battleG_Attaquants == XanaBattleGuides) {
			isEnemyXana = true;
		}
		if (currentBattleGuide.PV <= 0) {
			currentBattleGuide.moveBackToOriginalPos (true, isEnemyXana);
		} else {
			currentBattleGuide.moveBackToOriginalPos (false, isEnemyXana);
		}

		if (currentBattleGuideCombo != null) {
			if (currentBattleGuideCombo.PV <= 0) {
				currentBattleGuideCombo.moveBackToOriginalPos (true, isEnemyXana);
			} else {
				currentBattleGuideCombo.moveBackToOriginalPos (false, isEnemyXana);
			}
		}


		if (ciblageAmi) {
			versusTxt.GetComponent<Image> ().enabled = false;
		} else {
			versusTxt.GetComponent<Image> ().enabled = true;
		}
		attackTxt.GetComponent<Animator> ().Play ("battleTxtDisappear");
		if ( criticTxt.gameObject.activeSelf ) {
			criticTxt.GetComponent<Animator> ().Play ("battleTxtDisappear");
		}

		versusTxt.anim.Play ("versusDisappear");
		// Action 5 costs the attacker its own card after the effect.
		if (typeCombatSelection == 5) {
			currentBattleGuide.sacrificeFlashEnd();
			currentBattleGuide.eliminer (false);
			Debug.Log ("moveBackToPos");
			currentBattleGuide.moveBackToOriginalPos (false, isEnemyXana);
		}
	}

	public void TourEtape3()
    {
		if (debugCombatV)Debug.Log ("TOUR_etape3");
		// Later rescales now animate; if the battle continues, the next PrepareNewTurn queues
		// newcomers and engages cards again.
		firstTurnOfBattle = false;

		if (!IsBattleFinished ()) {
			if (currentBattleGuide.doExists ()) {
				currentBattleGuide.linkedGuide.SetSuperspeed (100f);
			}
			PrepareNewTurn();
		}
    }

	void UpdateTimer(){
		// Once the reveal wait finishes, newcomers queued meanwhile get another PrepareNewTurn
		// pass before any turn is launched.
		if (T_waitAnims.incrementReach ()){
			var readyPourTour = true;
			foreach (var bg in waitForEndAnm) {
				if(!bg.carteDevoilee){
					readyPourTour = false;
				}
			}
			if (readyPourTour) {
				T_waitAnims.Stop ();
				readyPourTour = false;
				if (JeremieGuides_rajout.Count == 0 && XanaGuides_rajout.Count == 0 && OverVGuides_rajout.Count == 0) {
					LaunchNewTurn ();
				} else {
					PrepareNewTurn ();
				}
			}
		}
		if (T_tourDeJeu.incrementReach () && VarG.modePause == false && timersPaused == false) {

			currentBattleGuide.decrementBattleTimer ();
			// franz drains the timer faster when not alone: up to ten extra steps per tick while
			// battleTimer stays above 1, so about eleven instead of one.
			if (currentBattleGuide.nom == "franz") {
				var franzEffectBooster = 0;
				foreach (var bg in JeremieBattleGuides) {
					if (bg.doExists ()) {
						franzEffectBooster +=1;
					}
				}
				if (franzEffectBooster > 1) { // si pas seul avec FRANZ
					for (int i = 10; i > 0; i--) {                   
						if (currentBattleGuide.battleTimer > 1f)
						{
							currentBattleGuide.decrementBattleTimer ();
						}
					}
				}
			}


			// A timeout lets TargetFromIA pick with typeCombatSelection still 0, so the player's
			// turn becomes a random basic attack.
			if (currentBattleGuide.battleTimer <= 0f) {
				currentBattleGuide.battleTimer = 0f;
				T_tourDeJeu.Stop ();
				TargetFromIA ();
			}
		}
		foreach (var bg in AllBattleGuides) {
			bg.updateMaj ();
		}
		var toDestroy = false;
		// During the player's countdown, engaged slots whose guide is gone, unconscious, or
		// falling while neither being created or destroyed nor in the maze are eliminated, along
		// with slots holding their nested guides.
		if( T_tourDeJeu.IsRunning() ){
			foreach (var bg in AllBattleGuides) {
				
				if (bg.engagement) {
					if (!bg.doExists ()) {
						Debug.Log ("battle guide repéré n'ayant plus de guide, mais étant encore engagé, on le delete");
						if (currentBattleGuide == bg) {
							toDestroy = true;
						}

						bg.eliminer (false);
					} else if (   bg.linkedGuide.IsUnconscious()     ||  bg.linkedGuide.T_chute.IsRunning() && !bg.linkedGuide.enCreationDestruction && bg.linkedGuide.carthagePos != CarthagePos.inMaze ) {
						
						// check if all nested LG of BG are elimined
						foreach (LyokoGuide dummyLG in bg.linkedGuide.nestedLG) {
							foreach (var bgTwo in AllBattleGuides) {
								if ( bgTwo.doExists() && bgTwo.linkedGuide == dummyLG) {
									if (currentBattleGuide == bgTwo) {
										toDestroy = true;
									}
									bgTwo.eliminer(true);
								}
							}
						}



						if (currentBattleGuide == bg) {
							toDestroy = true;
						}
						bg.eliminer (true);

					}
				}
			}
			bool isEnemyXana = false;
			if (battleG_Attaquants == XanaBattleGuides) {
				isEnemyXana = true;
			}

			// An ended battle only stops the countdown; if the current attacker was removed the
			// turn is skipped through TourEtape3.
			if (IsBattleFinished ()) { //si y a + de guide xana ou + de guide jereie actifs


				if ( currentBattleGuideCombo != null ) {
					currentBattleGuideCombo.moveBackToOriginalPos(true, isEnemyXana);
				}
				currentBattleGuide.moveBackToOriginalPos(true, isEnemyXana);
				T_tourDeJeu.Stop ();

			} else if(toDestroy){

				T_tourDeJeu.Stop ();


				if ( currentBattleGuideCombo != null ) {
					currentBattleGuideCombo.moveBackToOriginalPos(true, isEnemyXana);
				}
				currentBattleGuide.moveBackToOriginalPos(true, isEnemyXana);
				
				TourEtape3 ();

			}
		}
	}

	/// <summary>
	/// Ticks only scenes with a battle running.
	/// </summary>
	public static void UpdateTimersFast(){
		foreach (var cs in CombatScene.liste) {
			if (cs.combatEnCours) {
				cs.UpdateTimer ();
			}
		}
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////////////
	///////////////////////////////////////////////////////////////////////////////////////////////////////////

	void TargetRandom(){
		// One enemy is always hit; otherwise xana prefers the strongest-target attack, then
		// hitting everyone, if the rule and AP allow, else a uniform pick from 0 to Count-1.
		Debug.Log (">>>>>>>TargetRandom>>>TypeCombatSelection: "+typeCombatSelection);

		if (battleG_potentialEnemyTarget.Count  == 0) {
			Debug.LogError ("TargetRandomError, on n'a pas d'ennemi à cibler!");
		}
		if ( battleG_potentialEnemyTarget.Count == 1 ) { 
			battleG_Target.Add (battleG_potentialEnemyTarget[0]);
		} else {
			int i = 0;
			if (battleG_Attaquants == XanaBattleGuides) {
				if (NeedPowerfulAttack () && currentBattleGuide.linkedGuide.VerifierActionAP (1)) {
					typeCombatSelection = 1;
					TargetMostPowerful ();
				}else if (NeedMassiveAttack () && currentBattleGuide.linkedGuide.VerifierActionAP (2)) {
					typeCombatSelection = 2;
					TargetEverybody ();
				}else{
					i = UnityEngine.Random.Range(0,  battleG_potentialEnemyTarget.Count);
					if (debugCombatV)Debug.Log ("TargetRandom : cible choisie : "+i);
					battleG_Target.Add(battleG_potentialEnemyTarget[i]);
					// A 24 from TargetFromIA can thus become 0, 1 or 2 here, but keeps 24 when
					// only one enemy remains.
					typeCombatSelection = 0;
				}
			} else {
				i = UnityEngine.Random.Range(0,  battleG_potentialEnemyTarget.Count);
				if (debugCombatV)Debug.Log ("TargetRandom : cible choisie : "+i);
				battleG_Target.Add(battleG_potentialEnemyTarget[i]);
			}
		}
	}

	/// <summary>
	/// Registers the scene, stacks scenes 200 apart on Y by registration count, and creates one
	/// card and one BattleGuide per placeholder position, with indexOrder equal to its list
	/// position.
	/// </summary>
	public void Init(ActionsCombat AC, PivotCam pivotCam){
		Debug.Log ("---------------------RE INIT BATTLES---------------");
		liste.Add(this);
		actionCombat = AC;
		camPivotObj = pivotCam;
		attackTxt_basePos = attackTxt.transform.localPosition;
		versusTxt.linkedCS = this;
		attackTxt.linkedCS = this;
		generalTxt.linkedCS = this;
		criticTxt.linkedCS = this;
		versusTxt.gameObject.SetActive (false);
		attackTxt.gameObject.SetActive (false);
		generalTxt.gameObject.SetActive (false);
		criticTxt.gameObject.SetActive (false);
		gameObject.transform.localPosition = new Vector3 (0f, (liste.Count * 200), 6000f);

		// Placeholder images are hidden, as only their transforms are used for layout.
		JeremiePosBig.GetComponent<Image> ().enabled = false;
		XanaPosBig.GetComponent<Image> ().enabled = false;

		for (int i = 0; i < CartesPosJeremie.Count; i++) {
			GameObject carte = Instantiate (Resources.Load ("Autres/CarteGraph")) as GameObject;
			carte.name = "CG_carteJeremie_" + i;
			carte.transform.SetParent (conteneurJeremieResize);
			carte.transform.localScale = CartesPosJeremie [i].localScale;
			carte.transform.localPosition = CartesPosJeremie [i].localPosition;
			CartesGraphJeremie.Add (carte.GetComponent<CarteGraph> ());
			BattleGuide bg = new BattleGuide (this, carte.GetComponent<CarteGraph> (), CartesPosJeremie [i]);
			bg.indexOrder = JeremieBattleGuides.Count;
			JeremieBattleGuides.Add (bg);
			AllBattleGuides.Add (bg);
		}
		for (int i = 0; i < CartesPosXana.Count; i++) {
			GameObject carte = Instantiate (Resources.Load ("Autres/CarteGraph")) as GameObject;
			carte.name = "CG_carteXana_" + i;
			carte.transform.SetParent (conteneurXanaResize);
			carte.transform.localScale = CartesPosXana [i].localScale;
			carte.transform.localPosition = CartesPosXana [i].localPosition;
			CartesGraphXana.Add (carte.GetComponent<CarteGraph> ());
			BattleGuide bg = new BattleGuide (this, carte.GetComponent<CarteGraph> (), CartesPosXana [i]);
			bg.indexOrder = XanaBattleGuides.Count;
			XanaBattleGuides.Add (bg);
			AllBattleGuides.Add (bg);
		}
		for (int i = 0; i < CartesPosOverV.Count; i++) {
			GameObject carte = Instantiate (Resources.Load ("Autres/CarteGraph")) as GameObject;
			carte.name = "CG_carteOverv_" + i;
			carte.transform.SetParent (conteneurOverVResize);
			carte.transform.localScale = CartesPosOverV [i].localScale;
			carte.transform.localPosition = CartesPosOverV [i].localPosition;
			CartesGraphOverV.Add (carte.GetComponent<CarteGraph> ());
			BattleGuide bg = new BattleGuide (this, carte.GetComponent<CarteGraph> (), CartesPosOverV [i]);
			bg.IsOverV = true;
			bg.indexOrder = OverVBattleGuides.Count;
			OverVBattleGuides.Add (bg);
			AllBattleGuides.Add (bg);
		}
		for (int i = 0; i < CartesPosJeremie.Count; i++) {
			CartesPosJeremie [i].gameObject.GetComponent<Image> ().enabled = false;
		}
		for (int i = 0; i < CartesPosXana.Count; i++) {
			CartesPosXana [i].gameObject.GetComponent<Image> ().enabled = false;
		}
		for (int i = 0; i < CartesPosOverV.Count; i++) {
			CartesPosOverV [i].gameObject.GetComponent<Image> ().enabled = false;
		}

	}

	public void majModificateurs(){
	}

	public void TargetXanaWilliamAlly(){
		// Reached through action 27, which requires william among the candidate allies; failing
		// that the first ally is supported.
		ciblageAmi = true;
		if (debugCombatV)Debug.Log (">>>>>>>TargetXanaWilliamAlly_orOther");
		foreach (BattleGuide bg in battleG_potentialAllyTarget) {
			if (bg.doExists () && bg.nom == "william") {
				battleG_Target.Add (bg);
				return;
			}
		}
		battleG_Target.Add (battleG_potentialAllyTarget[0]);
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////////////
	///////////////////////////////////////////////////////////////////////////////////////////////////////////
}
