// Stand-in for Unity's engine: AudioSource, AudioListener and AudioMixer. No sound is made: a source keeps its
// settings and knows whether it is playing (a non-looping clip plays for clip.length seconds of real time,
// as Unity's audio ignores timeScale).
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		float startedAt, pausedAt;
		bool playing, paused;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }
		public bool mute { get; set; }
		public float spatialBlend { get; set; }
		// scene data is absent; the project's scenes keep it off (InteractiveElement disables an object whose source has it on)
		public bool playOnAwake { get; set; }

		float Now => paused ? pausedAt : Time.unscaledTime;

		public float time
		{
			get => playing ? (Now - startedAt) * pitch : 0f;
			set => startedAt = Now - value / (pitch == 0f ? 1f : pitch);
		}

		public bool isPlaying => playing && !paused && (loop || clip == null || time < clip.length);

		public void Play() { playing = true; paused = false; startedAt = Time.unscaledTime; }
		public void Stop() { playing = false; paused = false; }
		public void Pause() { if (playing && !paused) { paused = true; pausedAt = Time.unscaledTime; } }
		public void UnPause() { if (paused) { startedAt += Time.unscaledTime - pausedAt; paused = false; } }
		public void PlayOneShot(AudioClip clip) => PlayOneShot(clip, 1f);
		public void PlayOneShot(AudioClip clip, float volumeScale) => lastOneShot = clip;

		// what PlayOneShot was last asked to play (the player's view of one-shot sounds)
		public AudioClip lastOneShot { get; private set; }
	}

	public class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1f;
		public static bool pause { get; set; }
	}
}

namespace UnityEngine.Audio
{
	// exposed parameters keep the values set on them; an unset one reads 0 (dB) and GetFloat returns false
	public class AudioMixer : Object
	{
		Dictionary<string, float> values = new Dictionary<string, float>();
		AudioMixer() { }

		public bool SetFloat(string name, float value) { values[name] = value; return true; }
		public bool GetFloat(string name, out float value) => values.TryGetValue(name, out value);
		public bool ClearFloat(string name) => values.Remove(name);

		internal override Object CloneAsset()
		{
			var copy = (AudioMixer)base.CloneAsset();
			copy.values = new Dictionary<string, float>(values);
			return copy;
		}
	}
}
