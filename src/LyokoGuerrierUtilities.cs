/*
 * Static helpers that walk LyokoGuerrier.liste to answer group questions or change every guerrier
 * at once: Earth placement at start, paired DNA states, resets, and the availability of xanatified
 * guerriers. The class derives from LyokoGuerrier, and its constructor only forwards to the base
 * one, which registers the instance in liste.
 */
using System.Collections.Generic;

public class LyokoGuerrierUtilities : LyokoGuerrier
{
	public static void AutoSetEverybodyPos()
	{
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			item.Debloquer();
		}
		// A negative earthTroubles only unblocks everyone.
		if (SavedPreferences.earthTroubles.currentValue < 0)
		{
			return;
		}
		// An eligible guerrier is picked when Range(1, 11), 1 to 10, is below twice earthTroubles;
		// at 3, values 1 to 5 pass, half the draws. The first two picked get a blocker, any later
		// ones a random city point.
		int num = 2;
		int num2 = 0;
		foreach (LyokoGuerrier item2 in LyokoGuerrier.liste)
		{
			if (item2.missionDisponible && !item2.IsVirt() && !item2.controleXana && !item2.IsInXanaPocket() && UnityEngine.Random.Range(1, 11) < SavedPreferences.earthTroubles.currentValue * 2)
			{
				if (num2 >= num)
				{
					item2.randomCityTeleport(rememberOnRttp: true);
				}
				else
				{
					item2.setBloqueurAuto(rememberOnRttp: true);
					num2++;
				}
			}
		}
	}

	public static bool IsThereInFront()
	{
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			if (item.isFront())
			{
				return true;
			}
		}
		return false;
	}

	public static void dna_setStateMultiple(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null)
	{
		// Only the three paired modes are accepted, and both guerriers must be virtualized.
		if (type != DnaModes.exchange && type != DnaModes.melange && type != DnaModes.confusion)
		{
			UnityEngine.Debug.LogError("préférer la fonction dna_setState que le dna_setStateMultiple");
		}
		else if (lgEnvoyeur.IsVirt())
		{
			if (lgReceveur.IsVirt())
			{
				// Prior states are saved before being overwritten, so cancellation can restore
				// them and dna_endExchange can swap them; both sides are then linked as
				// counterparts.
				lgEnvoyeur.exchangeDNA_savedType = lgEnvoyeur.adnState;
				lgReceveur.exchangeDNA_savedType = lgReceveur.adnState;
				lgEnvoyeur.adnState = type;
				lgReceveur.adnState = type;
				if (type == DnaModes.exchange)
				{
					lgEnvoyeur.exchangeDNA_quantity = 0f;
					lgReceveur.exchangeDNA_quantity = 0f;
					MSG.affMultiple(MSG.GetWord("dna_exchange") + " " + MSG.GetWord("commencer"), MSGcolor.blue);
				}
				else if (type == DnaModes.melange)
				{
				}
				lgEnvoyeur.dnaCounterpart = lgReceveur;
				lgReceveur.dnaCounterpart = lgEnvoyeur;
				LyokoGuerrier.oneWith_DnaProblem = true;
				if (lgEnvoyeur.GetGuide().HasComCard())
				{
					ActionsComCarte.getByID(lgEnvoyeur.GetGuide().numero_Ca).CheckDeadlyDevirt();
				}
				if (lgReceveur.GetGuide().HasComCard())
				{
					ActionsComCarte.getByID(lgReceveur.GetGuide().numero_Ca).CheckDeadlyDevirt();
				}
			}
			else
			{
				UnityEngine.Debug.Log(lgReceveur.nom + " isn't VIRT !");
			}
		}
		else
		{
			UnityEngine.Debug.Log(lgEnvoyeur.nom + " isn't VIRT !");
		}
	}

	public static string Dna_getStateName(int type)
	{
		// Indexes 0 and 1 give an empty string and 2 to 7 a word; any other value throws
		// ArgumentOutOfRangeException.
		List<string> list = new List<string>();
		list.AddMany(string.Empty, string.Empty, MSG.GetWord("ADNstate_supersmoke"), MSG.GetWord("ADNstate_poison"), MSG.GetWord("ADNstate_gel"), MSG.GetWord("ADNstate_confus"), MSG.GetWord("ADNstate_triplicata"), MSG.GetWord("state_inconscient"));
		return list[type];
	}

	public static int GetTotalXanafiedLW()
	{
		int num = 0;
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			if (item.controleXana)
			{
				num++;
			}
		}
		return num;
	}

	public static bool IsThereRepairingDNA()
	{
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			if (item.dna_isRepairing)
			{
				return true;
			}
		}
		return false;
	}

	public static bool IsThereInFrontAndErasing()
	{
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			if (item.isFront() && item.frontiereProfil.effacementActif)
			{
				return true;
			}
		}
		return false;
	}

	public static LyokoGuerrier GetRandomXanafiedLW_ToVirt()
	{
		List<LyokoGuerrier> list = new List<LyokoGuerrier>();
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			if (item.IsInXanaPocket() && item.xanafiedFunction.CanBeUsed())
			{
				list.Add(item);
			}
		}
		// One candidate is returned directly, several are drawn uniformly, none gives null.
		if (list.Count == 1)
		{
			return list[0];
		}
		if (list.Count > 1)
		{
			return list[UnityEngine.Random.Range(0, list.Count)];
		}
		return null;
	}

	/// <summary>
	/// Puts every guerrier back to an available start: DNA cleared, unblocked, memory and saved
	/// points restored, no Xana control, empty gauge, frontier profile reset and awake.
	/// </summary>
	public static void raz()
	{
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			item.randomCityRemember = null;
			item.bloqueurRemember = null;
			item.vdap_tour = null;
			item.vdap_hadEarthCodeError = false;
			item.dna_setState(DnaModes.nothing, aleatoire: false);
			item.Debloquer();
			item.missionDisponible = true;
			item.isKnownFromSC = true;
			item.memoire = 5000;
			item.hasReloadedOneTime = false;
			item.lastSavedPV = 100;
			item.lastSavedAP = 8;
			item.controleXana = false;
			item.jaugeAttaqueSpeciale = 0;
			item.attendsDevirt_mission = false;
			item.frontiereProfil.raz();
			item.T_Inconscient.Stop();
			item.justTransported = false;
		}
	}

	public static bool IsThereNotSafeInTower(bool excludeUnderGuardian = false, bool excludeUnderXanasControl = false)
	{
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			// A virtualized guerrier outside a tower counts unless under definitive control; the
			// flags also exclude the gardien's target and Xana-controlled guerriers.
			if (item.IsVirt() && !item.GetGuide().inTour && !item.isDefinitiveControl && (!excludeUnderGuardian || VarG.gardienFonction.LGunderControl != item) && (!excludeUnderXanasControl || !item.controleXana))
			{
				return true;
			}
		}
		return false;
	}

	public static bool IsThereWithFusion()
	{
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			if (item.adnState == DnaModes.fusion)
			{
				return true;
			}
		}
		return false;
	}

	public static void GetAllOutOfUnconsciousness()
	{
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			if (item.IsUnconscious())
			{
				item.Reveiller();
			}
		}
	}

	public static bool IsThereInDevirt()
	{
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			if (item.isInDevirt())
			{
				return true;
			}
		}
		return false;
	}

	public static void FinishMovements()
	{
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			// Guerriers on Earth that have not reached their target are teleported straight to it.
			if (item.missionDisponible && !item.IsVirt() && item.objectifLastReached != item.objectif)
			{
				item.realTeleport(item.objectif);
			}
		}
	}

	public static void CheckNoMoreDnaProblem()
	{
		// Skipped during a restart. The flag only ever drops: when already false nothing is
		// scanned, and otherwise it stays true only if an available, virtualized guerrier outside
		// the frontier still has a problem according to stillDnaProblem.
		if (!RAZ.restarting)
		{
			bool flag = false;
			if (LyokoGuerrier.oneWith_DnaProblem)
			{
				foreach (LyokoGuerrier item in LyokoGuerrier.liste)
				{
					if (item.missionDisponible && item.IsVirt() && item.world != WorldType.frontiere)
					{
						flag = item.stillDnaProblem();
						if (flag)
						{
							break;
						}
					}
				}
			}
			LyokoGuerrier.oneWith_DnaProblem = flag;
		}
	}

	public static void ResetAllRevirtTimes()
	{
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			// Guerriers on Earth get the current fictional time as their minimum, so
			// GetSpanTime_TillNextVirt gives zero.
			if (!item.IsVirt() && item.world != WorldType.frontiere)
			{
				item.SetRevirtableTime(VarG.fictionalTime);
			}
		}
	}

	public static bool CouldVirtXanafiedLW()
	{
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			// Same filter as GetRandomXanafiedLW_ToVirt.
			if (item.IsInXanaPocket() && item.xanafiedFunction.CanBeUsed())
			{
				return true;
			}
		}
		return false;
	}

	public LyokoGuerrierUtilities(string NOM, string PHONENUM, int PHONENUM_INT, string INITIALES)
		: base(NOM, PHONENUM, PHONENUM_INT, INITIALES)
	{
	}

	public static bool IsXanafiedLW_Available()
	{
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			// Only definitive Xana control counts.
			if (item.controleXana && item.isDefinitiveControl)
			{
				return true;
			}
		}
		return false;
	}
}
