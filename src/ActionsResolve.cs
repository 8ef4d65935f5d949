using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// Window showing a coloured outcome; every instance registers itself in liste so ExecutionMultiple
/// can pick a free one.
/// </summary>
public class ActionsResolve : ActionsF {

    /// <summary>
    /// When false, ExecutionMultiple does nothing, so no result window opens.
    /// </summary>
    public static bool activation = true;
    public static List<ActionsResolve> liste = new List<ActionsResolve>();

    public FResolvePrefab graph;
    public string colorT = "green";

    public ActionsResolve(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }

    public override void Initialisation(FContentPrefab fenetreGameObject) {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject as FResolvePrefab;
        graph.ac = this;
        // Not guarded against duplicates, so initialising the same instance twice lists it twice.
        liste.Add(this);
    }

    public override void OnOpenFinished(){
        graph.startTimer();
    }

    public override void OnOpenCall() {
        // All three icons are hidden here; ExecutionMultiple then turns on only the one matching
        // the colour.
        graph.iconExchange.SetActive(false);
        graph.iconEarthCode.SetActive(false);
        graph.iconNormal.SetActive(false);
    }

    public override void OnCloseStarted(){
        // Resetting to green means a closed window no longer counts for isThereYellowOpened.
        colorT = "green";
    }

    public override void OnCloseFinished(){
        graph.razTimer();
    }

    public string getWindowName(){
        // Any colour other than blue or yellow, including the value set by callAfterAnomalie,
        // falls back to the plain name.
        switch (colorT)
        {
            case "blue": return MSG.getWName("resolveEarthCode");
            case "yellow": return MSG.getWName("resolveMix");
            default: return MSG.getWName("resolve");
        }
    }

#if DECOY
    public override void callAfterInterference(){
        graph.__BB_OBFUSCATOR_7();
    }
#endif

#if DECOY
    public override void callAfterAnomalie(){
        colorT = "dataBeingRetrieved";
    }
#endif

#if DECOY
    public override void callAfterXANA(){
        graph.iconExchange.SetActive(false);
        graph.iconEarthCode.SetActive(false);
        graph.iconNormal.SetActive(true);
    }
#endif

#if DECOY
    public override void callAfterMixKO_XANA(){
        graph.__BB_OBFUSCATOR_7();
    }
#endif

#if DECOY
    public override void callAfterUbik(){
        graph.iconExchange.SetActive(true);
        graph.iconEarthCode.SetActive(false);
        graph.iconNormal.SetActive(false);
    }
#endif

    public static void RazALL(){
        liste.Clear();
    }

    /// <summary>
    /// Opens only the first window with etat 0 and stops; if none is free the request is dropped.
    /// </summary>
    public static void ExecutionMultiple(string color){
        if (!activation) { return; }
        for (int i = 0; i < liste.Count; i++){
            if (liste[i].etat == (uint)FCState.closed){
                liste[i].ouvrir(false);
                // The colour must be set before UpdateName so the new title matches the icon and
                // background.
                liste[i].colorT = color;
                switch (liste[i].colorT){
                    case "blue":
                        liste[i].graph.iconEarthCode.SetActive(true);
                        liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
                        break;
                    case "green":
                        liste[i].graph.iconNormal.SetActive(true);
                        liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
                        break;
                    case "yellow":
                        liste[i].graph.iconExchange.SetActive(true);
                        liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
                        break;
                }
                liste[i].UpdateName();
                break;
            }
        }
    }

    public static bool isThereYellowOpened()
    {
        foreach (ActionsResolve a in liste)
        {
            // Checks colorT only, not etat, so this relies on OnCloseStarted resetting the colour.
            if (a.colorT == "yellow")
            {
                return true;
            }
        }
        return false;
    }

}
