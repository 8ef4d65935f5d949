using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using Pathfinding;
using UnityEngine.UI;
using System.Linq;
using Object = UnityEngine.Object;

public partial class LyokoGuide : LyokoElement
{
	private void EnterTowerEnd()
	{
		UnityEngine.Debug.Log("EnterTowerEnd " + this.nom);
		EnableRvoController(false);
		if (HasComCard() == true)
		{
			ActionsComCarte.getByID(numero_Ca).chosenSMenu = SecondaryMenu.actions;
			ActionsComCarte.getByID(numero_Ca).graph.menuPrincipal.Desaffichage(false);
			ActionsComCarte.getByID(numero_Ca).graph.menuSecondaire.Affichage(false);
		}
		Color col = Mcarte.GetBgColor();
		col.a = 1f;
		Mcarte.SetBgColor(col);
		lgTransition = LgTransitions.nothing;
		this.inTour = true;
		T_regainPV.Start();
		// Passengers of a vehicle enter the tower with it, so they get the same in-tower flag and
		// health regain timer.
		if (IsOverV())
			foreach (LyokoGuide lg in this.nestedLG)
			{
				lg.inTour = true;
				lg.T_regainPV.Start();
			}
		// A guide sent to destroy this very tower climbs it instead of running the controlled-hero
		// expulsion logic below.
		if (savedOrderType == Order.destroySector && savedOrderIntValue == id_UNIV_tourEntrable)
		{
			Monter_tour();
		}
		else
		{
			if (lgType == LgTypes.LyokoGuerrier)
			{
				if (LyokoGuerrier.GetByName(nom).controleXana == true)
				{
					List<LyokoGuide> lg = LyokoGuideUtilities.GetAllLgIn(territoire, LgTypes.LyokoGuerrier, this,
						true, Camps.jeremie, id_UNIV_tourEntrable);
					// Another hero from the player's camp is already in this tower, so every such
					// hero is expelled and this guide leaves the tower too.
					if (lg.Count > 0)
					{
						Fx_Vmap.create(FxType.towerExpulsion, Tour.getByID(id_UNIV_tourEntrable).transform.localPosition,
							GetTerritoire(), gameObject.layer);
						foreach (LyokoGuide l in lg)
							l.Expulser_tour();
						Sortir_tour();
					}
					else
					{
						// Keeps chasing a harassed hero who is virtualised in another territory
						// only when this tower's passage leads to that territory; otherwise all
						// objectives and orders are dropped.
						if (harcelerWhichLG != string.Empty
						    && LyokoGuerrier.GetByName(harcelerWhichLG).IsVirt()
						    && LyokoGuerrier.GetByName(harcelerWhichLG).GetGuide().GetTerritoire() !=
						    GetTerritoire()
						    && Tour.getByID(id_UNIV_tourEntrable)
							    .GetPassage()
							    .GetTerritoire() ==
						    LyokoGuerrier.GetByName(harcelerWhichLG).GetGuide().GetTerritoire())
						{
							ChangerTerritoire();
						}
						else
						{
							Sortir_tour();
							DeleteObjectif();
							DeleteObjectifAlternatif(false);
							DeleteAnyOrder();
						}
					}
				}
			}
		}
	}

	public bool CanAddToBattle(bool dismissUnconscious = false)
	{
		// dismissUnconscious only lifts the unconscious check; every other blocker (tower,
		// transition, vehicle, fall, paralysis, zero PV) still excludes the guide from battle.
		return !inTour && !IsInTransition() && !enCreationDestruction && !inTransporteur && !inSkidbladnir &&
		       PV > 0 && !T_chute.IsRunning() && !paralysie &&
		       (dismissUnconscious || !dismissUnconscious && !IsUnconscious());
	}

#if DECOY
	public bool HasComCardNumber()
	{
		FillIdInMainElements();
		return !(numero_Ca == -1);
	}
#endif

#if DECOY
	public void UpdateCarthagePos()
	{
		if (inDestructionDissolveRadius == true)
			carthagePos = CarthagePos.coreBSection;


		// A passenger always takes its vehicle's position; the distance and maze checks only apply
		// to a guide on its own in the trackLost territory with no transition running.
		if (nestedIN)
		{
			carthagePos = nestedIN.carthagePos;
		}
		else if (territoire.isNamed("trackLost") && lgTransition == LgTransitions.nothing)
		{
			// Within this distance of the arena, flight is switched on unless the guide is already
			// in the core room.
			if (Vector3.Distance(transform.position, VarG.carthageParam.arena.transform.position) <
			    1914.0 && carthagePos != CarthagePos.inCoreRoom)
			{
				carthagePos = CarthagePos.nothing;
				SetupVol(true);
			}
			else if (carthagePos != CarthagePos.nothing && DoRaycastMaze(transform.position))
			{
				SetupVol(false);
				carthagePos = CarthagePos.nothing;
				if (mazeTarget == null)
					mazeTarget = Object.Instantiate(Resources.Load("neutre")) as GameObject;
			}
		}
	}
#endif

