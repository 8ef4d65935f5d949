using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Static helpers over the shared unit list LyokoGuide.liste. Queries return new lists, and
/// counters add a group leader plus its nested members.
/// </summary>
public class LyokoGuideUtilities
{
	public static void ManageLyokoGuides_OnMazeResolved()
	{
		Debug.Log("ManageLyokoGuides_OnMazeClosing");
		// Walking backwards lets Devirtualiser or TeleportToKeyRoom drop the current unit from
		// liste without skipping or re-reading an entry.
		for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
		{
			LyokoGuide lyokoGuide = LyokoGuide.liste[num];
			// Units already recycled or mid creation/destruction are left alone so they are not
			// devirtualised or moved twice.
			if (lyokoGuide.recyclable || lyokoGuide.enCreationDestruction)
			{
				continue;
			}
			// Only jeremie-side warriors stay alive. Anything else still inside the maze is
			// devirtualised below.
			if (LyokoGuerrier.IsLyokoGuerrier(lyokoGuide.nom) && LyokoGuide.liste[num].camp == Camps.jeremie)
			{
				// A warrior already in the key room gets a new objective and, if it holds a com
				// card, that card's main menu is shown again.
				if (lyokoGuide.carthagePos == CarthagePos.inKeyRoom)
				{
					lyokoGuide.UpdateCarthageObjective(null);
					if (lyokoGuide.HasComCard())
					{
						ActionsComCarte.getByID(lyokoGuide.numero_Ca).DisplayMainMenuIfNoBloc();
					}
				}
				else if (lyokoGuide.carthagePos == CarthagePos.inMaze)
				{
					lyokoGuide.TeleportToKeyRoom();
				}
			}
			else if (lyokoGuide.carthagePos == CarthagePos.inMaze)
			{
				lyokoGuide.Devirtualiser();
			}
		}
	}

