/*
 * Fills squares one per half second from a shared index, holding still while paused, then reports
 * that the connection animation has finished once the index passes 6.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class FConnexionLyokoPrefab : FContentPrefab
{
	[HideInInspector]
	public GameObject grille;
	[HideInInspector]
	public Camera camGrille;
	public CarreauxSept carreaux;
	public Toile toile;
	void Awake()
	{
		
	}
	public IEnumerator coroutineTimer()
	{
		while (ActionsF.connexionLyoko.index <= 6)
		{
			if (!VarG.modePause)
			{
				carreaux.CompleteCarreau (ActionsF.connexionLyoko.index);
				if (ActionsF.connexionLyoko.isVisible())
				{
				}
				// The index advances only on unpaused ticks, so a pause retries the same square
				// next time.
				ActionsF.connexionLyoko.index ++;
			}
			yield return new WaitForSeconds(0.5f);
		}
		StopCoroutine ("coroutineTimer");
		ActionsF.connexionLyoko.animConnexionFinished ();
		yield return null;
	}
}
