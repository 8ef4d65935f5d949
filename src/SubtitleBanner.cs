/*
 * Shows one subtitle line in a banner. SetTextAndAppear resolves the message and speaker name and
 * fades the canvas in when the banner is free. displayTXT then sets the text and starts
 * textAppearEnd, which waits a delay based on message length before recycleAfterFade fades out and
 * recycle hides the object. Awake registers each banner once in SubtitleManager.bannersList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

public class SubtitleBanner:MonoBehaviour
{
    /// <summary>
    /// True while the banner is hidden and free to use; recycle sets it back after the fade-out.
    /// </summary>
    public bool recyclable = true;

    public CanvasGroup canvasObject;

    public Text textfield;
    public Text namefield;

    public string nomVoice=string.Empty;
    public string messageToShow=string.Empty;

    /// <summary>
    /// Set when the fade-out begins, so a call that arrives mid-fade restarts the fade-in instead
    /// of reusing the visible banner.
    /// </summary>
    public bool isEnding=false;

    private Coroutine currentCoroutine;

    public void Awake()
    {
        if (!SubtitleManager.bannersList.Contains(this))
        {
            SubtitleManager.bannersList.Add(this);
        }
    }
    
    public void SetTextAndAppear(string subtitleTxt,string subtitleName)
    {
        textfield.GetComponent<NicerOutline>().enabled = SubtitleManager.darkMode == false;
        namefield.GetComponent<NicerOutline>().enabled = SubtitleManager.darkMode == false;

        if (SubtitleManager.darkMode == true)
        {
            textfield.color = Color.black;
            namefield.color = Color.black;
        }
        else
        {
            textfield.color = Color.white;
            namefield.color = Color.white;
        }

        // Kills any running fade so that a pending fade-out and its recycle callback cannot hide
        // the new line.
        canvasObject.DOKill();
        
        if(currentCoroutine != null)
        {
            StopCoroutine(currentCoroutine);
        }
        
        StopCoroutine(textAppearEnd());
        
        textfield.text = string.Empty;
        nomVoice = string.Empty;
        
        nomVoice = subtitleName;
        string tempName = string.Empty;


        // The name is compared after ToLower, so "Kawa" and "KAWA" both take this branch.
        if (subtitleName.ToLower() == "kawa") //Kawa
        {
            messageToShow = MSG.GetKawa(subtitleTxt);
        }
        else
        {
            messageToShow = MSG.getSubtitle(subtitleTxt);
        }


        // A leading @ marks an unnamed speaker: the name becomes ??? and every @ in the message is
        // removed.
        if (messageToShow.Substring(0, 1) == "@")//Partie précédente inconnue
        {
            tempName = "???";
            messageToShow = messageToShow.Replace("@",string.Empty);
        }
        else if (LyokoGuerrier.GetByName(nomVoice) != null)//Persona speaking
        {
            tempName = LyokoGuerrier.GetByName(nomVoice).nomTraduit;
        }
        else//Person speaking without any avatar or name defined
        {
            tempName = nomVoice;
        }

        // Only the first character is capitalised, so "voice" becomes "Voice".
        tempName = tempName.Substring(0, 1).ToUpper() + string.Empty + tempName.Substring(1, tempName.Length-1);
        namefield.text = tempName;
        
        gameObject.SetActive(true);


        //If the banner has elapsed or is recyclable anyway, use it.
        if (isEnding == true || recyclable == true)
        {
            // Free or fading banners start from transparent and show the text only after the 0.25
            // s fade-in. A banner that is still displaying gets the text at once.
            canvasObject.alpha = 0f;

            recyclable = false;
            isEnding = false;

            canvasObject.DOFade(1f,0.25f).OnComplete(()=>this.pr());
        }
        else
        {
            recyclable = false;
            isEnding = false;

            displayTXT();
        }
    }

    private void pr()
    {
        displayTXT();
    }
    
    public void displayTXT()
    {
        // Display time in seconds follows message length: 81 or more characters give 6, 61–80 give
        // 5, 41–60 give 4, and anything shorter gives 2.5. For example, a 50-character line waits
        // 4 s.
        if (messageToShow.Length > 80)
        {
            waitToEnd = 6;
        }
        else if (messageToShow.Length > 60)
        {
            waitToEnd = 5;
        }
        else if (messageToShow.Length > 40)
        {
            waitToEnd = 4;
        }
        else
        {
            waitToEnd = 2.5f;
        }

        textfield.text = messageToShow;

        if(currentCoroutine != null)
        {
            StopCoroutine(currentCoroutine);
        }
        
        currentCoroutine = StartCoroutine(textAppearEnd());
    }
    
    public IEnumerator textAppearEnd()
    {
        yield return new WaitForSeconds(waitToEnd);
        
        // While RAZ.restarting is set, the banner stays visible, but post-voice events still fire.
        if (!RAZ.restarting)
        {
            recycleAfterFade();
        }
        
        CinematicTrigger.TriggerPostVoiceEvents();
    }
    
    public float waitToEnd;
    
    //RAZ
    
    public void recycleAfterFade()
    {
        isEnding = true;
        canvasObject.DOKill();
        canvasObject.DOFade(0f,1f).OnComplete(()=>this.ps());
    }

    private void ps()
    {
        recycle();
    }

    public void recycle()
    {
        if(currentCoroutine != null)
        {
            StopCoroutine(currentCoroutine);
        }
        
        textfield.text = string.Empty;
        nomVoice = string.Empty;
        // Deactivating the object also stops its coroutines. Setting recyclable to true makes the
        // next caller fade in from zero.
        gameObject.SetActive(false);
        recyclable = true;
        isEnding = false;
    }
}
