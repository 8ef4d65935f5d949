/*
 * Three coroutines each wait two seconds of scaled game time and then act on the shared
 * ActionsF.transporteur: one calls Depart, one calls Arrival(false), and one calls Fermer.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class TransporterState : MonoBehaviour
{
    [System.Diagnostics.DebuggerHidden]
    public IEnumerator WaitOnField()
    {       //2
        yield return new WaitForSeconds(2);
        StopCoroutine(WaitOnField());
        ActionsF.transporteur.Depart();
    }

    [System.Diagnostics.DebuggerHidden]
    public IEnumerator MoveDot()
    {      
        yield return new WaitForSeconds(2f);
        StopCoroutine(MoveDot());
        ActionsF.transporteur.Arrival(false);
    }

    [System.Diagnostics.DebuggerHidden]
    public IEnumerator WaitToClose()
    {       //2
        yield return new WaitForSeconds(2f);
        StopCoroutine(WaitToClose());
        // The check runs after the wait, so if actif became true during those two seconds, Fermer
        // is not called.
        if (ActionsF.transporteur.actif == false)
        {
            ActionsF.transporteur.Fermer();
        }

    }

}
