using UnityEngine;
using Pathfinding;

using UnityEngine.UI;
using System;

/// <summary>
/// Dans ce script sont regroupées toutes les fonctions associées au Kolosse
/// </summary>
public class KolosseFonctions : CreatureUnique {
	/// <summary>
	/// Reset les variable entrainee par la mort du monstre
	/// </summary>
	public void RAZ(System.Boolean depuisDevirt = false) {
			// The full reset runs only on request and before razMinimum, so the minimal reset
			// always has the last word.
			if (depuisDevirt) {
				razClassique();
			}
			// This minimal reset runs on every call.
			razMinimum();
		}

	/// <summary>
	/// Constructeur du Kolosse
	/// </summary>
	public KolosseFonctions(){
		nom = "kolosse";
	}


}
