/*
 * Runs an audio settings panel with music, sound-effect and voice sliders. Start fills the sliders
 * from saved 0–100 volumes. While the panel is active, Update writes each slider back to
 * SavedPreferences, converts it to decibels, sets the matching audio mixer parameter and refreshes
 * the percentage labels. StartAUDIO applies the saved volumes to the mixer without the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class Menu_AudioLayout : MonoBehaviour
{
    public ButtonLine buttonLine50;

    public Text musicTxt;
    public Text musicPercentageTxt;
    public Slider musicSlider;

    public Text sfxTxt;
    public Text sfxPercentageTxt;
    public Slider sfxSlider;

    public Text voiceTxt;
    public Text voicePercentageTxt;
    public Slider voiceSlider;

    public void Awake()
    {
        // The panel starts hidden, so Start first runs when it is shown.
        gameObject.SetActive(false);
        musicTxt.text = MSG.GetWord("musicVolume");
        sfxTxt.text = MSG.GetWord("sfxVolume");
        voiceTxt.text = MSG.GetWord("voiceVolume");
    }

    /// <summary>
    /// Maps a 0–100 value to mixer attenuation: 50 gives 20·log10(0.5) ≈ -6.02 dB and 100 gives 0
    /// dB. Zero is set to -100 dB because Log10(0) is negative infinity.
    /// </summary>
    private static float LinearToDecibel(int hundredValue)
    {
        float linear = hundredValue / 100f;

        float dB;

        if (linear != 0)
            dB = 20.0f * Mathf.Log10(linear);
        else
            dB = -100.0f;

        return dB;
    }

    private static float DecibelToLinear(float dB)
    {
        // Reverses LinearToDecibel: -6.02 dB gives about 0.5.
        float linear = Mathf.Pow(10.0f, dB / 20.0f);

        return linear;
    }

    public static void StartAUDIO() {
        float varValue = 0;
        BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeMusique", out varValue);
        // Each name must match a parameter exposed on the mixer.
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeMusique", LinearToDecibel(SavedPreferences.musicVolume.currentValue)); //sets our volume accordingly
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeSfx", LinearToDecibel(SavedPreferences.sfxVolume.currentValue));
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeVoix", LinearToDecibel(SavedPreferences.voiceVolume.currentValue));
        Debug.Log("StartAUDIO");
    }

    public void Start()
    {
        musicSlider.value = SavedPreferences.musicVolume.currentValue;
        sfxSlider.value = SavedPreferences.sfxVolume.currentValue;
        voiceSlider.value = SavedPreferences.voiceVolume.currentValue;
    }

    public void Update() {
        // FloorToInt drops any fraction, so 49.7 is saved as 49. The labels below still show the
        // unrounded slider value.
        SavedPreferences.musicVolume.currentValue = Mathf.FloorToInt(musicSlider.value);
        SavedPreferences.sfxVolume.currentValue = Mathf.FloorToInt(sfxSlider.value);
        SavedPreferences.voiceVolume.currentValue = Mathf.FloorToInt(voiceSlider.value);
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeMusique", LinearToDecibel(SavedPreferences.musicVolume.currentValue));
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeSfx", LinearToDecibel(SavedPreferences.sfxVolume.currentValue));
        BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeVoix", LinearToDecibel(SavedPreferences.voiceVolume.currentValue));
        musicPercentageTxt.text = musicSlider.value + "%";
        sfxPercentageTxt.text = sfxSlider.value + "%";
        voicePercentageTxt.text = voiceSlider.value + "%";
    }
}
