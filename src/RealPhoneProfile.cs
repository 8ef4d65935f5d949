/// <summary>
/// Shows one character's status on a phone profile panel, refreshed each frame from the bound
/// LyokoGuerrier. Setup binds a character, shows the panel and hides both crosses; raz unbinds and
/// hides it, so Update then does nothing. Each frame sets the virtual or real-world text and color,
/// then a lost state overrides both.
/// </summary>
public class RealPhoneProfile : UnityEngine.MonoBehaviour {
    public UnityEngine.UI.Text status;
    public UnityEngine.UI.Image profileIcon;
    public UnityEngine.UI.Image phoneIcon;
    public LyokoGuerrier lg;
    public UnityEngine.GameObject profileCross;
    public UnityEngine.GameObject phoneCross;
    /// <summary>
    /// Static, so every panel shares these colors; nothing in this class assigns them.
    /// </summary>
    public static UnityEngine.Color32 virtTextColor;
    public static UnityEngine.Color32 unknowTextColor;
    public static UnityEngine.Color32 realWorldTextColor;
    public static UnityEngine.Color32 koTextColor;

    void Update()
    {
        if (lg != null)
        {
            if (lg.IsVirt())
            {
                status.text = MSG.GetWord("virt");
                phoneIcon.color = virtTextColor;
                status.color = virtTextColor;
            }
            if (!lg.IsVirt())
            {
                status.text = "unknown";
                phoneIcon.color = realWorldTextColor;
                status.color = realWorldTextColor;


            }


            // Runs after the virt checks so "lost" and the ko color win; the else clears the cross
            // once the character is no longer lost.
            if (lg.isPerdu())
            {
                status.text = "lost";

                profileCross.SetActive(true);
                phoneIcon.color = koTextColor;
                status.color = koTextColor;
            }
            else
            {
                profileCross.SetActive(false);
            }

        }
    }

    public void Setup(LyokoGuerrier _lg)
    {
        lg = _lg;
        gameObject.SetActive(true);
        phoneCross.SetActive(false);
        profileCross.SetActive(false);
    }

    public void raz()
    {
        lg = null;
        gameObject.SetActive(false);
    }
}