	/// <summary>
	/// Collects units of type ofType whose territory belongs to mondeVirtuel, optionally limited to
	/// one side. thisLGuide is always left out. When noSameGroup is set, thisLGuide must not be
	/// null.
	/// </summary>
	public static List<LyokoGuide> GetAllLgIn(MondeVirtuel mondeVirtuel = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			// Skips thisLGuide itself. With thisLGuide null, nothing is skipped here.
			if (!(item != thisLGuide))
			{
				continue;
			}
			if (noSameGroup)
			{
				// This group filter applies only when thisLGuide is nested in another unit or
				// carries nested units. Otherwise control falls through to the plain test below.
				if ((bool)thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 0)
				{
					// Leaves out the unit's container and every unit sharing that container. When
					// both nestedIN are null they compare equal, so every other top-level unit is
					// left out too.
					if (thisLGuide.nestedIN != item && thisLGuide.nestedIN != item.nestedIN)
					{
						// flag marks an item that is one of thisLGuide's own nested units, and
						// such an item is excluded.
						bool flag = false;
						foreach (LyokoGuide item2 in thisLGuide.nestedLG)
						{
							if (item2 == item)
							{
								flag = true;
							}
						}
						if (!flag && item.GetTerritoire().GetMondeV() == mondeVirtuel && item.lgType == ofType)
						{
							// A null side means any camp.
							if (side != null)
							{
								if (item.camp == side)
								{
									list.Add(item);
								}
							}
							else
							{
								list.Add(item);
							}
						}
					}
					// A grouped thisLGuide never reaches the plain test, even for items the group
					// test rejected.
					continue;
				}
			}
			if (item.GetTerritoire().GetMondeV() == mondeVirtuel && item != thisLGuide && item.lgType == ofType)
			{
				if (side != null)
				{
					if (item.camp == side)
					{
						list.Add(item);
					}
				}
				else
				{
					list.Add(item);
				}
			}
		}
		return list;
	}

	/// <summary>
	/// Mirror of GetAllLgIn: keeps units whose world differs from mondeVirtuel. With mondeVirtuel
	/// null, that is every unit whose world is set.
	/// </summary>
	public static List<LyokoGuide> GetAllLgOutside(MondeVirtuel mondeVirtuel = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (!(item != thisLGuide))
			{
				continue;
			}
			if (noSameGroup)
			{
				if ((bool)thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 0)
				{
					if (thisLGuide.nestedIN != item && thisLGuide.nestedIN != item.nestedIN)
					{
						bool flag = false;
						foreach (LyokoGuide item2 in thisLGuide.nestedLG)
						{
							if (item2 == item)
							{
								flag = true;
							}
						}
						if (!flag && item.GetTerritoire().GetMondeV() != mondeVirtuel && item.lgType == ofType)
						{
							if (side != null)
							{
								if (item.camp == side)
								{
									list.Add(item);
								}
							}
							else
							{
								list.Add(item);
							}
						}
					}
					continue;
				}
			}
			if (item.GetTerritoire().GetMondeV() != mondeVirtuel && item != thisLGuide && item.lgType == ofType)
			{
				if (side != null)
				{
					if (item.camp == side)
					{
						list.Add(item);
					}
				}
				else
				{
					list.Add(item);
				}
			}
		}
		return list;
	}

	/// <summary>
	/// Counts the units of one type and side ordered to defend tower numTour. Each top-level leader
	/// adds 1 plus its nested units. Example: a leader carrying 2 units counts 3.
	/// </summary>
	public static int GetTotalLG_DefendantTour(int numTour, LgTypes lgT, Camps side)
	{
		int num = 0;
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			// Nested units are skipped here because their leader already counted them through
			// nestedLG.Count.
			if (item.nestedIN == null && !item.recyclable && item.lgType == lgT && item.savedOrderType == Order.defendTower && item.DoDefendTowerIDuniv == numTour && item.camp == side)
			{
				num = num + 1 + item.nestedLG.Count;
			}
		}
		return num;
	}

	/// <summary>
	/// Same counting rule for attackers of tower numTour, matched on DoTowerAttackIDuniv instead of
	/// DoDefendTowerIDuniv.
	/// </summary>
	public static int GetTotalLG_AttaquantTour(int numTour, LgTypes lgT, Camps side)
	{
		int num = 0;
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (item.nestedIN == null && !item.recyclable && item.lgType == lgT && item.savedOrderType == Order.attackTower && item.DoTowerAttackIDuniv == numTour && item.camp == side)
			{
				num = num + 1 + item.nestedLG.Count;
			}
		}
		return num;
	}

	/// <summary>
	/// Counts every side and type, and recycled units too, because only nestedIN and the order are
	/// tested.
	/// </summary>
	public static int GetTotalLG_AttaquantCoeur()
	{
		int num = 0;
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (item.nestedIN == null && item.savedOrderType == Order.attackCore)
			{
				num = num + 1 + item.nestedLG.Count;
			}
		}
		return num;
	}

	public static int GetTotalLG_AttaquantGarage()
	{
		int num = 0;
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (item.nestedIN == null && item.savedOrderType == Order.attackGarage)
			{
				num = num + 1 + item.nestedLG.Count;
			}
		}
		return num;
	}

	/// <summary>
	/// Counts one side's attackers and defenders of any tower in territory tSearch, with the same 1
	/// + nested rule.
	/// </summary>
	public static int GetTotalLG_AttaquantDefendantTours(Territoire tSearch, Camps side)
	{
		int num = 0;
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (item.nestedIN == null && !item.recyclable && (item.savedOrderType == Order.attackTower || item.savedOrderType == Order.defendTower) && item.GetTerritoire() == tSearch && item.camp == side)
			{
				num = num + 1 + item.nestedLG.Count;
			}
		}
		return num;
	}

	/// <summary>
	/// Devirtualises every live monster whose nom is not listed in exceptions. A null exceptions
	/// removes all of them.
	/// </summary>
	public static void KillAllMonsters(string[] exceptions = null)
	{
		// Iterates backwards because Devirtualiser may shrink liste.
		for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
		{
			LyokoGuide lyokoGuide = LyokoGuide.liste[num];
			if (lyokoGuide.recyclable || lyokoGuide.lgType != LgTypes.Monstre)
			{
				continue;
			}
			bool flag = true;
			string[] array = exceptions ?? new string[0];
			foreach (string text in array)
			{
				if (lyokoGuide.nom == text)
				{
					flag = false;
					break;
				}
			}
			if (flag)
			{
				lyokoGuide.Devirtualiser();
			}
		}
	}

	/// <summary>
	/// Devirtualises every live warrior whose nom is not listed in exceptions, as KillAllMonsters
	/// does for monsters. A null exceptions devirtualises all of them.
	/// </summary>
	public static void DevirtualizeAllLyokoWarriors(string[] exceptions = null)
	{
		for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
		{
			LyokoGuide lyokoGuide = LyokoGuide.liste[num];
			if (lyokoGuide.recyclable || lyokoGuide.lgType != LgTypes.LyokoGuerrier)
			{
				continue;
			}
			bool flag = true;
			string[] array = exceptions ?? new string[0];
			foreach (string text in array)
			{
				if (lyokoGuide.nom == text)
				{
					flag = false;
					break;
				}
			}
			if (flag)
			{
				lyokoGuide.Devirtualiser();
			}
		}
	}

