/*
 * Keeps a shared registry of factions: each instance joins the static list when Init runs, and
 * name lookups and timer ticks go through that list. Lookups fall back to the static neutre
 * instance, and the per-faction behaviour sits in virtual members that subclasses may override.
 */
using System.Collections.Generic;
using UnityEngine;

public class Camps
{
	public static List<Camps> liste = new List<Camps>();

	public static Xana xana = new Xana();

	public static Jeremie jeremie = new Jeremie();

	public static Neutre neutre = new Neutre();

	public static Franz franz = new Franz();

	public Color32 towerColor;

	public Color32 towerColorSuperscan;

	public string nom;

	public string nomTraduit;

	public EnergieFournisseur energyManager;

	public int tauxEnergieInitial;

	public Camps()
	{
	}

	public void controlerLLOpposante()
	{
	}

	public virtual bool HasTourActive()
	{
		return Tour.isThereActive(nom);
	}

	/// <summary>
	/// Linear scan by exact name, first match wins; returns neutre instead of null when nothing
	/// matches.
	/// </summary>
	public static Camps getByName(string searchName = "neutre")
	{
		foreach (Camps item in liste)
		{
			if (item.nom == searchName)
			{
				return item;
			}
		}
		return neutre;
	}

	public virtual bool HasTourActive_OutsideLyoko()
	{
		return Tour.isThereActiveOutsideLyoko(nom);
	}

	public virtual void UpdateTimer()
	{
	}

	/// <summary>
	/// Only factions registered through Init are reached here.
	/// </summary>
	public static void updateTimers()
	{
		foreach (Camps item in liste)
		{
			item.UpdateTimer();
		}
	}

	public void Init(int tauxEnergieInitiale, int idEnergieFournisseur, string newName, Color32 setColor, Color32 setColorSPS)
	{
		nom = newName;
		// These two names are kept raw instead of being looked up through MSG.getName.
		if (nom != "xana" && nom != "franz")
		{
			nomTraduit = MSG.getName(nom);
		}
		else
		{
			nomTraduit = nom;
		}
		energyManager = new EnergieFournisseur(idEnergieFournisseur);
		energyManager.set(tauxEnergieInitiale);
		tauxEnergieInitial = tauxEnergieInitiale;
		// Each Init call appends again, so calling it twice creates a duplicate entry.
		liste.AddMany(new Camps[] { this });
		towerColor = setColor;
		towerColorSuperscan = setColorSPS;
	}

	public virtual void ActiverTour(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
	}
}
