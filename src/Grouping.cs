/*
 * Nests LyokoGuide units under a parent and releases them. Grouping moves a unit and its Mcarte
 * under the parent, links them through nestedLG and nestedIN, and turns off its AI, RVO and
 * trigger collider. Degrouper undoes this after freeing nested units first. Start fills the shared
 * static offsetList, which grouping with a non-Overv parent reads, so Start must run before that.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Grouping : MonoBehaviour
{
	// groupage d'une list entiere
	public static void grouper(LyokoGuide lgParent, List<LyokoGuide> llg)
	{
		foreach (LyokoGuide lg in llg)
		{
			grouperF(lgParent, lg);
		}
	}


	public static void grouper(LyokoGuide lgParent, LyokoGuide lg)
	{
		Grouping.grouperF(lgParent, lg);
	}


	private static void groupageEnd(LyokoGuide lgParent, LyokoGuide lg)
	{
		lg.lgTransition = LgTransitions.nothing;
	}


	public static List<Vector3> offsetList = new List<Vector3>();


	public List<Transform> offsetListLOAD = new List<Transform>();


	private static void grouperF(LyokoGuide lgParent, LyokoGuide lg)
	{
		// Overv parents get no transition change and no tween.
		if (lgParent.lgType != LgTypes.Overv)
		{
			lg.lgTransition = LgTransitions.groupe;
		}
		lg.EnableRvoController(false);
		lg.triggerCollider.enabled = false;
		lg.EnableAI(false);
		lg.transform.SetParent(lgParent.transform);
		lg.Mcarte.transform.SetParent(lgParent.Mcarte.transform);
		Debug.Log("fin_GROUPERF + " + lgParent.nom + " --> " + lg.nom);
		Debug.Log("lgParent.Mcarte --> " + lgParent.Mcarte.transform.parent.name);
		lgParent.nestedLG.Add(lg);
		lg.nestedIN = lgParent;
		lg.AnnulerChute();
		if (lgParent.lgType != LgTypes.Overv)
		{
			// The index is the child count after the Add, so the first child moves to
			// offsetList[1]. The transition stays groupe until the 0.5 s tween ends.
			lg.transform.DOLocalMove(offsetList[lgParent.nestedLG.Count], 0.5f, false).OnComplete(delegate
			{
				Grouping.groupageEnd(lgParent, lg);
			});
		}
	}


	public void Start()
	{
		Grouping.offsetList.Clear();
		using (List<Transform>.Enumerator enumerator = this.offsetListLOAD.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				Transform transform = enumerator.Current;
				Grouping.offsetList.Add(transform.localPosition);
			}
		}
	}


	public static void Degrouper(LyokoGuide lg)
	{
		if (lg.savedOrderType == Order.throwAelita)
		{
			lg.SaveOrder(Order.nothing, -1, string.Empty);
		}
		if (lg.nestedLG.Count > 0)
		{
			// Walks backwards because the recursive Degrouper call removes each child from this
			// list.
			for (int i = lg.nestedLG.Count - 1; i >= 0; i--)
			{
				if (lg.nestedLG[i])
				{
					if (lg.IsOverV())
					{
						lg.nestedLG[i].Descendre_vehicule(false);
					}
					else
					{
						Grouping.Degrouper(lg.nestedLG[i]);
					}
				}
			}
		}
		if (lg.nestedIN)
		{
			Debug.Log("Degrouper " + lg.nom + " " + lg.nestedIN);
			lg.nestedIN.nestedLG.Remove(lg);
			// true keeps the unit's world position when it leaves the parent.
			lg.transform.SetParent(lg.GetTerritoire().graph.transform, true);
			lg.triggerCollider.enabled = true;
			lg.Mcarte.transform.SetParent(lg.transform);
			lg.EnableAI(true);
			lg.nestedIN = null;
		}
		lg.EnableRvoController(true);
	}
}