#if DECOY
	public static List<LyokoGuide> GetAllLyokoWarrioneUnlockedIn(MondeVirtuel mondeVirtuel = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (!(item != thisLGuide))
			{
				continue;
			}
			if (noSameGroup)
			{
				// The nested-count threshold here is > 1, so a thisLGuide with exactly one nested
				// unit uses the plain test.
				if ((bool)thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 1)
				{
					if (thisLGuide.nestedIN != item && thisLGuide.nestedIN != item.nestedIN)
					{
						bool flag = true;
						foreach (LyokoGuide item2 in thisLGuide.nestedLG)
						{
							if ((Object)item2 == (Object)item)
							{
								flag = false;
							}
						}
						// Uses GetTerritoireActuel, unlike the sibling queries that use
						// GetTerritoire.
						if (flag && (Object)item.GetTerritoireActuel().GetMondeV() != (Object)mondeVirtuel && item.lgType == ofType)
						{
							if (side != null)
							{
								if (item.camp == side)
								{
									list.Add(item);
								}
							}
							else
							{
								list.Add(item);
							}
						}
					}
					continue;
				}
			}
			if ((Object)item.GetTerritoireActuel().GetMondeV() != (Object)mondeVirtuel && (Object)item != (Object)thisLGuide && item.lgType == ofType)
			{
				if (side != null)
				{
					if (item.camp == side)
					{
						list.Add(item);
					}
				}
				else
				{
					list.Add(item);
				}
			}
		}
		return list;
	}
#endif

#if DECOY
	public static List<LyokoGuide> GetAllLgOutside_Nested(MondeVirtuel mondeVirtuel = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (!(item != thisLGuide))
			{
				continue;
			}
			if (noSameGroup)
			{
				if ((bool)thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 0)
				{
					if (thisLGuide.nestedIN != item && thisLGuide.nestedIN != item.nestedIN)
					{
						bool flag = true;
						foreach (LyokoGuide item2 in thisLGuide.nestedLG)
						{
							if ((Object)item2 == (Object)item)
							{
								flag = false;
							}
						}
						if (flag && (Object)item.GetTerritoire().GetMondeV() != (Object)mondeVirtuel && item.lgType == ofType)
						{
							if (side != null)
							{
								if (item.camp == side)
								{
									list.Add(item);
								}
							}
							else
							{
								list.Add(item);
							}
						}
					}
					continue;
				}
			}
			// The plain test uses GetTerritoireElement, while the grouped branch above uses
			// GetTerritoire.
			if ((Object)item.GetTerritoireElement().GetMondeV() != (Object)mondeVirtuel && (Object)item != (Object)thisLGuide && item.lgType == ofType)
			{
				if (side != null)
				{
					if (item.camp == side)
					{
						list.Add(item);
					}
				}
				else
				{
					list.Add(item);
				}
			}
		}
		return list;
	}
#endif

	public static List<LyokoGuide> GetAllLgOutside_Grouped(MondeVirtuel mondeVirtuel = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (!(item != thisLGuide))
			{
				continue;
			}
			if (noSameGroup)
			{
				if ((bool)thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 1)
				{
					if (thisLGuide.nestedIN != item && thisLGuide.nestedIN != item.nestedIN)
					{
						bool flag = false;
						foreach (LyokoGuide item2 in thisLGuide.nestedLG)
						{
							if (item2 == item)
							{
								flag = true;
							}
						}
						if (!flag && item.GetTerritoire().GetMondeV() != mondeVirtuel && item.lgType == ofType)
						{
							if (side != null)
							{
								if (item.camp == side)
								{
									list.Add(item);
								}
							}
							else
							{
								list.Add(item);
							}
						}
					}
					continue;
				}
			}
			if (item.GetTerritoire().GetMondeV() != mondeVirtuel && item != thisLGuide && item.lgType == ofType)
			{
				if (side != null)
				{
					if (item.camp == side)
					{
						list.Add(item);
					}
				}
				else
				{
					list.Add(item);
				}
			}
		}
		return list;
	}

