/*
 * Holds the card window's UI references: name text, symbol, fall text, devirt label with its three
 * colours, gauges, status block, attack info and four side menus, and builds the card graph
 * through addCG.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

// contient tous les composants Fenetre specifique pour l'addon
public class FComCartePrefab : FContentPrefab
{
    // graph :
    public Text nomAffichage;

    // finalbtnclose :
    public Image symbole;
    public Text chute;

    public GameObject symbAudioObj;
    public GameObject comGaugesObj;
    public Image symbAudio;
    public Image symbAlerte;
    public Text chuteSymbol;
    public Text devirtMortelle;
    public Color devMortelleColorON;
    public Color devMortelleColorOFF;
    public Color devMortelleColorEarthCodeNeeded;
    public Text avantages;
    public FCarteManager carteanim;
    public RectTransform bloc;
    public Text blocTXT;
    public Text infoAttaques;
    public Animator comGauges;

    private bool inBtnAttaque = false;
    private bool btnPath = false;

    public MenuLateral menuPrincipal;
    public MenuLateral menuSecondaire;
    public MenuLateral menuSecondaireD;

    public MenuLateral menuCarthage;

    /// <summary>
    /// Each call makes a new CarteGraph bound to this prefab; nothing here keeps it, so the caller
    /// has to store the returned graph.
    /// </summary>
    public CarteGraph addCG()
    {
        return new CarteGraph(this);
    }
}