	public void PreLW_Devirt(bool fromChute = false, bool fromFusion = false, bool fromTunnel = false)
	{
		// Guard so nested guests, com card closing and devirtualisation run once even if several
		// fall or fusion paths trigger this.
		if (PreLW_Devirt_Started == true)
			return;
		DebugLyokoGuide("Start PreLW_Devirt /fromChute: " + fromChute + " /nestedLG: " + nestedLG.Count);
		T_chute.Stop();
		PreLW_Devirt_Started = true;
		// Walks backwards so guests can drop out of nestedLG during DeleteSupersmoke without
		// skipping entries.
		for (var index = nestedLG.Count - 1; index >= 0; index--)
		{
			var nestedGuest = nestedLG[index];
			if (nestedGuest != null && nestedGuest.recyclable == false && nestedGuest.supersmokedBy == this)
			{
				Debug.Log($"{nestedGuest.nom} supersmokedBy ? => {nestedGuest.supersmokedBy}");
				nestedGuest.DeleteSupersmoke();
			}
		}
		int idComCard;
		if (HasComCard() == true)
		{
			idComCard = ActionsComCarte.identifier(nom);
			ActionsComCarte.getByID(idComCard).Fermer();
		}
		// This name skips the hero bookkeeping below and devirtualises directly.
		if (nom == "franz")
		{
			Devirtualiser(true);
			return;
		}
		LyokoGuerrier lg = LyokoGuerrier.GetByName(nom);
		// A fall ends the mission in mission mode, loses a free hero, or keeps a controlled hero
		// on the enemy side; only a definitively controlled hero is added to xanaPocketliste,
		// once.
		if (fromChute == true)
		{
			if (VarG.ModeMission == true)
			{
				GameScene.gameOver(MSG.GetWord("lgPerdu"), true, false);
				return;
			}
			if (lg.controleXana == false)
			{
				ActionsAnomalie.ExecutionMultiple("lgPerdu");
				lg.SetInDevirt(false, false, false, true);
				return;
			}
			if (lg.isDefinitiveControl == false)
				lg.Xanatifier(true);
			if (lg.isDefinitiveControl == true && VarG.xanaPocketliste.Contains(nom) == false)
				VarG.xanaPocketliste.Add(nom);
			lg.SetInDevirt();
			return;
		}
		// Any devirtualisation that is not a fall releases enemy control first.
		lg.Dexanatifier();
		if (fromFusion == true)
		{
			lg.SetInDevirt();
			return;
		}
		lg.SetInDevirt();
	}

	private void ClearObjectifAlternatif(bool getBackOriginalObjectif = false)
	{
		// The original objective survives this call, so passing true restores it.
		if (objectifAlternatif != null)
			objectifAlternatif = null;
		if (getBackOriginalObjectif == true)
			SetObjectif(objectif, true);
		else
			DeleteObjectif();
	}