#if DECOY
	public static List<LyokoGuide> GetAllLgIn_Grouped(MondeVirtuel mondeVirtuel = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (!(item != thisLGuide))
			{
				continue;
			}
			if (noSameGroup)
			{
				if ((bool)thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 0)
				{
					if (thisLGuide.nestedIN != item && thisLGuide.nestedIN != item.nestedIN)
					{
						bool flag = false;
						foreach (LyokoGuide item2 in thisLGuide.nestedLG)
						{
							if ((Object)item2 == (Object)item)
							{
								flag = true;
							}
						}
						if (!flag && (Object)item.GetTerritoireGuide().GetMondeVirtuel() == (Object)mondeVirtuel && item.lgType == ofType)
						{
							if (side != null)
							{
								if (item.camp == side)
								{
									list.Add(item);
								}
							}
							else
							{
								list.Add(item);
							}
						}
					}
					continue;
				}
			}
			if ((Object)item.GetTerritoireElement().GetMondeVirtuel() == (Object)mondeVirtuel && (Object)item != (Object)thisLGuide && item.lgType == ofType)
			{
				if (side != null)
				{
					if (item.camp == side)
					{
						list.Add(item);
					}
				}
				else
				{
					list.Add(item);
				}
			}
		}
		return list;
	}
#endif

#if DECOY
	public static List<LyokoGuide> GetAllLgOutside_Unlocked(MondeVirtuel mondeVirtuel = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (!(item != thisLGuide))
			{
				continue;
			}
			if (noSameGroup)
			{
				if ((bool)thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 1)
				{
					if (thisLGuide.nestedIN != item && thisLGuide.nestedIN != item.nestedIN)
					{
						bool flag = true;
						foreach (LyokoGuide item2 in thisLGuide.nestedLG)
						{
							if ((Object)item2 == (Object)item)
							{
								flag = false;
							}
						}
						if (flag && (Object)item.GetTerritoire().GetMondeVirtuel() != (Object)mondeVirtuel && item.lgType == ofType)
						{
							if (side != null)
							{
								if (item.camp == side)
								{
									list.Add(item);
								}
							}
							else
							{
								list.Add(item);
							}
						}
					}
					continue;
				}
			}
			if ((Object)item.GetTerritoire().GetMondeV() != (Object)mondeVirtuel && (Object)item != (Object)thisLGuide && item.lgType == ofType)
			{
				if (side != null)
				{
					if (item.camp == side)
					{
						list.Add(item);
					}
				}
				else
				{
					list.Add(item);
				}
			}
		}
		return list;
	}
