using System.Collections.Generic;

/// <summary>
/// Réserve d'énergie d'un camp (Camps.energyManager). L'énergie envoyée à un EnergieNeeder quitte
/// la réserve et s'inscrit dans le taux de ce camp chez le needer; rendreEnergie la fait revenir par
/// getBack.
/// </summary>
public class EnergieFournisseur
{
	public static List<EnergieFournisseur> liste = new List<EnergieFournisseur>();

	public int tauxACTUEL;

	/// <summary>
	/// Id du camp: position du taux dans EnergieNeeder.listeTAUX.
	/// </summary>
	private int idCamp;

	private int tauxInitial;

	public EnergieFournisseur(int id)
	{
		idCamp = id;
		liste.Add(this);
	}

	public void set(int taux)
	{
		tauxACTUEL = taux;
		tauxInitial = taux;
	}

	public bool hasEnoughEnergie(int taux)
	{
		return tauxACTUEL >= taux;
	}

	public void SendTo(EnergieNeeder needer, int taux, bool immediat = false)
	{
		tauxACTUEL -= taux;
		needer.recevoir(taux, idCamp);
	}

	/// <summary>
	/// Énergie rendue par un needer (EnergieNeeder.rendreEnergie) ou accordée en bonus.
	/// </summary>
	public void getBack(int taux, string provenance)
	{
		tauxACTUEL += taux;
	}

	/// <summary>
	/// Reprend le bonus que la dépense du needer avait accordé à la réserve (climsc: le bonus donné à
	/// l'activation est repris à l'arrêt).
	/// </summary>
	public void appel_Energie(EnergieNeeder needer)
	{
		foreach (Depense d in Depense.liste)
		{
			if (d.nom == needer.typeNeeder)
			{
				tauxACTUEL -= d.bonus;
				return;
			}
		}
	}

	public static void RazALL()
	{
		foreach (EnergieFournisseur ef in liste)
		{
			ef.tauxACTUEL = ef.tauxInitial;
		}
	}
}
