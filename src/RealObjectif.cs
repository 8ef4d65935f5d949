/*
 * Keeps a static registry of named objectives so one can be found by name, and a factory objective
 * can reach its elevator through its sub-group. Awake fills the registry; RazALL empties it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RealObjectif : MonoBehaviour {

	/// <summary>
	/// Awake only adds to this list; entries leave it only through RazALL.
	/// </summary>
	public static List<RealObjectif> liste = new List<RealObjectif>();

	public bool inUsine = false, isAscenseur=false;
	public WorldType worldType;
	public RoSousGroupes sousGroupe;

	public RealObjectif subObjGroup = null;
	public string nom = "on_start";
	public string nomTraduit = "on_startTraduit";

	void Awake () {

		liste.Add (this);
		UpdateNom ();

		if(gameObject.GetComponent<TargetMarker>() == null)
			gameObject.AddComponent<TargetMarker> ();
	}

	static public RealObjectif getByName(string s) {
		foreach (RealObjectif ro in liste) {
			// Both sides are lowercased, so mixed-case keys like the elevator names still match;
			// the first match wins.
			if (ro.nom.ToLower () == s.ToLower ()) {
				return ro;
			}
		}
		return null;
	}

	public void UpdateNom() {
		nom = gameObject.name.ToLower ();
		if(!inUsine)
		{
			// Substrings are checked in this order, so a name holding both "forest" and "city"
			// gets obj_city. Factory objects keep their previous nomTraduit.
			if (nom.Contains ("city")) {
				nomTraduit = MSG.getName ("obj_city");
			}else if (nom.Contains ("kadic")) {
				nomTraduit = MSG.getName ("obj_kadic");
			} else if (nom.Contains ("forest")) {
				nomTraduit = MSG.getName ("obj_forest");
			} else if (nom.Contains ("factory")) {
				nomTraduit = MSG.getName ("obj_factory");
			} else {
				nomTraduit = MSG.getName (nom);
			}
		}
	}

	public RealObjectif GetAscenseurRO(){
		if(inUsine)
		{
			return getByName ("obj_Ascenseur_" + sousGroupe.ToString().ToLower());
		}
		else {
			Debug.LogWarning ("cette fonction n'aurait pas du être appellée");
			return null;
		}
	}

	public string GetAscenseur(){
		if (isAscenseur) {
			return nom;
		}
		if (inUsine) {
			// Same name that GetAscenseurRO looks up.
			return "obj_Ascenseur_" + sousGroupe.ToString().ToLower();
		}
		Debug.LogWarning ("cette fonction n'aurait pas du être appellée");
		return string.Empty;
	}

    public static void RazALL()
    {
        RealObjectif.liste.Clear();
    }
}
