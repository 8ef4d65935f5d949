/*
 * Holds a named sprite asset, looked up by exact name in VarG.instance.flagSpriteList.
 */
using UnityEngine;

public class FlagSprite : ScriptableObject
{
	public Sprite sprite;

	public string nom;

	public static FlagSprite Get(string NOM)
	{
		foreach (FlagSprite item in VarG.instance.flagSpriteList)
		{
			if (item.nom == NOM)
			{
				return item;
			}
		}
		// Reached only when no entry matches; with duplicate names, the first match wins.
		return null;
	}
}
