using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class SubtitleManager : MonoBehaviour
{
    public static List<SubtitleBanner> bannersList = new List<SubtitleBanner>();
    public List<SubtitleBanner> bannersOnLoad = new List<SubtitleBanner>();

    public SubtitleManager instance;

    public static bool darkMode = false;

    private void Start()
    {
        // Replaces the static list with this instance's list, so whichever manager starts last
        // owns every static lookup.
        bannersList = bannersOnLoad;
    }

    /// <summary>
    /// Looks up a banner in two passes: first one already bound to this voice key, then any banner
    /// flagged recyclable that Unity still reports alive. Returns null when neither exists.
    /// </summary>
    public static SubtitleBanner getSubtitleBanner(string _nameVoice)
    {
        foreach (SubtitleBanner bannerTMP in bannersList)
        {
            if (bannerTMP.nomVoice == _nameVoice)
                return bannerTMP;
        }
        foreach (SubtitleBanner bannerTMP in bannersList)
        {
            if (bannerTMP.recyclable && bannerTMP)
            {
                return bannerTMP;
            }
        }
        return null;
    }

    // this function must be called from in the audio manager. It enables to call a subtitleBanner and attach it to the speaker
    // it accepts as its input a string that specifies both the subtitle name and the game object it's attached to
    public static void display(string _subtitleName)
    {
        // A stored value of zero means the player turned subtitles off, so nothing is shown.
        if (SavedPreferences.subtitles.currentValue == 0) { return; }

        if (_subtitleName != string.Empty)
        {
            List<string> names = _subtitleName.Split('_').ToList();

            SubtitleBanner banner = getSubtitleBanner(names[0]);
            if (banner != null)
                banner.SetTextAndAppear(_subtitleName, names[0]);
            else
                Debug.LogWarning("subtitleManager error : need a new banner");
        }
        else
            Debug.LogWarning("subtitleManager error : subtitleName is empty");
    }

    public static void stopSubtitleBanner(string _nameVoice)
    {
        // Only the part before the first '_' is matched, so "Key_line" and "Key" stop the same
        // banner.
        _nameVoice = _nameVoice.Split('_')[0];
        Debug.Log("stopSubtitleBanner of " + _nameVoice);
        foreach (SubtitleBanner bannerTMP in bannersList)
        {
            if (bannerTMP.nomVoice == _nameVoice)
            {
                bannerTMP.recycleAfterFade();
                // Only the first banner bound to this key is faded.
                break;
            }
        }
    }

    public static void EnableDarkMode(bool onOff)
    {
        darkMode = onOff;
    }
}