#endif

	/// <summary>
	/// Same count as GetTotalLGtype_InSector: live top-level units of type lgT in tSearch, plus
	/// their nested units, for any side.
	/// </summary>
	public static int GetTotalLGtype_OnSector(Territoire tSearch, LgTypes lgT)
	{
		int num = 0;
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (item.nestedIN == null && !item.recyclable && item.lgType == lgT && item.GetTerritoire() == tSearch)
			{
				num = num + 1 + item.nestedLG.Count;
			}
		}
		return num;
	}

	public static int GetTotalLGtype_InSector(Territoire tSearch, LgTypes lgT)
	{
		int num = 0;
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (item.nestedIN == null && !item.recyclable && item.lgType == lgT && item.GetTerritoire() == tSearch)
			{
				num = num + 1 + item.nestedLG.Count;
			}
		}
		return num;
	}

	/// <summary>
	/// Adds each leader plus its nested count. Example: two key attackers carrying 1 and
	/// 2 units give 5.
	/// </summary>
	public static int GetTotalLG_AttaquantCle()
	{
		int num = 0;
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (item.nestedIN == null && item.savedOrderType == Order.attackKey)
			{
				num = num + 1 + item.nestedLG.Count;
			}
		}
		return num;
	}

	public static int GetTotalLG_AttaquantCleGroupe()
	{
		int num = 0;
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (item.nestedIN == null && item.savedOrderType == Order.attackKey)
			{
				num = num + item.nestedLG.Count;
			}
		}
		return num;
	}

	public static int GetTotalLG_Defendant()
	{
		int num = 0;
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (item.nestedIN == null && item.savedOrderType == Order.defendTower)
			{
				num = num + item.nestedLG.Count;
			}
		}
		return num;
	}

	/// <summary>
	/// Starts at 0, so with no dome-void attackers the result is 0.
	/// </summary>
	public static int GetTotalLG_AttaquantDomeVoid()
	{
		int num = 0;
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (item.nestedIN == null && item.savedOrderType == Order.attackDomeVoid)
			{
				num = num + item.nestedLG.Count;
			}
		}
		return num;
	}

	public static int GetTotalLG_AttaquantSkid()
	{
		int num = 0;
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (item.nestedIN == null && item.savedOrderType == Order.attackSkid)
			{
				num = num + item.nestedLG.Count;
			}
		}
		return num;
	}

	/// <summary>
	/// Starts at 0 and adds 1 plus nested units for each skid attacker. Example: one leader
	/// carrying 2 units gives 3.
	/// </summary>
	public static int GetTotalLG_AttaquantSkidTotal()
	{
		int num = 0;
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (item.nestedIN == null && item.savedOrderType == Order.attackSkid)
			{
				num = num + 1 + item.nestedLG.Count;
			}
		}
		return num;
	}

	public static int GetTotalLG_AttaquantSkidTour(int numTour, LgTypes lgT, Camps side)
	{
		int num = 0;
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			// Matches the skid order against DoTowerAttackIDuniv.
			if (item.nestedIN == null && !item.recyclable && item.lgType == lgT && item.savedOrderType == Order.attackSkid && item.DoTowerAttackIDuniv == numTour && item.camp == side)
			{
				num = num + 1 + item.nestedLG.Count;
			}
		}
		return num;
	}

	/// <summary>
	/// Overload keyed on a territory. insideTower -1 means no tower filter. Any other value keeps
	/// only units inside the enterable tower with that id.
	/// </summary>
	public static List<LyokoGuide> GetAllLgIn(Territoire territoireSearched = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null, int insideTower = -1)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (!(item != thisLGuide) || (insideTower != -1 && (!item.inTour || item.id_UNIV_tourEntrable != insideTower)))
			{
				continue;
			}
			if (noSameGroup)
			{
				if ((bool)thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 0)
				{
					if (thisLGuide.nestedIN != item && thisLGuide.nestedIN != item.nestedIN)
					{
						bool flag = false;
						foreach (LyokoGuide item2 in thisLGuide.nestedLG)
						{
							if (item2 == item)
							{
								flag = true;
							}
						}
						if (!flag && item.GetTerritoire() == territoireSearched && item.lgType == ofType)
						{
							if (side != null)
							{
								if (item.camp == side)
								{
									list.Add(item);
								}
							}
							else
							{
								list.Add(item);
							}
						}
					}
					continue;
				}
			}
			if (item.GetTerritoire() == territoireSearched && item != thisLGuide && item.lgType == ofType)
			{
				if (side != null)
				{
					if (item.camp == side)
					{
						list.Add(item);
					}
				}
				else
				{
					list.Add(item);
				}
			}
		}
		return list;
	}

#if DECOY
	public static List<LyokoGuide> GetAllLgIn_Tower(Territoire territoireSearched = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null, int insideTower = -1)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (!(item != thisLGuide) || (insideTower != -1 && (!item.inTour || item.id_UNIV_tourEntrable != insideTower)))
			{
				continue;
			}
			if (noSameGroup)
			{
				if ((bool)thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 0)
				{
					if (thisLGuide.nestedIN != item && thisLGuide.nestedIN != item.nestedIN)
					{
						bool flag = false;
						foreach (LyokoGuide item2 in thisLGuide.nestedLG)
						{
							if ((Object)item2 == (Object)item)
							{
								flag = true;
							}
						}
						if (!flag && (Object)item.GetTerritoire() == (Object)territoireSearched && item.lgType == ofType)
						{
							if (side != null)
							{
								if (item.camp == side)
								{
									list.Add(item);
								}
							}
							else
							{
								list.Add(item);
							}
						}
					}
					continue;
				}
			}
			if ((Object)item.GetTerritoireElement() == (Object)territoireSearched && (Object)item != (Object)thisLGuide && item.lgType == ofType)
			{
				if (side != null)
				{
					if (item.camp == side)
					{
						list.Add(item);
					}
				}
				else
				{
					list.Add(item);
				}
			}
		}
		return list;
	}
