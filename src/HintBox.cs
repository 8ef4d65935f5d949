/*
 * Hint panel that starts hidden and transparent; DisplayHint activates it, fades it in and fills
 * it for a randomly chosen character, while callFade fades it back out.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class HintBox : MonoBehaviour
{
    [HideInInspector]
    public List<string> PortraitsNames = new List<string>();
    public List<Sprite> PortraitsList = new List<Sprite>();
    public List<Color32> PortraitsColor = new List<Color32>();
    public CanvasGroup cv;
    public Text TXT;
    public Text Title;
    public Image SpritePortrait;

    void Awake()
    {
        gameObject.SetActive(false);
        cv.alpha = 0;
        // Order matters: the index chosen in DisplayHint also selects from PortraitsColor.
        PortraitsNames.AddMany("Aelita", "Odd", "Ulrich", "Jeremie", "Yumi", "Franz", "William");
    }

    public void DisplayHint()
    {
        gameObject.SetActive(true);
        cv.DOFade(1, 1);
        var i = Random.Range(0, PortraitsNames.Count);
        var P = PortraitsNames[i];
        string GuerrierName = LyokoGuerrier.GetByName(P.ToLower()).nomTraduit;
        // Capitalises the first letter, e.g. "odd" becomes "Odd".
        GuerrierName = GuerrierName.Substring(0, 1).ToUpper() + "" + (GuerrierName.Substring(1, GuerrierName.Length - 1));
        Title.text = MSG.GetWord("hint") + " " + GuerrierName + " :";
        // Integer Random.Range excludes 3, giving keys such as "hintOdd_2".
        TXT.text = MSG.GetHint("hint" + P + "_" + Random.Range(0, 3));
        foreach (var item in PortraitsList)
        {
            // With no matching sprite, the previous portrait and text colour stay.
            if (item.name == "hintPortrait_" + P)
            {
                SpritePortrait.sprite = item;
                TXT.color = PortraitsColor[i];
                break;
            }
        }
    }

    public void callFade()
    {
        // Only fades; the object stays active.
        cv.DOFade(0, 1);
    }
}
