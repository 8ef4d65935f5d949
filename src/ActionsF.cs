using UnityEngine;

// ActionsF :
// represente les actions de toutes les fenetres
// est hérité par les fenetres pour cumuler les possibilités
// action interface

//contient les methodes de FenetreGameObject_0_9
public partial class ActionsF {

#if REPEAT
    //declaration de l'objet fenetre
    public FContentPrefab fGameObject;
    
    public FCanvasManager cvManager;

    //etat de la fenetre
    public uint etat;

    public static And9_121_VisuelUltraHyperDiffuse visuelUHD;
    public static A107_79_BitsAssemblerApp logicielComBit;
    public static And9A125_ExtensionDmateriel clonageLG;
    public static A107_86_AssembleurCleDV reloadLw;
    public static A107_82_AssembleurMDC hopperState;
    public static A107_128_CalibrationMilimetreeApp strategyMillimeterate;
    public static MAT_OrbitalOmnitronApp orbitalOmnitron;

    //constructeur :
    public ActionsF(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", 
        bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0, bool commPanelNeed = false)
    {
        // Every window starts closed; it moves to opening, open, closing and back to closed.
        etat = (uint)FCState.closed; //etat par default (compteur d'incremetne)
    }

    /// <summary>
    /// Initialisation pour FenComCarte uniquement
    /// </summary>
    /// <param name="fenetreGameObject">Fenetre game object.</param>
    public virtual void Initialisation(FContentPrefab fenetreGameObject)
    {
        //initialisation des pointeurs :
        fGameObject = fenetreGameObject;
    }
#endif

    public virtual void SetFenetreGameObject(FContentPrefab fenetreGameObject)
    {
        fGameObject = fenetreGameObject.gameObject;
    }

    /// <summary>
    /// etat == closed
    /// fermer la fenetre (title bar button)
    /// </summary>
    public void OnDisable()
    {
        // A window disabled while open or opening runs its close start first; the close-finished
        // callback runs in every case.
        if (etat == (uint)FCState.open || etat == (uint)FCState.opening)//on le ferme par précaution -> PEUT ETRE UN BUG
        {
            etat = (uint)FCState.closed;
            OnCloseStarted ();
        }

        OnCloseFinished (); // fonction dépendante de chaque fenetre (CALLBACK)
    }

    /// <summary>
    /// ! Ne pas Modifier !
    ///
    /// lance l'ouverture de la fenetre (fonction appelée a l'ouverture)
    /// 
    /// </summary>
    public void OpenOrSelect()
    {
        // Only a closed or closing window reopens; an open or opening one is left as is.
        if (etat == (uint)FCState.closed || etat == (uint)FCState.closing)
        {
            //affichage des addons fenetre correspondant
            if(fGameObject)
            {
                fGameObject.gameObject.SetActive(true);
                // The game object is activated before the callback so the callback can work with
                // active children.
                OnOpenStarted(); // fonction dépendante de chaque fenetre (CALLBACK)
            }
           
            //changement d'etat
            etat = (uint)FCState.opening;
        }
    }

    /// <summary>
    /// duree de l'animation ouverture de fenetre !!!
    /// </summary>
    public uint OnOpenActions()
    {
        // Ends the opening step; other states are left as they are and the duration is always 1.
        if(etat == (uint)FCState.opening)
        {
            etat = (uint)FCState.open;
        }
        return 1;
    }

    public virtual void PlayAnnexeScipio()
    {
        
    }

    public virtual void PlayAnnexeScanners()
    {

    }

    public virtual void PlayAnnexePot()
    {

    }

#if REPEAT
    /// <summary>
    /// Close this instance. si etat == OPEN
    /// appelle la fonction fermeturecallback de chaque fenetre
    /// Note : a appeler pour fermer correctement la fenetre, automatique lors du btnclose
    /// </summary>
    public void Fermer()
    {
        if (etat == (uint)FCState.open || etat == (uint)FCState.opening)
        {
            // The right-hand comparison is always true, so every open or opening window goes to
            // closing and the else branch is never reached.
            if (etat == (uint)FCState.opening || (uint)FCState.open == (uint)FCState.open)
            {

                etat = (uint)FCState.closing;

                //on ferme la fenetre, seulement l'image, physique (en lyoko) désactivée

                OnCloseStarted(); // fonction CALLBACK SPECIFIQUE ACTIONS FENETRE
            }
            else
            {
                etat = (uint)FCState.closed;
            }
        }
    }
#endif

    /// <summary>
    /// durée de l'animation fermeture de fenetre !!!
    /// </summary>
    /// <returns>The close actions.</returns>
    public uint OnCloseActions()
    {
        // The close callback runs before the object is disabled, while the card can still reach
        // its components.
        if(etat == (uint)FCState.closing)
        {
            etat = (uint)FCState.closed;
            OnCloseFinished();// fonction dépendante de chaque fenetre (CALLBACK)
            fGameObject.gameObject.SetActive(false);
        }
        return 1;
    }

    public void LightButton(FCState state)
    {
        
    }
   
#if REPEAT
    public virtual void OnOpenStarted()
    {

    }

    public virtual void OnOpenFinished()
    {

    }

    public virtual void OnCloseStarted()
    {

    }

    public virtual void OnCloseFinished()
    {

    }
#endif

    public virtual void OnOpenStartedAlt()
    {

    }

}