	public void OnLanding_ReloadOrder()
	{
		// Reapplies the order saved before the fall; each branch stops the conflicting orders,
		// then saves the order again so it persists.
		if (savedOrderType == Order.nothing)
			return;
		DebugLyokoGuide("OnLanding_ReloadOrder");
		switch (savedOrderType)
		{
			case Order.defendTower:
				// Tower ids start at zero, so the displayed number adds one.
				DebugLyokoGuide(nom + "s'est fait ordonné de defendre la tour " + (savedOrderIntValue + 1));
				StopHarcelement();
				StopAttaqueTour();
				StopAttaqueSkid();
				StopAttaqueCoeur();
				DoDefendTowerIDuniv = savedOrderIntValue;
				SetObjectif(Tour.getByID(savedOrderIntValue));
				SaveOrder(Order.defendTower, savedOrderIntValue);
				EnableAI();
				break;
			case Order.attackTower:
				StopHarcelement();
				StopDefenseTour();
				StopAttaqueSkid();
				StopAttaqueCoeur();
				EnableAI();
				DoTowerAttackIDuniv = savedOrderIntValue;
				SetObjectif(Tour.getByID(savedOrderIntValue));
				SaveOrder(Order.attackTower, savedOrderIntValue);
				T_DoTowerAttack.Start();
				break;
			case Order.attackCore:
				if (camp != Camps.xana)
					Debug.LogError("ATTACK CORE demandé pour un perso allié");
				StopHarcelement();
				StopAttaqueTour();
				StopDefenseTour();
				StopAttaqueSkid();
				DoTowerAttackIDuniv = -1;
				EnableAI();
				SetObjectif(VarG.carthageParam.core);
				SaveOrder(Order.attackCore, -1);
				T_AttaquerCoeur.Start();
				break;
			case Order.attackSkid:
				StopHarcelement();
				StopAttaqueTour();
				StopDefenseTour();
				StopAttaqueCoeur();
				EnableAI();
				DoTowerAttackIDuniv = -1;
				SetObjectif(VarG.carthageParam.garageSkid);
				SaveOrder(Order.attackSkid, -1);
				T_AttaquerSkid.Start();
				break;
			case Order.destroySector:
				StopHarcelement();
				StopAttaqueTour();
				StopDefenseTour();
				StopAttaqueCoeur();
				EnableAI();
				// The sector order keeps either the core as target or a tower id with the
				// territory name as its string value.
				if (savedOrderStringValue == "carthage")
				{
					SetObjectif(VarG.carthageParam.core);
					carthageObjective = VarG.carthageParam.core;
					SaveOrder(Order.destroySector, -1, "carthage");
				}
				else
				{
					SetObjectif(Tour.getByID(savedOrderIntValue));
					SaveOrder(Order.destroySector, savedOrderIntValue, territoire.GetBasicName());
				}
				break;
			case Order.throwItself:
				// Picks the jump nearest to this guide; a closestJump already set from an earlier
				// call is kept unless a nearer one is found.
				foreach (LyokoElement j in GetTerritoire().listeJumps)
				{
					if (closestJump == null)
						closestJump = j;
					else if (Vector3.Distance(j.transform.position, transform.position) <
					         Vector3.Distance(closestJump.transform.position, transform.position))
						closestJump = j;
				}
				SetObjectif(closestJump);
				break;
			case Order.landAelita:
				// Franz Hopper has come for her (FranzFonctions.Apparition): Aelita leaves the sea
				// where she waited, shown on the map again, back up to the surface; the order is
				// done.
				SaveOrder(Order.nothing);
				Mcarte.Appear();
				Mpoint_spriteRenderer.enabled = true;
				SetupVol(false);
				Remonter_surface();
				break;
		}
		// A hero name saved as the string value means harassment, applied after the switch so it
		// overrides the earlier objective; a hero inside a tower makes that tower the alternative
		// target.
		if (camp == Camps.xana && LyokoGuerrier.IsLyokoGuerrier(savedOrderStringValue) &&
		    LyokoGuerrier.GetByName(savedOrderStringValue).IsVirt())
		{
			DebugLyokoGuide("s'est fait ordonné d'harceler" + savedOrderStringValue);
			StopAttaqueTour();
			StopDefenseTour();
			StopAttaqueCoeur();
			StopAttaqueSkid();
			EnableAI();
			harcelerWhichLG = savedOrderStringValue;
			LyokoGuide l = LyokoGuerrier.GetByName(harcelerWhichLG).GetGuide();
			SetObjectif(l);
			SaveOrder(Order.harass, -1, savedOrderStringValue);
			if (l.inTour && l.id_UNIV_tourEntrable != -1)
				SetObjectif(Tour.getByID(l.id_UNIV_tourEntrable), true);
		}
	}

	public void GetInTransporteur()
	{
		// Leaves any current vehicle before boarding the transporter, then hides the guide and
		// stops the map camera following it.
		Descendre_vehicule();
		inTransporteur = true;
		Update_NumComCard();
		SetupVol(false);
		EnableRvoController(false);
		gameObject.SetActive(false);
		ActionsF.carteVirtuelle.StopCentrageFor(gameObject);
		// A hero under the meduse power loses it when boarding.
		if (LyokoGuerrier.IsLyokoGuerrier(nom))
			if (VarG.meduseFonction.LGunderControl == LyokoGuerrier.GetByName(nom))
			{
				ActionsF.memoireLG.setModeM(2);
				VarG.meduseFonction.StopperPouvoir();
			}

	}

