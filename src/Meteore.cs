/*
 * Keeps a static roster of meteors, each counting down from a start time that difficulty shortens.
 * initialiserSystemeMeteores must run first: it clears the list and registers the nine static
 * instances in order, so each idM equals its list index. UpdateTimersFast subtracts
 * Time.deltaTime, so it expects one call per frame. A meteor that reaches zero goes through finir,
 * which ends the game only when its target ID is 0 and otherwise rearms it through raz.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Meteore
{
	public string nom = string.Empty;

	public int departMinute;

	public int departSeconde;

	public float comptereboursseconde;

	public float comptereboursminute;

	public uint cibleID = 1u;

	private float pourcentageRestant;

	public int idM;

	public bool ended;

	public static global::System.Collections.Generic.List<global::Meteore> liste = new global::System.Collections.Generic.List<global::Meteore>();

	public static global::Meteore m0 = new global::Meteore();

	public static global::Meteore m1 = new global::Meteore();

	public static global::Meteore m2 = new global::Meteore();

	public static global::Meteore m3 = new global::Meteore();

	public static global::Meteore m4 = new global::Meteore();

	public static global::Meteore m5 = new global::Meteore();

	public static global::Meteore m6 = new global::Meteore();

	public static global::Meteore m7 = new global::Meteore();

	public static global::Meteore m8 = new global::Meteore();

	public static void UpdateTimersFast()
	{
		foreach (global::Meteore item in global::Meteore.liste)
		{
			// A negative sum comes from set pushing departMinute below zero; the counters start
			// from those same values, so such a meteor finishes on its first pass.
			if (item.departMinute + item.departSeconde >= 0)
			{
				if (item.comptereboursseconde <= 0f)
				{
					item.comptereboursseconde = 0f;
					// Both counters are at zero here.
					if (item.comptereboursminute == 0f)
					{
						item.finir();
					}
					else
					{
						// Borrows a minute: 2 min 0 s becomes 1 min 60 s and counts down again.
						item.comptereboursseconde = 60f;
						item.comptereboursminute -= 1f;
					}
				}
				else
				{
					item.comptereboursseconde -= UnityEngine.Time.deltaTime;
				}
				if (ActionsF.satPlanif.selectMeteoreID == item.idM)
				{
					ActionsF.satPlanif.majDecompteAnimation();
				}
			}
			else
			{
				// The ended flag keeps a finished meteor from calling finir again.
				if (item.comptereboursseconde + item.comptereboursminute <= 0f && !item.ended)
				{
					item.finir();
				}
				if (ActionsF.satPlanif.selectMeteoreID == item.idM)
				{
					ActionsF.satPlanif.majDecompteAnimation();
				}
			}
		}
	}

	public static void initialiserSystemeMeteores()
	{
		global::Meteore.liste.Clear();
		global::Meteore.m0.set("VG155", 2, 59, 1u, false);
		global::Meteore.m1.set("VG212", 39, 30, 2u, false);
		global::Meteore.m2.set("VG653", 8, 10, 3u, false);
		global::Meteore.m3.set("VG299", 25, 10, 4u, false);
		global::Meteore.m4.set("VG120", 49, 55, 5u, false);
		global::Meteore.m5.set("VG203", 22, 59, 1u, false);
		global::Meteore.m6.set("VG404", 25, 49, 2u, false);
		global::Meteore.m7.set("VG506", 28, 29, 3u, false);
		global::Meteore.m8.set("VG809", 12, 24, 4u, false);
		foreach (global::Meteore item in global::Meteore.liste)
		{
			item.ended = false;
		}
	}

	public static void confirmAttack()
	{
		global::Meteore.m1.raz();
		global::Meteore.m1.cibleID = 0u;
		global::Meteore.m1.ended = false;
		// noAdd is true because m1 already sits in the list; adding it again would duplicate it.
		global::Meteore.m1.set("VG747", 15, 30, 0u, true);
		UnityEngine.Debug.Log("confirmAttack" + global::Meteore.m1.cibleID);
		ActionsF.satControl.updateList();
		// After initialiserSystemeMeteores, m1 holds index 1, so the planner closes only if it is
		// showing the replaced meteor.
		if (ActionsF.satPlanif.IsOpen(false) && ActionsF.satPlanif.selectMeteoreID == 1)
		{
			ActionsF.satPlanif.Fermer();
		}
	}

	public Meteore()
	{
	}

	public int getPourcentageRestant()
	{
		// Whole seconds left over whole seconds at start: 1 min 30.7 s of 2 min 59 s gives 90 /
		// 179 * 100 = 50.
		float num = (int)(comptereboursminute * 60f) + (int)comptereboursseconde;
		float num2 = departMinute * 60 + departSeconde;
		pourcentageRestant = num / num2 * 100f;
		return (int)pourcentageRestant;
	}

	public void raz()
	{
		// Counters jump to 90 min 90 s and the target returns to 1, so a later expiry only rearms.
		comptereboursseconde = 90f;
		comptereboursminute = 90f;
		cibleID = 1u;
		ended = false;
	}

	public void finir()
	{
		if (cibleID == 0)
		{
			ended = true;
			GameScene.gameOver(MSG.GetSentence("gameOver_meteorite"), true, false);
			raz();
		}
		else
		{
			raz();
		}
	}

	public void set(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1u, bool noAdd = false)
	{
		if (!noAdd)
		{
			global::Meteore.liste.Add(this);
		}
		nom = NOM;
		// With noAdd the object keeps its earlier slot, or gets -1 if it was never added.
		idM = global::Meteore.liste.IndexOf(this);
		cibleID = CcibleID;
		// At level 2, FloorToInt(3.0) = 3, so a 39-minute start becomes 36.
		departMinute = MINUTE_depart - UnityEngine.Mathf.FloorToInt(global::DifficultyManager.level * 1.5f);
		departSeconde = SECONDE_depart;
		comptereboursseconde = departSeconde;
		comptereboursminute = departMinute;
	}

	public static void RazALL()
	{
		foreach (global::Meteore item in global::Meteore.liste)
		{
			item.raz();
		}
	}
}
