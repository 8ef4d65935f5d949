/*
 * Runs a web-connection window: starting to open resets its position and records five related
 * actions, and finishing the open initialises the shared connection procedure. Starting to close
 * shuts any related action still open, and finishing the close stops that procedure.
 * Initialisation links the window to that procedure and binds three buttons to toggle related
 * windows.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ActionsConnexionWeb : ActionsF
{
    /// <summary>
    /// Rebuilt at each open start and walked at each close start.
    /// </summary>
    public List<ActionsF> dependantActions = new List<ActionsF>();

    public FConnexionWebPrefab graph;

    public int positionID;

public ActionsConnexionWeb(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }

public override void OnOpenFinished()
    {
        GameScene.gProcedures.connexionWeb.initialiser();
        return;
    }

public override void OnOpenStarted()
    {
        positionID = 0;
        // Cleared first so repeated opens do not stack duplicate entries.
        dependantActions.Clear();
        dependantActions.AddMany(
            satControl,
            satPlanif,
            kiwi,
            television,
            satWeb);
        return;
    }

public override void OnCloseFinished()
    {
        GameScene.gProcedures.connexionWeb.stopper(true);
        return;
    }

public override void OnCloseStarted()
    {
        Debug.Log("CLOSE");

        foreach (ActionsF actionsF in dependantActions)
        {
            if (actionsF.IsOpen(false))
            {
                actionsF.Fermer();
            }
        }

        return;
    }

public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        procedureLink = GameScene.gProcedures.connexionWeb;
        graph = fenetreGameObject.GetComponent<FConnexionWebPrefab>();

        graph.textButtons[0].text = "kiwi";
        graph.textButtons[1].text = "tv";
        graph.textButtons[2].text = "satinfo";

        // Removing old listeners keeps a repeated Initialisation from adding second handlers that
        // would toggle a window twice per click.
        graph.buttons[0].onClick.RemoveAllListeners();
        graph.buttons[1].onClick.RemoveAllListeners();
        graph.buttons[2].onClick.RemoveAllListeners();
        graph.buttons[3].onClick.RemoveAllListeners();

        graph.buttons[0].onClick.AddListener(() => { kiwi.ExecuteOrClose(); });
        graph.buttons[1].onClick.AddListener(() => { television.ExecuteOrClose(); });
        graph.buttons[2].onClick.AddListener(() => { satWeb.ExecuteOrClose(); });
        // Only three buttons get handlers, so the fourth is hidden.
        graph.buttons[3].gameObject.SetActive(false);
    }
}
