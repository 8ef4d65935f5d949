/*
 * Runs a delayed virtualization procedure. The player opens it, sets a countdown of 10 to 180
 * seconds, loads warriors into free scan cards, and then starts the countdown. UpdateTimersFast
 * must be called repeatedly. Each T_diffVirt tick decrements the countdown; at zero it starts
 * T_diffVirtConfirm, which starts the scan on one card per tick. When every open non-transition
 * card reports scanEnded, the scanners are emptied and the warriors are recreated, then raz resets
 * all shared state. Initialisation must run first, because graph is dereferenced throughout.
 */
using System;
using UnityEngine;

public class DiffVirtManager
{

	/// <summary>
	/// Drives the countdown one tick at a time; after it reaches zero, T_diffVirtConfirm paces the
	/// per-card scan starts.
	/// </summary>
	public static MainTimer T_diffVirt = new MainTimer(0);

	public static MainTimer T_diffVirtConfirm = new MainTimer(1);

	public static Countdown graph;

	/// <summary>
	/// Set once a card starts scanning, so later updates poll every card until all scans have
	/// ended.
	/// </summary>
	public static bool waitEndScanToVirt = false;

	/// <summary>
	/// Position in ActionsCarteScann.listeScan of the next card to scan; reset to 0 when the
	/// countdown ends.
	/// </summary>
	private static int lastScanIndex = 0;

