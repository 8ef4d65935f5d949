/*
 * Builds a legend by filling seven colour groups of string keys and asking the window's
 * FLegendPrefab to draw one bloc per member. Each group's first entry is a header key, and the
 * remaining entries are members paired with it. Initialisation must run before the legend shows
 * anything: it fetches the prefab component, rebuilds the groups and creates the blocs. The
 * constructor and the open callbacks add nothing beyond the base class.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class ActionsLegend : ActionsF

{


    //Prefab contenu
    public FLegendPrefab graph;

    public int pageActuelle = 1;



    public List<LegendBloc> discoveredMC = new List<LegendBloc>();

    /// <summary>
    /// Holds the seven colour lists themselves, not copies, so clearing a colour list also empties
    /// its entry here.
    /// </summary>
    public List<List<string>> listeEnsemble = new List<List<string>>();
    public List<string> mcGreen = new List<string>();
    public List<string> mcBlue = new List<string>();
    public List<string> mcRed = new List<string>();
    public List<string> mcYellow = new List<string>();
    public List<string> mcPurple = new List<string>();
    public List<string> mcWhite = new List<string>();
    public List<string> mcOrange = new List<string>();


    public bool init = false;

    /**
     * Constructeur
     **/
    public ActionsLegend(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }
    //Ouverture
    public override void OnOpenStarted()
    {
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)

    {
        // The base setup runs first, and then the FLegendPrefab component is read from the same
        // window object.
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FLegendPrefab>();

        // Every list is cleared before refilling, so a second call does not append duplicate keys.
        this.listeEnsemble.Clear();

        this.mcBlue.Clear();
        this.mcGreen.Clear();
        this.mcYellow.Clear();
        this.mcRed.Clear();
        this.mcOrange.Clear();
        this.mcPurple.Clear();
        this.mcWhite.Clear();



        // Element 0 of each list, such as "blue_1", is the header passed to every bloc of its
        // group.
        mcBlue.AddMany(new string[] {
            "blue_1",
            "overbike",
            "overwing",
            "overboard",
            "skidbladnir",
            "navskid"
        });


        mcGreen.AddMany(new string[] {
            "green_1",
            "odd",
            "ulrich",
            "yumi",
            "william"

        });

        mcYellow.AddMany(new string[] {
            "yellow_1",
            "aelita",
            "clone"


        });


        // A name may sit in several groups: "aelita" appears in the yellow, red, orange and purple
        // lists, so it gets four blocs.
        mcRed.AddMany(new string[] {
            "red_1",

            "aelita",
            "odd",
            "ulrich",
            "yumi",
            "william",
            "kankrelat",
            "block",
            "frolion",
            "megatank",
            "tarentule",
            "manta",
            "rampant",
            "meduse",
            "gardien",
            "krabe",
            "rekin",
            "kongre",
            "kolosse"

        });


        mcOrange.AddMany(new string[] {
            "orange_1",
            "aelita",
            "odd",
            "ulrich",
            "yumi",
            "william"

        });


        mcPurple.AddMany(new string[] {
            "purple_1",
            "aelita",
            "odd",
            "ulrich",
            "yumi",
            "william"

        });

        mcWhite.AddMany(new string[]
            {
            "white_1",
            "franz",
            "manta_franz",
            "rampant_franz"


        });


        /**
         * Ajout des ensembles à la liste totale de couple 
         * 
         **/
        listeEnsemble.AddMany(new List<string>[] // On ajoute toutes les listes 
            {
            mcGreen,
            mcYellow,
            mcRed,
            mcOrange,
            mcPurple,
            mcBlue,
            mcWhite
        });

        // Groups are walked in the order they were added, from green to white, which sets the
        // order of bloc creation.
        foreach (var ensembleElem in listeEnsemble)
        {
            foreach (var mcElem in ensembleElem)
            {
                // The test compares string values, so any entry equal to its header is skipped;
                // mcGreen's 5 entries yield 4 blocs and all groups yield 42.
                if (mcElem != ensembleElem[0])
                {
                    graph.createLegendBloc(ensembleElem[0], mcElem);
                }
            }

        }
        // The scrollbar is set to 1, the top of its 0 to 1 range, only after all blocs exist.
        graph.scrollbar.value = 1;
    }

    public override void OnOpenFinished()
    {

    }
}
