/*
 * Runs a timed decryption in a diary window. TryOpen checks that decryption is not finished, that
 * an active "jeremie" or "franz" tower has no inhibitors and that the camp has enough energy; it
 * then reserves that energy and starts TDecryptage. On each timer increment, UpdateTimersFast
 * raises the shared graph.decryptageTaux while the guide's action stays decypherDiary. Losing the
 * tower or that action calls StopDecryptage, which returns the energy. Reaching 100 opens or
 * unlocks journalFranz and closes this window.
 */
using System;
using DG.Tweening;
using UnityEngine;

[Serializable]
public class ActionsJournalDecrypt : ActionsF
{
	public FJournalDecryptPrefab graph;

	public Tour tourDecryptage;

	public EnergieNeeder energieProfile;

	public bool decryptEnded;

	/// <summary>
	/// Clears inhibitors so TryOpen's inhibitor check passes, and sets the guide action that
	/// UpdateTimersFast needs for progress.
	/// </summary>
	public void debug_PrepareTower(Tour t)
	{
		t.DesactiverInhibiteurs();
		this.tourDecryptage = t;
		Camps.jeremie.ActiverTour(t.ID_universel, true, TowerTypeAttack.nothing);
		VarG.aelita.GetGuide().AgirInterface(ActionInterface.decypherDiary);
	}

	public bool TryOpen(int towerUnivID)
	{
		if (this.decryptEnded || this.graph.decryptageTaux >= 100)
		{
			MSG.aff("decryptDejaEffect", MSGcolor.grey);
			return false;
		}
		if (!Tour.isThereActive("jeremie") && !Tour.isThereActive("franz"))
		{
			MSG.aff("aucuneTourForDecrypt", MSGcolor.grey);
			return false;
		}
		// The chosen tower is always the first in jeremie's active list, whichever ID was passed;
		// otherwise it is the first in franz's list.
		if (Tour.ReturnActiveTowers("jeremie").Contains(Tour.getByID(towerUnivID)))
		{
			if (Tour.ReturnActiveTowers("jeremie").Contains(Tour.getByID(towerUnivID)))
			{
				this.set_Tour_Decryptage(Tour.ReturnActiveTowers("jeremie")[0]);
			}
		}
		else
		{
			if (!(Tour.ReturnActiveTowers("franz") != null))
			{
				return false;
			}
			this.set_Tour_Decryptage(Tour.ReturnActiveTowers("franz")[0]);
		}
		if (this.tourDecryptage == null)
		{
			MSG.aff("aucuneTourForDecrypt", MSGcolor.grey);
			return false;
		}
		if (this.TDecryptage.IsRunning())
		{
			MSG.aff("decryptDejaStart", MSGcolor.grey);
			return false;
		}
		if (this.tourDecryptage.inhbiteursActifs)
		{
			MSG.aff("protectionInhib", MSGcolor.grey);
			return false;
		}
		// Progress is reset before the energy check, so a refusal for lack of energy still leaves
		// it at 0.
		this.graph.decryptageTaux = 0;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		if (!Camps.getByName(this.tourDecryptage.activation).energyManager.hasEnoughEnergie(DepensesEnergy.decryptageJournal.maintien))
		{
			MSG.aff("pasAssezEnergie", MSGcolor.grey);
			return false;
		}
		// energieProfile holds this energy until rendreEnergie is called in StopDecryptage or
		// RazFrom_Restart.
		Camps.getByName(this.tourDecryptage.activation).energyManager.SendTo(this.energieProfile, DepensesEnergy.decryptageJournal.maintien, false);
		ActionsF.journalDecrypt.Execution(false);
		if (ActionsF.journalFranz.etat != (uint)FCState.open)
		{
			ActionsF.journalFranz.Execution(true);
		}
		Camps.xana.ResetClonePolyUsage();
		this.TDecryptage.Start();
		return true;
	}

	public override void RazFrom_Restart()
	{
		if (this.TDecryptage.IsRunning())
		{
			this.StopDecryptage();
		}
		this.tourDecryptage = null;
		this.graph.decryptageTaux = 0;
		this.decryptEnded = false;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		this.TDecryptage.Stop();
		this.energieProfile.rendreEnergie(true, true);
	}

	public override void OnOpenFinished()
	{
	}

	public override void OnCloseStarted()
	{
		this.StopDecryptage();
	}

	/// <summary>
	/// Progress only advances on ticks where incrementReach returns true.
	/// </summary>
	public MainTimer TDecryptage = new MainTimer(0.7f);

	public ActionsJournalDecrypt(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void OnOpenStarted()
	{
		this.graph.appearCall();
		this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	public void StopDecryptage()
	{
		this.graph.StopCoroutine(this.graph.startAppear());
		this.TDecryptage.Stop();
		this.energieProfile.rendreEnergie(true, true);
		if (VarG.aelita.GetGuide() && VarG.aelita.GetGuide().currentActionInterface == ActionInterface.decypherDiary)
		{
			VarG.aelita.GetGuide().CancelInterfaceAction();
		}
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FJournalDecryptPrefab>();
		this.graph.decryptageTaux = 0;
		this.energieProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 0, string.Empty);
	}

	/// <summary>
	/// Leaves the timer untouched; if it is running, the next tick sees 100 and runs the completion
	/// branch.
	/// </summary>
	public void CompleteDirectly()
	{
		this.decryptEnded = true;
		this.graph.decryptageTaux = 100;
	}

	public void set_Tour_Decryptage(Tour t)
	{
		this.tourDecryptage = t;
	}

	public override void UpdateTimersFast()
	{
		if (!this.TDecryptage.incrementReach())
		{
			return;
		}
		if (this.tourDecryptage != null)
		{
			// Progress rules: a "jeremie" tower adds 1 per tick. When franzHopperAlive is 1 and
			// the rate reaches 85, franz also activates the tower, and the "franz" branch adds 2
			// per tick. Example: 85 goes to 87 and so on, then 99 gives 101, which is clamped to
			// 100.
			if (this.tourDecryptage.IsActivatedBy("jeremie") || this.tourDecryptage.IsActivatedBy("franz"))
			{
				if (VarG.aelita.GetGuide() && VarG.aelita.GetGuide().currentActionInterface == ActionInterface.decypherDiary)
				{
					// If both camps hold the tower, the "franz" rate of 2 applies.
					if (!this.tourDecryptage.IsActivatedBy("franz"))
					{
						this.graph.decryptageTaux++;
						if (SavedPreferences.franzHopperAlive.currentValue == 1 && this.graph.decryptageTaux >= 85)
						{
							// The activation is skipped if franz is in the lost list, so the rate
							// stays at 1 per tick.
							if (!VarG.perdusliste.Contains("franz"))
							{
								Camps.franz.ActiverTour(this.tourDecryptage.ID_universel, false, TowerTypeAttack.nothing);
							}
						}
					}
					else
					{
						this.graph.decryptageTaux += 2;
					}
				}
				else
				{
					this.StopDecryptage();
				}
				// Keeps a +2 step from leaving 100.
				this.graph.decryptageTaux = Mathf.Clamp(this.graph.decryptageTaux, 0, 100);
			}
			else
			{
				this.StopDecryptage();
			}
		}
		// Checked even when no tower is set, so CompleteDirectly also reaches this branch.
		if (this.graph.decryptageTaux >= 100)
		{
			if (ActionsF.journalFranz.IsOpen(false))
			{
				ActionsF.journalFranz.Debloquer();
			}
			else
			{
				ActionsF.journalFranz.Execution(false);
			}
			this.Fermer();
		}
	}
}
