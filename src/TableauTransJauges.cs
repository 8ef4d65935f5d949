/*
 * Steps through the gauge animators every 0.8 seconds, a forward pass then a reverse pass,
 * repeating while VarG.modePause is unset; Raz snaps them all to the reverse clip's end.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TableauTransJauges : MonoBehaviour
{
    public List<Animator> tableauListe = new List<Animator>();

    /// Effacement tableau de bord
    public IEnumerator AnimationTableaux()
    {
        for (int i = 0, leng = tableauListe.Count, passage = 1; i <= leng; i += 0)
        {
            if (!VarG.modePause)
            {
                if (i == leng)
                {
                    // Wrapping past the last animator toggles passage between 1 (forward) and 0
                    // (reverse).
                    passage = passage < 1 ? 1 : 0;
                    i = 0;
                }

                if (passage == 1)
                {
                    tableauListe[i].Play("trans_tableauJaugeAnim", -1, 0f);
                }
                else
                {
                    tableauListe[i].Play("trans_tableauJaugeAnimReverse", -1, 0f);
                }

                i++;
            }

            yield return new WaitForSeconds(0.8f);

        }

        yield break;
    }

    public void Raz()
    {
        foreach (Animator anim in tableauListe)
        {
            // Normalized time 1 lands on the reverse clip's final frame.
            anim.Play("trans_tableauJaugeAnimReverse", -1, 1f);
        }
    }
}