#endif

	/// <summary>
	/// GetAllLgProx, GetAllLgNearby and GetAllLgAround share one body: live units of ofType from
	/// LG's proximity list, excluding LG.
	/// </summary>
	public static List<LyokoGuide> GetAllLgProx(LyokoGuide LG, LgTypes ofType)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (LyokoGuide item in LG.listeEntitiesProx)
		{
			if (item != LG && item.lgType == ofType && !item.recyclable)
			{
				list.Add(item);
			}
		}
		return list;
	}

	public static List<LyokoGuide> GetAllLgNearby(LyokoGuide LG, LgTypes ofType)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (LyokoGuide item in LG.listeEntitiesProx)
		{
			if (item != LG && item.lgType == ofType && !item.recyclable)
			{
				list.Add(item);
			}
		}
		return list;
	}

	public static List<LyokoGuide> GetAllLgAround(LyokoGuide LG, LgTypes ofType)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (LyokoGuide item in LG.listeEntitiesProx)
		{
			if (item != LG && item.lgType == ofType && !item.recyclable)
			{
				list.Add(item);
			}
		}
		return list;
	}

	/// <summary>
	/// Returns the linked guides of battle participants from fightingLG's combat scene. opposite
	/// false gives fightingLG's own camp and true gives the other camp. Overvehicles are left out.
	/// With no combat scene the list is empty.
	/// </summary>
	public static List<LyokoGuide> GetAllFighters_FromIdenticBattle(LyokoGuide fightingLG, bool opposite)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		if ((bool)fightingLG.currentCombatScene)
		{
			// Example: a jeremie unit with opposite true selects xana. Any camp other than xana or
			// jeremie always selects xana.
			Camps camps = ((fightingLG.camp == Camps.xana && opposite) || (fightingLG.camp == Camps.jeremie && !opposite)) ? Camps.jeremie : Camps.xana;
			foreach (BattleGuide allBattleGuide in fightingLG.currentCombatScene.AllBattleGuides)
			{
				if (allBattleGuide.doExists() && allBattleGuide.camp == camps && allBattleGuide.linkedGuide != fightingLG && !Overvehicule.IsOverV(allBattleGuide.nom))
				{
					list.Add(allBattleGuide.linkedGuide);
				}
			}
		}
		return list;
	}

#if DECOY
	public static List<LyokoGuide> GetAllFighters_FromBattleBrutalDead(LyokoGuide fightingLG, bool opposite)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		if ((bool)fightingLG.currentCombatScene)
		{
			Camps camps = ((fightingLG.camp == Camps.xana && opposite) || (fightingLG.camp == Camps.jeremie && !opposite)) ? Camps.jeremie : Camps.xana;
			foreach (BattleGuide allBattleGuide in fightingLG.currentCombatScene.AllBattleGuides)
			{
				if (allBattleGuide.doBrutalDeadExists() && allBattleGuide.camp == camps && (Object)allBattleGuide.linkedGuide != (Object)fightingLG && !Overvehicule.IsOverVehicule(allBattleGuide.nom))
				{
					list.Add(allBattleGuide.linkedGuide);
				}
			}
		}
		return list;
	}
#endif

#if DECOY
	public static List<LyokoGuide> GetAllFighters_FromBattleSurfaceHitPointBelow(LyokoGuide fightingLG, bool opposite)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		if ((bool)fightingLG.currentCombatScene)
		{
			Camps camps = ((fightingLG.camp == Camps.xana && opposite) || (fightingLG.camp == Camps.jeremie && !opposite)) ? Camps.jeremie : Camps.xana;
			foreach (BattleGuide allBattleGuide in fightingLG.currentCombatScene.AllBattleGuides)
			{
				if (allBattleGuide.doSurfaceHitPointBelowExists() && allBattleGuide.camp == camps && (Object)allBattleGuide.linkedGuide != (Object)fightingLG && !Overvehicule.IsOverVType(allBattleGuide.nom))
				{
					list.Add(allBattleGuide.linkedGuide);
				}
			}
		}
		return list;
	}
#endif

#if DECOY
	public static List<LyokoGuide> GetAllFighters_FromBattleSquidDash(LyokoGuide fightingLG, bool opposite)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		if ((bool)fightingLG.currentCombatScene)
		{
			Camps camps = ((fightingLG.camp == Camps.xana && opposite) || (fightingLG.camp == Camps.jeremie && !opposite)) ? Camps.jeremie : Camps.xana;
			foreach (BattleGuide allBattleGuide in fightingLG.currentCombatScene.AllBattleGuides)
			{
				if (allBattleGuide.doBrutalDeadExists() && allBattleGuide.camp == camps && (Object)allBattleGuide.linkedGuide != (Object)fightingLG && !Overvehicule.IsOverV_Name(allBattleGuide.nom))
				{
					list.Add(allBattleGuide.linkedGuide);
				}
			}
		}
		return list;
	}
