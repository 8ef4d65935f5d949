/*
 * Holds the card window's scene references and passes maze button presses to the bound
 * ActionsComCarte in af. addCG instantiates the card graph prefab, gives the annexe its origins
 * from af and parents the graph under the annexe's moving object at its local origin. af must be
 * set before addCG runs, as ActionsComCarte.Initialisation does before calling it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FComCartePrefab : FContentPrefab
{
    public CarteGraph carteanim;
    public Annexe annexe;
    public MenuCom menuPrincipal;
    public MenuCom menuSecondaire;
    public MenuCom menuSecondaireD;
    public MenuCom menuCarthage;
    public GameObject jaugeAttaqueSpeciale;
    public GameObject symbole;
    public Sprite symbAlerte;
    public Sprite symbAudio;
    public GameObject symbAudioObj;
    public GameObject comGaugesObj;
    public Text infoAttaques;
    public Text avantages;
    public RectTransform bloc;
    public Text blocTXT;
    public Text devirtMortelle;
    public Text nomactions;
    public Color32 devMortelleColorON;
    public Color32 devMortelleColorEarthCodeNeeded;
    public Color32 devMortelleColorOFF;
    public Animator comGauges;
    public ActionsComCarte af;
    public List<BtnMaze> mazeButtons;
    public bool inSecondaryMenu;

    /// <summary>
    /// Each prefab adds itself in Start and is never removed in the code shown.
    /// </summary>
    public static List<FComCartePrefab> liste = new List<FComCartePrefab>();

    public void Start()
    {
        liste.Add(this);
    }

    public void MazeAction(int mazeActionID)
    {
        // Ids 0 to 4 map to forward, back, left, right and stop; any other id does nothing.
        switch (mazeActionID)
        {
            case 0:
                this.af.MazeAction(MazeMoveAction.forward);
                break;
            case 1:
                this.af.MazeAction(MazeMoveAction.back);
                break;
            case 2:
                this.af.MazeAction(MazeMoveAction.left);
                break;
            case 3:
                this.af.MazeAction(MazeMoveAction.right);
                break;
            case 4:
                this.af.MazeAction(MazeMoveAction.stop);
                break;
        }
    }

    public CarteGraph addCG()
    {
        // The graph is also kept in carteanim, so portrait, gauge and health calls from the card
        // reach this same instance.
        this.carteanim = UnityEngine.Object.Instantiate<CarteGraph>(GameScene.CGPrefab, new Vector3(0f, 0f, 0f), Quaternion.identity);
        this.annexe.setOrigins(this.af, base.transform);
        this.annexe.backBehindBorders();
        this.carteanim.transform.SetParent(this.annexe.objectMove.transform);
        this.carteanim.transform.localPosition = new Vector2(0f, 0f);
        return this.carteanim;
    }
}