	private void OnFakeFallTweenComplete()
	{
		EndFakeFall();
	}

#if REPEAT
	public void Update_NumComCard()
	{
		numero_Ca = Identifier_ComCard();
	}
#endif

	public void SortirCore(bool direct = false)
	{
		// The guide walks to coreDown first; only once it is there does it glide to the south pole
		// at speed 8 with collisions, gravity and avoidance off.
		if (!HasCarthageElementProximity(VarG.carthageParam.coreDown, 0))
		{
			SetObjectif(VarG.carthageParam.coreDown, true);
		}
		else
		{
			lgTransition = LgTransitions.toSouthPole;
			triggerCollider.enabled = false;
			rvoController.SetGravity(false);
			EnableRvoController(false);
			transform.DOMove(VarG.carthageParam.southPole.transform.position, 8f, false).SetSpeedBased()
				.OnComplete(SortirCore_End);
		}
	}

	public void CheckHarass()
	{
		// Only free enemy monsters that are not falling, fighting or moving between areas take
		// part; the first block merges nearby monsters holding the same tower order into one
		// group.
		if (camp == Camps.xana && recyclable == false && nestedIN == false && T_chute.IsRunning() == false &&
		    inBattle == false && IsInTransition() == false)
			if (savedOrderType == Order.defendTower || savedOrderType == Order.attackTower)
				foreach (LyokoGuide a in LyokoGuideUtilities.GetAllLgProx(this, LgTypes.Monstre))
				{
					if (this != a && a.camp == Camps.xana && a.recyclable == false && nestedLG.Count == 0 &&
					    a.nestedLG.Count == 0 && a.nestedIN == false && a.T_chute.IsRunning() == false &&
					    a.inBattle == false && a.IsInTransition() == false)
					{
						if (a.DoDefendTowerIDuniv == DoDefendTowerIDuniv && savedOrderType == Order.defendTower &&
						    a.savedOrderType == Order.defendTower || a.DoTowerAttackIDuniv == DoTowerAttackIDuniv &&
						    savedOrderType == Order.attackTower && a.savedOrderType == Order.attackTower)
						{
							Grouping.grouper(this, a);
						}
					}
				}

		if (camp == Camps.xana && recyclable == false && nestedIN == false && T_chute.IsRunning() == false &&
		    inBattle == false && IsInTransition() == false)
		{
			// Harassment stops once the target is devirtualised, has changed camp or is in another
			// territory.
			if (harcelerWhichLG != string.Empty)
			{
				if (LyokoGuerrier.GetByName(harcelerWhichLG).IsVirt())
				{
					LyokoGuide a = LyokoGuerrier.GetByName(harcelerWhichLG).GetGuide();
					if (a.camp == camp || a.territoire != territoire)
					{
						DebugLyokoGuide(nom, "arrete d'harceler", harcelerWhichLG);
						StopHarcelement();
					}
				}
				else
				{
					DebugLyokoGuide(nom, "arrete d'harceler", harcelerWhichLG);
					StopHarcelement();
				}
			}

			if (savedOrderType == Order.attackTower || savedOrderType == Order.defendTower)
			{
				if (IsMeduseGardienOccuper() == false)
				{
					if (nom != "kolosse")
					{
						foreach (LyokoGuerrier b in LyokoGuerrier.liste)
							if (b.IsVirt() == true && b.IsUnconscious() == false && b.controleXana == false)
							{
								LyokoGuide a = b.GetGuide();
								// A missing guide is only logged here, and the next line reads it
								// anyway.
								if (a == null)
									Debug.LogWarning("pas de guide pour un héros virtualisé? erreur");
								if (a.paralysie == false && a.T_chute.IsRunning() == false &&
								    GetTerritoire() == a.GetTerritoire() && a.inTour == false &&
								    (int) Vector3.Distance(transform.position, a.transform.position) < 600)
								{
									// A group splits only when it has enough members for its
									// monster type: one passenger for the large types, two for the
									// medium and three for the small ones.
									if ((nom == "megatank" || nom == "tarentule") && nestedLG.Count >= 1 ||
									    ((nom == "manta" || nom == "krabe" || nom == "block") &&
									     nestedLG.Count >= 2 ||
									     (nom == "frolion" || nom == "kankrelat" || nom == "rampant") &&
									     nestedLG.Count >= 3))
									{
										// With three or more, two members regroup together and
										// leave to harass; with fewer, one member leaves alone.
										if (nestedLG.Count >= 3)
										{
											LyokoGuide c = nestedLG[0];
											LyokoGuide d = nestedLG[1];
											Grouping.Degrouper(c);
											Grouping.Degrouper(d);
											Grouping.grouper(c, d);
											DebugLyokoGuide(
												"degroupage et regroupage réussi en 2/2 - un groupe s'est séparé pour attaquer la tour, l'autre pour attaquer les LG proches");
											c.GiveHarassOrder(a.nom);
										}
										else
										{
											LyokoGuide c = nestedLG[0];
											Grouping.Degrouper(c);
											DebugLyokoGuide(
												"degroupage réussi! un monstre qui se trouvait dans un groupe attaquant ou défendant une tour s'est dégrouper pour attaquer un LG proche");
											c.GiveHarassOrder(a.nom);
										}
									}
								}
							}
					}
				}
			}

			// A standing tower defender targets free heroes within 50 units of its tower; if
			// aelita is among them she becomes the only target.
			if (savedOrderType == Order.defendTower && enDeplacement == false)
			{
				List<LyokoGuide> a = new List<LyokoGuide>();
				foreach (LyokoGuerrier b in LyokoGuerrier.liste)
					if (b.IsVirt()
					    && b.GetGuide().paralysie == false
					    && b.controleXana == false
					    && b.IsUnconscious() == false
					    && b.GetGuide().inBattle == false
					    && b.GetGuide().T_chute.IsRunning() == false
					    && GetTerritoire() == b.GetGuide().GetTerritoire()
					    && Vector3.Distance(Tour.getByID(DoDefendTowerIDuniv).transform.position,
						    b.GetGuide().transform.position) <= 50)
					{
						if (b.nom == "aelita")
						{
							a.Clear();
							a.Add(b.GetGuide());
							break;
						}

						a.Add(b.GetGuide());
					}

				if (a.Count > 0)
					for (int e = 0; e < a.Count; e++)
					{
						bool f = false;
						// Skips a hero that some guide is already harassing so defenders do not
						// all pile onto one.
						foreach (LyokoGuide lyokoGuide in liste)
							if (lyokoGuide.harcelerWhichLG == a[e].nom)
							{
								f = true;
								DebugLyokoGuide("LG enought harcelement > pas besoin d'un groupe de défenseurs" +
								                                  " de tours qui se détacherait");
								break;
							}

						if (!f) GiveHarassOrder(a[e]);
					}
			}
		}
	}

