/*
 * Help window actions that keep the window's help component after initialisation and build the
 * per-language path of a numbered help page.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class ActionsHelp : ActionsF
{
    public FHelpPrefab graph;

    public ActionsHelp(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        // Stays null if the window object carries no help component.
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }


    public override void OnOpenStarted()
    {
    }

    public override void OnOpenFinished()
    {
    }

    public string GetPagePath(int nbPage)
    {
        // The page number is zero-padded to two digits, so with a language of "fr" page 3 gives
        // "Help/help_fr/help_fr-03", while page 123 keeps all three digits.
        return "Help/help_" + VarG.langage + "/help_" + VarG.langage + "-" + string.Format("{0:00}", nbPage);
    }
}
