/*
 * Only holds references to an animator, a voice audio source and a PlayVoice component, and
 * declares no behaviour.
 */
using UnityEngine;

public class FFranzEncryptPrefab : FContentPrefab
{
    public Animator animator;
    public AudioSource voiceAudioSource;
    public PlayVoice playVoice;
}
