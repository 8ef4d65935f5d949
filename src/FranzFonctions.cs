using DG.Tweening;
using UnityEngine;

/// <summary>
/// Dans ce script sont regroupées toutes les fonctions associées à Franz Hopper: il vit caché dans
/// la mer numérique et n'apparaît que pour repêcher Aelita tombée dans la mer.
/// </summary>
public class FranzFonctions : CreatureUnique
{
	/// <summary>
	/// Guide de Franz tant qu'il est virtualisé.
	/// </summary>
	public LyokoGuide currentGuide = null;

	/// <summary>
	/// Constructeur de Franz
	/// </summary>
	public FranzFonctions()
	{
		nom = "franz";
	}

	/// <summary>
	/// Vivant (préférence franzHopperAlive), pas virtualisé et pas perdu.
	/// </summary>
	public static bool IsAliveAndHidden()
	{
		return SavedPreferences.franzHopperAlive.currentValue == 1 && !VarG.franz.IsVirt() && !VarG.perdusliste.Contains("franz");
	}

	public void SetGuide(LyokoGuide guide)
	{
		currentGuide = guide;
		created = true;
	}

	/// <summary>
	/// Reprend les déplacements que StopMove a mis en pause (Franz n'a pas d'IA de marche).
	/// </summary>
	public void ResumeActivity()
	{
		if (currentGuide != null)
			currentGuide.transform.DOPlay();
	}

	public void SpecificDevirtEnd()
	{
		currentGuide = null;
		razMinimum();
	}

	/// <summary>
	/// Aelita attend dans la mer numérique: Franz apparaît à côté d'elle trois secondes plus tard et
	/// la fait atterrir.
	/// </summary>
	public void CallDelayedAppearance()
	{
		Invoke("Apparition", 3f);
	}

	private void Apparition()
	{
		if (!VarG.aelita.IsVirt() || VarG.aelita.GetGuide().lgTransition != LgTransitions.waitInSeaForHopper)
			return;
		LyokoGuide.Create("franz", CRDManager.c(VarG.aelita));
		VarG.aelita.GetGuide().GiveLandOrder();
	}
}
