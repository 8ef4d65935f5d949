using UnityEngine;

/// <summary>
/// Dans ce script sont regroupées toutes les fonctions associées au Gardien: il enferme le premier
/// guerrier qui le touche et le garde paralysé jusqu'à sa propre dévirtualisation.
/// </summary>
public class GardienFonctions : CreatureUnique
{
	public LyokoGuerrier LGunderControl = null;

	/// <summary>
	/// Constructeur du Gardien
	/// </summary>
	public GardienFonctions()
	{
		nom = "gardien";
	}

	public bool isUsingItsPower()
	{
		return LGunderControl != null;
	}

	public override bool CouldSpawn()
	{
		return base.CouldSpawn() && SavedPreferences.xanaGuardianUse.currentValue > 0;
	}

	public void TrySetLGcontrol(LyokoGuide guide)
	{
		LyokoGuerrier lg = LyokoGuerrier.GetByName(guide.nom);
		if (lg == null || LGunderControl != null)
			return;
		LGunderControl = lg;
		guide.DoParalyze(true);
		MSG.affMultiple(MSG.getName("gardien") + ": " + lg.nomTraduit + " " + MSG.GetWord("blocParalysie"), MSGcolor.red);
	}

	/// <summary>
	/// Reset les variables entrainées par la mort du monstre: le guerrier enfermé est libéré.
	/// </summary>
	public void RAZ(System.Boolean depuisDevirt = false)
	{
		if (LGunderControl != null && LGunderControl.IsVirt())
			LGunderControl.GetGuide().DoParalyze(false);
		LGunderControl = null;
		if (depuisDevirt)
		{
			razClassique();
		}
		razMinimum();
	}
}