	public void ChangeLevel(bool upOrDown = true)
	{
		LyokoGuide.ChangeLevelContext brVar = new ChangeLevelContext
		{
			upOrDown = upOrDown,
			guide = this
		};
		// The context is built before this guard, but a second call during a level change does
		// nothing else.
		if (lgTransition == LgTransitions.changeLevel)
			return;
		lgTransition = LgTransitions.changeLevel;
		Debug.Log("CHANGE LEVEL upDown=> " + brVar.upOrDown);
		triggerCollider.enabled = false;
		EnableAI(false);
		rvoController.SetGravity(false);
		EnableRvoController(false);
		KillTransform();
		if (brVar.upOrDown == true)
		{
			FadeAll(0, 2f);
			// Going up moves 20 left and 10 up over 2 seconds while fading out; going down needs
			// ground within 500 units under the guide, otherwise nothing moves and an error is
			// logged.
			transform.DOMove(
					new Vector3(gameObject.transform.position.x - 20f, gameObject.transform.position.y + 10f, 0.0f),
					2f, false)
				.OnComplete(brVar.OnMoveUpComplete);
		}
		else
		{
			ChangeLevelDownContext bfVar = new ChangeLevelDownContext
			{
				parent = brVar
			};
			// The ray starts 10 units lower so it does not hit the guide's own level.
			if (Physics.Raycast(gameObject.transform.position + Vector3.down * 10f, Vector3.down, out bfVar.hit, 500f,
					LayerMask.GetMask("terrainSurvol")))
			{
				Debug.Log("doMoveY " + bfVar.hit.transform.localPosition);
				FadeAll(0, 2f);
				transform.DOMoveY(transform.position.y - 40f, 2f, false).OnComplete(bfVar.OnMoveDownComplete);
			}
			else
			{
				Debug.LogError("RAYCAST ERROR");
			}
		}
	}

