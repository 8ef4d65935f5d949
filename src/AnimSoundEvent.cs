/*
 * Plays one clip from liste, chosen by index, through the first audio source of ac.
 */
using System.Collections.Generic;
using UnityEngine;

public class AnimSoundEvent : MonoBehaviour
{
    public FContentPrefab ac;

    public List<AudioClip> liste = new List<AudioClip>();

    public void playSound(int i)
    {
        ac.audioSources[0].PlayOneShot(liste[i]);
    }

    private void Update()
    {
    }
}
