/*
 * Manages a shared pool of anomaly popup windows and shows anomaly reports in them. Each window
 * registers itself in the static list during Initialisation and gets a click handler that forwards
 * to its graph. The three ExecutionMultiple overloads share the same flow: if anomalies are
 * enabled, open the first closed window in the pool, fill its description text, then repeat the
 * report in red through MSG.affMultiple. The lifecycle overrides reset the gauge and info panel on
 * open, start the graph timer once opening finishes, and reset it after closing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using System;

public class ActionsAnomalie : ActionsF
{

    public FAnomaliePrefab graph;

    /// <summary>
    /// Static, so this switch applies to every anomaly window; when false, every ExecutionMultiple
    /// overload logs and returns before opening anything.
    /// </summary>
    public static bool activation = true;
    public bool isAnimatingSizes;

    /// <summary>
    /// Pool searched in order by ExecutionMultiple; the first closed window wins, so
    /// earlier-registered windows are reused first.
    /// </summary>
    public static List<ActionsAnomalie> liste = new List<ActionsAnomalie>();
    /// <summary>
    /// Filled from the window's RectTransform sizeDelta in Initialisation; stays zero until then.
    /// </summary>
    public Vector2 baseSize = Vector2.zero;

    private void ClickActionOnWindow(BaseEventData eventData)
    {
        graph.OnWindowClick();
    }
    public void StopAutoClose()
    {
        graph.razTimer();
    }
    public ActionsAnomalie(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    /// <summary>
    /// Empties the pool without closing windows; until windows run Initialisation again,
    /// ExecutionMultiple finds no free window and shows nothing.
    /// </summary>
    public static void RazALL()
    {
        liste.Clear();
    }

    public override void OnOpenFinished()
    {
        graph.startTimer();
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        // graph stays null if the given prefab is not an FAnomaliePrefab, and the next line then
        // throws.
        graph = fenetreGameObject as FAnomaliePrefab;
        graph.ac = this;
        baseSize = fenetreGameObject.GetComponent<RectTransform>().sizeDelta;

        // Guards against adding the same window twice when Initialisation is repeated.
        if (liste.Contains(this) == false) liste.Add(this);

        EventTrigger.Entry mouseOverWindow = new EventTrigger.Entry();
        mouseOverWindow.eventID = EventTriggerType.PointerClick;
        mouseOverWindow.callback.AddListener(delegate (BaseEventData eventData) { ClickActionOnWindow(eventData); });

        if (GetEventTrigger().triggers.Contains(mouseOverWindow) == false)
            GetEventTrigger().triggers.Add(mouseOverWindow);
    }

    public override void OnCloseFinished()
    {
        graph.razTimer();
    }

    public override void OnOpenCall()
    {
        // Clears leftovers from the previous showing: hidden info panel, empty gauge, and no
        // running gauge tween before the timer restarts in OnOpenFinished.
        graph.infoPanel.SetActive(false);
        graph.timerGauge.fillAmount = 0;
        graph.timerGauge.DOKill();
        graph.anomalyBigIcon.enabled = true;
        // Counted on each open call, not on each ExecutionMultiple call, so reports dropped for
        // lack of a free window are not counted.
        EndGameStats.anomalyCaused += 1;
    }

    public static void ExecutionMultiple(string rapport, string rapport2)
    {
        ActionsAnomalie fenetreTOUuse = null;
        if (activation)
        {
            Debug.Log("liste: " + liste.Count);
            for (int i = 0; i < liste.Count; i++)
            {
                // Only windows in the closed state count as free; an opening, open or closing
                // window is skipped.
                if (liste[i].etat == (uint)FCState.closed)
                {
                    fenetreTOUuse = liste[i];
                    fenetreTOUuse.ouvrir(false);
                    Debug.Log("ouvertureAnomalie " + rapport);
                    break;
                }


            }
            if (fenetreTOUuse == null)
            {
                Debug.Log("non affichage - aucune fenêtre d'anomalie libre trouvée");
                return;
            }
        }
        else
        {
            Debug.Log("non affichage - anomalies désactivées");
            return;
        }
        // The two reports go on separate lines in the window but are joined by a space in the MSG
        // copy.
        fenetreTOUuse.graph.descriptionTXT.text = (rapport + "\n" + rapport2);
        MSG.affMultiple(rapport + " " + rapport2, MSGcolor.red);
    }

    /// <summary>
    /// A call with one string binds here rather than to the optional-parameter overload, since C#
    /// prefers the candidate that needs no defaults filled in.
    /// </summary>
    public static void ExecutionMultiple(string rapportAutoTranslate)
    {
        ActionsAnomalie fenetreTOUuse = null;
        if (activation)
        {
            Debug.Log("liste: " + liste.Count);
            for (int i = 0; i < liste.Count; i++)
            {
                if (liste[i].etat == (uint)FCState.closed)
                {
                    fenetreTOUuse = liste[i];
                    fenetreTOUuse.ouvrir(false);
                    Debug.Log("ouvertureAnomalie " + rapportAutoTranslate);
                    break;
                }


            }
            if (fenetreTOUuse == null)
            {
                Debug.Log("non affichage - aucune fenêtre d'anomalie libre trouvée");
                return;
            }
        }
        else
        {
            Debug.Log("non affichage - anomalies désactivées");
            return;
        }
        string aa = string.Empty;
        // Known keys are built from several translated words, for example "territoireIndispoVirt"
        // gives the words for "territoire" and "indispo" joined by a space; any other key is
        // translated as a single word.
        switch (rapportAutoTranslate)
        {
            case ("erreurCrdVirt"):
            aa = MSG.GetWord("virt") + " " + MSG.GetWord("erreurCoord") + ": " + MSG.GetWord("virtCible") + " " + MSG.GetWord("indispo");
            break;
            case ("erreurSectorVirt"):
            aa = MSG.GetWord("virt") + " " + MSG.GetWord("erreurCoord") + ": " + MSG.GetWord("territoire") + " " + MSG.GetWord("indispo");
            break;
            case ("scannerFrontiere"):
            aa = MSG.GetWord("scanner") + " " + MSG.GetWord("indispo") + ": " + MSG.GetWord("lyokog") + " " + MSG.GetWord("infront");
            break;
            case ("materCodeFrontiere"):
            aa = MSG.GetWord("materCode") + " " + MSG.GetWord("indispo") + ": " + MSG.GetWord("lyokog") + " " + MSG.GetWord("infront");
            break;
            case ("earthCodeFrontiere"):
            aa = MSG.GetWord("earthCode") + " " + MSG.GetWord("indispo") + ": " + MSG.GetWord("lyokog") + " " + MSG.GetWord("infront");
            break;
            case ("adnFrontiere"):
            aa = MSG.GetWord("ImpoAdn") + ": " + MSG.GetWord("lyokog") + " " + MSG.GetWord("infront");
            break;
            case ("visuelAelitaImpo"):
            aa = MSG.getWName("visuelAelita") + ": " + MSG.GetWord("indispo") + ": " + MSG.GetWord("visuelAelitaImpo");
            break;
            case ("perteLGfusion"):
            aa = MSG.GetWord("lgPerdu") + ": " + MSG.GetWord("dnaFusionComplete");
            break;
            case ("territoireIndispoVirt"):
            aa = MSG.GetWord("territoire") + " " + MSG.GetWord("indispo");
            break;
            default:
            aa = MSG.GetWord(rapportAutoTranslate);
            break;
        }
        fenetreTOUuse.graph.descriptionTXT.text = (aa);
        MSG.affMultiple(aa, MSGcolor.red);
    }

    /// <summary>
    /// Reached with more than one argument, by named arguments, or with no arguments, in which case
    /// the report is empty.
    /// </summary>
    public static void ExecutionMultiple(string rapportToTranslate = "", AnomalieInfo ai = AnomalieInfo.None, TimeSpan timeSpan = default(TimeSpan), bool alreadyTranslated = false)
    {
        Debug.Log("anomalieCALLED " + rapportToTranslate);
        ActionsAnomalie fenetreTOUuse = null;
        if (activation)
        {
            Debug.Log("liste: " + liste.Count);
            for (int i = 0; i < liste.Count; i++)
            {
                if (liste[i].etat == (uint)FCState.closed)
                {
                    fenetreTOUuse = liste[i];
                    fenetreTOUuse.ouvrir(false);
                    Debug.Log("ouvertureAnomalie " + rapportToTranslate);
                    break;
                }


            }
            if (fenetreTOUuse == null)
            {
                Debug.Log("non affichage - aucune fenêtre d'anomalie libre trouvée");
                return;
            }
        }
        else
        {
            Debug.Log("non affichage - anomalies désactivées");
            return;
        }
        string message = rapportToTranslate;
        // alreadyTranslated lets callers pass finished text that must not go through MSG.GetWord.
        if (alreadyTranslated == false)
            message = MSG.GetWord(rapportToTranslate);
        string info2 = string.Empty;
        // When the translated message is empty, info2 stays empty and ai and timeSpan are ignored.
        if (message != string.Empty)
        {
            if (ai == AnomalieInfo.TimeLeft)
            {
                Debug.Log("timeSpan.Hours " + timeSpan.Hours);
                // Uses the Hours component, not total hours, so 1 h 5 min 9 s prints as 01:05:09
                // and a 26-hour span prints 02 hours.
                info2 = string.Format("{0} {1:00}:{2:00}:{3:00}", MSG.GetWord("timeleft"), timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
            }

            if (ai == AnomalieInfo.VirtualBuild)
            {
                // The translated report moves to the second line and the title becomes the name of
                // the virtual builder.
                info2 = message;
                message = MSG.getWName("virtualBuilder");
            }

        }
        fenetreTOUuse.graph.descriptionTXT.text = message + "\n" + info2;
        MSG.affMultiple(message + " " + info2, MSGcolor.red);
    }
}
