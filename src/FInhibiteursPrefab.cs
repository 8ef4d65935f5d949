/*
 * Plays two ordered groups of animators in sequence: each callNextLink call plays the next link
 * animator, and once the links are used up, each call plays the next object animator instead. Clip
 * names are built from a fixed prefix plus animType. start resets both indices, sets the animation
 * type and the shared alreadyUnlocked flag, then plays the first link. All stepping is skipped
 * while logicAction.IsOpen(false) is false.
 */
using UnityEngine;
using System.Collections.Generic;

public class FInhibiteursPrefab : FContentPrefab
{
    public List<Animator> groupesObj;
    public List<Animator> groupesLink;
    public GameObject ensemble;
    public int indexCurrentObj;
    public int indexCurrentLink;
    /// <summary>
    /// Static, so every instance shares it, and each start call overwrites it.
    /// </summary>
    public static bool alreadyUnlocked;
    public string animType = "Init";

    public void callEndObj()
    {
        if (!alreadyUnlocked)
        {
            // indexCurrentObj equals the count only after callNextObj has stepped past the final
            // object.
            if ((indexCurrentObj >= groupesObj.Count) && animType == "Unlock")
            {
                ActionsF.inhibiteurs.unlockEnd();
            }
        }
    }

    public void start(string a, bool SETalreadyUnlocked = false)
    {
        indexCurrentObj    = 0                      ;
        indexCurrentLink   = 0                      ;
        animType           = a                      ;
        alreadyUnlocked    = SETalreadyUnlocked     ;
        callNextLink()                              ;
    }

    public void callNextObj()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null)
                {
                    groupesObj[indexCurrentObj].Play("inhibitorObj" + animType);
                }
                // Advances even for a null entry, so a missing animator is skipped rather than
                // retried.
                indexCurrentObj++;
            }
        }
    }

    public void callNextLink()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentLink >= groupesLink.Count)
            {
                callNextObj();
            }
            else
            {
                if (groupesLink[indexCurrentLink] != null)
                {
                    groupesLink[indexCurrentLink].Play("inhibitorLink" + animType);
                }
                indexCurrentLink++;
            }
        }
    }

    static FInhibiteursPrefab()
    {
    }
}
