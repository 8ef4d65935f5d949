/*
 * At start, copies the inspector colours into RealPhoneProfile's shared statics, runs raz on each
 * profile, then fills profiles in order with available warriors.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;


public class RealPhoneScreen : MonoBehaviour
{
	public Color32 virtTextColor;
	public Color32 unknowTextColor;
	public Color32 realWorldTextColor;
	public Color32 koTextColor;
	public List<RealPhoneProfile> profiles = new List<RealPhoneProfile>();

	// Use this for initialization
	void Start ()
	{
		RealPhoneProfile.virtTextColor = virtTextColor;
		RealPhoneProfile.unknowTextColor = unknowTextColor;
		RealPhoneProfile.realWorldTextColor = realWorldTextColor;
		RealPhoneProfile.koTextColor = koTextColor;

		foreach(RealPhoneProfile p in profiles)
		{
			// raz runs on every profile before any Setup, so profiles left unfilled keep only its
			// effect.
			p.raz();
		}

		int i = 0;

		foreach(LyokoGuerrier g in LyokoGuerrier.liste)
		{
			if(g.missionDisponible)
			{
				// i advances only for available warriors: with A available, B not and C available,
				// profiles 0 and 1 get A and C.
				profiles[i].Setup(g);
				i++;
			}
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
}