	private void EnterCore_End()
	{
		carthagePos = CarthagePos.inCoreRoom;
		lgTransition = LgTransitions.nothing;
		triggerCollider.enabled = true;
		EnableAI();
		rvoController.lastPosition = transform.localPosition;
		rvoController.SetGravity(true);
		carthageObjective = null;
		EnableRvoController();
		// A vehicle entering the core makes its drivers get off and clears both of its objectives.
		if (IsOverV())
		{
			Debug.Log(nom + " entered in " + carthagePos);
			if (nestedLG.Count > 0) _currentVehicleAction.LeaveAllDrivers();
			SetObjectif(null, true);
			SetObjectif(null);
		}

		// A guide that reached the core through coreDown now targets the core itself.
		if (!IsOverV() && objectifAlternatif == VarG.carthageParam.coreDown)
			SetObjectif(VarG.carthageParam.core);
	}

	public void EnterCoreTeleporter()
	{
		if (lgTransition == LgTransitions.coreTeleporter)
			return;
		lgTransition = LgTransitions.coreTeleporter;
		EnableRvoController(false);
		EnterCoreTeleporterEnd();
	}

	public float GetSuperVitesseJauge()
	{
		return superVitesseJauge;
	}

	private void OnFakeFallTimerComplete()
	{
		EndFakeFall();
	}

	public void Descendre_vehicule(bool direct = false)
	{
		// Does nothing while recycled, already getting off, or when there is no vehicle.
		if (recyclable != false || lgTransition == LgTransitions.vehicule || _currentVehicule == null) return;
		LyokoGuide.DescendreVehiculeContext bdVar = new DescendreVehiculeContext
		{
			guide = this
		};
		EnableRvoController(false);
		Mcarte.transform.SetParent(gameObject.transform);
		if (_currentVehicule)
		{
			LyokoGuide vehicle = _currentVehicule;
			if (vehicle && !vehicle.recyclable)
			{
				SetObjectif(vehicle.objectif);
				carthagePos = vehicle.carthagePos;
				carthageObjective = vehicle.carthageObjective;
			}
			else
			{
				SetObjectif();
			}

			// tourD says whether the guide ends up inside a tower, either because the vehicle was
			// in one, taking its tower id, or because the guide already was.
			bdVar.tourD = false;
			if (vehicle && !vehicle.recyclable && vehicle.inTour)
			{
				DebugLyokoGuide("descendreVehiculeWasInTour");
				id_UNIV_tourEntrable = _currentVehicule.id_UNIV_tourEntrable;
				bdVar.tourD = true;
			}
			else
				bdVar.tourD = inTour;
			if (!bdVar.tourD)
				lgTransition = LgTransitions.vehicule;

			if (inTour || bdVar.tourD)
			{
				Mcarte.line.material.DOFade(1f, 1f);
			}
			else
			{
				Mcarte.line.material.DOFade(1f, 1f);
				Mpoint_spriteRenderer.DOFade(1f, 1f);
			}

			Grouping.Degrouper(this);
			// A vehicle left without driver stops moving.
			if (vehicle && !vehicle.recyclable)
			{
				_currentVehicleAction.RemoveLG(nom);
				if (!vehicle.HasDriver())
					vehicle.StopMove(false);
				_currentVehicleAction = null;
				_currentVehicule = null;
			}
			// Outside a tower, the guide is moved off the vehicle by a small random offset of -2
			// to 2 on x and z.
			if (!T_chute.IsRunning() && lgTransition != LgTransitions.tour && lgTransition != LgTransitions.tourUp
			    && !bdVar.tourD && !direct)
			{
				Vector3 a = new Vector3(UnityEngine.Random.Range(-2, 3), 0.0f, UnityEngine.Random.Range(-2, 3));
				RaycastHit hit;
				int groundMask = LayerMask.GetMask("territoireVmap");
				// If there is no ground under the guide, each configured offset is tried for a
				// navmesh node with tag 0; near the dome bridge the guide snaps onto the bridge.
				if (!Physics.SphereCast(transform.position, 10f, Vector3.down, out hit,
					    Mathf.Infinity, groundMask))
				{
					DebugLyokoGuide("out target on getting out of vehicle is over void, is there a better one over ground?");
					foreach (Vector3 offsetList in VirtTargetConfig.offsetList)
					{
						if (Physics.Raycast(
							    gameObject.transform.position + offsetList + Vector3.up * 2f, Vector3.down, out hit,
							    Mathf.Infinity, groundMask))
						{
							Debug.DrawLine(gameObject.transform.position + offsetList + Vector3.up * 2f,
								Vector3.down * 10f, Color.green, 5f);
							var nearest = AstarPath.active.GetNearest(hit.point).node;
							if (nearest.Tag == 0U)
							{
								a = (Vector3) nearest.position;
								if (Vector3.Distance(a, VarG.carthageParam.domeBridge.transform.position) < 10)
								{
									a = VarG.carthageParam.domeBridge.transform.position + Vector3.up;
								}

								transform.DOMove(a, 0.2f, false)
									.OnComplete(bdVar.OnGroundMoveComplete);
								DebugLyokoGuide("ground node has been found!");
								return;
							}
						}
						else
							Debug.DrawLine(gameObject.transform.position + offsetList + Vector3.up * 2f,
								Vector3.down * 10f, Color.magenta, 5f);
					}
				}

				// Fallback when no ground node is found: the random local offset is used, even
				// over void.
				transform.DOLocalMove(transform.localPosition + a, 0.2f, false)
					.OnComplete(bdVar.OnLocalMoveComplete);
			}
			else
			{
				Descendre_vehiculeEnd(bdVar.tourD);
				if (!bdVar.tourD && HasComCard() == true)
				{
					ActionsComCarte.getByID(numero_Ca).chosenSMenu = SecondaryMenu.actions;
					ActionsComCarte.getByID(numero_Ca).graph.menuPrincipal.Desaffichage(false);
					ActionsComCarte.getByID(numero_Ca).graph.menuSecondaire.Affichage(false);
				}
			}
		}
	}

