/*
 * Switches a list of tile animators between an empty and a completed state, one by index or all at
 * once, and plays a beep through an optional audio source for each animated change.
 */
using System.Collections.Generic;
using UnityEngine;
public class CarreauxSept : MonoBehaviour
{
	public List<Animator> listeAnimsCarreaux = new List<Animator>();
	public AudioSource relatedAudioSource;
	public void RazCarreau(int index)
	{
		// Normalized time 0 restarts the clip from its start; an index outside the list throws.
		listeAnimsCarreaux[index].Play("CarreauVoid", -1, 0f);
		if (relatedAudioSource)
		{
			relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
		}
	}
	public void CompleteCarreau(int index)
	{
		listeAnimsCarreaux[index].Play("CarreauComplete", -1, 0f);
		if (relatedAudioSource)
		{
			relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
		}
	}
	public void Raz(bool withAnim = true)
	{
		foreach (Animator listeAnimsCarreaux2 in listeAnimsCarreaux)
		{
			// Animated resets beep once per tile, so four tiles give four overlapping beeps.
			if (withAnim)
			{
				listeAnimsCarreaux2.Play("CarreauVoid", -1, 0f);
				if (relatedAudioSource)
				{
					relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
				}
			}
			else
			{
				// Normalized time 1 jumps silently to the clip's end pose.
				listeAnimsCarreaux2.Play("CarreauVoid", -1, 1f);
			}
		}
	}
	public void Complete(bool withAnim = true)
	{
		foreach (Animator listeAnimsCarreaux2 in listeAnimsCarreaux)
		{
			if (withAnim)
			{
				listeAnimsCarreaux2.Play("CarreauComplete", -1, 0f);
				if (relatedAudioSource)
				{
					relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
				}
			}
			else
			{
				listeAnimsCarreaux2.Play("CarreauComplete", -1, 1f);
			}
		}
	}
}
