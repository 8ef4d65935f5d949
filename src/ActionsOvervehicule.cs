/*
 * Runs one window per overvehicle and ties it, by name, to an Overvehicule whose materialization
 * it gates on driver state, Carthage interface use, a reuse cooldown, the warrior's condition and
 * energy. Execution runs the checks and confirmOpen opens the window. OnOpenStarted and
 * OnOpenFinished then start the appear animation and move the link's status to inCreation, and
 * EndAnimMater marks it created and spawns the vehicle guide. Dematerialiser, DematerSuite and
 * OnCloseStarted tear it down, return energy and set the next reuse time. The static liste holds
 * instances in initialisation order, and RazALL empties it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ActionsOvervehicule : ActionsF
{
	public FOvervehiculePrefab graph;

	/// <summary>
	/// Fictional time before which Execution refuses to materialize, compared against
	/// VarG.fictionalTime.
	/// </summary>
	public DateTime minimumDateTime_ToReuse;

	/// <summary>
	/// Registry of initialised instances; an instance's index here becomes its numero and picks its
	/// name.
	/// </summary>
	public static List<ActionsOvervehicule> liste = new List<ActionsOvervehicule>();

	private static List<string> namesAtInit = new List<string>();

	public int numero;

	public string nom = string.Empty;

	public LyokoGuerrier LGRef;

	/// <summary>
	/// Names of the warriors riding the vehicle; any entry counts as a driver, and the first is the
	/// one GetConducteur returns.
	/// </summary>
	public List<string> utilisateurListe = new List<string>();

	public uint pv;

	public bool lastOpenIsManual;

	public EnergieNeeder energieProfile;

	public Overvehicule link;

	/// <summary>
	/// Set by Dematerialiser and read once by DematerSuite; when true, teardown skips the message,
	/// sound and window close and only runs OnCloseStarted.
	/// </summary>
	private bool dematerRvlp;

	/// <summary>
	/// Marks an attempt that will end in the pixel and warning animation; it skips the energy check
	/// and is cleared by OnCloseStarted.
	/// </summary>
	public bool nextMaterBuggued;

	public ActionsOvervehicule(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FOvervehiculePrefab>();
		graph.Init(this);
		graph.overvFill.SetActive(false);
		// numero is the count already registered, so the first three initialised windows take
		// overbike, overboard and overwing in that order; the count must stay below three until
		// RazALL clears liste.
		namesAtInit.Clear();
		namesAtInit.AddMany("overbike", "overboard", "overwing");
		numero = liste.Count;
		nom = namesAtInit[numero];
		liste.Add(this);
		link = Overvehicule.getByName(nom);
		energieProfile = new EnergieNeeder(DepensesEnergy.overvehicule, 0, string.Empty);
		// Reuse time set to now makes the vehicle usable at once.
		SetReuseTime(VarG.fictionalTime);
	}

	public override bool AskForEnergy()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
	}

	/// <summary>
	/// Linear search by name; returns null when nothing matches.
	/// </summary>
	public static ActionsOvervehicule getByName(string nomOVERV)
	{
		ActionsOvervehicule result = null;
		foreach (ActionsOvervehicule item in liste)
		{
			if (item.nom == nomOVERV)
			{
				result = item;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Positive while the cooldown runs; for example, reuse set at 10:13 and fictional time 10:05
	/// gives eight minutes.
	/// </summary>
	public TimeSpan GetSpanTime_TillNextReuse()
	{
		TimeSpan result = minimumDateTime_ToReuse - VarG.fictionalTime;
		return result;
	}

	public void SetReuseTime(DateTime dt)
	{
		minimumDateTime_ToReuse = dt;
	}

	/// <summary>
	/// Refuses with a grey message unless the linked vehicle is fully created.
	/// </summary>
	public void ExecuteOnlyIfMaterialized()
	{
		if (link.status != VirtualBuildStatus.created)
		{
			MSG.affMultiple(link.nom + ": " + MSG.GetWord("noinit"), MSGcolor.grey);
			return;
		}
		Execution(false);
	}

	/// <summary>
	/// Only acts while the window is closed, checking in order: vehicle in use, Carthage interface
	/// busy, cooldown, existing driver, then the named warrior's state. Each failure returns, and
	/// messages appear only when withErrorMessage is true. An open window is reported through
	/// affDEJAinit whatever the flag.
	/// </summary>
	public void Execution(string nomLG, bool withErrorMessage = true)
	{
		if (VarG.isFl && !isFlEnabled)
		{
			return;
		}
		if (etat == (uint)FCState.closed)
		{
			if (link.IsUsed())
			{
				return;
			}
			if (ActionsF.carthageDataFlux.T_Intervale.IsRunning() || TerritoireCarthage.carthageInterfaceUser != null)
			{
				if (withErrorMessage)
				{
					ActionsAnomalie.ExecutionMultiple(MSG.GetWord("Mmater") + " : " + MSG.GetWord("indispo"), MSG.GetWord("impoInterfaceUtilisation"));
				}
				return;
			}
			if (GetSpanTime_TillNextReuse().CompareTo(TimeSpan.Zero) > 0)
			{
				if (withErrorMessage)
				{
					ActionsAnomalie.ExecutionMultiple("programNotCompiledBefore", AnomalieInfo.TimeLeft, GetSpanTime_TillNextReuse(), false);
				}
				return;
			}
			if (IsThereDriver())
			{
				if (withErrorMessage)
				{
					MSG.affMultiple(nom + " " + MSG.GetWord("dejaMater"), MSGcolor.blue);
				}
				return;
			}
			LGRef = LyokoGuerrier.GetByName(nomLG);
			if (!LGRef.IsVirt())
			{
				if (withErrorMessage)
				{
					MSG.affMultiple(nomLG + " " + MSG.GetWord("pasVirt") + ", " + nom + " " + MSG.GetWord("pasMater"), MSGcolor.blue);
				}
				return;
			}
			if (LGRef.controleXana)
			{
				if (withErrorMessage)
				{
					MSG.aff("ImpoXanatif");
				}
				return;
			}
			if (LGRef.IsUnconscious())
			{
				if (withErrorMessage)
				{
					MSG.aff("ImpoInconscient");
				}
				return;
			}
			if (LGRef.IsInTransporteur())
			{
				if (withErrorMessage)
				{
					MSG.aff("ImpoTransporteur");
				}
				return;
			}
			// A territory in destruction, or a Carthage position other than the dome bridge, the
			// dome void, or the core room near coreDown, still opens the window but flags the
			// attempt as buggued.
			if (LGRef.GetGuide().GetTerritoire().status == VirtualBuildStatus.inDestruction)
			{
				nextMaterBuggued = true;
				confirmOpen(withErrorMessage);
				return;
			}
			if (LGRef.GetGuide().GetTerritoire() != VarG.carthage)
			{
				confirmOpen(withErrorMessage);
				return;
			}
			LyokoGuide guide = LGRef.GetGuide();
			if (guide.carthagePos == CarthagePos.onDomeBridge || guide.carthagePos == CarthagePos.inDomeVoid || (guide.carthagePos == CarthagePos.inCoreRoom && guide.HasCarthageElementProximity(VarG.carthageParam.coreDown)))
			{
				confirmOpen(withErrorMessage);
				return;
			}
			nextMaterBuggued = true;
			confirmOpen(withErrorMessage);
		}
		else
		{
			MSG.affDEJAinit(nom);
		}
	}

	public void AddLG(string a)
	{
		utilisateurListe.Add(a);
	}

	public void RemoveLG(string a)
	{
		utilisateurListe.Remove(a);
	}

	public bool IsThereDriver()
	{
		return utilisateurListe.Count > 0;
	}

	/// <summary>
	/// Drivers are dismounted first, then the status becomes inDestruction, so OnCloseStarted sees
	/// a status other than created and returns energy. A closed window gets OnCloseStarted
	/// directly, since no close will trigger it.
	/// </summary>
	public void DematerSuite()
	{
		LeaveAllDrivers();
		link.status = VirtualBuildStatus.inDestruction;
		Overvehicule.getByName(nom).RemoveUHD();
		if (dematerRvlp)
		{
			OnCloseStarted();
		}
		else
		{
			MSG.affMultiple(MSG.GetWord("Mdemater") + " " + nom, MSGcolor.blue);
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonOvervDemater);
			if (IsOpen(false))
			{
				Fermer();
			}
			else
			{
				OnCloseStarted();
			}
		}
		dematerRvlp = false;
	}

	public override void OnOpenStarted()
	{
		graph.errorBipLoop.Stop();
		if (link.IsMater())
		{
			lastOpenIsManual = true;
			link.status = VirtualBuildStatus.created;
			graph.overvAnm.Play("mater" + nom + "Complete", -1, 1f);
			graph.overvMainAnm.Play("overvCompleteAnmStand", -1, 1f);
			Debug.Log("rightBeforeClose");
		}
		else
		{
			lastOpenIsManual = false;
			if (nextMaterBuggued)
			{
				ActionsAnomalie.ExecutionMultiple(nom, MSG.GetWord("overvCannotBeMat_ProtectedSpace"));
				graph.overvAnm.Play("mater" + nom + "AppearPixel", -1, 0f);
				graph.overvAnm.speed = 0f;
				graph.overvMainAnm.Play("overvCompleteAnmPixel", -1, 0f);
				graph.errorBipLoop.Play();
				// A failed attempt leaves no cooldown.
				SetReuseTime(VarG.fictionalTime);
			}
			else
			{
				graph.overvAnm.Play("mater" + nom + "Appear", -1, 0f);
				graph.overvAnm.speed = 0f;
				graph.overvMainAnm.Play("overvCompleteAnmStand", -1, 0f);
			}
		}
	}

	public override void OnOpenFinished()
	{
		string text = nom;
		if (text != null)
		{
			switch (text)
			{
			case "overbike":
				graph.overFillIMG.sprite = graph.overbikeFill;
				graph.overNameIMG.sprite = graph.overbikeName;
				break;
			case "overboard":
				graph.overFillIMG.sprite = graph.overboardFill;
				graph.overNameIMG.sprite = graph.overboardName;
				break;
			case "overwing":
				graph.overFillIMG.sprite = graph.overwingFill;
				graph.overNameIMG.sprite = graph.overwingName;
				break;
			}
		}
		// The buggued path blocks materialization, plays the warning on animator layer 1 and
		// leaves the status at inDestruction. The normal path starts the appear animation and sets
		// inCreation, and it is skipped on a manual reopen of a materialized vehicle.
		if (nextMaterBuggued)
		{
			link.canMaterialize = false;
			graph.overvMainAnm.Play("overvCompleteAnmPixel", -1, 0f);
			graph.overvMainAnm.Play("overV_yellowWarning", 1, 0f);
			graph.overvAnm.speed = 1f;
			link.status = VirtualBuildStatus.inDestruction;
		}
		else
		{
			if (link.IsMater())
			{
				return;
			}
			link.canMaterialize = true;
			graph.overvMask.Play("overv_mask" + nom.ToLower());
			graph.overvMainAnm.Play("overvCompleteAnm", -1, 0f);
			graph.overvAnm.speed = 1f;
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervMater);
			MSG.affMultiple(MSG.GetWord("Mmater") + " " + nom, MSGcolor.blue);
			link.status = VirtualBuildStatus.inCreation;
		}
	}

	public override void OnCloseStarted()
	{
		if (link.status != VirtualBuildStatus.created)
		{
			Debug.Log("RENDRE ENERGIE POUR VEHICULE");
			if (link.status == VirtualBuildStatus.inCreation || nextMaterBuggued)
			{
				SetReuseTime(VarG.fictionalTime);
			}
			else
			{
				SetReuseTime(VarG.fictionalTime.AddMinutes(13.0));
			}
			link.status = VirtualBuildStatus.notCreated;
			energieProfile.rendreEnergie(true, true);
			pv = 0u;
			nextMaterBuggued = false;
			graph.errorBipLoop.Stop();
		}
	}

	private void EndAnimDemater()
	{
		Fermer();
	}

	public void LeaveAllDrivers()
	{
		for (int i = 0; i < utilisateurListe.Count; i++)
		{
			int guideIdentity = LyokoGuide.IdentifierGuide(utilisateurListe[i]);
			if (guideIdentity != 999)
			{
				LyokoGuide.GetByID(guideIdentity).Descendre_vehicule(false);
			}
		}
		for (int j = 0; j < utilisateurListe.Count; j++)
		{
			int guideIdentity2 = LyokoGuide.IdentifierGuide(utilisateurListe[j]);
			if (guideIdentity2 != 999)
			{
				LyokoGuide.GetByID(guideIdentity2).Descendre_vehicule(false);
			}
		}
		utilisateurListe.Clear();
	}

	/// <summary>
	/// Resets per-instance flags and empties the registry, so later initialisations number from
	/// zero again.
	/// </summary>
	public static void RazALL()
	{
		foreach (ActionsOvervehicule item in liste)
		{
			item.nextMaterBuggued = false;
			item.dematerRvlp = false;
			item.LGRef = null;
		}
		liste.Clear();
	}

	/// <summary>
	/// When aelita is virtualized and alone on the territory, she gets the first free vehicle in
	/// the order overwing, overbike, overboard. Otherwise each vehicle is tried for a fixed
	/// warrior, with messages off.
	/// </summary>
	public static void autoCreate()
	{
		if (VarG.aelita.IsVirt() && VarG.aelita.IsOnly_JeremieWarrior_OnTerritoire())
		{
			if (!VarG.overwing.IsUsed())
			{
				ActionsF.overwing.Execution("aelita", false);
			}
			else if (!VarG.overbike.IsUsed())
			{
				ActionsF.overbike.Execution("aelita", false);
			}
			else if (!VarG.overboard.IsUsed())
			{
				ActionsF.overboard.Execution("aelita", false);
			}
			else
			{
				MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("vehiculesTousPris"), MSGcolor.blue);
			}
		}
		else
		{
			ActionsF.overboard.Execution("odd", false);
			ActionsF.overbike.Execution("ulrich", false);
			ActionsF.overwing.Execution("yumi", false);
		}
	}

	/// <summary>
	/// Throws when the list is empty; check IsThereDriver first.
	/// </summary>
	public string GetConducteur()
	{
		return utilisateurListe[0];
	}

	/// <summary>
	/// Energy is checked only for a fresh, non-buggued materialization. A buggued attempt shows a
	/// message and opens anyway, and a materialized vehicle reopens directly.
	/// </summary>
	public void confirmOpen(bool withErrorMessage)
	{
		if (!link.IsMater())
		{
			if (!nextMaterBuggued)
			{
				if (!AskForEnergy())
				{
					if (withErrorMessage)
					{
						MSG.aff("pasAssezEnergie");
					}
					return;
				}
			}
			else if (withErrorMessage)
			{
				MSG.aff("indispoCond");
			}
		}
		ouvrir();
	}

	/// <summary>
	/// Clears a running cooldown only; it does nothing when the vehicle is already reusable.
	/// </summary>
	public void RazCompilationTime(bool withMsg)
	{
		if (GetSpanTime_TillNextReuse().CompareTo(TimeSpan.Zero) > 0)
		{
			SetReuseTime(VarG.fictionalTime);
			if (withMsg)
			{
				MSG.affMultiple(link.nom + ": " + MSG.GetWord("recompiled"), MSGcolor.blue);
			}
		}
	}

	/// <summary>
	/// Acts only in inCreation or created, and only when the link has a guide to devirtualize.
	/// </summary>
	public void Dematerialiser(bool rvlp)
	{
		Debug.Log("..demater.materialisation " + nom + " / status: " + link.status);
		if (link.status == VirtualBuildStatus.inCreation || link.status == VirtualBuildStatus.created)
		{
			dematerRvlp = rvlp;
			if ((bool)link.GetGuide())
			{
				link.GetGuide().Devirtualiser(false);
			}
		}
	}

	/// <summary>
	/// Sets pv to 5 and the status to created. With no warrior, a warrior not virtualized, or a
	/// recyclable guide, the vehicle is dematerialized at once. Otherwise the spawn point depends
	/// on the warrior: a falling warrior gets it 10 units below and is mounted in midair, a warrior
	/// on the dome bridge gets it at the appear point in the dome void, one in the core room gets
	/// the core room appear point, and any other gets it at its own position.
	/// </summary>
	public void EndAnimMater()
	{
		Debug.Log("EndAnimMater");
		if (link == null)
		{
			Debug.LogError("overv: link NOT SET! refer to jdoe by sending log");
		}
		if (graph == null)
		{
			Debug.LogError("overv: graph NOT SET! refer to jdoe by sending log");
		}
		if (graph.overvAnm == null)
		{
			Debug.LogError("overv: graph.overvAnm NOT SET! refer to jdoe by sending log");
		}
		pv = 5u;
		link.status = VirtualBuildStatus.created;
		graph.overvAnm.Play("mater" + nom + "Complete");
		LyokoGuide guide = (LGRef != null) ? LGRef.GetGuide() : null;
		if (LGRef == null || !LGRef.IsVirt() || guide == null || guide.recyclable)
		{
			Dematerialiser(false);
			return;
		}
		if (guide.T_chute.IsRunning())
		{
			LyokoGuide vehicule = LyokoGuide.Create(nom, CRDManager.c(guide.GetTerritoire(), guide.transform.localPosition + Vector3.down * 10f), 0, true);
			// For example, with the guide at y 12 and sea level 3, the spawn y is 2, which is at
			// or below 3, so the vehicle exists but the warrior is not mounted.
			if (guide.transform.localPosition.y - 10f <= guide.GetTerritoire().GetDigitalSeaLevel())
			{
				Debug.Log("vehicle is virted inside digital sea (below sea line), so the lyokowarrior cannot go on it");
				return;
			}
			guide.SetObjectif(vehicule);
			guide.Monter_vehicule();
			vehicule.AI.DoFreezeInMidAir(true);
		}
		else if (guide.carthagePos == CarthagePos.onDomeBridge)
		{
			Debug.Log("Checking Appear points - onDomeBridge");
			LyokoGuide vehicule = LyokoGuide.Create(nom, CRDManager.c(VarG.carthage, CarthageAppearPointElement.Get_VehicleAppearPoint(false).transform.localPosition), 0, true);
			vehicule.carthagePos = CarthagePos.inDomeVoid;
		}
		else if (guide.carthagePos == CarthagePos.inCoreRoom)
		{
			Debug.Log("Checking Appear points - inCoreRoom");
			LyokoGuide vehicule = LyokoGuide.Create(nom, CRDManager.c(VarG.carthage, CarthageAppearPointElement.Get_VehicleAppearPoint(true).transform.localPosition), 0, true);
			vehicule.carthagePos = CarthagePos.inCoreRoom;
		}
		else
		{
			Debug.Log("Checking Appear points - none");
			LyokoGuide.Create(nom, CRDManager.c(guide), 0, true);
		}
	}
}