#endif

#if DECOY
	public static List<LyokoGuide> GetAllFighters_FromBattleSupergreenFlush(LyokoGuide fightingLG, bool opposite)
	{
		List<LyokoGuide> list = new List<LyokoGuide>();
		if ((bool)fightingLG.currentCombatScene)
		{
			Camps camps = ((fightingLG.camp == Camps.xana && opposite) || (fightingLG.camp == Camps.jeremie && !opposite)) ? Camps.jeremie : Camps.xana;
			foreach (BattleGuide allBattleGuide in fightingLG.currentCombatScene.AllBattleGuides)
			{
				if (allBattleGuide.doBrutalDeadExists() && allBattleGuide.camp == camps && (Object)allBattleGuide.linkedGuide != (Object)fightingLG && !Overvehicule.IsOvervehiculeNom(allBattleGuide.nom))
				{
					list.Add(allBattleGuide.linkedGuide);
				}
			}
		}
		return list;
	}
#endif

	/// <summary>
	/// Removes all live xana units. Units whose lgType is 0 go through PreLW_Devirt, and the rest
	/// through Devirtualiser.
	/// </summary>
	public static void DestroyCarthageMonsters()
	{
		for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
		{
			LyokoGuide lyokoGuide = LyokoGuide.liste[num];
			if (!lyokoGuide.recyclable && lyokoGuide.camp == Camps.xana)
			{
				if (lyokoGuide.lgType == 0)
				{
					lyokoGuide.PreLW_Devirt(true, false, false);
				}
				else
				{
					lyokoGuide.Devirtualiser();
				}
			}
		}
	}

#if DECOY
	/// <summary>
	/// Same as DestroyCarthageMonsters, but non-zero types use DevirtualiserForce(false).
	/// </summary>
	public static void DestroyXanaMonsters()
	{
		for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
		{
			LyokoGuide lyokoGuide = LyokoGuide.liste[num];
			if (!lyokoGuide.recyclable && lyokoGuide.camp == Camps.xana)
			{
				if ((int)lyokoGuide.lgType == 0)
				{
					lyokoGuide.PreLW_Devirt(true, false, false);
				}
				else
				{
					lyokoGuide.DevirtualiserForce(false);
				}
			}
		}
	}
#endif

	/// <summary>
	/// Same selection again, with PreLW_Devirt(false, false, false) and Devirtualiser(true).
	/// </summary>
	public static void DestroyXanaVillage()
	{
		for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
		{
			LyokoGuide lyokoGuide = LyokoGuide.liste[num];
			if (!lyokoGuide.recyclable && lyokoGuide.camp == Camps.xana)
			{
				if (lyokoGuide.lgType == 0)
				{
					lyokoGuide.PreLW_Devirt(false, false, false);
				}
				else
				{
					lyokoGuide.Devirtualiser(true);
				}
			}
		}
	}

	/// <summary>
	/// Acts on units still inside the maze: jeremie warriors are woken and sent to the arena, and
	/// every other unit is devirtualised.
	/// </summary>
	public static void ManageLyokoGuides_OnMazeClosing()
	{
		Debug.Log("ManageLyokoGuides_OnMazeClosing");
		for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
		{
			LyokoGuide lyokoGuide = LyokoGuide.liste[num];
			if (!lyokoGuide.recyclable && !lyokoGuide.enCreationDestruction && lyokoGuide.carthagePos == CarthagePos.inMaze)
			{
				if (LyokoGuerrier.IsLyokoGuerrier(lyokoGuide.nom) && LyokoGuide.liste[num].camp == Camps.jeremie)
				{
					// GetByName is trusted to succeed here because IsLyokoGuerrier accepted the
					// same nom.
					LyokoGuerrier.GetByName(lyokoGuide.nom).Reveiller();
                    lyokoGuide.RunAwayToArena();
                }
				else
				{
					lyokoGuide.PreLW_Devirt(false, false, true);
				}
			}
		}
	}

