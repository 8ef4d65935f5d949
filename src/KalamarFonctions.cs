using UnityEngine;
using Pathfinding;

using UnityEngine.UI;
using System;

/// <summary>
/// Dans ce script sont regroupées toutes les fonctions associées au Kalamar
/// </summary>
public class KalamarFonctions : CreatureUnique {

	/// <summary>
	/// Constructeur du Kalamar
	/// </summary>
	public KalamarFonctions(){
		nom = "kalamar";
	}

	/// <summary>
	/// Reset les variables entrainee par la mort du monstre
	/// </summary>
	public void RAZ(System.Boolean depuisDevirt = false) {
			// With the flag set, the full reset runs first, so whatever razMinimum sets is the
			// final state left behind.
			if (depuisDevirt) {
				razClassique();
			}
			// This runs on every call, with or without the flag.
			razMinimum();
		}
}
