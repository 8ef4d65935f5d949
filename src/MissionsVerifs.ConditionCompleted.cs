/*
 * Decides on each call whether the current condition of the current mission step is met, by
 * reading the mission ID, step index and condition index from MissionGestion and branching on all
 * three. Most conditions set verif to true when some game state holds, such as a window being open
 * (isOuvert), a tower being active or a warrior being virtualized. Others instead hand the
 * condition to MissionGestion.ConditionISWaitClic or a variant and leave verif false. Some passing
 * branches also change the game, activating or deactivating towers or setting DNA states. Any
 * combination without a matching branch returns false.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class MissionsVerifs
{
	public static bool IsConditionCompleted()
	{
		// The three indices are copied into static fields (cA, eA, missionID) that the branches
		// below read.
		cA = MissionGestion.conditionActuelle;
		eA = MissionGestion.etapeActuelle;
		missionID = MissionGestion.ID;
		// verif is a static field shared between calls, so it must be reset here; without the
		// reset, a true result from an earlier call would be returned again.
		verif = false;
		if (missionID == 0)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					// Click-wait branches do not test state: they call into MissionGestion and
					// leave verif false on this call.
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					verif = isReduit(0);
				}
				else if (cA == 2)
				{
					verif = isAgrandit(0);
				}
				else if (cA == 3)
				{
					MissionGestion.ConditionISWaitClic_BarreDroit();
				}
				else if (cA == 5)
				{
					verif = isFermer(0);
				}
			}
			else if (eA == 1)
			{
				// The condition index and the state test share one expression. With cA == 0 and
				// window 0 closed, this test fails and the next one (cA == 1) fails too, so no
				// branch matches and verif stays false.
				if (cA == 0 && isOuvert(0))
				{
					verif = true;
				}
				else if (cA == 1 && isOuvert(25))
				{
					verif = true;
				}
				else if (cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 4)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
		}
		else if (missionID == 1)
		{
			if (eA == 0)
			{
				// Passes once the connection object reports an established connection.
				if (cA == 0 && ActionsF.connexionLyoko.etatConnexion)
				{
					verif = true;
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2 && isOuvert(4))
				{
					verif = true;
				}
				else if (cA == 3 && (bool)BarreTransfert.graph)
				{
					verif = true;
				}
				else if (cA == 4 && VarG.transfertliste.Count >= 2 && VarG.aelita.isTransf())
				{
					verif = true;
				}
				else if (cA == 5 && isOuvert(3))
				{
					verif = true;
				}
				else if (cA == 6 && VarG.scannliste.Count >= 2)
				{
					verif = true;
				}
				else if (cA == 7 && ActionsF.transition.graph.virtFond.enabled)
				{
					verif = true;
				}
			}
			else if (eA == 1)
			{
				// Needs window 7 open and an active xana tower. The superscan's displayed tower is
				// then compared only with the first active xana tower, so with several active
				// towers only index 0 counts.
				if (cA == 0 && isOuvert(7) && Tour.isThereActive("xana"))
				{
					if (ActionsF.superscan.IDUniv_tour_aff == Tour.ReturnActiveTowers("xana")[0].ID_universel)
					{
						verif = true;
					}
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 4 && isOuvert(6))
				{
					verif = true;
				}
				else if (cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 6)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 2)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 4 && VarG.aelita.IsVirt())
				{
					// IDLGtest is a shared static field that holds the guide ID looked up here.
					IDLGtest = VarG.aelita.GetGuideID();
					if (LyokoGuide.GetByID(IDLGtest).enDeplacement)
					{
						verif = true;
					}
				}
				else if (cA == 5 && !Tour.isThereActive("xana"))
				{
					verif = true;
				}
				else if (cA == 6 && !Tour.isThereActive("xana"))
				{
					verif = true;
				}
			}
			else if (eA == 3)
			{
				if (cA == 0)
				{
					// Fails while Aelita is not virtualized. Otherwise it passes if no xana tower
					// is active, or if her guide's enterable tower is the first active xana tower.
					if (VarG.aelita.IsVirt())
					{
						if (Tour.isThereActive("xana"))
						{
							if (VarG.aelita.GetGuide().id_UNIV_tourEntrable == Tour.ReturnActiveTowersInt("xana")[0])
							{
								verif = true;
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
					// Same test as condition 0, except that when a xana tower is active the result
					// also requires the guide to be inside the tower.
					if (VarG.aelita.IsVirt())
					{
						if (Tour.isThereActive("xana"))
						{
							if (VarG.aelita.GetGuide().id_UNIV_tourEntrable == Tour.ReturnActiveTowersInt("xana")[0])
							{
								verif = VarG.aelita.GetGuide().inTour;
							}
						}
						else
						{
							verif = true;
						}
					}
				}
				else if (cA == 2)
				{
					verif = !Tour.isThereActive("xana");
				}
			}
			else if (eA == 4)
			{
				if (cA == 0 && isOuvert(23))
				{
					verif = true;
				}
				else if (cA == 1 && ActionsF.rvlp.etape == 3)
				{
					verif = true;
				}
				else if (cA == 2 && ActionsF.rvlp.etape == 4)
				{
					verif = true;
				}
				else if (cA == 3 && isFermer(5))
				{
					verif = true;
				}
			}
		}
		else if (missionID == 2)
		{
			if (eA == 0)
			{
				if (cA == 0 && isOuvert(3))
				{
					verif = true;
				}
				else if (cA == 1 && VarG.devirtliste.Count >= 3 && conditionMultipleParties)
				{
					verif = LyokoGuerrierUtilities.IsThereInFront();
				}
			}
			else if (eA == 1)
			{
				if (cA == 0 && isFermer(3))
				{
					verif = true;
				}
			}
			else if (eA == 2)
			{
				if (cA == 0 && isOuvert(3))
				{
					verif = true;
				}
				else if (cA == 2 || cA == 3 || cA == 4 || cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 3)
			{
				if (cA == 0)
				{
					if (VarG.virtliste.Count >= 2 && VarG.aelita.IsVirt())
					{
						verif = true;
					}
				}
				else if (cA == 1)
				{
					// Any one of the three vehicles being materialized is enough.
					if (VarG.overbike.IsMater() || VarG.overwing.IsMater() || VarG.overboard.IsMater())
					{
						verif = true;
					}
				}
				else if (cA == 2 && VarG.aelita.IsVirt())
				{
					// Passes when at least one Overv-type guide is in proximity of Aelita's guide.
					if (LyokoGuideUtilities.GetAllLgProx(VarG.aelita.GetGuide(), LgTypes.Overv).Count >= 1)
					{
						verif = true;
					}
				}
				else if (cA == 3 && VarG.aelita.IsVirt() && (bool)VarG.aelita.GetGuide()._currentVehicule)
				{
					verif = true;
				}
			}
			else if (eA == 4)
			{
				if (cA == 0)
				{
					if (VarG.aelita.IsVirt() && VarG.aelita.GetGuide().inTour)
					{
						verif = true;
					}
				}
				else if (cA == 4 && VarG.frontiereliste.Count == 0 && VarG.devirtliste.Count == 0)
				{
					verif = true;
				}
			}
		}
		else if (missionID == 3)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					// Checks Aelita first, then Odd. A warrior that is not virtualized, or not
					// near or in a tower, resets verif to false. Because the loop breaks on
					// success, a later warrior cannot overwrite a true result.
					List<LyokoGuerrier> list = new List<LyokoGuerrier>();
					list.AddMany(VarG.aelita, VarG.odd);
					for (int i = 0; i < list.Count; i++)
					{
						if (list[i].IsVirt())
						{
							IDLGtest = list[i].GetGuideID();
							if (LyokoGuide.GetByID(IDLGtest).HasTowerProximity() || LyokoGuide.GetByID(IDLGtest).inTour)
							{
								// Passes only when the guide is inside a tower whose passage flag
								// is set. Passing also activates tower 32 for xana.
								if (Tour.getByID(LyokoGuide.GetByID(IDLGtest).id_UNIV_tourEntrable).passage && LyokoGuide.GetByID(IDLGtest).inTour)
								{
									verif = true;
									Debug.Log("Tour.getByID(LyokoGuide.GetByID(IDLGtest).id_UNIV_tourEntrable).GetPassage().ID_de_secteur : " + Tour.getByID(LyokoGuide.GetByID(IDLGtest).id_UNIV_tourEntrable).GetPassage().ID_de_secteur);
									Camps.xana.ActiverTour(32, true, TowerTypeAttack.nothing);
									break;
								}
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
				else if (cA == 1)
				{
					List<LyokoGuerrier> list = new List<LyokoGuerrier>();
					list.AddMany(VarG.aelita, VarG.odd);
					// The first virtualized warrior whose territory has tType 0 deactivates tower
					// 32 for "lyoko" and makes the condition pass.
					for (int i = 0; i < list.Count; i++)
					{
						if (list[i].IsVirt())
						{
							IDLGtest = list[i].GetGuideID();
							if (LyokoGuide.GetByID(IDLGtest).GetTerritoire().tType == 0)
							{
								Tour.getByID(32).desactiver("lyoko");
								verif = true;
								break;
							}
						}
						else
						{
							verif = false;
						}
					}
				}
			}
			else if (eA == 2)
			{
				if (cA == 0 && isOuvert(24))
				{
					verif = true;
				}
				else if (cA == 1 && ActionsF.camerasUsine.chaineActuelle == 1)
				{
					verif = true;
				}
			}
		}
		else if (missionID == 4)
		{
			if (eA == 0)
			{
				// Passes once tower 29 is no longer activated by xana. Each time it passes, it
				// sets confusion on Ulrich and Aelita and melange on Odd and Yumi.
				if (cA == 0 && !Tour.getByID(29).IsActivatedBy("xana"))
				{
					LyokoGuerrierUtilities.dna_setStateMultiple(DnaModes.confusion, VarG.ulrich, VarG.aelita);
					LyokoGuerrierUtilities.dna_setStateMultiple(DnaModes.melange, VarG.odd, VarG.yumi);
					verif = true;
				}
			}
			else if (eA == 1)
			{
				if (cA == 0)
				{
					if (isOuvert(40))
					{
						verif = true;
					}
				}
				else if (cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 4)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 4)
			{
				if (cA == 0)
				{
					// Counts warriors with a nonzero DNA state and passes at two or fewer. For
					// example, with four affected warriors num9 is 4 and the test fails; after two
					// are cleared num9 is 2 and it passes.
					int num9 = 0;
					foreach (LyokoGuerrier element in LyokoGuerrier.liste)
					{
						if (element.Dna_getState() != 0)
						{
							num9++;
						}
					}

					if (num9 <= 2)
					{
						verif = true;
					}
				}
			}
			else if (eA == 5 && cA == 0)
			{
				// This later step is stricter: every warrior must have DNA state 0.
				int num10 = 0;
				foreach (LyokoGuerrier element in LyokoGuerrier.liste)
				{
					if (element.Dna_getState() != 0)
					{
						num10++;
					}
				}
				if (num10 == 0)
				{
					verif = true;
				}
			}
		}
		else if (missionID == 5)
		{
			if (eA == 0)
			{
				if (cA == 0 && isOuvert(1))
				{
					verif = true;
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 3 && ((ActionsF.telephone.appel == "odd" || ActionsF.telephone.appel == "ulrich") || VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners))
				{
					verif = true;
				}
				else if (cA == 4)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 1)
			{
				if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners)
				{
					verif = true;
				}
				else if (cA == 1 && VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 3 && VarG.odd.getBloqueur() == null)
				{
					verif = true;
				}
				else if (cA == 4 && VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners)
				{
					// Passing here also activates a random xana tower, with the three flags given.
					Camps.xana.ActiverTourRandom(true, false, false);
					verif = true;
				}
			}
			else if (eA == 2)
			{
				if (cA == 0 && isOuvert(31))
				{
					verif = true;
				}
				else if (cA == 1 && isOuvert(31) && ActionsF.satWeb.positionID == 2)
				{
					verif = true;
				}
				else if (cA == 2 && isOuvert(43))
				{
					verif = true;
				}
				else if (cA == 3 && isOuvert(45))
				{
					verif = true;
				}
				else if (cA == 4 && isOuvert(45) && ActionsCryptoSmasher.configurationID == 1)
				{
					verif = true;
				}
				else if (cA == 5 && isOuvert(43) && ActionsF.satControl.debloquage)
				{
					verif = true;
				}
				else if (cA == 6 && isOuvert(44))
				{
					verif = true;
				}
				else if (cA == 7 && isOuvert(44))
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 3 && cA == 0 && !Camps.xana.HasTourActive())
			{
				verif = true;
			}
		}
		else if (missionID == 6)
		{
			if (eA == 0)
			{
				// Needs Aelita virtualized, inside a tower and window 27 open. Passing also calls
				// dna_setState with bugEarthCode and false.
				if (cA == 0 && VarG.aelita.IsVirt() && VarG.aelita.GetGuide().inTour && isOuvert(27))
				{
					verif = true;
					VarG.aelita.dna_setState(DnaModes.bugEarthCode, false);
				}
			}
			else if (eA == 2)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2 && VarG.aelita.Dna_getState() == 0)
				{
					verif = true;
				}
			}
			else if (eA == 3)
			{
				if (cA == 0 && isOuvert(27))
				{
					verif = true;
				}
				else if (cA == 1 && !VarG.aelita.IsVirt())
				{
					verif = true;
				}
				else if (cA == 2 && !VarG.aelita.IsVirt() && !VarG.aelita.isInDevirt())
				{
					verif = true;
				}
			}
		}
		else if (missionID == 7)
		{
			if (eA == 0)
			{
				if (cA == 0 && isOuvert(53))
				{
					verif = true;
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 4 && Tour.isThereActive("jeremie"))
				{
					verif = true;
				}
			}
			else if (eA == 1)
			{
				// Only the first active jeremie tower's inhibitor flag is checked.
				if (cA == 0 && Tour.isThereActive("jeremie") && !Tour.ReturnActiveTowers("jeremie")[0].inhbiteursActifs)
				{
					verif = true;
				}
				else if (cA == 1 && (isOuvert(42) || isOuvert(41)))
				{
					verif = true;
				}
				else if (cA == 2 && isOuvert(41))
				{
					verif = true;
				}
				else if (cA == 3 && ActionsF.journalDecrypt.graph.decryptageTaux > 76)
				{
					verif = true;
				}
			}
			else if (eA == 2 && cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded)
			{
				verif = true;
			}
		}
		else if (missionID == 9)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					// The result is taken directly from verifAllAtLimite.
					verif = verifAllAtLimite();
				}
				else if (cA == 2 && GameScene.gProcedures.virtualAccess.etat)
				{
					verif = true;
				}
				else if (cA == 3 && verifAllAtLimite() && isOuvert(33) && ActionsF.transporteur.actif)
				{
					verif = true;
				}
				else if (cA == 4)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 1)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2)
				{
					foreach (LyokoGuerrier element in LyokoGuerrier.liste)
					{
						// Passes on the first warrior other than "aelita" that is virtualized with
						// its guide in the maze.
						if (element.IsVirt() && element.nom != "aelita" && element.GetGuide().carthagePos == CarthagePos.inMaze)
						{
							verif = true;
							break;
						}
					}
				}
				else if (cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 2)
			{
				if (cA == 0)
				{
					if ((bool)VarG.aelita.GetGuide()._currentVehicule)
					{
						verif = true;
					}
				}
				else if (cA == 1)
				{
					// The && short-circuits, so isOpen is not read when tunnelTarget is null.
					verif = !(ActionsF.carthageTunnel.tunnelTarget == null) && ActionsF.carthageTunnel.tunnelTarget.isOpen;
				}
				else if (cA == 2 && VarG.aelita.IsOnTerritoireDeSurface())
				{
					verif = true;
				}
			}
		}
		else if (missionID == 10)
		{
			if (eA == 0)
			{
				// Each listed condition of mission 10 is a click wait, so mission 10 never sets
				// verif to true here.
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 1)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 2)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
		}
		// Missions, steps or conditions with no branch, such as mission 8, fall through and return
		// the false set at the start.
		return verif;
	}

	private static bool isAgrandit(int numF)
	{
		return false;
	}
}
