using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Une rubrique de l'aide (ReadmeOverlay.SetupCategory). id suit l'ordre de creation
/// (ReadmeOverlay.indexP) et choisit le fond help_backgrounds_<id>.
/// </summary>
public class ReadmeCategory : MonoBehaviour
{
	public static List<ReadmeCategory> liste = new List<ReadmeCategory>();

	public string nom;
	public int id;
	public float savedYScroll = 1f;

	public void SetName(string n)
	{
		nom = n;
		id = ReadmeOverlay.indexP;
		ReadmeOverlay.indexP++;
		liste.Add(this);
	}

	public static void ClearAll()
	{
		foreach (ReadmeCategory c in liste)
		{
			if (c != null)
			{
				Destroy(c);
			}
		}
		liste.Clear();
	}
}
