/*
 * Slides and fills a menu panel in between x = 133 and x = -77 at y = -46, or jumps straight to
 * either end state.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class MenuSecondaire : MonoBehaviour
{
    public void affichage(bool withAnim = true)
    {
        gameObject.SetActive(true);
        if(withAnim)
        {
            // Jump to the hidden position first, so the slide-in always starts from x = 133.
            GetComponent<RectTransform>().anchoredPosition = new Vector2(133f, -46f);
            GetComponent<Image>().DOFillAmount(1f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
            // The final true snaps the tweened position to whole values.
            GetComponent<RectTransform>().DOAnchorPos(new Vector2(-77f, -46f), ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine);
        }
        else
        {
            GetComponent<Image>().fillAmount = 1f;
            GetComponent<RectTransform>().anchoredPosition = new Vector2(-77f, -46f);
        }
    }

    public void desaffichage(bool withAnim = true)
    {
        if(withAnim)
        {
            // The panel is reactivated so the fill-out and slide-away can be seen.
            gameObject.SetActive(true);
            GetComponent<Image>().DOFillAmount(0f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
            GetComponent<RectTransform>().DOAnchorPos(new Vector2(133f, -46f), ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine);
        }
        else
        {
            // Position is left as is, since an animated show resets it to x = 133 first.
            GetComponent<Image>().fillAmount = 0f;
            gameObject.SetActive(false);
        }
    }
}