	public bool HasVol()
	{
		return vol;
	}

	public void KillTransform()
	{
		transform.DOKill(false);
	}

#if DECOY
	public void StopAttendreBattleTurn()
	{
		attendsBattleTurn = false;
		if (HasComCard() == true)
		{
			int idComCard = ActionsComCarte.FindIdByName(nom);
			ActionsComCarte.getByID(idComCard).SetWaitingTurn(false);
			ActionsComCarte.getByID(idComCard).RefreshMenus();
		}
	}
#endif

	public void Monter_vehicule()
	{
		Debug.Log("Monter_vehicule CALL : current Transition : " + lgTransition);
		if (inTour == true)
		{
			MSG.aff("impomonterVehicule_carTour", MSGcolor.grey);
		}
		else if (IsInTransition())
		{
			MSG.aff("impomonterVehicule_carBougeTour", MSGcolor.grey);
		} else
		{
			var vehicle = (LyokoGuide) objectif;
			Debug.Log(nom + " tente de monter sur " + vehicle.nom);
			// More than one user means the vehicle is full.
			if (ActionsOvervehicule.getByName(vehicle.nom).utilisateurListe.Count > 1)
			{
				Debug.Log("trop d'utilisateurs");
			}
			else
			{
				var flag = false;
				// Boarding is refused while another guide is still getting off this same vehicle.
				foreach (var lyokoGuide in liste)
					if (!ReferenceEquals(lyokoGuide, this) && lyokoGuide.lgTransition == LgTransitions.vehicule &&
					    ReferenceEquals(lyokoGuide._currentVehicule, vehicle) &&
					    ActionsOvervehicule.getByName(vehicle.nom).utilisateurListe.Count > 0)
					{
						flag = true;
						break;
					}

				if (!flag)
					Monter_vehiculeSuite();
			}
		}
	}

	private void EndFakeFall()
	{
		Debug.Log("EndFakeFall");
		walkOutOfNavmeshCut_OnLanding = false;
		rvoController.lastPosition = transform.localPosition;
		EnableRvoController();
		lgTransition = LgTransitions.nothing;
		// The fake fall ends by leaving the hero unconscious.
		LyokoGuerrier.GetByName(nom).SetInconscient(0, 10f);
	}