#if DECOY
	/// <summary>
	/// Same selection as OnMazeClosing, but warriors retreat with RetreatToArena.
	/// </summary>
	public static void ManageLyokoGuides_OnMazeExit()
	{
		Debug.Log((object)"</c>");
		for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
		{
			LyokoGuide lyokoGuide = LyokoGuide.liste[num];
			if (!lyokoGuide.recyclable && !lyokoGuide.enCreationDestruction && lyokoGuide.carthagePos == CarthagePos.inMaze)
			{
				if (LyokoGuerrier.IsLyokoGuerrier(lyokoGuide.nom) && LyokoGuide.liste[num].camp == Camps.jeremie)
				{
					LyokoGuerrier.GetByName(lyokoGuide.nom).Reveiller();
					lyokoGuide.RetreatToArena();
				}
				else
				{
					lyokoGuide.PreLW_Devirt(false, false, true);
				}
			}
		}
	}
#endif

	/// <summary>
	/// On locking, non-warriors call PreLW_Devirt with the second flag set instead of the third.
	/// </summary>
	public static void ManageLyokoGuides_OnLockMaze()
	{
		Debug.Log("blocPassagerSur");
		for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
		{
			LyokoGuide lyokoGuide = LyokoGuide.liste[num];
			if (!lyokoGuide.recyclable && !lyokoGuide.enCreationDestruction && lyokoGuide.carthagePos == CarthagePos.inMaze)
			{
				if (LyokoGuerrier.IsLyokoGuerrier(lyokoGuide.nom) && LyokoGuide.liste[num].camp == Camps.jeremie)
				{
					LyokoGuerrier.GetByName(lyokoGuide.nom).Reveiller();
					lyokoGuide.RunAwayToArena();
				}
				else
				{
					lyokoGuide.PreLW_Devirt(false, true, false);
				}
			}
		}
	}

#if DECOY
	/// <summary>
	/// On unlocking, warriors leave through GuerrierUnlockMazeExit and the rest call
	/// PreLW_Devirt(true, false, true).
	/// </summary>
	public static void ManageLyokoGuides_OnUnLockMaze()
	{
		Debug.Log((object)"controlLeave");
		for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
		{
			LyokoGuide lyokoGuide = LyokoGuide.liste[num];
			if (!lyokoGuide.recyclable && !lyokoGuide.enCreationDestruction && lyokoGuide.carthagePos == CarthagePos.inMaze)
			{
				if (LyokoGuerrier.IsLyokoGuerrier(lyokoGuide.nom) && LyokoGuide.liste[num].camp == Camps.jeremie)
				{
					LyokoGuerrier.GetByName(lyokoGuide.nom).Reveiller();
					lyokoGuide.GuerrierUnlockMazeExit();
				}
				else
				{
					lyokoGuide.PreLW_Devirt(true, false, true);
				}
			}
		}
	}
#endif

	/// <summary>
	/// Calls DoReboot on each live unit in the world named "lyoko". This iterates with foreach, so
	/// DoReboot must not add to or remove from liste.
	/// </summary>
	public static void OnReboot()
	{
		foreach (LyokoGuide item in LyokoGuide.liste)
		{
			if (!item.recyclable && !item.enDestruction && item.GetTerritoire().getMondeVName() == "lyoko")
			{
				item.DoReboot();
			}
		}
	}

	/// <summary>
	/// True as soon as one xana unit on carthage is in the core room. Recycled units also count.
	/// </summary>
	public static bool IsThereEnemies_InCore()
	{
		for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
		{
			LyokoGuide lyokoGuide = LyokoGuide.liste[num];
			if (lyokoGuide.GetTerritoire() == VarG.carthage && lyokoGuide.carthagePos == CarthagePos.inCoreRoom && lyokoGuide.camp == Camps.xana)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Acts on units whose carthagePos is nothing, which is the opposite of the maze handlers.
	/// Warriors run to the arena, and every other unit calls PreLW_Devirt with all flags set.
	/// </summary>
	public static void DetailTiling()
	{
		Debug.Log("DetailTiling");
		for (int num = LyokoGuide.liste.Count - 1; num >= 0; num--)
		{
			LyokoGuide lyokoGuide = LyokoGuide.liste[num];
			// Units already recycled or mid creation/destruction, and any unit with a set
			// carthagePos, are skipped.
			if (lyokoGuide.recyclable || lyokoGuide.enCreationDestruction || lyokoGuide.carthagePos != CarthagePos.nothing)
			{
				continue;
			}
			if (LyokoGuerrier.IsLyokoGuerrier(lyokoGuide.nom) && LyokoGuide.liste[num].camp == Camps.jeremie)
			{
				LyokoGuerrier.GetByName(lyokoGuide.nom).Reveiller();
				lyokoGuide.RunAwayToArena();
				continue;
			}
			lyokoGuide.PreLW_Devirt(true, true, true);
		}
	}
}
