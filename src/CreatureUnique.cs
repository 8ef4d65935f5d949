using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Monstre ou personnage unique (méduse, gardien, kolosse, kalamar, franz, guerrier xanatifié):
/// présent au plus une fois dans le monde virtuel, et réutilisable par Xana seulement après
/// hoursBeforeReuse heures de temps fictif.
/// </summary>
public class CreatureUnique : MonoBehaviour
{
	public static List<CreatureUnique> liste = new List<CreatureUnique>();

	public string nom = string.Empty;

	/// <summary>
	/// Vrai tant que la créature est virtualisée.
	/// </summary>
	public bool created = false;

	public int hoursBeforeReuse = 0;

	/// <summary>
	/// Temps fictif à partir duquel la créature peut réapparaître.
	/// </summary>
	public DateTime dateReutilisable = DateTime.MinValue;

	protected virtual void Awake()
	{
		liste.Add(this);
	}

	protected virtual void OnDestroy()
	{
		liste.Remove(this);
	}

	public virtual void OnVirt()
	{
		created = true;
		dateReutilisable = VarG.fictionalTime.AddHours(hoursBeforeReuse);
	}

	public virtual bool CouldSpawn()
	{
		return !created && VarG.fictionalTime >= dateReutilisable;
	}

	/// <summary>
	/// Remise à zéro complète après une dévirtualisation: le délai de réutilisation repart de
	/// maintenant.
	/// </summary>
	public void razClassique()
	{
		dateReutilisable = VarG.fictionalTime.AddHours(hoursBeforeReuse);
	}

	/// <summary>
	/// La créature n'est plus dans le monde virtuel.
	/// </summary>
	public void razMinimum()
	{
		created = false;
	}

	/// <summary>
	/// Nouvelle partie ou retour vers le passé: la créature est de nouveau disponible.
	/// </summary>
	public void razCompteur()
	{
		dateReutilisable = VarG.fictionalTime;
	}
}
