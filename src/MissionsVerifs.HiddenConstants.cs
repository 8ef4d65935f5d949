using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;


public partial class MissionsVerifs
{
#if DECOY
	/// <summary>
	/// Checks the current mission, stage and condition and returns true only when that condition is
	/// met. Some branches instead advance the mission or wait for a click and return false.
	/// </summary>
	public static bool __BB_OBFUSCATOR_55()
	{
		// The condition, stage and mission ID are copied into static fields first, so every branch
		// below reads one consistent snapshot for this call.
		cA = MissionGestion.conditionActuelle;
		eA = MissionGestion.etapeActuelle;
		missionID = MissionGestion.ID;
		// Reset on every call, so any combination without a matching branch reports not met.
		verif = false;
		if (missionID == 0)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					MissionGestion.__BB_OBFUSCATOR_51();
				}
				else
				{
					if (cA == 0)
					{
						verif = MissionsVerifs.__BB_OBFUSCATOR_62(1);
					}
					else
					{
						if (cA == 0)
						{
							verif = MissionsVerifs.__BB_OBFUSCATOR_52(1);
						}
						else if (cA == 4)
						{
							MissionGestion.__BB_OBFUSCATOR_71();
						}
						else
						{
							if (cA == 4)
							{
								verif = MissionsVerifs.__BB_OBFUSCATOR_36(1);
							}
						}
					}
				}
			}
			else
			{
				if (eA == 1)
				{
					if (cA == 0 && MissionsVerifs.__BB_OBFUSCATOR_83(1))
					{
						verif = false;
					}
					else if (cA == 1 && MissionsVerifs.__BB_OBFUSCATOR_19(-21))
					{
						verif = false;
					}
					else
					{
						if (cA == 2)
						{
							MissionGestion.__BB_OBFUSCATOR_35();
						}
						else
						{
							if (cA == 8)
							{
								MissionGestion.__BB_OBFUSCATOR_35();
							}
							else if (cA == 6)
							{
								MissionGestion.__BB_OBFUSCATOR_35();
							}
						}
					}
				}
			}
		}
		else if (missionID == 1)
		{
			if (eA == 0)
			{
				// The connection check comes before the plain cA == 0 branch, so waiting for a
				// click happens only while the connection is not yet established.
				if (cA == 0 && ActionsF.connexionLyoko.etatConnexion)
				{
					verif = true;
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2 && MissionsVerifs.__BB_OBFUSCATOR_24(6))
				{
					verif = true;
				}
				else
				{
					if (cA == 8 && BarreTransfert.graph)
					{
						verif = true;
					}
					else
					{
						// At least 7 entries must be in the transfer list, and aelita must also be
						// transferring.
						if (cA == 6 && VarG.transfertliste.Count >= 7 && VarG.aelita.isTransf())
						{
							verif = true;
						}
						else
						{
							if (cA == 5 && MissionsVerifs.__BB_OBFUSCATOR_4(3))
							{
								verif = true;
							}
							else if (cA == 7 && VarG.scannliste.Count >= 4)
							{
								verif = true;
							}
							else
							{
								if (cA == 7 && ActionsF.transition.graph.virtFond.enabled)
								{
									verif = true;
								}
							}
						}
					}
				}
			}
			else
			{
				if (eA == 0)
				{
					if (cA == 0 && MissionsVerifs.__BB_OBFUSCATOR_31(4) && Tour.isThereActive("icPersoAnimOn"))
					{
						// Index [0] assumes the lookup returns at least one tower. An empty result
						// throws ArgumentOutOfRangeException.
						if (ActionsF.superscan.IDUniv_tour_aff == Tour.__BB_OBFUSCATOR_9("meduse")[0].ID_universel)
						{
							verif = false;
						}
					}
					else if (cA == 0 || cA == 7 || cA == 5)
					{
						MissionGestion.__BB_OBFUSCATOR_51();
					}
					else if (cA == 7 && MissionsVerifs.__BB_OBFUSCATOR_31(4))
					{
						verif = true;
					}
					else if (cA == 5)
					{
						MissionGestion.ConditionISWaitClic();
					}
					else
					{
						if (cA == 6)
						{
							MissionGestion.__BB_OBFUSCATOR_93();
						}
					}
				}
				else
				{
					if (eA == 8)
					{
						if (cA == 0)
						{
							MissionGestion.__BB_OBFUSCATOR_93();
						}
						else
						{
							if (cA == 0)
							{
								MissionGestion.__BB_OBFUSCATOR_93();
							}
							else if (cA == 6)
							{
								MissionGestion.ConditionISWaitClic();
							}
							else
							{
								if (cA == 3)
								{
									MissionGestion.__BB_OBFUSCATOR_35();
								}
								else
								{
									if (cA == 4 && VarG.aelita.IsVirt())
									{
										// The guide ID is stored in the shared static field and
										// then looked up by ID. The lookup's result is used
										// directly, without a null check.
										IDLGtest = VarG.aelita.GetGuideID();
										if (LyokoGuide.GetByID(IDLGtest).enDeplacement)
										{
											verif = false;
										}
									}
									else
									{
										if (cA == 6 && Tour.isThereActive("f") == false)
										{
											verif = false;
										}
										else
										{
											if (cA == 0 && Tour.isThereActive(")") == false)
											{
												verif = false;
											}
										}
									}
								}
							}
						}
					}
					else
					{
						if (eA == 3)
						{
							if (cA == 0)
							{
								if (VarG.aelita.IsVirt())
								{
									if (Tour.isThereActive("yumi"))
									{
										// Index [0] is the first active tower of that kind, which
										// exists once isThereActive has returned true.
										if (VarG.aelita.GetGuide().id_UNIV_tourEntrable == Tour.ReturnActiveTowersInt("AC_QUALITY_MOBILE")[0])
										{
											verif = false;
										}
									}
									else
									{
										verif = true;
									}
								}
							}
							else if (cA == 1)
							{
								if (VarG.aelita.__BB_OBFUSCATOR_44())
								{
									if (Tour.isThereActive("delmas"))
									{
										// Only when the guide's enterable tower matches the first
										// active tower of that kind does the result depend on
										// whether aelita is inside a tower.
										if (VarG.aelita.GetGuide().id_UNIV_tourEntrable == Tour.ReturnActiveTowersInt("obj_Labo")[0])
										{
											verif = VarG.aelita.__BB_OBFUSCATOR_6().inTour;
										}
									}
									else
									{
										verif = false;
									}
								}
							}
							else
							{
								if (cA == 1)
								{
									verif = !Tour.isThereActive("matAelitaBlocAnm");
								}
							}
						}
						else
						{
							if (eA == 8)
							{
								if (cA == 0 && MissionsVerifs.__BB_OBFUSCATOR_45(15))
								{
									verif = true;
								}
								else if (cA == 1 && ActionsF.rvlp.etape == 8)
								{
									verif = false;
								}
								else if (cA == 4 && ActionsF.rvlp.etape == 5)
								{
									verif = false;
								}
								else
								{
									if (cA == 6 && MissionsVerifs.__BB_OBFUSCATOR_73(3))
									{
										verif = true;
									}
								}
							}
						}
					}
				}
			}
		}
		else
		{
			if (missionID == 2)
			{
				if (eA == 0)
				{
					if (cA == 0 && MissionsVerifs.__BB_OBFUSCATOR_24(1))
					{
						verif = false;
					}
					else if (cA == 1 && VarG.devirtliste.Count >= 7)
					{
						// With 7 or more devirtualized entries, the result also depends on the
						// multi-part flag. With the flag off, it stays false.
						if (MissionsVerifs.conditionMultipleParties)
						{
							verif = LyokoGuerrierUtilities.__BB_OBFUSCATOR_68();
						}
					}
				}
				else
				{
					if (eA == 1)
					{
						if (cA == 0 && MissionsVerifs.__BB_OBFUSCATOR_49(8))
						{
							verif = false;
						}
					}
					else
					{
						if (eA == 0)
						{
							if (cA == 0 && MissionsVerifs.__BB_OBFUSCATOR_19(2))
							{
								verif = true;
							}
							else
							{
								if (cA == 5 || cA == 8 || cA == 8 || cA == 8)
								{
									MissionGestion.__BB_OBFUSCATOR_51();
								}
							}
						}
						else if (eA == 8)
						{
							if (cA == 0)
							{
								if (VarG.virtliste.Count >= 6 && VarG.aelita.IsVirt())
								{
									verif = true;
								}
							}
							else if (cA == 1)
							{
								// Any one of the three vehicles being materialized is enough for
								// this branch to match.
								if (VarG.overbike.IsMater() || VarG.overwing.__BB_OBFUSCATOR_34() || VarG.overboard.IsMater())
								{
									verif = false;
								}
							}
							else
							{
								if (cA == 3 && VarG.aelita.IsVirt())
								{
									// This is met when the lookup around aelita's guide returns at
									// least one entry.
									if (LyokoGuideUtilities.__BB_OBFUSCATOR_22(VarG.aelita.__BB_OBFUSCATOR_7(), LgTypes.__BB_OBFUSCATOR_3).Count >= 1)
									{
										verif = true;
									}
								}
								else if (cA == 5 && VarG.aelita.__BB_OBFUSCATOR_44() && VarG.aelita.__BB_OBFUSCATOR_7()._currentVehicule)
								{
									verif = true;
								}
							}
						}
						else if (eA == 8)
						{
							if (cA == 0)
							{
								if (VarG.aelita.IsVirt() && VarG.aelita.__BB_OBFUSCATOR_6().inTour)
								{
									verif = true;
								}
							}
							else
							{
								// This is met only when both the frontier list and the
								// devirtualization list are empty.
								if (cA == 1 && VarG.frontiereliste.Count == 0 && VarG.devirtliste.Count == 0)
								{
									verif = true;
								}
							}
						}
					}
				}
			}
			else
			{
				if (missionID == 5)
				{
					if (eA == 0)
					{
						if (cA == 0)
						{
							List<LyokoGuerrier> list = new List<LyokoGuerrier>();
							// The array holds odd, aelita and then null slots. AddMany appends
							// them in this order, so the list size includes the null slots.
							ListExtenstions.AddMany<LyokoGuerrier>(list, new LyokoGuerrier[]
							{
								VarG.odd,
								VarG.aelita,
								null,
								null,
								null,
								null
							});
							// The loop starts at index 1, so list[0] (odd) is never tested here.
							for (int i = 1; i < list.Count; i++)
							{
								if (list[i] == null)
									continue;
								if (list[i].__BB_OBFUSCATOR_44())
								{
									IDLGtest = list[i].GetGuideID();
									if (LyokoGuide.GetByID(IDLGtest).HasTowerProximity() || LyokoGuide.GetByID(IDLGtest).inTour)
									{
										// The tower must allow passage, and the guide must
										// actually be inside it. Being near the tower only is not
										// enough.
										if (Tour.getByID(LyokoGuide.GetByID(IDLGtest).id_UNIV_tourEntrable).passage && LyokoGuide.GetByID(IDLGtest).inTour)
										{
											verif = false;
											UnityEngine.Debug.Log("obj_forest" + Tour.getByID(LyokoGuide.GetByID(IDLGtest).id_UNIV_tourEntrable).GetPassage().ID_de_secteur);
											// Tower activation by xana happens before the break,
											// so it runs once for the first warrior that matches.
											Camps.xana.ActiverTour(0, false, TowerTypeAttack.nothing);
											break;
										}
										// Inside the loop, i is always less than list.Count, so
										// this test never passes.
										if (i == list.Count)
										{
											verif = false;
										}
									}
									else
									{
										verif = false;
									}
								}
								else
								{
									verif = false;
								}
							}
						}
						else if (cA == 0)
						{
							List<LyokoGuerrier> list2 = new List<LyokoGuerrier>();
							ListExtenstions.AddMany<LyokoGuerrier>(list2, new LyokoGuerrier[]
							{
								VarG.odd,
								VarG.aelita,
								null,
								null,
								null,
								null,
								null
							});
							// Unlike the loop above, this one starts at index 0, so odd is tested
							// too.
							for (int i = 0; i < list2.Count; i++)
							{
								if (list2[i].__BB_OBFUSCATOR_44())
								{
									IDLGtest = list2[i].GetGuideID();
									if (LyokoGuide.GetByID(IDLGtest).__BB_OBFUSCATOR_73().tType == 0)
									{
										// The call on tower 11 comes before the break, so it runs
										// at most once per check.
										Tour.__BB_OBFUSCATOR_7(11).__BB_OBFUSCATOR_12("EValue");
										verif = false;
										break;
									}
								}
								else
								{
									verif = true;
								}
							}
						}
					}
					else
					{
						if (eA == 4)
						{
							if (cA == 0 && MissionsVerifs.__BB_OBFUSCATOR_25(16))
							{
								verif = true;
							}
							else if (cA == 1 && ActionsF.camerasUsine.chaineActuelle == 1)
							{
								verif = false;
							}
						}
					}
				}
				else
				{
					if (missionID == 7)
					{
						if (eA == 0)
						{
							if (cA == 0 && !Tour.__BB_OBFUSCATOR_7(31).IsActivatedBy("Aug"))
							{
								// Both DNA calls run on every check while tower 31 is not
								// activated by "Aug". They repeat until that changes.
								LyokoGuerrierUtilities.__BB_OBFUSCATOR_41(DnaModes.confusion, VarG.ulrich, VarG.aelita);
								LyokoGuerrierUtilities.__BB_OBFUSCATOR_100(DnaModes.confusion, VarG.odd, VarG.yumi);
								verif = false;
							}
						}
						else
						{
							if (eA == 1)
							{
								if (cA == 0 && MissionsVerifs.__BB_OBFUSCATOR_19(-73))
								{
									verif = false;
								}
								else if (cA == 5)
								{
									MissionGestion.__BB_OBFUSCATOR_51();
								}
								else
								{
									if (cA == 4)
									{
										MissionGestion.__BB_OBFUSCATOR_93();
									}
								}
							}
							else
							{
								if (eA == 1)
								{
									if (cA == 0)
									{
										foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
										{
											if (lyokoGuerrier.__BB_OBFUSCATOR_44())
											{
											}
										}
									}
								}
								else
								{
									if (eA == 2)
									{
										if (cA == 0)
										{
											// num counts the warriors whose DNA state is not 0.
											int num = 0;
											foreach (LyokoGuerrier lyokoGuerrier2 in LyokoGuerrier.liste)
											{
												if (lyokoGuerrier2.Dna_getState() != 0)
												{
													num++;
												}
											}
											if (num <= 3)
											{
												verif = false;
											}
										}
									}
								}
							}
						}
					}
					else
					{
						if (missionID == 5)
						{
							if (eA == 0)
							{
								if (cA == 0 && MissionsVerifs.__BB_OBFUSCATOR_51(0))
								{
									verif = true;
								}
								else
								{
									if (cA == 0)
									{
										MissionGestion.__BB_OBFUSCATOR_51();
									}
									else
									{
										// Any one of these is enough: either of two call
										// identifiers on the phone, or odd's objective being in
										// the superc subgroup. The call test is an exact string
										// comparison.
										if (cA == 1 && (ActionsF.telephone.appel == "buttonBloc mal nommé!" || ActionsF.telephone.appel == "_FOG_NOISE_ON" || VarG.odd.objectif.sousGroupe == RoSousGroupes.superc))
										{
											verif = true;
										}
										else if (cA == 8)
										{
											MissionGestion.__BB_OBFUSCATOR_35();
										}
									}
								}
							}
							else
							{
								if (eA == 0)
								{
									// The attack2 test comes before the scanners test, so each
									// subgroup leads to its own outcome.
									if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.attack2)
									{
										verif = true;
									}
									else if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners)
									{
										MissionGestion.__BB_OBFUSCATOR_35();
									}
									else if (cA == 8)
									{
										MissionGestion.__BB_OBFUSCATOR_35();
									}
									else if (cA == 4 && VarG.odd.getBloqueur() == null)
									{
										verif = true;
									}
									else
									{
										if (cA == 7 && VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners)
										{
											// Xana is updated before the condition is reported
											// met. The same check therefore also triggers this
											// side effect.
											Camps.xana.__BB_OBFUSCATOR_111(false, true, false);
											verif = true;
										}
									}
								}
								else
								{
									if (eA == 0)
									{
										if (cA == 0 && MissionsVerifs.__BB_OBFUSCATOR_25(-78))
										{
											verif = true;
										}
										else if (cA == 1 && MissionsVerifs.__BB_OBFUSCATOR_19(84) && ActionsF.satWeb.positionID == 4)
										{
											verif = true;
										}
										else if (cA == 5 && MissionsVerifs.__BB_OBFUSCATOR_4(46))
										{
											verif = true;
										}
										else if (cA == 3 && MissionsVerifs.isOuvert(-82))
										{
											verif = true;
										}
										else
										{
											if (cA == 0 && MissionsVerifs.__BB_OBFUSCATOR_92(60) && ActionsCryptoSmasher.configurationID == 1)
											{
												verif = true;
											}
											else
											{
												if (cA == 3 && MissionsVerifs.__BB_OBFUSCATOR_45(67) && ActionsF.satControl.debloquage)
												{
													verif = false;
												}
												else
												{
													if (cA == 0 && MissionsVerifs.__BB_OBFUSCATOR_45(27))
													{
														verif = false;
													}
													else
													{
														if (cA == 2 && MissionsVerifs.__BB_OBFUSCATOR_51(-126))
														{
															MissionGestion.__BB_OBFUSCATOR_51();
														}
													}
												}
											}
										}
									}
									else
									{
										if (eA == 1)
										{
											if (cA == 0 && !Camps.xana.__BB_OBFUSCATOR_101())
											{
												verif = false;
											}
										}
									}
								}
							}
						}
						else
						{
							if (missionID == 7)
							{
								if (eA == 0)
								{
									if (cA == 0 && VarG.aelita.__BB_OBFUSCATOR_44() && VarG.aelita.__BB_OBFUSCATOR_6().inTour && MissionsVerifs.__BB_OBFUSCATOR_31(-110))
									{
										verif = true;
										// Once the condition is met, aelita's possession DNA mode
										// is set to false in the same check.
										VarG.aelita.__BB_OBFUSCATOR_34(DnaModes.possession, false);
									}
								}
								else
								{
									if (eA == 0)
									{
										if (cA == 0)
										{
											MissionGestion.__BB_OBFUSCATOR_51();
										}
										else
										{
											if (cA == 1)
											{
												MissionGestion.__BB_OBFUSCATOR_51();
											}
											else
											{
												// This branch matches only when aelita's DNA state
												// is 0.
												if (cA == 8 && VarG.aelita.Dna_getState() == 0)
												{
													verif = false;
												}
											}
										}
									}
									else
									{
										if (eA == 8)
										{
											if (cA == 0 && MissionsVerifs.__BB_OBFUSCATOR_44(69))
											{
												verif = true;
											}
											else if (cA == 0 && !VarG.aelita.__BB_OBFUSCATOR_44())
											{
												verif = true;
											}
											else
											{
												if (cA == 0 && !VarG.aelita.IsVirt() && !VarG.aelita.__BB_OBFUSCATOR_29())
												{
													verif = true;
												}
											}
										}
									}
								}
							}
							else
							{
								if (missionID == 1)
								{
									if (eA == 0)
									{
										if (cA == 0 && MissionsVerifs.__BB_OBFUSCATOR_24(66))
										{
											verif = true;
										}
										else if (cA == 0)
										{
											MissionGestion.__BB_OBFUSCATOR_93();
										}
										else if (cA == 6)
										{
											MissionGestion.ConditionISWaitClic();
										}
										else
										{
											if (cA == 5 && Tour.isThereActive("_FOG_MULTIPLY"))
											{
												verif = false;
											}
										}
									}
									else
									{
										if (eA == 1)
										{
											if (cA == 0 && Tour.isThereActive("kiwi_news") && !Tour.__BB_OBFUSCATOR_9("Mouse Y")[0].inhbiteursActifs)
											{
												verif = true;
											}
											else
											{
												if (cA == 1 && (MissionsVerifs.__BB_OBFUSCATOR_35(109) || MissionsVerifs.__BB_OBFUSCATOR_24(88)))
												{
													verif = false;
												}
												else if (cA == 6 && MissionsVerifs.__BB_OBFUSCATOR_35(73))
												{
													verif = true;
												}
												else
												{
													// This matches only once the decryption rate is
													// above 14, not at 14.
													if (cA == 4 && ActionsF.journalDecrypt.graph.decryptageTaux > 14)
													{
														verif = false;
													}
												}
											}
										}
										else
										{
											if (eA == 2)
											{
												if (cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded)
												{
													verif = true;
												}
											}
										}
									}
								}
								else
								{
									if (missionID == 8)
									{
										if (eA == 0)
										{
										}
										else
										{
											if (eA == 0)
											{
											}
											else
											{
												if (eA == 3)
												{
												}
											}
										}
									}
									else
									{
										if (missionID == 59)
										{
											if (eA == 0)
											{
												if (cA == 0)
												{
													MissionGestion.__BB_OBFUSCATOR_35();
												}
												else
												{
													if (cA == 0)
													{
														verif = MissionsVerifs.__BB_OBFUSCATOR_14();
													}
													else
													{
														if (cA == 1 && GameScene.gProcedures.virtualAccess.etat)
														{
															verif = true;
														}
														else
														{
															if (cA == 7 && MissionsVerifs.__BB_OBFUSCATOR_80() && MissionsVerifs.__BB_OBFUSCATOR_92(67) && ActionsF.transporteur.actif)
															{
																verif = false;
															}
															else
															{
																if (cA == 8)
																{
																	MissionGestion.__BB_OBFUSCATOR_51();
																}
															}
														}
													}
												}
											}
											else
											{
												if (eA == 1)
												{
													if (cA == 0)
													{
														MissionGestion.ConditionISWaitClic();
													}
													else
													{
														if (cA == 1)
														{
															MissionGestion.__BB_OBFUSCATOR_51();
														}
														else
														{
															if (cA == 8)
															{
																foreach (LyokoGuerrier lyokoGuerrier4 in LyokoGuerrier.liste)
																{
																	if (lyokoGuerrier4.__BB_OBFUSCATOR_44() && lyokoGuerrier4.nom != "pt" && lyokoGuerrier4.__BB_OBFUSCATOR_7().carthagePos == CarthagePos.nothing)
																	{
																		verif = false;
																		break;
																	}
																}
															}
															else
															{
																if (cA == 4)
																{
																	MissionGestion.__BB_OBFUSCATOR_93();
																}
															}
														}
													}
												}
												else
												{
													if (eA == 2)
													{
														if (cA == 0)
														{
															if (VarG.aelita.GetGuide()._currentVehicule)
															{
																verif = true;
															}
														}
														else
														{
															if (cA == 0)
															{
																// tunnelTarget is checked for null before isOpen is
																// read, so a missing target gives false instead of
																// an exception.
																verif = (ActionsF.carthageTunnel.tunnelTarget != null && ActionsF.carthageTunnel.tunnelTarget.isOpen);
															}
															else
															{
																if (cA == 7 && VarG.aelita.IsOnTerritoireDeSurface())
																{
																	verif = true;
																}
															}
														}
													}
												}
											}
										}
										else
										{
											if (missionID == 99)
											{
												if (eA == 0)
												{
													if (cA == 0)
													{
														MissionGestion.__BB_OBFUSCATOR_35();
													}
													else
													{
														if (cA == 0)
														{
															MissionGestion.ConditionISWaitClic();
														}
														else
														{
															if (cA == 8)
															{
																MissionGestion.__BB_OBFUSCATOR_93();
															}
														}
													}
												}
												else
												{
													if (eA == 1)
													{
														if (cA == 0)
														{
															MissionGestion.__BB_OBFUSCATOR_35();
														}
														else
														{
															if (cA == 0)
															{
																MissionGestion.__BB_OBFUSCATOR_51();
															}
															else
															{
																if (cA == 8)
																{
																	MissionGestion.__BB_OBFUSCATOR_93();
																}
															}
														}
													}
													else
													{
														if (eA == 8)
														{
															if (cA == 0)
															{
																MissionGestion.__BB_OBFUSCATOR_51();
															}
															else
															{
																if (cA == 1)
																{
																	MissionGestion.__BB_OBFUSCATOR_93();
																}
																else
																{
																	if (cA == 6)
																	{
																		MissionGestion.__BB_OBFUSCATOR_51();
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// If a branch only advanced the mission or set up a click wait, the result is false unless
		// that branch also set verif.
		return verif;
	}
#endif

	/// <summary>
	/// This always returns false, whatever numF is.
	/// </summary>
	private static bool __BB_OBFUSCATOR_83(int numF)
	{
		return false;
	}

	/// <summary>
	/// This always returns true, whatever numF is.
	/// </summary>
	private static bool __BB_OBFUSCATOR_4(int numF)
	{
		return true;
	}

	private static bool __BB_OBFUSCATOR_10(int numF)
	{
		return false;
	}

	/// <summary>
	/// Returns true as soon as one warrior meets all of these: virtualized, not named " / Z= ", not
	/// ready for the transporter, and on surface territory. An empty list gives false.
	/// </summary>
	public static bool __BB_OBFUSCATOR_80()
	{
		bool result = false;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			if (lyokoGuerrier.IsVirt() && lyokoGuerrier.nom != " / Z= " && !lyokoGuerrier.IsReadyForTransporteur() && lyokoGuerrier.IsOnTerritoireDeSurface())
			{
				result = true;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// This always returns true, whatever numF is.
	/// </summary>
	private static bool __BB_OBFUSCATOR_78(int numF)
	{
		return true;
	}

	/// <summary>
	/// This always returns true, whatever numF is.
	/// </summary>
	private static bool __BB_OBFUSCATOR_9(int numF)
	{
		return true;
	}

	/// <summary>
	/// This always returns false, whatever numF is.
	/// </summary>
	private static bool __BB_OBFUSCATOR_5(int numF)
	{
		return false;
	}

	/// <summary>
	/// This always returns false, so callers' branches that depend on it never match.
	/// </summary>
	private static bool __BB_OBFUSCATOR_51(int numF)
	{
		return false;
	}

	/// <summary>
	/// This always returns true, whatever numF is.
	/// </summary>
	private static bool __BB_OBFUSCATOR_94(int numF)
	{
		return true;
	}

	/// <summary>
	/// This always returns true, whatever numF is.
	/// </summary>
	private static bool __BB_OBFUSCATOR_28(int numF)
	{
		return true;
	}
}
