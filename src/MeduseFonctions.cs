using UnityEngine;

/// <summary>
/// Dans ce script sont regroupées toutes les fonctions associées à la Méduse: au contact d'un
/// guerrier elle le prend sous son contrôle, le paralyse et, selon son pouvoir, lui vole sa mémoire,
/// le xanatifie (mémoire remplie jusqu'à 9999) ou le draine de ses points de vie.
/// </summary>
public class MeduseFonctions : CreatureUnique
{
	public LyokoGuerrier LGunderControl = null;

	public MedusePower modePouvoir = MedusePower.volMemoire;

	/// <summary>
	/// Cadence du pouvoir; tourne tant qu'un guerrier est sous contrôle.
	/// </summary>
	public MainTimer T_utilisePouvoir = new MainTimer(0.5f);

	/// <summary>
	/// Remis à faux à chaque ouverture du labyrinthe; Xana n'y envoie la méduse qu'une fois.
	/// </summary>
	public bool usedOncePerMaze = false;

	/// <summary>
	/// Constructeur de la Méduse
	/// </summary>
	public MeduseFonctions()
	{
		nom = "meduse";
	}

	public bool isUsingItsPower()
	{
		return LGunderControl != null;
	}

	/// <summary>
	/// Xana ne l'envoie que si l'un de ses pouvoirs est activé dans les préférences.
	/// </summary>
	public override bool CouldSpawn()
	{
		return base.CouldSpawn() && (SavedPreferences.xanaScyphozoaSteal.currentValue > 0 || SavedPreferences.xanaScyphozoaXanafie.currentValue > 0 || SavedPreferences.xanaScyphozoaDrain.currentValue > 0);
	}

	/// <summary>
	/// Le pouvoir est tiré parmi ceux activés, pondéré par leur niveau; vol de mémoire si aucun.
	/// </summary>
	public void TrySetLGcontrol(LyokoGuide guide)
	{
		LyokoGuerrier lg = LyokoGuerrier.GetByName(guide.nom);
		if (lg == null || LGunderControl != null || lg.controleXana)
			return;

		int vol = SavedPreferences.xanaScyphozoaSteal.currentValue;
		int xanatifier = SavedPreferences.xanaScyphozoaXanafie.currentValue;
		int drainer = SavedPreferences.xanaScyphozoaDrain.currentValue;
		int tirage = Random.Range(0, vol + xanatifier + drainer);
		if (tirage < vol || vol + xanatifier + drainer == 0)
			modePouvoir = MedusePower.volMemoire;
		else if (tirage < vol + xanatifier)
			modePouvoir = MedusePower.Xanatifier;
		else
			modePouvoir = MedusePower.drainer;

		LGunderControl = lg;
		guide.DoParalyze(true);
		T_utilisePouvoir.Start();
		// La fenêtre de mémoire qui montre ce guerrier passe au pouvoir (absorption ou remplissage).
		if (ActionsF.memoireLG.IsOpen(false) && ActionsF.memoireLG.LwSelected == lg)
			ActionsF.memoireLG.setModeM(modePouvoir);
		MSG.affMultiple(MSG.getName("meduse") + ": " + lg.nomTraduit + " " + MSG.GetWord("blocParalysie"), MSGcolor.red);
	}

	public void UpdateTimersFast()
	{
		if (LGunderControl == null || !T_utilisePouvoir.incrementReach())
			return;

		LyokoGuerrier lg = LGunderControl;
		switch (modePouvoir)
		{
			case MedusePower.volMemoire:
				lg.memoire -= 250;
				if (lg.memoire <= 0)
				{
					// Mémoire perdue: le guerrier reste inconscient jusqu'à ce qu'on le réveille.
					lg.memoire = 0;
					StopperPouvoir();
					lg.SetInconscient(0, 0f);
				}
				break;
			case MedusePower.Xanatifier:
				lg.memoire += 250;
				if (lg.memoire >= 9999)
				{
					lg.memoire = 9999;
					StopperPouvoir();
					lg.Xanatifier(false);
				}
				break;
			default:
				lg.GetGuide().ReceiveDamages(5);
				break;
		}
		// La fenêtre de mémoire qui montre ce guerrier suit sa mémoire, puis son état à la fin du pouvoir
		// (perdu, contrôlé par Xana).
		if (ActionsF.memoireLG.IsOpen(false) && ActionsF.memoireLG.LwSelected == lg)
			ActionsF.memoireLG.maj();
	}

	/// <summary>
	/// Le guerrier est relâché, la méduse reste virtualisée.
	/// </summary>
	public void StopperPouvoir()
	{
		T_utilisePouvoir.Stop();
		if (LGunderControl == null)
			return;
		LyokoGuerrier lg = LGunderControl;
		LGunderControl = null;
		if (lg.IsVirt())
			lg.GetGuide().DoParalyze(false);
	}

	/// <summary>
	/// Reset les variables entrainées par la mort du monstre
	/// </summary>
	public void RAZ(System.Boolean depuisDevirt = false)
	{
		StopperPouvoir();
		if (depuisDevirt)
		{
			razClassique();
		}
		razMinimum();
	}

	/// <summary>
	/// La vague de reboot fait lâcher prise à la méduse.
	/// </summary>
	public void OnReboot()
	{
		StopperPouvoir();
	}

	/// <summary>
	/// Retour vers le passé pendant une xanatification: le guerrier reste à Xana, définitivement.
	/// </summary>
	public void OnLwRvlpWhileXanafying()
	{
		if (LGunderControl == null || modePouvoir != MedusePower.Xanatifier)
			return;
		LyokoGuerrier lg = LGunderControl;
		StopperPouvoir();
		lg.Xanatifier(true);
	}
}