	public bool IsDriver()
	{
		// The driver is the first entry in the vehicle's user list.
		return _currentVehicule != null && _currentVehicleAction.utilisateurListe.Count > 0 &&
		       _currentVehicleAction.utilisateurListe[0] == nom;
	}

#if DECOY
	public void TeleportToGarageRoom()
	{
		SetObjectif();
		StopMove(true);
		lgTransition = LgTransitions.nothing;
		EnableAI(false);
		carthagePos = CarthagePos.inGarageElevatorRoom;
		GetCarthageVirtual(null);
		transform.position = GetCarthageTerritoire().GetMaze().GetGarageRoom().transform.position;
		if (HasComCard() == true)
			ActionsComCarte.getByID(numero_Ca).DisplayMainMenuIfNoBloc();
	}
#endif

	public static LyokoGuide Create(string REF_string = "", CRDManager CRD_Extract = null, int NBcopies = 0, bool autoLocateForLg = true)
	{
			
		// A hero who is already virtualised gets the existing guide back, so no duplicate is
		// created.
		if (LyokoGuerrier.IsLyokoGuerrier(REF_string) && LyokoGuerrier.GetByName(REF_string).IsVirt())
			return LyokoGuerrier.GetByName(REF_string).GetGuide();
		// Outside the editor the analytics call reads CRD_Extract, so it must not be null.
		if (Application.isEditor == false)
			UnityEngine.Analytics.Analytics.CustomEvent("createLyokoGuide", new Dictionary<string, object>
			{
				{
					"nom",
					REF_string
				},
				{
					"territoire",
					CRD_Extract.GetTerritoire() != null ? CRD_Extract.GetTerritoire().GetBasicName() : string.Empty
				},
				{
					"NBcopies",
					NBcopies
				}
			});
		if (CRD_Extract.GetTour() == null)
		{
			if (CRD_Extract.GetTerritoire() == null)
			{
				Debug.LogError("create " + REF_string +
				                ": erreur de territoire, peut être que la référence à été supprimée entre temps (ex: aelita crève -> rttp -> hopper arrive) - creation du lyokoguide supprimé");
				return null;
			}
			// Coordinates that land inside a tower are moved to the sector after that tower, so
			// the character appears outside it.
			foreach (Tour tour in CRD_Extract.GetTerritoire().listeTours)
				if (tour.isCollidingWith(CRD_Extract.GetXYZvirt()))
				{
					CRD_Extract = CRDManager.c(CRD_Extract.GetTerritoire(), tour.ID_de_secteur + 1);
					Debug.Log("create " + REF_string +
					          ": erreur le perso arrive dans la tour, coordonnées redirigées à l'exterieur de la tour");
					break;
				}
		}
		if (LyokoGuerrier.IsLyokoGuerrier(REF_string))
		{
			LyokoGuerrier lyokoGuerrier = LyokoGuerrier.GetByName(REF_string);
			lyokoGuerrier.OnGuideCreated();
		}

		RefLyokoLife refLyokoLife = RefLyokoLife.Get(REF_string);
		if (refLyokoLife.nom == "meduse")
		{
			VarG.meduseFonction.OnVirt();
		}
		else if (refLyokoLife.nom == "gardien")
		{
			VarG.gardienFonction.OnVirt();
		}
		else if (refLyokoLife.nom == "kolosse")
		{
			VarG.kolosseFonction.OnVirt();
		}
		else if (LyokoGuerrier.IsLyokoGuerrier(refLyokoLife.nom) &&
		         LyokoGuerrier.GetByName(refLyokoLife.nom).controleXana)
		{
			LyokoGuerrier.GetByName(refLyokoLife.nom).xanafiedFunction.OnVirt();
		}

		// A recycled guide is reused before a new prefab is instantiated.
		if (LyokoGuide.listeRecyclable.Count >= 1)
		{
			LyokoGuide liste = LyokoGuide.listeRecyclable[0];
			liste.remplacer(REF_string, CRD_Extract, NBcopies);
			return liste;
		}

		GameObject prefab = Resources.Load<GameObject>("Autres/LyokoGuidePrefab");
		GameObject gameObject = Object.Instantiate(prefab);
		LyokoGuide component = gameObject.GetComponent<LyokoGuide>();
		OptimizationManager.LyokoGuideToOptim(component);
		component.Determiner(REF_string, CRD_Extract, NBcopies);
		return component;
	}
}
