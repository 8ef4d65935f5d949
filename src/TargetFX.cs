using UnityEngine;

/// <summary>
/// Effet de cible de la carte virtuelle (objet "FXtarget").
/// </summary>
public class TargetFX : MonoBehaviour
{
	// place l'effet sur l'element et le relance depuis le debut
	public void FX_at(LyokoElement e)
	{
		transform.position = e.transform.position;
		gameObject.SetActive(false);
		gameObject.SetActive(true);
	}
}
