/*
 * Logs a start message, then a tick every 1.5 seconds while aaa stays true; a static call starts
 * another loop on the last started instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SimpleCoroutine : MonoBehaviour
{
    public bool aaa;
    public static SimpleCoroutine Instance = null;
    private void Start()
    {
        aaa = true;
        Instance = this;
        StartCoroutine(Ticking());
    }
    public IEnumerator Ticking()
    {
        Debug.Log("=> startX");
        while(aaa)
        {
            Debug.Log("=> tickX");
            yield return new WaitForSeconds(1.5f);
        }
    }
    public static void RESTART_Coroutine()
    {
        // Instance stays null until some Start has run.
        Instance.StartCoroutine(Instance.Ticking());
    }
}
