/*
 * Downloads one JSON news entry at startup and shows it as a banner that slides in from below,
 * unless that news was dismissed earlier or its version matches the running app. Awake parks the
 * banner 60 units down and sets the static Instance. Start then parses the download into jso, sets
 * ID, the header text and the checked URLs, and calls Display. Any failure while parsing shows a
 * short-lived no-connection banner through TempDisplay instead. Supprimer saves the ID as
 * dismissed, so later launches skip that entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;

public class Newsfeed : MonoBehaviour
{
     public int ID;
     public Text TXT;
     public Text TXT_noInternet;
     public JsonObject jso;
    public static Newsfeed Instance;
    public GameObject errorBlock;
    public GameObject workingBlock;
    public string urlEN = string.Empty;
    public string urlFR = string.Empty;
    public string numV = string.Empty;

    public void UpdateTXT()
    {
        // An ID of 0 means no usable news: a failed TryParse in Start also leaves 0, so the header
        // is cleared.
        if (ID != 0)
        {
            string headStr = string.Empty;
            // An empty or single-space type falls back to the default key.
            if (jso.newsType == string.Empty || jso.newsType == " ")
            {
                headStr = MSG.GetWord("kiwi_news");
            }
            else
            {
                headStr = MSG.GetWord(jso.newsType);
            }
            TXT.text = headStr;
            // A numVersion of "1.2" gives a header such as "<header> : 1.2".
            if (jso.numVersion != string.Empty)
            {
                TXT.text += " : " + jso.numVersion;
            }
        }
        else
        {
            TXT.text = string.Empty;
        }
    }

    IEnumerator Start()
    {
        var www = new WWW("http://media.newsfeed.example/download/app/checkUpdate_newsfeed.json");
        yield return www;

        bool parsed = false;
        // If parsing fails, parsed stays false, so the rest of setup is skipped and the offline
        // banner shows.
        try { jso = JsonObject.CreateFromJSON(www.text); parsed = true; }catch(Exception e){Debug.Log("Json cannot be loaded"+e);TempDisplay();}
        if (parsed)
        {

            Debug.Log(jso + " found");
            try
            {
                // A non-numeric id leaves ID at 0, which UpdateTXT treats as no news.
                Int32.TryParse(jso.id, out ID);
                UpdateTXT();
                // Addresses that are not absolute http or https become empty, and ClickToURL skips
                // empty ones.
                urlFR = CheckedUrl(jso.urlFR);
                urlEN = CheckedUrl(jso.urlEN);
                bool exit = false;
                if (jso.numVersion != string.Empty)
                {
                    if (Application.version == jso.numVersion)
                    {
                        exit = true;
                    }
                }

                // The banner shows only when this ID differs from the last dismissed one and the
                // version differs from the app's.
                if (SavedPreferences.lastDeletedNewsID.currentValue != ID && exit == false)
                {
                    Display(true);
                }
            }
            catch (Exception e)
            {
                Debug.Log("Json cannot be loaded, and thus, parsed - " + e);
                TempDisplay();
            }

        }
    }

    public void Awake()
    {

        gameObject.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0f, -60f, 0f);
        Instance = this;

    }

    public void Display(bool onOff)
    {
        // Both branches reset the blocks to the normal content, so an earlier error view is
        // cleared even when hiding.
        workingBlock.SetActive(true);
        errorBlock.SetActive(false);
        if (onOff)
        {
            gameObject.SetActive(true);//important
            gameObject.GetComponent<RectTransform>().DOAnchorPosY(0f, .2f).SetDelay(.5f);
        }
        // Hiding animates only an active banner, and deactivation waits for the slide-down to
        // finish.
        if (gameObject.activeSelf && !onOff)
        {
            gameObject.GetComponent<RectTransform>().DOAnchorPosY(-60f, .3f).OnComplete(() =>
            {
                gameObject.SetActive(false);
            });

        }

    }

    public void ClickToURL()
    {

        // The French address is used only when it is set and the language is "fr"; otherwise the
        // English one is used. Outside the editor the click is logged even if no address opens.
        if(urlFR != string.Empty && VarG.langage == "fr")
        {
            GameScene.clicToURL(urlFR);

            if (!Application.isEditor)
            {
                Analytics.CustomEvent("newsfeedClick", new Dictionary<string, object> {
                    {"newsID", ID}
                });

            }
        }
        else
        {
            if(urlEN != string.Empty)
            {
                GameScene.clicToURL(urlEN);
            }

            if (!Application.isEditor)
            {
                Analytics.CustomEvent("newsfeedClick", new Dictionary<string, object> {
                    {"newsID", ID}
                });

            }
        }

    }

    public void Supprimer()
    {
        // The ID is saved before hiding, so a restart does not show the dismissed news again.
        SavedPreferences.lastDeletedNewsID.currentValue = ID;
        XMLHandler.SauvegarderPreferences();
        Display(false);
    }

    public void TempDisplay()
    {
        TXT_noInternet.text = MSG.GetWord("noInternetConnexion");
        gameObject.SetActive(true);//important
        workingBlock.SetActive(false);
        errorBlock.SetActive(true);
        // The banner slides up after 0.5 s over 0.5 s, stays 6 s, slides down over 0.8 s, then
        // deactivates.
        gameObject.GetComponent<RectTransform>().DOAnchorPosY(0f, .5f).SetDelay(.5f).OnComplete(() =>
        {
            gameObject.GetComponent<RectTransform>().DOAnchorPosY(-60f, .8f).SetDelay(6f).OnComplete(HideSelf);
        });

    }

    void HideSelf()
    {
        gameObject.SetActive(false);
    }

    private static string CheckedUrl(string url)
    {
        Uri uri;
        if (Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
        {
            return url;
        }
        return string.Empty;
    }
}
