/*
 * Plays a named voice clip on the attached AudioSource and shows its subtitle. callVoice turns the
 * requested name into a clip name, searches the inspector-filled AudioClipList for it, and retries
 * once with the English suffix if needed. A match is played by suite. stopVoice halts playback and
 * closes the subtitle, keyed by the requested name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class PlayVoice : MonoBehaviour
{
    private string originalName;

    public AudioSource audioSource;
    public string audioClipFileName = string.Empty;

    public List<AudioClip> AudioClipList = new List<AudioClip>();

    public void callVoice(string _voiceFileName)
    {
        Debug.Log("_voiceFileName " + _voiceFileName);
        // Names containing "kawa" are used unchanged; others drop their last two characters and
        // take a language suffix, e.g. "intro01" becomes "intro_FR" when VarG.langage is "fr".
        if (_voiceFileName.Contains("kawa"))
        {
            originalName = _voiceFileName;
            audioClipFileName = originalName;
        }
        else
        {
            Debug.Log("_voiceFileName removed " + _voiceFileName.Substring(0, _voiceFileName.Length - 2));
            originalName = _voiceFileName;
            if (VarG.langage == "fr")
                audioClipFileName = originalName.Substring(0, _voiceFileName.Length - 2) + "_FR";
            else
                audioClipFileName = originalName.Substring(0, _voiceFileName.Length - 2) + "_EN";
        }
        // Stays null when nothing matches, so stopVoice then skips the subtitle teardown.
        audioSource.clip = null;

        for (int i = 0; i < 2; i++)
        {
            foreach (AudioClip audioClip in AudioClipList)
            {
                if (audioClip.name == audioClipFileName)
                {
                    audioSource.clip = audioClip;
                    suite();
                    return;
                }
            }
            // Second pass tries the English clip.
            audioClipFileName = originalName.Substring(0, _voiceFileName.Length - 2) + "_EN";
        }
    }

    private void suite()
    {
        Debug.Log("PlayVoice SUITE");
        if (this.audioSource.clip != null)
        {
            this.audioSource.Play();
            // The subtitle is keyed by the untransformed name, matching stopVoice.
            SubtitleManager.display(this.originalName);
        }
        else
            Debug.LogError("Voice file not found : " + this.audioClipFileName);
    }

    public void stopVoice()
    {
        if (!audioSource)
            return;
        this.audioSource.Stop();
        if (this.audioSource.clip != null)
        {
            SubtitleManager.stopSubtitleBanner(this.originalName);
            this.audioSource.clip = null;
        }
    }

    public void CallSubtitleOnly(string _subtitleFileName)
    {
        SubtitleManager.display(_subtitleFileName);
    }

    public void callSubtitleOnly(string _subtitleFileName)
    {
        SubtitleManager.display(_subtitleFileName);
    }
}
