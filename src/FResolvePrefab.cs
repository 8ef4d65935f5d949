/*
 * Closes its ActionsResolve two seconds after startTimer is called, unless razTimer stops the
 * countdown first. The countdown runs as an Edelweiss SafeCoroutine kept in myTimer. Each instance
 * adds itself on Start to the static liste that all instances share.
 */
using UnityEngine;
using System.Collections;
using Edelweiss.Coroutine;
using System.Collections.Generic;
using UnityEngine.UI;

public class FResolvePrefab : FContentPrefab
{
    /// <summary>
    /// Static, so one list is shared by every instance, and Start fills it.
    /// </summary>
    public static List<FResolvePrefab> liste = new List<FResolvePrefab>();
    public SafeCoroutine myTimer;
    public AudioSource anomalieBoucle;
    public Image bg;
    public Sprite resolveBgColor_normal;
    public Sprite resolveBgColor_exchange;
    public Sprite resolveBgColor_earthCode;
    public GameObject iconNormal;
    public GameObject iconExchange;
    public GameObject iconEarthCode;
    public ActionsResolve ac;

    public IEnumerator AutoClose()
    {
        yield return new WaitForSeconds(2f);
        // After the 2-second wait, Fermer runs only if IsOpen(false) reports ac as open.
        if(ac.IsOpen(false) == true)
        {
            ac.Fermer();
        }

        // startTimer stored this same coroutine in myTimer, so this stops it at its own end.
        if (myTimer.IsRunning)
            myTimer.Stop();
    }

    /// <summary>
    /// Each call stops any previous coroutine, then starts a new one and stores it in myTimer.
    /// </summary>
    public void startTimer()
    {
        if (myTimer != null && myTimer.IsRunning)
            myTimer.Stop();
        myTimer = this.StartSafeCoroutine(AutoClose());
    }
    
    public void Start()
    {
        // Runs once when Unity starts this component, adding the instance to the shared list.
        liste.Add(this);
    }

    public void razTimer()
    {
        // Cancels a pending AutoClose, so ac is not closed by the timer.
        if(myTimer.IsRunning == true)
            myTimer.Stop();
    }


}