	/// <summary>
	/// Opens the procedure only when the Lyoko connection is up and normal virtualization is not
	/// active. raz runs first so leftovers from an earlier run are cleared.
	/// </summary>
	public static void call()
	{
		if (GameScene.gProcedures.diffvirt.isActivated())
			return;

		if (ActionsF.connexionLyoko.etatConnexion)
		{
			raz();
			if (GameScene.gProcedures.virt.isActivated())
				MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("virt") + " " + MSG.GetWord("procedure") + " " + MSG.GetWord("init"), MSGcolor.blue);
			else
			{
				GameScene.gProcedures.diffvirt.initialiser();
				if (ActionsF.transition.IsOpen(false))
					ActionsF.transition.SetCasevirt(7, false);
				else
				{
					ActionsF.transition.SetForceCaseVirt_OnOpening(7);
					ActionsF.transition.Execution(false);
				}
			}
		}
		else
			MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("desactiv"), MSGcolor.blue);
	}

	public static void setTimer(int sec)
	{
		// && binds tighter than ||, so the test is "activated" or "window open and showing case
		// 7". In the second case the procedure is initialised here.
		if (GameScene.gProcedures.diffvirt.isActivated() ||
			ActionsF.transition.IsOpen(false) &&
			ActionsF.transition.caseAffichee == 7)
		{
			if (!GameScene.gProcedures.diffvirt.isActivated())
				GameScene.gProcedures.diffvirt.initialiser();
			// While the countdown runs, a new value is ignored without a message.
			if (!T_diffVirt.IsRunning())
			{
				if (sec >= 10 && sec <= 180)
				{
					graph.SetTimer(sec, false, ActionsF.transition);
					if (sec != 0)
						ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
				}
				else
					MSG.affMultiple(MSG.GetWord("countdownDiffVirtImpo") + " 10 & 180 " + MSG.GetWord("secondes"), MSGcolor.blue);
			}
		}
		else
			GameScene.gProcedures.diffvirt.msg_pas_init();
	}

	public static void executer()
	{
		if (GameScene.gProcedures.diffvirt.isActivated())
		{
			if (!T_diffVirt.IsRunning())
			{
				// timer.x is weighted by 60, so x=1 and y=30 gives 90 seconds, which is accepted;
				// x=3 and y=1 gives 181, which is refused.
				if (graph.timer.y + graph.timer.x * 60 >= 10 && graph.timer.y + graph.timer.x * 60 <= 180)
				{
					T_diffVirt.Start();
					graph.startTimerAnm();
				}
				else
					MSG.affMultiple(MSG.GetWord("countdownDiffVirtImpo") + " 10 & 180 " + MSG.GetWord("secondes"), MSGcolor.blue);
			}
		}
		else
			GameScene.gProcedures.diffvirt.msg_pas_init();
	}

	public static void Initialisation(FTransitionPrefab loadedGraph)
	{
		graph = loadedGraph.CRB;
	}

	public static void AddLG(string LGnom)
	{
		if (GameScene.gProcedures.diffvirt.isActivated() || ActionsF.transition.IsOpen(false) && ActionsF.transition.caseAffichee == 7)
		{
			if (!GameScene.gProcedures.diffvirt.isActivated())
				GameScene.gProcedures.diffvirt.initialiser();
			// Without a previous virtualization entry there is no destination to reuse, unless
			// VarG.isFl is set.
			if (!VarG.isFl && LyokoGuide.diffVirtInfo_lastVirt.Count < 1)
			{
				Debug.Log("LyokoGuide.diffVirtInfo_lastVirt.Count " + LyokoGuide.diffVirtInfo_lastVirt.Count);
				MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("diffVirtNoRef"), MSGcolor.grey);
				return;
			}
			LyokoGuerrier newGuerrierRemv = LyokoGuerrier.GetByName(LGnom);
			// The warrior must be idle: not transferring, scanning, virtualized, at the front or
			// in a scanner, and available.
			if (newGuerrierRemv.isTransf() ||
				newGuerrierRemv.isScann() ||
				newGuerrierRemv.IsVirt() ||
				newGuerrierRemv.isFront() ||
				newGuerrierRemv.IsInScanner() ||
				!newGuerrierRemv.isDisponible(true))
			{
				ActionsAnomalie.ExecutionMultiple(LGnom, MSG.GetWord("indispo"));
				return;
			}
			// Refuses when the next allowed virtualization is still 6 hours or more away, and
			// reports the time left.
			if (newGuerrierRemv.GetSpanTime_TillNextVirt().TotalHours >= 6)
			{
				ActionsAnomalie.ExecutionMultiple(newGuerrierRemv.nom + " : " + MSG.GetWord("cannotRevirtYet"), AnomalieInfo.TimeLeft, newGuerrierRemv.GetSpanTime_TillNextVirt(), true);
				return;
			}
			if (newGuerrierRemv.SetInScanAndCheck())
			{
				// Loads the warrior into the first closed non-transition card; the break limits it
				// to one card.
				foreach (ActionsCarteScann s in ActionsCarteScann.listeScan)
				{
					if (!s.isTransitionCard && !s.IsOpen(false))
					{
						s.Execution(true);
						ActionsF.telephone.OnTransferEvent(newGuerrierRemv.nom);
						s.ChargeVirt(newGuerrierRemv);
						VarG.transfertliste.Add(LGnom);
						break;
					}
				}
				ActionsF.transition.majScanJauges();
			}
		}
		else
			GameScene.gProcedures.diffvirt.msg_pas_init();
	}

	public static void UpdateTimersFast()
	{
		if (T_diffVirtConfirm.incrementReach()){
			if (!LyokoGuerrierUtilities.IsThereInDevirt())
			{
				// Each confirm tick handles the card at lastScanIndex and then advances it.
				if (VarG.isFl || LyokoGuide.diffVirtInfo_lastVirt.Count >= 1)
				{
					ActionsCarteScann carte = ActionsCarteScann.listeScan[lastScanIndex];
					if (!carte.isTransitionCard && carte.IsOpen(false))
					{
						carte.LGselect.scanner();
						carte.scanner();
						waitEndScanToVirt = true;
					}
					// After index 3 is handled the confirm timer stops, though the index still
					// advances to 4.
					if (lastScanIndex == 3)
					{
						T_diffVirtConfirm.Stop();
					}
					lastScanIndex = lastScanIndex + 1;
				}
				else
				{
					Debug.Log("LyokoGuide.diffVirtInfo_lastVirt.Count " + LyokoGuide.diffVirtInfo_lastVirt.Count);
					MSG.aff(MSG.GetWord("indispo") + ": " + MSG.GetWord("diffVirtNoRef"), MSGcolor.grey);
					raz();
				}
			}
			else
			{
				Debug.Log("DIFFVIRT ANNULATION - devirt inattendue");
				annulationError();
			}
		}
		if (T_diffVirt.incrementReach())
		{
			if (!LyokoGuerrierUtilities.IsThereInDevirt())
			{
				// The countdown is over when all three timer fields are zero.
				if (graph.timer.z + graph.timer.y + graph.timer.x == 0)
				{
					T_diffVirt.Stop();
					lastScanIndex = 0;
					graph.endAll(true, true);
					MSG.aff("upVcalibrage", MSGcolor.blue);
					BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonDiffVirtEnd);
					T_diffVirtConfirm.Start();
				}
				else
				{
					graph.decrement();
				}
			}
			else
			{
				Debug.Log("DIFFVIRT ANNULATION - devirt inattendue");
				annulationError();
			}
		}
		if (waitEndScanToVirt)
		{
			// Counts open non-transition cards and those whose scan has ended. Equal counts,
			// including 0 and 0, mean every scan is done.
			int nbCarteOpen = 0;
			int nbDone = 0;
			foreach (ActionsCarteScann sc in ActionsCarteScann.listeScan)
			{
				if (!sc.isTransitionCard && sc.IsOpen(false))
				{
					nbCarteOpen = nbCarteOpen + 1;
					if (sc.scanEnded)
					{
						nbDone = nbDone + 1;
					}
				}
			}
			if (nbDone == nbCarteOpen)
			{
				T_diffVirtConfirm.Stop();
				waitEndScanToVirt = false;
				if (VarG.isFl)
				{
					// In this mode scanners are only emptied and counted as virtualizations; no
					// guide is created.
					for (int i = VarG.scannliste.Count - 1; i >= 0; i--)
					{
						string front1StrNom = VarG.scannliste[i];
						Scanner.getScannerByName(front1StrNom).vider();

						EndGameStats.nbVirt += 1;
					}
					ActionsF.transition.majScanJauges();
					ActionsAnomalie.ExecutionMultiple("virt");
				}
				else
				{
					// The last recorded virtualization supplies the destination. Its Unity bool
					// test fails when it is null or destroyed.
					LyokoGuide lastVirtGuide = LyokoGuide.diffVirtInfo_lastVirt[(LyokoGuide.diffVirtInfo_lastVirt.Count-1)];
					if (lastVirtGuide)
					{
						for (int i = VarG.scannliste.Count - 1; i >= 0; i--)
						{
							string front1StrNom = VarG.scannliste[i];
							Scanner.getScannerByName(front1StrNom).vider();
							GameScene.gVirtData.SetAll_FromLG(lastVirtGuide);
							if (LyokoGuerrier.GetByName(lastVirtGuide.nom).CanBeDiffVirtTarget())
							{
								// A Carthage destination is replaced by the carthage arena
								// coordinates.
								if (lastVirtGuide.GetTerritoire() == VarG.carthage)
									LyokoGuide.Create(front1StrNom, CRDManager.c("carthage", "arena"), 0, true);
								else
									LyokoGuide.Create(front1StrNom, CRDManager.c(lastVirtGuide), 0, true);
								EndGameStats.nbVirt += 1;
							}
							else
							{
								// When the reference warrior cannot be a target, each warrior goes
								// to a random place in the same territory.
								ActionsF.transition.randomVirt(lastVirtGuide.GetTerritoire(), front1StrNom, true);
							}
						}
						ActionsF.transition.majScanJauges();
					}
					else
					{
						// With no usable reference, an anomaly is raised and every scanned warrior
						// is sent to the front with an error reason.
						ActionsAnomalie.ExecutionMultiple("virt");
						for (int i = 0; i < VarG.scannliste.Count; i++)
						{
							LyokoGuerrier.GetByName(VarG.scannliste[i]).SetInFront(true, "erreurCrdVirt");
						}
					}
				}
				ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVirtDiffered);
				raz();
			}
		}
	}

	public static void annulationError()
	{
		ActionsAnomalie.ExecutionMultiple();
		raz();
	}

	/// <summary>
	/// Stops both timers and clears the graph on every call. Closing cards, emptying scanners and
	/// clearing transfers happen only while the procedure is active.
	/// </summary>
	public static void raz()
	{
		T_diffVirt.Stop();
		T_diffVirtConfirm.Stop();
		graph.endAll(false, true);
		waitEndScanToVirt = false;
		if (GameScene.gProcedures.diffvirt.isActivated())
		{
			ActionsF.carteScannDiffer0.Fermer();
			ActionsF.carteScannDiffer1.Fermer();
			ActionsF.carteScannDiffer2.Fermer();
			GameScene.gProcedures.diffvirt.terminer(true);

			Scanner.viderEnScan();
			RAZ.transferts();
			if (ActionsF.transition.autoCloseVirtDevirt)
				ActionsF.transition.Fermer();
		}
	}
}
