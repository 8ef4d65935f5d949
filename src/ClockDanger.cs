/*
 * Shows a status for one attack source: a banner while an attack runs or aims, a banner while
 * attacks are always possible, otherwise a countdown. SetTile stores the id and clears both
 * banners, and FixedUpdate stays idle until it has run. Each physics tick re-reads the state from
 * Camps.xana.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ClockDanger : MonoBehaviour
{
    public Text nameTXT;
    public Text timeTXT;
    public Image icon;
    public Image bg;
    public GameObject doAttack;
    public GameObject canAttack;
    public Text doAttackTxt;
    public Text canAttackTxt;

    /// <summary>
    /// -1 means no id has been assigned yet.
    /// </summary>
    private int idDanger = -1;

    /// <summary>
    /// _nom is not used.
    /// </summary>
    public void SetTile(string _nom, int _id)
    {
        this.idDanger = _id;
        doAttack.SetActive(false);
        canAttack.SetActive(false);
    }

    void FixedUpdate()
    {
        if (idDanger == -1)
            return;
        TimeSpan timeTill = new TimeSpan(0, 0, 0);

        // The in-progress check takes priority over the can-attack check, and the countdown
        // appears only when neither holds.
        if (Camps.xana.HasTourActive() || Camps.xana.DoOrAim_Attack(true, true, true))
        {
            canAttack.SetActive(false);
            doAttack.SetActive(true);
            doAttackTxt.text = " ! " + MSG.GetWord("attackInProgress").ToUpper() + " ! ";
        }
        else if (Camps.xana.CanAttackAtAnyTime())
        {
            canAttack.SetActive(true);
            canAttackTxt.text = " - " + MSG.GetWord("xanaCanAttack").ToUpper() + " - ";
            doAttack.SetActive(false);
        }
        else
        {
            timeTill = Camps.xana.GetSpanTime_TillNextAttack();
            // For example, 1h 5m 9s renders "01:05:<size=25>09</size>", with the seconds drawn
            // smaller through rich text.
            timeTXT.text = string.Format("{0:00}:{1:00}:<size=25>{2:00}</size>", timeTill.Hours, timeTill.Minutes, timeTill.Seconds);
            canAttack.SetActive(false);
            doAttack.SetActive(false);
        }
    }
}
