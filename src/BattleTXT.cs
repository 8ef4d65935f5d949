/*
 * Shows a battle caption and moves combat on from its animation events. aff stores the caption
 * type in btt, activates the object, fills the text and plays the appear animation, so it must run
 * before either end handler. The two end handlers branch on btt to play the disappear animation or
 * call back into linkedCS.
 */
using UnityEngine;
using UnityEngine.UI;

public class BattleTXT : MonoBehaviour
{

    public CombatScene linkedCS;
    public BattletxtType btt;
    public Animator anim;
    public Text TXT;

    /// <summary>
    /// Victory, defeat, draw and combat captions show a localized word framed by dashes, while
    /// attackName and critic show supplementaryTXT as passed.
    /// </summary>
    public void aff(BattletxtType bt = BattletxtType.attackName, string supplementaryTXT = "")
    {
        btt = bt;
        this.gameObject.SetActive(true);
        if (btt == BattletxtType.victoire)
            TXT.text = "- " + MSG.GetWord("victoire") + " -";
        if (btt == BattletxtType.defaite)
            TXT.text = "- " + MSG.GetWord("defaite") + " -";
        if (btt == BattletxtType.egalite)
            TXT.text = "- " + MSG.GetWord("egalite") + " -";
        if (btt == BattletxtType.combat)
            TXT.text = "- " + MSG.GetWord("combat") + " -";
        if (btt == BattletxtType.attackName)
            TXT.text = supplementaryTXT;
        if (btt == BattletxtType.critic)
            TXT.text = supplementaryTXT;
        anim.Play("battleTxtAppear");
    }

    /// <summary>
    /// events linked to anim
    /// </summary>
    public void endAnimAppear()
    {
        Debug.Log("endAnimAppearText " + btt + " " + TXT.text + " /// " + BattletxtType.attackName);
        // An attack name never plays the disappear animation, so the turn continues as soon as it
        // has appeared.
        if (btt == BattletxtType.attackName)
            linkedCS.TourEtape2();
        if (btt == BattletxtType.victoire || btt == BattletxtType.defaite || btt == BattletxtType.egalite || btt == BattletxtType.critic)
        {
            this.GetComponent<Animator>().speed = 0.7f;
            this.GetComponent<Animator>().Play("battleTxtDisappear");
        }
        if (btt == BattletxtType.combat)
        {
            this.GetComponent<Animator>().speed = 1.2f;
            this.GetComponent<Animator>().Play("battleTxtDisappear");
        }
    }
    public void endAnimDisappear()
    {
        // A critic caption gets no callback here and keeps the 0.7 speed set when it appeared.
        if (btt == BattletxtType.combat)
        {
            this.GetComponent<Animator>().speed = 1;
            linkedCS.PrepareNewTurn();
        }
        if (btt == BattletxtType.victoire || btt == BattletxtType.defaite || btt == BattletxtType.egalite)
        {
            this.GetComponent<Animator>().speed = 1;
            linkedCS.afterResultAnim();
        }
    }
}
