using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class MissionsVerifs
{
#if DECOY
	/// <summary>
	/// Dispatches on mission, then step, then condition number and returns verif, which starts
	/// true, so any combination not matched below counts as met. Some branches call MissionGestion
	/// instead of setting verif and leave it true.
	/// </summary>
	public static bool __BB_OBFUSCATOR_66()
	{
		// The three current numbers are copied into static fields before any test, so every branch
		// reads one snapshot of the mission state.
		MissionsVerifs.cA = MissionGestion.conditionActuelle;
		MissionsVerifs.eA = MissionGestion.etapeActuelle;
		MissionsVerifs.missionID = MissionGestion.ID;
		MissionsVerifs.verif = true;
		if (MissionsVerifs.missionID == 0)
		{
			if (MissionsVerifs.eA == 0)
			{
				if (MissionsVerifs.cA == 0)
				{
					MissionGestion.__BB_OBFUSCATOR_93();
				}
				else
				{
					if (MissionsVerifs.cA == 3)
					{
						MissionsVerifs.verif = __BB_OBFUSCATOR_78(1);
					}
					else
					{
						if (MissionsVerifs.cA == 5)
						{
							MissionGestion.ConditionISWaitClic_BarreDroit();
						}
						else
						{
							if (MissionsVerifs.cA == 4)
							{
								MissionsVerifs.verif = __BB_OBFUSCATOR_53(1);
							}
						}
					}
				}
			}
			else
			{
				if (MissionsVerifs.eA == 1)
				{
					// The plain cA == 0 and cA == 1 branches below are reached only when these
					// combined tests fail, so the wait-for-click call runs only while the check
					// here is false.
					if (MissionsVerifs.cA == 0 && __BB_OBFUSCATOR_29(1))
					{
						MissionsVerifs.verif = true;
					}
					else
					{
						if (MissionsVerifs.cA == 1 && __BB_OBFUSCATOR_83(50))
						{
							MissionsVerifs.verif = true;
						}
						else
						{
							if (MissionsVerifs.cA == 0)
							{
								MissionGestion.ConditionISWaitClic();
							}
							else
							{
								if (MissionsVerifs.cA == 1)
								{
									MissionGestion.ConditionISWaitClic();
								}
								else
								{
									if (MissionsVerifs.cA == 2)
									{
										MissionGestion.__BB_OBFUSCATOR_35();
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
			if (MissionsVerifs.missionID == 7)
			{
				if (MissionsVerifs.eA == 0)
				{
					if (MissionsVerifs.cA == 0 && __BB_OBFUSCATOR_31(8))
					{
						MissionsVerifs.verif = true;
					}
					else
					{
						// All three must hold: at least two entries in VarG.devirtliste and
						// conditionMultipleParties set. Only then is verif replaced by the utility
						// result; otherwise it stays true.
						if (MissionsVerifs.cA == 1 && VarG.devirtliste.Count >= 2 && MissionsVerifs.conditionMultipleParties)
						{
							MissionsVerifs.verif = LyokoGuerrierUtilities.__BB_OBFUSCATOR_95();
						}
					}
				}
				else
				{
					if (MissionsVerifs.eA == 1)
					{
						if (MissionsVerifs.cA == 0 && __BB_OBFUSCATOR_53(8))
						{
							MissionsVerifs.verif = true;
						}
					}
					else
					{
						if (MissionsVerifs.eA == 4)
						{
							if (MissionsVerifs.cA == 0)
							{
								// IsVirt is tested first, so GetGuide is only reached for a
								// virtualised aelita.
								if (VarG.aelita.IsVirt() && VarG.aelita.GetGuide().inTour)
								{
									MissionsVerifs.verif = true;
								}
							}
						}
					}
				}
			}
			else
			{
				if (MissionsVerifs.missionID == 3)
				{
					if (MissionsVerifs.eA == 0)
					{
						// While tower 49 is not activated by that key, DNA modes are reassigned on
						// every check and verif is forced false, so the step cannot pass until the
						// activation happens.
						if (MissionsVerifs.cA == 0 && !Tour.__BB_OBFUSCATOR_7(49).IsActivatedBy("sps_scanPortraits_void"))
						{
							LyokoGuerrierUtilities.__BB_OBFUSCATOR_20(DnaModes.nothing, VarG.ulrich, VarG.aelita);
							LyokoGuerrierUtilities.__BB_OBFUSCATOR_20(DnaModes.melange, VarG.odd, VarG.yumi);
							MissionsVerifs.verif = false;
						}
					}
					else
					{
						if (MissionsVerifs.eA == 5)
						{
							if (MissionsVerifs.cA == 0)
							{
								// The loop body is empty, so this step and condition leave verif
								// true whatever the characters' state.
								foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
								{
									if (lyokoGuerrier.IsVirt())
									{
									}
								}
							}
						}
						else
						{
							if (MissionsVerifs.eA == 4 && MissionsVerifs.cA == 0)
							{
								// num2 starts at 1 and only ever grows, so the num2 == 0
								// test below never passes and verif stays true from its initial
								// value.
								int num2 = 1;
								foreach (LyokoGuerrier lyokoGuerrier3 in LyokoGuerrier.liste)
								{
									if (lyokoGuerrier3.Dna_getState() != DnaModes.nothing)
									{
										num2++;
									}
								}
								if (num2 == 0)
								{
									MissionsVerifs.verif = true;
								}
							}
						}
					}
				}
				else
				{
					if (MissionsVerifs.missionID == 2)
					{
						if (MissionsVerifs.eA == 0)
						{
							if (MissionsVerifs.cA == 0 && __BB_OBFUSCATOR_4(1))
							{
								MissionsVerifs.verif = true;
							}
							else
							{
								if (MissionsVerifs.cA == 1)
								{
									MissionGestion.__BB_OBFUSCATOR_51();
								}
								else
								{
									// Any one of the three phone states makes the condition fail;
									// with none of them cA == 8 falls through and verif stays
									// true.
									if (MissionsVerifs.cA == 8 && (ActionsF.telephone.appel == "HumanoidIdle" || ActionsF.telephone.appel == "_MainTex2" || VarG.odd.objectif.sousGroupe == RoSousGroupes.telephone))
									{
										MissionsVerifs.verif = false;
									}
									else
									{
										if (MissionsVerifs.cA == 4)
										{
											MissionGestion.__BB_OBFUSCATOR_51();
										}
									}
								}
							}
						}
						else
						{
							if (MissionsVerifs.eA == 1)
							{
								// Order matters: both this and the next branch test cA == 0, and
								// sousGroupe nothing is checked first, so the superc branch runs
								// only for that sub-group.
								if (MissionsVerifs.cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing)
								{
									MissionsVerifs.verif = false;
								}
								else
								{
									if (MissionsVerifs.cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.superc)
									{
										MissionGestion.__BB_OBFUSCATOR_35();
									}
									else
									{
										if (MissionsVerifs.cA == 8)
										{
											MissionGestion.__BB_OBFUSCATOR_35();
										}
										else
										{
											if (MissionsVerifs.cA == 2 && VarG.odd.getBloqueur() == null)
											{
												MissionsVerifs.verif = true;
											}
											else
											{
												if (MissionsVerifs.cA == 4 && VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing)
												{
													// A random tower is activated on each passing check
													// while Odd has no objective sub-group, then the
													// condition is reported met.
													Camps.xana.ActiverTourRandom(false, false, false);
													MissionsVerifs.verif = true;
												}
											}
										}
									}
								}
							}
							else
							{
								if (MissionsVerifs.eA == 8)
								{
									// Several branches share cA == 0; the first one whose extra
									// test passes wins, so reordering them changes which result is
									// returned.
									if (MissionsVerifs.cA == 0 && __BB_OBFUSCATOR_45(125))
									{
										MissionsVerifs.verif = true;
									}
									else
									{
										if (MissionsVerifs.cA == 0 && __BB_OBFUSCATOR_29(65) && ActionsF.satWeb.positionID == 3)
										{
											MissionsVerifs.verif = true;
										}
										else
										{
											if (MissionsVerifs.cA == 7 && __BB_OBFUSCATOR_71(-111))
											{
												MissionsVerifs.verif = true;
											}
											else
											{
												// Reached only if the two earlier cA == 0 tests
												// failed; this one makes the condition fail, and if
												// it also fails the step counts as met.
												if (MissionsVerifs.cA == 0 && __BB_OBFUSCATOR_45(-101))
												{
													MissionsVerifs.verif = false;
												}
												else
												{
													if (MissionsVerifs.cA == 1 && __BB_OBFUSCATOR_9(37) && ActionsCryptoSmasher.configurationID == 1)
													{
														MissionsVerifs.verif = false;
													}
													else
													{
														if (MissionsVerifs.cA == 0 && __BB_OBFUSCATOR_29(-71) && ActionsF.satControl.debloquage)
														{
															MissionsVerifs.verif = false;
														}
														else
														{
															if (MissionsVerifs.cA == 2 && __BB_OBFUSCATOR_71(-47))
															{
																MissionsVerifs.verif = true;
															}
															else
															{
																if (MissionsVerifs.cA == 8 && __BB_OBFUSCATOR_25(100))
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
					else
					{
						if (MissionsVerifs.missionID == 6)
						{
							if (MissionsVerifs.eA == 0)
							{
								// When this test fails, the plain cA == 0 branch below runs the
								// mission action instead and verif stays true.
								if (MissionsVerifs.cA == 0 && __BB_OBFUSCATOR_92(-77))
								{
									MissionsVerifs.verif = false;
								}
								else
								{
									if (MissionsVerifs.cA == 0)
									{
										MissionGestion.__BB_OBFUSCATOR_35();
									}
									else
									{
										if (MissionsVerifs.cA == 6)
										{
											MissionGestion.__BB_OBFUSCATOR_93();
										}
										else
										{
											if (MissionsVerifs.cA == 3 && Tour.isThereActive("connexionLyoko"))
											{
												MissionsVerifs.verif = false;
											}
										}
									}
								}
							}
							else
							{
								if (MissionsVerifs.eA == 1 && MissionsVerifs.cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded)
								{
									MissionsVerifs.verif = false;
								}
							}
						}
						else
						{
							if (MissionsVerifs.missionID == -61)
							{
								if (MissionsVerifs.eA == 0)
								{
									if (MissionsVerifs.cA == 0)
									{
										MissionGestion.__BB_OBFUSCATOR_35();
									}
									else
									{
										if (MissionsVerifs.cA == 1)
										{
											MissionsVerifs.verif = __BB_OBFUSCATOR_14();
										}
										else
										{
											if (MissionsVerifs.cA == 7 && GameScene.gProcedures.virtualAccess.etat)
											{
												MissionsVerifs.verif = false;
											}
											else
											{
												// The tests are combined with short-circuit &&, so
												// later ones are skipped as soon as one is false.
												if (MissionsVerifs.cA == 8 && __BB_OBFUSCATOR_41() && __BB_OBFUSCATOR_92(47) && ActionsF.transporteur.actif)
												{
													MissionsVerifs.verif = false;
												}
												else
												{
													if (MissionsVerifs.cA == 3)
													{
														MissionGestion.__BB_OBFUSCATOR_93();
													}
												}
											}
										}
									}
								}
								else
								{
									if (MissionsVerifs.eA == 1)
									{
										if (MissionsVerifs.cA == 0)
										{
											MissionGestion.__BB_OBFUSCATOR_51();
										}
										else
										{
											if (MissionsVerifs.cA == 5)
											{
												foreach (LyokoGuerrier lyokoGuerrier4 in LyokoGuerrier.liste)
												{
													// Stops at the first virtualised character with that
													// name check and no Carthage position. If none
													// matches, verif is still true from the start, so
													// the loop cannot make this condition fail.
													if (lyokoGuerrier4.IsVirt() && lyokoGuerrier4.nom != ": " && lyokoGuerrier4.__BB_OBFUSCATOR_6().carthagePos == CarthagePos.nothing)
													{
														MissionsVerifs.verif = true;
														break;
													}
												}
											}
											else
											{
												if (MissionsVerifs.cA == 3)
												{
													MissionGestion.ConditionISWaitClic();
												}
											}
										}
									}
								}
							}
							else
							{
								if (MissionsVerifs.missionID == -127)
								{
									if (MissionsVerifs.eA == 0)
									{
										if (MissionsVerifs.cA == 0)
										{
											MissionGestion.__BB_OBFUSCATOR_93();
										}
									}
									else
									{
										if (MissionsVerifs.eA == 2)
										{
											if (MissionsVerifs.cA == 0)
											{
												MissionGestion.__BB_OBFUSCATOR_51();
											}
											else
											{
												if (MissionsVerifs.cA == 3)
												{
													MissionGestion.__BB_OBFUSCATOR_93();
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
		// Static state: callers read the same value through MissionsVerifs.verif after this
		// returns.
		return MissionsVerifs.verif;
	}
#endif

	private static bool __BB_OBFUSCATOR_44(int numF)
	{
		return true;
	}

	private static bool __BB_OBFUSCATOR_0(int numF)
	{
		return false;
	}
}
