using UnityEngine;

/// <summary>
/// Double xanatifié d'un guerrier (LyokoGuerrier.xanafiedFunction): un par guerrier, ajouté à
/// l'objet GameScene par LyokoGuerrier.Initialiser. Xana peut le virtualiser contre l'équipe tant
/// que le guerrier est dans sa poche.
/// </summary>
public class XanafiedFonctions : CreatureUnique
{
	public LyokoGuerrier linkedLG;

	/// <summary>
	/// En combat, l'appel d'un allié n'est possible qu'une fois par virtualisation.
	/// </summary>
	public bool allyCalledOncePerVirt = false;

	public void SetName(string _nom)
	{
		nom = _nom;
	}

	public bool CanBeUsed()
	{
		return CouldSpawn();
	}

	public override void OnVirt()
	{
		base.OnVirt();
		allyCalledOncePerVirt = false;
	}
}
