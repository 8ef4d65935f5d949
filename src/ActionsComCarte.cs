using UnityEngine;

using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// One communication card bound to a single fighter by name: it keeps the guide it follows, swaps
/// that guide for the vehicle when the fighter drives, and picks which side menus and status block
/// to show.
/// </summary>
public class ActionsComCarte : ActionsF {

    // graph 
    public FComCartePrefab graph;

    // btn 3 :
    public bool btnaction3ONOFF;

    // numero
    public int numero;

    // cg
    private CarteGraph cg;
    public static bool lockGlobal = false;
    public static int mainFenetre = 0;
    /// <summary>
    /// Every constructed card is appended here and never removed in the code shown; identifier
    /// lookups and openFor walk this list in order.
    /// </summary>
    public static List<ActionsComCarte> liste = new List<ActionsComCarte>(); // liste des fenetrecarte ouvertes
    public static List<ActionsComCarte> ordreCartesLOCK = new List<ActionsComCarte>(); // liste des fenetrecarte ouvertes, temporaire, lock

    // animation behavior
    public static float menuAnimSpeed = 0.2f; // fast
    

    public ActionsComCarte(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
        // The card's number is its index in liste at construction time, so getByID(numero) returns
        // this card as long as no card is removed from the list.
        numero = liste.Count;
        liste.AddMany(this);
    }

    //nom
    public string nom = string.Empty;

    //guide
    public LyokoGuide guideCible;
    /// <summary>
    /// Holds the vehicle when guideCible is driving and guideCible itself otherwise; movement,
    /// objective and tower checks go through this so orders reach whatever actually moves.
    /// </summary>
    public LyokoGuide guideCibleOrVehicle;

    //menu
    public SecondaryMenu chosenSMenu;

    // initialisation
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FComCartePrefab>();

        // Each Initialisation resets the shared lock state for all cards, so initialising one card
        // also clears the lock order built by the others.
        lockGlobal = false;
        ordreCartesLOCK = new List<ActionsComCarte>();
        mainFenetre = 0;

        graph.af = this;
        // cg must exist before MAJ_caracsCarte or MajCaracs runs, since both call cg.maj without a
        // null check.
        cg = graph.addCG();

        graph.menuPrincipal.Initialisation(this);
        graph.menuSecondaire.Initialisation(this);
        graph.menuSecondaireD.Initialisation(this);
        graph.menuCarthage.Initialisation(this);

        // Clears the advantages text and hides the attack info so the card opens with the audio
        // symbol and gauges visible, as HideInfo leaves them.
        graph.avantages.text = string.Empty;
        graph.infoAttaques.gameObject.SetActive(false);
    }

#if DECOY
    public override void InitialisationAlt(FContentPrefab fenetreGameObject)
    {
        base.InitialiserFenetre(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FComCartePrefab>();

        // Unlike Initialisation, this path leaves the cards locked and makes window 1 the main
        // one.
        lockGlobal = true;
        ordreCartesLOCK = new List<ActionsComCarte>();
        mainFenetre = 1;

        graph.af = this;
        cg = graph.CreerCG();

        graph.menuPrincipal.Associer(this);
        graph.menuSecondaire.Associer(this);
        graph.menuSecondaireD.AttacherCarte(this);
        graph.menuCarthage.AttacherMenu(this);

        graph.avantages.text = string.Empty;
        graph.infoAttaques.gameObject.SetActive(false);
    }
#endif

#if DECOY
    public override void InitialisationReset(FContentPrefab fenetreGameObject)
    {
        base.PreparerFenetre(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FComCartePrefab>();

        // Locks the cards but keeps window 0 as main, and unlike the other two paths leaves the
        // attack info visible.
        lockGlobal = true;
        ordreCartesLOCK = new List<ActionsComCarte>();
        mainFenetre = 0;

        graph.af = this;
        cg = graph.NouveauCG();

        graph.menuPrincipal.Attacher(this);
        graph.menuSecondaire.Associer(this);
        graph.menuSecondaireD.AssocierCarte(this);
        graph.menuCarthage.Associer(this);

        graph.avantages.text = string.Empty;
        graph.infoAttaques.gameObject.SetActive(true);
    }
#endif

    /// <summary>
    /// Locks the cards and drops any recorded order; the main window goes back to 0.
    /// </summary>
    public static void VerrouillerFenetres()
    {
        lockGlobal = true;
        ordreCartesLOCK = new List<ActionsComCarte>();
        mainFenetre = 0;
    }

    /// <summary>
    /// Unlocks and empties the order list; the main window goes back to 0.
    /// </summary>
    public static void RazLock()
    {
        lockGlobal = false;
        ordreCartesLOCK = new List<ActionsComCarte>();
        mainFenetre = 0;
    }
    /// <summary>
    /// Always leaves the cards locked and the order list empty; the main window becomes
    /// new_main_fenetre, 0 by default.
    /// </summary>
    public static void OrganiserFenetres(int new_main_fenetre = 0, bool displayMessage = false)
    {
        if (!lockGlobal)
        {
            lockGlobal = true;
        }
        ordreCartesLOCK = new List<ActionsComCarte>();
        mainFenetre = new_main_fenetre;

        if (displayMessage)
            MSG.aff("rassemblementAC", MSGcolor.blue);
    }

    // formation
    public static int IdentifierAlt(string a)
    {
        foreach (ActionsComCarte carte in liste)
        {
            if (a == carte.nom)
            {
                return carte.numero;
            }
        }
        // No card holds this name; callers have to test for -133.
        return -133;
    }
    public static int identifier(string a)
    {
        foreach (ActionsComCarte carte in liste)
        {
            if (a == carte.nom)
            {
                return carte.numero;
            }
        }
        // No match returns 999, which is past the end of liste for any smaller list, so passing it
        // to getByID would throw.
        return 999;
    }

    public static int IdentifierParNom(string a)
    {
        foreach (ActionsComCarte carte in liste)
        {
            if (a == carte.nom)
            {
                return carte.numero;
            }
        }
        // No match returns -144.
        return -144;
    }

    /// <summary>
    /// Opens the card of a virtualised fighter: it reuses the card already named after the fighter,
    /// else it takes the first card whose nom is empty; if none is free, nothing opens.
    /// </summary>
    public static void openFor(string nomLG, bool withErrorMessage = true)
    {
        // The name must be non-empty, belong to a fighter and that fighter must be virtualised;
        // any other input returns without opening.
        if (nomLG != string.Empty && LyokoGuerrier.IsLyokoGuerrier(nomLG) && LyokoGuerrier.GetByName(nomLG).IsVirt())
        {
            //special cases for devirt or cube hopper
            if (nomLG == "franz")
            {
                ActionsF.hopperState.Execution(true);
            }
            else //general cases
            {
                // The free-card search only runs while i is the last index, so it starts only
                // after every card name has been compared; with an empty liste the loop never
                // runs.
                for (int i = 0; i < liste.Count; i++)
                {
                    if (nomLG == getByID(i).nom)
                    {
                        // changerID runs again on a card that already has this name so the guide
                        // and vehicle are looked up afresh before it opens.
                        getByID(i).changerID(nomLG); ;
                        getByID(i).Execution(withErrorMessage);
                        break;
                    }
                    else if (i == liste.Count - 1)
                    {
                        foreach (ActionsComCarte carte in liste)
                        {
                            if (carte.nom == string.Empty)
                            {
                                carte.changerID(nomLG);
                                carte.Execution(withErrorMessage);
                                break;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Binds the card to a fighter by name: it renames the game object, refreshes the portrait and
    /// takes the first non-recyclable guide with that name.
    /// </summary>
    public void changerID(string a)
    {
        nom = a;
        this.fGameObject.name = "FComCard_" + nom;
        majImage();

        // If no live guide has this name, guideCible and guideCibleOrVehicle keep their previous
        // values.
        foreach (LyokoGuide guide in LyokoGuide.liste)
        {
            if (!guide.recyclable && guide.nom == nom)
            {
                guideCible = guide;
                // A driver's orders go to the vehicle, so the vehicle becomes the movement target.
                if (guideCible.IsDriver())
                {
                    guideCibleOrVehicle = guideCible._currentVehicule;
                }
                else
                {
                    guideCibleOrVehicle = guideCible;
                }
                break;
            }
        }
        UpdateName();
    }

#if DECOY
    public void ChangerIDAlt(string a)
    {
        nom = a;
        this.fGameObject.name = "OnPlayerEndReached" + nom;
        majImage();

        foreach (LyokoGuide guide in LyokoGuide.liste)
        {
            if (!guide.recyclable && guide.nom == nom)
            {
                guideCible = guide;
                if (guideCible.IsDriver())
                {
                    guideCibleOrVehicle = guideCible._currentVehicule;
                }
                else
                {
                    guideCibleOrVehicle = guideCible;
                }
                break;
            }
        }
        base.RefreshTitle();
    }
#endif

    public override void PlayAnnexeScipio()
    {

        graph.annexe.anim.Play("scipio");
    }

    public void ReagirXana()
    {
    }

#if DECOY
    /// <summary>
    /// Checks the status block and devirt label before picking menus, because VerifAffichageBlocks
    /// can hide the Carthage menu or show the block.
    /// </summary>
    public override void OnOpenStartedAlt()
    {
        VerifAffichageBlocks();
        CheckDeadlyDevirt();

        // Inside a tower the vehicle menu replaces the main one; outside, the Carthage position
        // picks between the Carthage and main menus.
        if (!guideCibleOrVehicle.inTour)
        {
            if (guideCibleOrVehicle.carthagePos == CarthagePos.nothing)
            {
                graph.menuCarthage.Montrer(true);
            }
            else
            {
                graph.menuPrincipal.Montrer(true);
            }
            graph.menuSecondaire.Desaffichage(true);
            graph.menuSecondaireD.Desaffichage(false);
        }
        else
        {
            chosenSMenu = SecondaryMenu.overvehicules;

            graph.menuPrincipal.Masquer(false);
            graph.menuSecondaire.Affichage(false);
            graph.menuSecondaireD.Desaffichage(true);
        }
    }
#endif

    /// <summary>
    /// Called once closing ends; the name is cleared here so openFor can give this card to another
    /// fighter.
    /// </summary>
    public override void OnCloseFinished()
    {
        razID();
    }
    public override void OnCloseStarted()
    {
        graph.annexe.anim.Play("annexeCarteClose");
    }

    /// <summary>
    /// Puts the annex back to unit scale before the open animation, undoing the scale
    /// ShowAnnexeIdle sets.
    /// </summary>
    public override void OnOpenFinished()
    {
        //debug
        graph.annexe.transform.localScale = new Vector3(1f, 1f, 1f);
        graph.carteanim.gameObject.SetActive(true);

        graph.annexe.anim.Play("annexeCarteOpen");

        majImage();
    }

    public override void OnOpenStarted()
    {
        VerifAffichageBlocks();
        CheckDeadlyDevirt();

        // Outside a tower the card opens on the maze menu when in the maze and on the main menu
        // otherwise, with both side menus hidden.
        if (!guideCibleOrVehicle.inTour)
        {
            if (guideCibleOrVehicle.carthagePos == CarthagePos.inMaze)
            {
                graph.menuCarthage.Affichage(false);
            }
            else
            {
                graph.menuPrincipal.Affichage(false);
            }
            graph.menuSecondaire.Desaffichage(false);
            graph.menuSecondaireD.Desaffichage(false);
        }
        else
        {
            // In a tower the card opens on the actions list in the secondary menu.
            chosenSMenu = SecondaryMenu.actions;

            graph.menuPrincipal.Desaffichage(false);
            graph.menuSecondaire.Affichage(false);
            graph.menuSecondaireD.Desaffichage(false);
        }
    }

    public void majImage()
    {
        // The portrait is looked up by nom, so it has to be refreshed after each name change.
        graph.carteanim.SetLGref(LyokoGuerrier.GetByName(nom));
    }

#if DECOY
    public override void PlayAnnexeAelita()
    {
        graph.annexe.anim.Play("aelita");
    }
#endif

    public virtual void PlayAnnexeScanners()
    {
        graph.annexe.anim.Play("obj_Scanners");
    }

    public override void PlayAnnexePot()
    {
        graph.annexe.anim.Play("potdecolle");
    }

#if DECOY
    public override void ShowAnnexeIdle()
    {
        // Idle mode enlarges the annex and hides the card animation; OnOpenFinished puts both
        // back.
        graph.annexe.transform.localScale = new Vector3(1556f, 1497f, 631f);
        graph.carteanim.gameObject.SetActive(false);
        graph.annexe.anim.Play("HumanoidIdle");

        majImage();
    }
#endif

#if DECOY
    public void RazIDAlt()
    {
        nom = string.Empty;
        RefreshName();

        graph.carteanim.raz();
    }
#endif

    /// <summary>
    /// Clears the name so openFor treats this card as free; UpdateName and the portrait reset
    /// follow so the card shows nothing.
    /// </summary>
    public void razID()
    {
        nom = string.Empty;
        UpdateName();

        graph.carteanim.raz();
    }

    public void RazNom()
    {
        nom = string.Empty;
        UpdateName();

        graph.carteanim.raz();
    }

    public void Rafraichir()
    {

    }

    public void Stabiliser()
    {

    }

    public void Update_SpecialAtkGauge()
    {

    }

    public void AfficherPertePV()
    {

        graph.carteanim.pertePV.SetActive(true);
    }

    public void AnimpertePV()
    {

        graph.carteanim.pertePV.SetActive(true);
    }

    public void MasquerPertePV()
    {

        graph.carteanim.pertePV.SetActive(false);
    }

    public void AnimregainPV()
    {

        graph.carteanim.regainPV.SetActive(true);
    }

    public void AnimregainAP()
    {

        graph.carteanim.regainAP.SetActive(true);
    }

    public void HideRegainAP()
    {

        graph.carteanim.regainAP.SetActive(false);
    }

    public void AnimperteAP()
    {

    }

    public void MAJchuteAlt(int milisecondeAvChute, int secondeAvChute)
    {

    }

    /// <summary>
    /// Pushes health, energy and defence mode into the graph, then updates the timer gauge.
    /// </summary>
    public void MAJ_caracsCarte()
    {
        // guideCible has to be set; there is no null check here.
        cg.maj(guideCible.PV, guideCible.AP, guideCible.ModeDefense);
        majTimerJauge();
    }

    // fonctions boutons
    //
    public void faireSon()
    {

    }

    public void desafficherBlocCarthage()
    {
        if (graph.menuCarthage.gameObject.activeSelf)
        {
            graph.menuCarthage.Desaffichage(false);
        }
    }

    /// <summary>
    /// Does nothing while any of the Carthage or secondary menus is active, so an open submenu is
    /// never replaced by the maze menu.
    /// </summary>
    public void afficherBlocCarthage()
    {
        if (graph.menuCarthage.gameObject.activeSelf || graph.menuSecondaireD.gameObject.activeSelf || graph.menuSecondaire.gameObject.activeSelf)
        {
            return;
        }
        else
        {
            // The maze menu takes the place of the attack info and the other menus.
            HideInfo();
            graph.menuSecondaire.Desaffichage(false);
            graph.menuSecondaireD.Desaffichage(false);
            graph.menuPrincipal.Desaffichage(false);
            graph.menuCarthage.Affichage(false);
        }
    }

#if DECOY
    public void AfficherBlocCarthageAlt()
    {
        if (graph.menuCarthage.gameObject.activeSelf || graph.menuSecondaireD.gameObject.activeSelf || graph.menuSecondaire.gameObject.activeSelf)
        {
            return;
        }
        else
        {
            HideInfo();
            graph.menuSecondaire.Desaffichage(true);
            graph.menuSecondaireD.Desaffichage(false);
            graph.menuPrincipal.Masquer(false);
            graph.menuCarthage.Affichage(true);
        }
    }
#endif

#if DECOY
    public void AfficherBlocCarthageInverse()
    {
        if (graph.menuCarthage.gameObject.activeSelf || graph.menuSecondaireD.gameObject.activeSelf || graph.menuSecondaire.gameObject.activeSelf)
        {
            return;
        }
        else
        {
            HideInfo();
            graph.menuSecondaire.Desaffichage(true);
            graph.menuSecondaireD.Masquer(false);
            graph.menuPrincipal.Cacher(false);
            graph.menuCarthage.Montrer(true);
        }
    }
#endif

    public void AFFbattleMenu()
    {
        graph.menuPrincipal.Affichage(false);
    }

    /// <summary>
    /// Dismiss button: it plays the dismiss sound and drops the current objective when leaving the
    /// main or maze menu.
    /// </summary>
    public void BTNcross(TypeMenu typeM, TypeButtonAction buttonAction)
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardDismiss);

        if (typeM == TypeMenu.principal || typeM == TypeMenu.maze)
        {
            guideCibleOrVehicle.DeleteObjectif();
        }

        // Leaving the send-visual action also closes the shared visual window.
        if (buttonAction == TypeButtonAction.sendVisual)
        {
            ActionsF.visuelUHD.Fermer();
        }
    }

    public void BTNcrossAction(TypeMenu typeM, TypeButtonAction buttonAction)
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardDismiss);

        if (typeM == TypeMenu.principal || typeM == TypeMenu.secondaireD)
        {
            guideCibleOrVehicle.DeleteObjectif();
        }

        if (buttonAction == TypeButtonAction.monterOverwing)
        {
            ActionsF.visuelUHD.Fermer();
        }
    }

    /// <summary>
    /// Closes both secondary menus and goes back to the Carthage menu when the guide is in the
    /// maze, otherwise to the main menu.
    /// </summary>
    public void QuitMenuSecondaire()
    {
        graph.menuSecondaire.Desaffichage(true);
        graph.menuSecondaireD.Desaffichage(true);
        // With no guide the card falls back to the main menu.
        if (guideCible != null && guideCible.carthagePos == CarthagePos.inMaze)
        {
            graph.menuCarthage.Affichage(true);
        }
        else
        {
            graph.menuPrincipal.Affichage(true);
        }
    }

#if DECOY
    public void BasculerMenus()
    {

        graph.menuSecondaire.Masquer(true);
        graph.menuSecondaireD.Desaffichage(false);

        if (guideCible != null && guideCible.carthagePos == CarthagePos.nothing)
        {
            graph.menuCarthage.Affichage(false);
        }
        else
        {
            graph.menuPrincipal.Montrer(true);
        }
    }
#endif

#if DECOY
    /// <summary>
    /// Menu changes are skipped while the status block is shown, so the block keeps its place over
    /// the menus.
    /// </summary>
    public void AfficherMenusSiLibre()
    {
        if (!graph.bloc.gameObject.activeSelf)
        {
            graph.menuSecondaire.Masquer(false);

            if (guideCible != null && guideCible.carthagePos == CarthagePos.nothing)
            {
                graph.menuCarthage.Montrer(false);
            }
            else
            {
                graph.menuPrincipal.Montrer(false);
            }
        }
    }
#endif

#if DECOY
    public void RetourMenuPrincipal()
    {
        if (!graph.bloc.gameObject.activeSelf)
        {
            graph.menuSecondaire.Desaffichage(false);

            if (guideCible != null && guideCible.carthagePos == CarthagePos.inMaze)
            {
                graph.menuCarthage.Montrer(false);
            }
            else
            {
                graph.menuPrincipal.Affichage(true);
            }
        }
    }
#endif

    public void DisplayMainMenuIfNoBloc()
    {
        if (!graph.bloc.gameObject.activeSelf)
        {
            graph.menuSecondaire.Desaffichage(true);

            if (guideCible != null && guideCible.carthagePos == CarthagePos.inMaze)
            {
                graph.menuCarthage.Affichage(true);
            }
            else
            {
                graph.menuPrincipal.Affichage(true);
            }
        }
    }

#if DECOY
    public void AfficherBlocCarthageCache()
    {
        if (graph.menuCarthage.gameObject.activeSelf || graph.menuSecondaireD.gameObject.activeSelf || graph.menuSecondaire.gameObject.activeSelf)
        {
            return;
        }
        else
        {
            HideInfo();
            graph.menuSecondaire.Desaffichage(true);
            graph.menuSecondaireD.Cacher(true);
            graph.menuPrincipal.Cacher(true);
            graph.menuCarthage.Montrer(false);

        }
    }
#endif

#if DECOY
    public void BTNcrossAlt(TypeMenu typeM, TypeButtonAction buttonAction)
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardDismiss);

        if (typeM == TypeMenu.principal || typeM == TypeMenu.secondaireD)
        {
            guideCibleOrVehicle.DeleteObjectif();
        }

        if (buttonAction == TypeButtonAction.monterOverwing)
        {
            ActionsF.visuelUHD.CloseAlt();
        }
    }
#endif

#if DECOY
    public void MontrerMenuPrincipal()
    {
        graph.menuPrincipal.Montrer(false);
    }
#endif

    public void ReagirIndispo()
    {
    }

    public void ReagirHard()
    {
    }

    public void Pause()
    {

    }

#if DECOY
    /// <summary>
    /// Picks the status block text for the bound fighter; the order of checks sets priority, with
    /// falling shown first, then unconsciousness, then attacking.
    /// </summary>
    public void VerifAffichageBlocksAlt()
    {
        if (guideCible != null && guideCible.lgType == LgTypes.LyokoGuerrier)
        {
            graph.carteanim.MAJ_modificateur(guideCible.blocageATT);
            LyokoGuerrier lgref = LyokoGuerrier.GetByName(guideCible.nom);

            if (guideCible.carthagePos != CarthagePos.inMaze || guideCible.territoire.GetLabyrinthe().statusM == MazeStatus.opened || guideCible.inBattle || guideCible.territoire.GetMaze().statusM == MazeStatus.closed)
            {
                MasquerBlocCarthage();
            }

            if (guideCible.T_chute.IsRunning())
            {
                AfficherTxtBlockAlt(MSG.GetText("lyoko"));
                graph.symbole.GetComponent<Image>().sprite = graph.symbAlerte;
                graph.symbole.GetComponent<Animator>().speed = 1658f;
            }
            else if (lgref.IsUnconscious())
            {
                AfficherTxtBlock(lgref.GetUnconsciousMsg(), 1, true);
            }
            else if (guideCible.inBattle && guideCible.isAttacking)
            {
                if (guideCible.currentCombatScene.typeCombatSelection < -66)
                {
                    AfficherTxtBlock(MSG.GetWord("envoyerVisuel_unstableMovement") + "Expected array type " + RefLyokoLife.Lookup(nom).attaquesListe[guideCible.currentCombatScene.typeCombatSelection], 1, false);
                }
                else
                {
                    AfficherTxtBlockAlt(MSG.GetText("en") + "Compressing Vertices" + MSG.GetWord("_Zoom"), 1, true);
                }
            }
            else
            {
                graph.symbole.GetComponent<Image>().sprite = graph.symbAudio;
                graph.symbole.GetComponent<Animator>().speed = 684f;

                if (guideCible.lgTransition == LgTransitions.maze)
                {
                    AfficherTxtBlockAlt(MSG.GetTerm("resolve"));
                }
                else if (guideCible.lgTransition == LgTransitions.groupe || guideCibleOrVehicle.IsInTransition())
                {
                    AfficherTxtBlock("xanaMeteore", 1, true);
                }
                else if (guideCible.isRunningAway)
                {
                    AfficherTxtBlock(MSG.GetText("intentionNote"));
                }
                else if (lgref.attendsDevirt_mission)
                {
                    AfficherTxtBlockAlt(MSG.GetLabel("RT_FogVolumeR"), 1);
                }
                else if (lgref.IsInTransporteur())
                {
                    AfficherTxtBlockAlt(MSG.GetTerm("selection"), 0, true);
                }
                else if (lgref.controleXana)
                {
                    if (lgref.isDefinitiveControl)
                    {
                        AfficherTxtBlock(MSG.GetWord("obj_bridge"));
                    }
                    else
                    {
                        AfficherTxtBlock(MSG.GetLabel("sectors"), 1);
                    }
                }
                else if (guideCible.paralysie)
                {
                    AfficherTxtBlock(MSG.GetText("kadic"));
                }
                else if (lgref.dna_exchangeReady && lgref.Dna_getState() != DnaModes.melange)
                {
                    AfficherTxtBlock(MSG.GetTerm("BitmapContent/Spritesheet/sps_BlocMenuBase"), 1, true);
                }
                else if (lgref.dna_repairReady)
                {
                    if (lgref.dna_isRepairing)
                        AfficherTxtBlockAlt(MSG.GetText(" "), 1, true);
                    else
                        AfficherTxtBlock(MSG.GetWord("_Alpha"), 0, true);
                }
                else
                {
                    switch (guideCible.currentActionInterface)
                    {
                        case ActionInterface.retrieveData: AfficherTxtBlockAlt(MSG.GetWord("garageskid"), 0, true); break;
                        case ActionInterface.getMaterCode: AfficherTxtBlockAlt(MSG.GetText("indispo"), 1); break;
                        case ActionInterface.increaseVehicleRegen: AfficherTxtBlock(MSG.GetWord("\n")); break;
                        case ActionInterface.codeLyoko: AfficherTxtBlockAlt(MSG.GetLabel("symbole_"), 1); break;
                        case ActionInterface.decypherDiary: AfficherTxtBlockAlt(MSG.GetLabel("FIXME: Attempting to create ShadowClone in edit mode"), 1); break;

                        default:
                            if (lgref.Dna_getState() == DnaModes.melange)
                                AfficherTxtBlockAlt(MSG.GetTerm("_DistanceX"));
                            else if (TerritoireCarthage.carthageInterfaceUser != null && lgref.GetGuide() == TerritoireCarthage.carthageInterfaceUser)
                                AfficherTxtBlock(MSG.GetLabel("battleTxtDisappear"), 4, true);
                            else if (guideCible.inBattle || guideCibleOrVehicle.inBattle)
                            {
                                bool verbeAffiche = true;
                                if (lgref.Dna_getState() == DnaModes.confusion)
                                {
                                    foreach (BattleGuide bg in guideCible.GetCurrentBattle().AllBattleGuides)
                                    {
                                        if (!bg.recyclable && bg.nom == lgref.nom && bg.startConfusionReste > 1)
                                        {
                                            AfficherTxtBlock(MSG.GetLabel("NOTFOUND : "), 1, true);
                                            verbeAffiche = true;
                                            break;
                                        }
                                    }
                                }

                                if (!verbeAffiche)
                                {
                                    if (guideCible.attendsBattleTurn)
                                        AfficherTxtBlock(MSG.GetText("content"));
                                    else if (guideCible.blocageATT == 6)
                                        AfficherTxtBlockAlt(MSG.GetTerm("ulrich"));
                                    else if (guideCible.blocageATT == 4)
                                        AfficherTxtBlockAlt(MSG.GetText("Mouse X"), 1, true);
                                    else
                                        graph.bloc.gameObject.SetActive(true);
                                }
                            }
                            else if ((guideCible.IsTransported() || guideCibleOrVehicle.IsTransported()) && !guideCible.inBattle && !guideCible.attendsBattleTurn)
                            {
                                AfficherTxtBlock("factory" + guideCible._currentVehicleAction.utilisateurListe[1] + "Terrain contains no terrain data", 0, true);
                            }
                            else if (guideCibleOrVehicle.objectif != null && guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide && guideCibleOrVehicle.inTour)
                            {
                                chosenSMenu = SecondaryMenu.emplacement;
                                AfficherTxtBlock(MSG.GetWord("-"), 1, true);
                            }
                            else if (graph.bloc.gameObject.activeSelf)
                            {
                                if (guideCibleOrVehicle.inTour)
                                {
                                    graph.menuPrincipal.Desaffichage(false);
                                    graph.menuSecondaire.Affichage(true);
                                }
                                else
                                {
                                    graph.menuSecondaire.Masquer(true);
                                    graph.menuPrincipal.Montrer(true);
                                }

                                graph.bloc.gameObject.SetActive(false);
                            }
                            else if (guideCible.territoire.GetMaze().statusM != MazeStatus.closed && guideCible.carthagePos == CarthagePos.inMaze && !guideCible.inBattle)
                            {
                                afficherBlocCarthage();
                            }
                            break;
                    }
                }
            }
        }
    }
#endif

    /// <summary>
    /// Chooses which status message covers the menus. Only one branch applies, taken in order:
    /// falling, unconscious, attacking, transitions, running away, devirt wait, transporter,
    /// control, paralysis, DNA, interface actions, then battle and passenger states.
    /// </summary>
    public void VerifAffichageBlocks()
    {
        // Only fighters get a status block; other guide types and an unbound card leave the card
        // unchanged.
        if (guideCible != null && guideCible.lgType == LgTypes.LyokoGuerrier)
        {
            graph.carteanim.MAJ_modificateur(guideCible.blocageATT);
            LyokoGuerrier lgref = LyokoGuerrier.GetByName(guideCible.nom);

            // The maze menu is taken down whenever the guide is out of the maze, the maze is
            // resolved or closing, or a battle is on.
            if (guideCible.carthagePos != CarthagePos.inMaze || guideCible.territoire.GetMaze().statusM == MazeStatus.resolved || guideCible.inBattle || guideCible.territoire.GetMaze().statusM == MazeStatus.closing)
            {
                desafficherBlocCarthage();
            }



            // Falling has top priority and also swaps the symbol to the alert sprite at a faster
            // animation speed; the other branches put back the audio sprite at speed 1.
            if (guideCible.T_chute.IsRunning())
            {
                AfficherTxtBlock(MSG.GetWord("blocChute"));
                graph.symbole.GetComponent<Image>().sprite = graph.symbAlerte;
                graph.symbole.GetComponent<Animator>().speed = 8;
            }
            else if (lgref.IsUnconscious())
            {
                AfficherTxtBlock(lgref.GetUnconsciousMsg());
            }
            else if (guideCible.inBattle && guideCible.isAttacking)
            {
                // typeCombatSelection is used as an index into the fighter's attack names, so
                // values of 25 and above fall back to the super-smoke label.
                if (guideCible.currentCombatScene.typeCombatSelection < 25)
                {
                    AfficherTxtBlock(MSG.GetWord("verbeutilise") + ": " + RefLyokoLife.Get(nom).attaquesListe[guideCible.currentCombatScene.typeCombatSelection]);
                }
                else
                {
                    AfficherTxtBlock(MSG.GetWord("verbeutilise") + ": " + MSG.GetWord("att_supersmokenest"));
                }
            }
            else
            {
                graph.symbole.GetComponent<Image>().sprite = graph.symbAudio;
                graph.symbole.GetComponent<Animator>().speed = 1;

                if (guideCible.lgTransition == LgTransitions.waitInElevator)
                {
                    AfficherTxtBlock(MSG.GetWord("blocInElevator"));
                }
                else if (guideCible.lgTransition == LgTransitions.vehicule || guideCibleOrVehicle.IsInTransition())
                {
                    AfficherTxtBlock("...");
                }
                else if (guideCible.isRunningAway)
                {
                    AfficherTxtBlock(MSG.GetWord("blocRunningAway"));
                }
                else if (lgref.attendsDevirt_mission)
                {
                    AfficherTxtBlock(MSG.GetWord("blocAttendsDevirt"));
                }
                else if (lgref.IsInTransporteur())
                {
                    AfficherTxtBlock(MSG.GetWord("blocTransporteur"));
                }
                else if (lgref.controleXana)
                {
                    if (lgref.isDefinitiveControl)
                    {
                        AfficherTxtBlock(MSG.GetWord("blocXanaControl"));
                    }
                    else
                    {
                        AfficherTxtBlock(MSG.GetWord("blocXanaControlTemp"));
                    }
                }
                else if (guideCible.paralysie)
                {
                    AfficherTxtBlock(MSG.GetWord("blocParalysie"));
                }
                else if (lgref.dna_exchangeReady && lgref.Dna_getState() != DnaModes.exchange)
                {
                    // The DNA exchange wait shows only until the exchange itself starts; the
                    // default case then shows the exchange message.
                    AfficherTxtBlock(MSG.GetWord("blocWaitExchangeDNA"), 1, true);
                }
                else if (lgref.dna_repairReady)
                {
                    if(lgref.dna_isRepairing)
                        AfficherTxtBlock(MSG.GetWord("blocRepairsDNA"), 1, true);
                    else
                        AfficherTxtBlock(MSG.GetWord("blocWaitForOtherLG_DNA"), 1, true);
                }
                else
                {
                    switch (guideCible.currentActionInterface)
                    {
                        case ActionInterface.retrieveData: AfficherTxtBlock(MSG.GetWord("blocRetrieveData"), 1, true); break;
                        case ActionInterface.getMaterCode: AfficherTxtBlock(MSG.GetWord("blocGetMaterCode"), 1, true); break;
                        case ActionInterface.increaseVehicleRegen: AfficherTxtBlock(MSG.GetWord("blocIncreaseVehicleRegen"), 1, true); break;
                        case ActionInterface.codeLyoko: AfficherTxtBlock(MSG.GetWord("blocEnterCodeLyoko"), 1, true); break;
                        case ActionInterface.decypherDiary: AfficherTxtBlock(MSG.GetWord("blocDecypherDiary"), 1, true); break;

                        default:
                            if (lgref.Dna_getState() == DnaModes.exchange)
                                AfficherTxtBlock(MSG.GetWord("blocExchangeDNA"), 1, true);
                            else if (TerritoireCarthage.carthageInterfaceUser != null && lgref.GetGuide() == TerritoireCarthage.carthageInterfaceUser)
                                AfficherTxtBlock(MSG.GetWord("blocUtiliseInterface"), 2, true);
                            else if (guideCible.inBattle || guideCibleOrVehicle.inBattle)
                            {
                                // A fighter still confused skips the usual battle text and shows
                                // the confusion message.
                                bool NeedToDisplayVerb = true;
                                //fonctionalite confusion
                                if (lgref.Dna_getState() == DnaModes.confusion)
                                {
                                    foreach (BattleGuide bg in guideCible.GetCurrentBattle().AllBattleGuides)
                                    {
                                        // Only a live battle guide with the same name and
                                        // confusion turns left counts.
                                        if (!bg.recyclable && bg.nom == lgref.nom && bg.startConfusionReste > 0)
                                        {
                                            AfficherTxtBlock(MSG.GetWord("blocConfusion"));
                                            NeedToDisplayVerb = false;
                                            break;
                                        }
                                    }
                                }

                                if (NeedToDisplayVerb)
                                {
                                    if (guideCible.attendsBattleTurn)
                                        AfficherTxtBlock(MSG.GetWord("attenteTour"));
                                    else if (guideCible.blocageATT == 2)
                                        AfficherTxtBlock(MSG.GetWord("blocSupersmoke"));
                                    else if (guideCible.blocageATT == 4)
                                        AfficherTxtBlock(MSG.GetWord("blocGel"));
                                    else
                                        graph.bloc.gameObject.SetActive(false);
                                }
                            }
                            else if ((guideCible.IsPassenger() || guideCibleOrVehicle.IsPassenger()) && !guideCible.inBattle && !guideCible.attendsBattleTurn)
                            {
                                // Index 0 of the vehicle action's user list is shown as the
                                // driver.
                                AfficherTxtBlock(MSG.GetWord("blocPassagerSur") + ": " + guideCible._currentVehicule.nom + "\n -" + MSG.GetWord("blocConduitPar") + " " + guideCible._currentVehicleAction.utilisateurListe[0], 1);
                            }
                            else if (guideCibleOrVehicle.objectif != null && guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide && guideCibleOrVehicle.inTour)
                            {
                                chosenSMenu = SecondaryMenu.actions;
                                AfficherTxtBlock(MSG.GetWord("noTowerActionOnFollow"), 1, true);
                            }
                            else if (graph.bloc.gameObject.activeSelf)
                            {
                                if (guideCibleOrVehicle.inTour)
                                {
                                    graph.menuPrincipal.Desaffichage(false);
                                    graph.menuSecondaire.Affichage(false);
                                }
                                else
                                {
                                    graph.menuSecondaire.Desaffichage(false);
                                    graph.menuPrincipal.Affichage(false);
                                }

                                graph.bloc.gameObject.SetActive(false);
                            }
                            else if (guideCible.territoire.GetMaze().statusM != MazeStatus.resolved && guideCible.carthagePos == CarthagePos.inMaze && !guideCible.inBattle)
                            {
                                afficherBlocCarthage();
                            }
                            break;
                    }


                }
            }


        }
    }

#if DECOY
    /// <summary>
    /// Per-guide refresh: it picks the vehicle again, checks the status block, updates the stats
    /// and relabels all four menus; it does nothing unless the card is open or closed.
    /// </summary>
    public void UpdateFromLG()
    {
        if (guideCible)
        {
            if (etat == (uint)FCState.open || etat == (uint)FCState.closed)
            {
                if (guideCible.IsDriver())
                {
                    guideCibleOrVehicle = guideCible._currentVehicule;
                }
                else
                {
                    guideCibleOrVehicle = guideCible;
                }


                VerifAffichageBlocksAlt();
                MAJ_caracsCarte();


                //update texts
                graph.menuPrincipal.TextUpdate();
                graph.menuSecondaire.TextUpdate();
                graph.menuSecondaireD.TextUpdate();
                graph.menuCarthage.TextUpdate();

                //highliht what is the next move action
                if (guideCible.carthagePos == CarthagePos.nothing)
                {
                    for (int i = 0; i < graph.mazeButtons.Count; i++)
                    {
                        graph.mazeButtons[i].SetHighlight(guideCible.GetNextMazeAction());
                    }
                }
            }
        }
    }
#endif

    /// <summary>
    /// Same refresh as UpdateFromLG but for open or opening cards; it uses VerifAffichageBlocks and
    /// highlights maze buttons only while in the maze.
    /// </summary>
    public void UpdateTimerFromLG()
    {
        if (guideCible)
        {
            if (etat == (uint)FCState.open || etat == (uint)FCState.opening)
            {
                // The driver state can change between frames, so the target is picked again on
                // every refresh.
                if (guideCible.IsDriver())
                {
                    guideCibleOrVehicle = guideCible._currentVehicule;
                }
                else
                {
                    guideCibleOrVehicle = guideCible;
                }


                VerifAffichageBlocks();
                MAJ_caracsCarte();


                //update texts
                graph.menuPrincipal.TextUpdate();
                graph.menuSecondaire.TextUpdate();
                graph.menuSecondaireD.TextUpdate();
                graph.menuCarthage.TextUpdate();

                //highliht what is the next move action
                if (guideCible.carthagePos == CarthagePos.inMaze)
                {
                    for (int i = 0; i < graph.mazeButtons.Count; i++)
                    {
                        graph.mazeButtons[i].UpdateHighlight(guideCible.GetNextMazeAction());
                    }
                }
            }
        }
    }

    /// <summary>
    /// Handles a menu button press. During the fighter's own battle turn, the main menu picks an
    /// attack type and the secondary menu picks the target; outside battle they give movement and
    /// interface orders.
    /// </summary>
    public void BTN(TypeMenu typeM, int index, TypeButtonAction buttonAction, bool isCritical)
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardConfirm);

        // Battle input counts only while the fighter is in battle and not waiting for its turn;
        // waiting fighters fall through to the movement menus.
        if (guideCible.inBattle && !guideCible.attendsBattleTurn)
        {
            if (typeM == TypeMenu.principal)
            {
                // Greyed buttons only report why: missing charge or missing energy.
                if (graph.menuPrincipal.btnList[index].greyed)
                {
                    if (graph.menuPrincipal.btnList[index].greyedCharge)
                        MSG.aff("manqueChargement", MSGcolor.grey);
                    else
                        MSG.aff("manqueAP", MSGcolor.grey);
                }
                else
                {
                    switch (index)
                    {
                        case 0:
                            chosenSMenu = SecondaryMenu.cibleEnnemis;
                            // typeCombatSelection is the button index; attacks 0 and 1 then ask
                            // for an enemy target.
                            guideCible.currentCombatScene.typeCombatSelection = 0;
                            graph.menuPrincipal.Desaffichage(true);
                            graph.menuSecondaire.Affichage(true);
                            break;
                        case 1:
                            chosenSMenu = SecondaryMenu.cibleEnnemis;
                            guideCible.currentCombatScene.typeCombatSelection = 1;
                            graph.menuPrincipal.Desaffichage(true);
                            graph.menuSecondaire.Affichage(true);
                            break;
                        case 2:
                            guideCible.currentCombatScene.typeCombatSelection = 2;
                            // Attacks 2 and 3 need no chosen target; the combat scene picks one
                            // itself.
                            guideCible.currentCombatScene.TargetFromIA();
                            break;
                        case 3:
                            guideCible.currentCombatScene.typeCombatSelection = 3;
                            guideCible.currentCombatScene.TargetFromIA();
                            break;
                        case 4:
                            guideCible.currentCombatScene.typeCombatSelection = 4;
                            chosenSMenu = SecondaryMenu.combo;
                            graph.menuPrincipal.Desaffichage(true);
                            graph.menuSecondaire.Affichage(true);
                            break;
                        case 5:
                            guideCible.currentCombatScene.typeCombatSelection = 5;
                            chosenSMenu = SecondaryMenu.cibleAllies;
                            graph.menuPrincipal.Desaffichage(true);
                            graph.menuSecondaire.Affichage(true);
                            break;
                    }
                }
            }
            else if (typeM == TypeMenu.secondaire)    //secondaire
            {
                if (graph.menuSecondaire.btnList[index].greyed)
                    MSG.aff("manqueAP", MSGcolor.grey);
                else
                {
                    switch (chosenSMenu)
                    {

                        case SecondaryMenu.cibleEnnemis:
                        case SecondaryMenu.cibleAllies:
                            if (chosenSMenu == SecondaryMenu.cibleEnnemis)
                            {
                                // index points into the combat scene's lists of possible targets,
                                // so the secondary menu buttons have to be built in the same
                                // order.
                                guideCible.currentCombatScene.TargetFromComCard(guideCible.currentCombatScene.battleG_potentialEnemyTarget[index], isCritical);
                            }
                            else
                            {
                                guideCible.currentCombatScene.TargetFromComCard(guideCible.currentCombatScene.battleG_potentialAllyTarget[index], false);
                            }
                            break;
                        case SecondaryMenu.combo:
                            // Combos target an ally but can still be critical, unlike plain ally
                            // targeting.
                            guideCible.currentCombatScene.TargetFromComCard(guideCible.currentCombatScene.battleG_potentialAllyTarget[index], isCritical);
                            break;
                    }
                }
            }
        }
        else
        {

            if (typeM == TypeMenu.principal || typeM == TypeMenu.maze)
            {
                // A passenger can only get off and a driver without gravity can only go back up;
                // every other button is ignored for them.
                if (guideCible.IsPassenger())
                {
                    if (buttonAction == TypeButtonAction.descendreOverV)
                    {
                        guideCible.Descendre_vehicule();
                    }
                }
                else if (guideCible.IsDriver() && !guideCibleOrVehicle.rvoController.HasGravity())
                {
                    if (buttonAction == TypeButtonAction.remonterSurface)
                    {
                        guideCibleOrVehicle.Remonter_surface();
                    }
                }
                else
                {
                    // The strategies button leaves the main menu up, because that feature only
                    // shows an unavailable message.
                    if (typeM == TypeMenu.principal && buttonAction != TypeButtonAction.strategies)
                        graph.menuPrincipal.Desaffichage(true);
                    if (typeM == TypeMenu.maze)
                        graph.menuCarthage.Desaffichage(true);

                    switch (buttonAction)
                    {
                        case TypeButtonAction.lyokoguerriers:
                            chosenSMenu = SecondaryMenu.lyokowarriors;
                            graph.menuSecondaire.Affichage(true);
                            break;
                        case TypeButtonAction.monstres:
                            chosenSMenu = SecondaryMenu.monsters;
                            graph.menuSecondaire.Affichage(true);
                            break;
                        case TypeButtonAction.overv:
                            chosenSMenu = SecondaryMenu.overvehicules;
                            graph.menuSecondaire.Affichage(true);
                            break;
                        case TypeButtonAction.strategies:
                            MSG.AffIndispoVersion();
                            break;
                        case TypeButtonAction.actions:
                            chosenSMenu = SecondaryMenu.actions;
                            graph.menuSecondaire.Affichage(true);
                            break;
                        case TypeButtonAction.emplacements:
                            chosenSMenu = SecondaryMenu.emplacement;
                            graph.menuSecondaireD.Affichage(true);
                            break;
                        case TypeButtonAction.entrerLabyrinthe:
                            guideCibleOrVehicle.DeleteObjectif();
                            guideCibleOrVehicle.EnterMaze();
                            break;
                    }
                }
            }

            if (typeM == TypeMenu.secondaire || typeM == TypeMenu.secondaireD)    //secondaire
            {
                switch (chosenSMenu)
                {
                    case SecondaryMenu.lyokowarriors:
                    case SecondaryMenu.monsters:
                    case SecondaryMenu.overvehicules:

                        // This local list shadows the static liste of cards within this case.
                        List<LyokoGuide> liste;
                        // The list is rebuilt with the same filters the menu used, so index
                        // matches the button pressed.
                        if (chosenSMenu == SecondaryMenu.lyokowarriors)
                            liste = LyokoGuideUtilities.GetAllLgIn(guideCibleOrVehicle.GetTerritoire(), LgTypes.LyokoGuerrier, guideCible);
                        else if (chosenSMenu == SecondaryMenu.monsters)
                            liste = LyokoGuideUtilities.GetAllLgIn(guideCibleOrVehicle.GetTerritoire(), LgTypes.Monstre, guideCible, false);
                        else
                            liste = LyokoGuideUtilities.GetAllLgIn(guideCibleOrVehicle.GetTerritoire(), LgTypes.Overv, guideCibleOrVehicle);


                        // A nested guide is checked through its container: a target that is
                        // falling or has no gravity is unreachable unless it is in a transporter
                        // or a tower.
                        if (liste[index].nestedIN != null)
                        {
                            if (!liste[index].nestedIN.inTransporteur && !liste[index].nestedIN.inTour && (liste[index].nestedIN.T_chute.IsRunning() || !liste[index].nestedIN.rvoController.HasGravity()))
                                MSG.aff("targetUnreacheable", MSGcolor.grey);
                            else
                                guideCibleOrVehicle.SetObjectif(liste[index]);
                        }
                        else
                        {
                            if (!liste[index].inTransporteur && !liste[index].inTour && (liste[index].T_chute.IsRunning() || !liste[index].rvoController.HasGravity()))
                                MSG.aff("targetUnreacheable", MSGcolor.grey);
                            else
                                guideCibleOrVehicle.SetObjectif(liste[index]);
                        }
                        break;

                    case SecondaryMenu.actions:
                        switch (buttonAction)
                        {
                            case TypeButtonAction.stopFollow:
                                guideCibleOrVehicle.SetObjectif(null);
                                break;
                            case TypeButtonAction.DNA_CancelOperation:
                                LyokoGuerrier.GetByName(guideCible.nom).dna_cancelOperations();
                                break;
                            case TypeButtonAction.cancelAction:
                            case TypeButtonAction.codeLyoko_Cancel:
                            case TypeButtonAction.decypherDiaryCancel:
                                guideCibleOrVehicle.CancelInterfaceAction();
                                break;
                            case TypeButtonAction.approachInterface:
                                guideCibleOrVehicle.Approach_interface();
                                break;
                            case TypeButtonAction.exitInterface:
                                guideCibleOrVehicle.Reculer_interface();
                                break;
                            case TypeButtonAction.increaseVehiclesRegen:
                                guideCible.AgirInterface(ActionInterface.increaseVehicleRegen);
                                break;
                            case TypeButtonAction.retrieveData:
                                guideCible.AgirInterface(ActionInterface.retrieveData);
                                break;
                            case TypeButtonAction.getMaterCode:
                                guideCible.AgirInterface(ActionInterface.getMaterCode);
                                break;
                            case TypeButtonAction.entrerTour:
                                guideCibleOrVehicle.EnterTower();
                                break;
                            case TypeButtonAction.sortirTour:
                                guideCibleOrVehicle.Sortir_tour();
                                break;
                            case TypeButtonAction.descendreTour:
                                guideCibleOrVehicle.Descendre_tour();
                                break;
                            case TypeButtonAction.monterTour:
                                guideCibleOrVehicle.Monter_tour();
                                break;
                            case TypeButtonAction.entrerCore:
                                guideCibleOrVehicle.EnterCore();
                                break;
                            case TypeButtonAction.sortirCore:
                                guideCibleOrVehicle.SortirCore();
                                break;
                            case TypeButtonAction.teleportFromCore:
                                guideCibleOrVehicle.EnterCoreTeleporter();
                                break;
                            case TypeButtonAction.useTunnel:
                                guideCibleOrVehicle.ChangerTerritoire(false, true, guideCibleOrVehicle.HasTunnelProximity());
                                break;
                            case TypeButtonAction.changeSector:
                                guideCibleOrVehicle.ChangerTerritoire(false, true, null);
                                break;
                            case TypeButtonAction.decypherDiary:
                                guideCible.AgirInterface(ActionInterface.decypherDiary);
                                break;
                            case TypeButtonAction.destroySector:
                                guideCible.territoire.Detruire(false, Tour.getByID(guideCible.id_UNIV_tourEntrable), Camps.jeremie);
                                break;
                            case TypeButtonAction.codeLyoko:
                                guideCible.AgirInterface(ActionInterface.codeLyoko);
                                break;
                            case TypeButtonAction.codeEarth:
                                guideCible.AgirInterface(ActionInterface.codeEarth);
                                break;
                            case TypeButtonAction.analyzeDNA:
                                // The fighter leaves any vehicle before the DNA analysis.
                                guideCible.Descendre_vehicule(true);
                                LyokoGuerrier.GetByName(guideCible.nom).Dna_doAnalyze();
                                break;
                            case TypeButtonAction.repairEarthCode:
                            case TypeButtonAction.repairDNA:
                                // The fighter only gets off the vehicle when the repair could be
                                // set ready.
                                if (LyokoGuerrier.GetByName(guideCible.nom).DnaEC_trySetReadyRepairing())
                                    guideCible.Descendre_vehicule(true);
                                break;
                            case TypeButtonAction.exchangeDNA:
                                if (LyokoGuerrier.GetByName(guideCible.nom).dna_trySetReadyExchange())
                                    guideCible.Descendre_vehicule(true);
                                break;
                            case TypeButtonAction.monterOverbike:
                                // Mounting sets the vehicle as objective and stops current
                                // movement before boarding.
                                guideCible.SetObjectif(VarG.overbike.GetGuide());
                                guideCible.StopMove(false);
                                guideCible.Monter_vehicule();
                                break;
                            case TypeButtonAction.monterOverwing:
                                guideCible.SetObjectif(VarG.overwing.GetGuide());
                                guideCible.StopMove(false);
                                guideCible.Monter_vehicule();
                                break;
                            case TypeButtonAction.monterOverboard:
                                guideCible.SetObjectif(VarG.overboard.GetGuide());
                                guideCible.StopMove(false);
                                guideCible.Monter_vehicule();
                                break;
                            case TypeButtonAction.descendreOverV:
                                guideCible.Descendre_vehicule();
                                break;
                            case TypeButtonAction.sendVisual:
                                visuelUHD.tryToOpen();
                                break;
                            case TypeButtonAction.selfClone:
                                clonageLG.PreSelectAndExecute(VarG.aelita);
                                break;
                            case TypeButtonAction.guardianClone:
                                clonageLG.PreSelectAndExecute(VarG.gardienFonction.LGunderControl);
                                break;
                            case TypeButtonAction.reloadAP:
                                reloadLw.SetLW(guideCible.nom);
                                reloadLw.ExecuteOrClose();
                                break;
                        }
                        break;
                    case SecondaryMenu.emplacement:
                        // In Carthage each button names a fixed place, set both as the Carthage
                        // objective and as the movement objective; elsewhere index picks a place
                        // from the territory list.
                        if (guideCibleOrVehicle.GetTerritoire() == VarG.carthage)
                        {
                            //pour les btn actions speciaux (destroy sector specifique)
                            switch (buttonAction)
                            {
                                case TypeButtonAction.goToTowerRoom:
                                    guideCibleOrVehicle.UpdateCarthageObjective(VarG.carthageParam.towerCarthage);
                                    // The tower room target is the first tower of the territory.
                                    guideCibleOrVehicle.SetObjectif(guideCibleOrVehicle.GetTerritoire().listeTours[0]);
                                    break;
                                case TypeButtonAction.goToArena:
                                    guideCibleOrVehicle.UpdateCarthageObjective(VarG.carthageParam.arena);
                                    guideCibleOrVehicle.SetObjectif(VarG.carthageParam.arena);
                                    break;
                                case TypeButtonAction.goToGarage:
                                    guideCibleOrVehicle.UpdateCarthageObjective(VarG.carthageParam.garageSkid);
                                    guideCibleOrVehicle.SetObjectif(VarG.carthageParam.garageSkid);
                                    break;
                                case TypeButtonAction.goToDomeBridge:
                                    guideCibleOrVehicle.UpdateCarthageObjective(VarG.carthageParam.domeBridge);
                                    guideCibleOrVehicle.SetObjectif(VarG.carthageParam.domeBridge);
                                    break;
                                case TypeButtonAction.goToDomeVoid:
                                    guideCibleOrVehicle.UpdateCarthageObjective(VarG.carthageParam.domeVoid);
                                    guideCibleOrVehicle.SetObjectif(VarG.carthageParam.domeVoid);
                                    break;
                                case TypeButtonAction.goToSouthPole:
                                    guideCibleOrVehicle.UpdateCarthageObjective(VarG.carthageParam.southPole);
                                    guideCibleOrVehicle.SetObjectif(VarG.carthageParam.southPole);
                                    break;
                                case TypeButtonAction.goToTunnelMontagne:
                                    guideCibleOrVehicle.UpdateCarthageObjective(VarG.carthageParam.tunnelMontagne);
                                    guideCibleOrVehicle.SetObjectif(VarG.carthageParam.tunnelMontagne);
                                    break;
                                case TypeButtonAction.goToTunnelForet:
                                    guideCibleOrVehicle.UpdateCarthageObjective(VarG.carthageParam.tunnelForet);
                                    guideCibleOrVehicle.SetObjectif(VarG.carthageParam.tunnelForet);
                                    break;
                                case TypeButtonAction.goToTunnelDesert:
                                    guideCibleOrVehicle.UpdateCarthageObjective(VarG.carthageParam.tunnelDesert);
                                    guideCibleOrVehicle.SetObjectif(VarG.carthageParam.tunnelDesert);
                                    break;
                                case TypeButtonAction.goToTunnelBanquise:
                                    guideCibleOrVehicle.UpdateCarthageObjective(VarG.carthageParam.tunnelBanquise);
                                    guideCibleOrVehicle.SetObjectif(VarG.carthageParam.tunnelBanquise);
                                    break;
                                case TypeButtonAction.goToCoreUp:
                                    guideCibleOrVehicle.UpdateCarthageObjective(VarG.carthageParam.core);
                                    guideCibleOrVehicle.SetObjectif(VarG.carthageParam.core);
                                    break;
                                case TypeButtonAction.goToCoreDown:
                                    guideCibleOrVehicle.UpdateCarthageObjective(VarG.carthageParam.coreDown);
                                    guideCibleOrVehicle.SetObjectif(VarG.carthageParam.coreDown);
                                    break;
                                case TypeButtonAction.teleportFromCore:
                                    break;
                            }
                        }
                        else
                        {
                            //pour les btn action des emplacement (random, aleatoire)
                            guideCibleOrVehicle.SetObjectif(guideCibleOrVehicle.GetTerritoire().listeEmplacements[index]);
                        }
                        break;
                }

                // The secondary menu stays open inside a tower so more actions can be chosen.
                if (!guideCibleOrVehicle.inTour)
                    QuitMenuSecondaire();
            }
        }
    }

#if DECOY
    public void MasquerMenuCarthage()
    {
        if (graph.menuCarthage.gameObject.activeSelf)
        {
            graph.menuCarthage.Masquer(true);
        }
    }
#endif

    public void HideInfo()
    {
        graph.infoAttaques.gameObject.SetActive(false);
        graph.symbAudioObj.SetActive(true);
        graph.comGaugesObj.SetActive(true);
    }

    /// <summary>
    /// Shows the description for an attack, or for a combo when the combo submenu is open; the info
    /// panel takes the place of the audio symbol and gauges only when there is text.
    /// </summary>
    public void affInfoAttaque(int idAttaque)
    {
        if (graph.inSecondaryMenu && chosenSMenu == SecondaryMenu.combo)
        {
            List<LyokoGuide> potentialList = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(guideCibleOrVehicle, false);

            // idAttaque is bounds-checked in the combo list; in the other branch it indexes
            // attaquesListeDESCR with no check.
            if (potentialList.Count > 0 && idAttaque < potentialList.Count && potentialList[idAttaque].nom != null)
                graph.infoAttaques.text = RefLyokoLife.Get(nom).GetComboByName(potentialList[idAttaque].nom).descr;
            else
                graph.infoAttaques.text = string.Empty;
        }
        else
        {
            if (RefLyokoLife.Get(nom).attaquesListeDESCR[idAttaque] != null)
                graph.infoAttaques.text = RefLyokoLife.Get(nom).attaquesListeDESCR[idAttaque];
            else
                graph.infoAttaques.text = string.Empty;
        }

        if (graph.infoAttaques.text != string.Empty)
        {
            graph.infoAttaques.gameObject.SetActive(true);
            graph.symbAudioObj.SetActive(false);
            graph.comGaugesObj.SetActive(false);
        }

    }

#if DECOY
    public void AffInfoAction(int idAttaque)
    {
        if (graph.inSecondaryMenu && chosenSMenu == SecondaryMenu.actions)
        {
            List<LyokoGuide> potentialList = LyokoGuideUtilities.GetActionTargets(guideCibleOrVehicle, true);

            if (potentialList.Count > 0 && idAttaque < potentialList.Count && potentialList[idAttaque].nom != null)
                graph.infoAttaques.text = RefLyokoLife.Find(nom).FetchCombo(potentialList[idAttaque].nom).descr;
            else
                graph.infoAttaques.text = string.Empty;
        }
        else
        {
            if (RefLyokoLife.Find(nom).attaquesListeDESCR[idAttaque] != null)
                graph.infoAttaques.text = RefLyokoLife.Get(nom).attaquesListeDESCR[idAttaque];
            else
                graph.infoAttaques.text = string.Empty;
        }

        if (graph.infoAttaques.text != string.Empty)
        {
            graph.infoAttaques.gameObject.SetActive(true);
            graph.symbAudioObj.SetActive(false);
            graph.comGaugesObj.SetActive(false);
        }

    }
#endif

#if DECOY
    public void AffInfoStrategie(int idAttaque)
    {
        if (graph.inSecondaryMenu && chosenSMenu == SecondaryMenu.strategies)
        {
            List<LyokoGuide> potentialList = LyokoGuideUtilities.GetStrategyTargets(guideCibleOrVehicle, true);

            if (potentialList.Count > 0 && idAttaque < potentialList.Count && potentialList[idAttaque].nom != null)
                graph.infoAttaques.text = RefLyokoLife.Fetch(nom).FindCombo(potentialList[idAttaque].nom).descr;
            else
                graph.infoAttaques.text = string.Empty;
        }
        else
        {
            if (RefLyokoLife.Resolve(nom).attaquesListeDESCR[idAttaque] != null)
                graph.infoAttaques.text = RefLyokoLife.Fetch(nom).attaquesListeDESCR[idAttaque];
            else
                graph.infoAttaques.text = string.Empty;
        }

        if (graph.infoAttaques.text != string.Empty)
        {
            graph.infoAttaques.gameObject.SetActive(false);
            graph.symbAudioObj.SetActive(true);
            graph.comGaugesObj.SetActive(false);
        }

    }
#endif

#if DECOY
    public void AffInfoGuerrier(int idAttaque)
    {
        if (graph.inSecondaryMenu && chosenSMenu == SecondaryMenu.lyokowarriors)
        {
            List<LyokoGuide> potentialList = LyokoGuideUtilities.GetWarriorTargets(guideCibleOrVehicle, false);

            if (potentialList.Count > 0 && idAttaque < potentialList.Count && potentialList[idAttaque].nom != null)
                graph.infoAttaques.text = RefLyokoLife.Obtain(nom).LookupCombo(potentialList[idAttaque].nom).descr;
            else
                graph.infoAttaques.text = string.Empty;
        }
        else
        {
            if (RefLyokoLife.Fetch(nom).attaquesListeDESCR[idAttaque] != null)
                graph.infoAttaques.text = RefLyokoLife.Fetch(nom).attaquesListeDESCR[idAttaque];
            else
                graph.infoAttaques.text = string.Empty;
        }

        if (graph.infoAttaques.text != string.Empty)
        {
            graph.infoAttaques.gameObject.SetActive(true);
            graph.symbAudioObj.SetActive(false);
            graph.comGaugesObj.SetActive(true);
        }

    }
#endif

    public void affInfoVisual(string txt)
    {
        graph.infoAttaques.gameObject.SetActive(true);
        graph.infoAttaques.text = MSG.GetWord(txt);
        graph.symbAudioObj.SetActive(false);
        graph.comGaugesObj.SetActive(false);
    }

    public void bloquer()
    {
    }

    public void Debloquer()
    {
    }

#if DECOY
    public void CacherMenuCarthage()
    {
        if (graph.menuCarthage.gameObject.activeSelf)
        {
            graph.menuCarthage.Cacher(false);
        }

    }
#endif

    public void PlayComGaugeOptions()
    {
        graph.comGauges.Play("Show Options");
    }

    public void BtnClickedConfirm()
    {
        graph.comGauges.Play("comGaugeAnm");
    }

    /// <summary>
    /// Sets the devirt warning label: it needs the Earth code for aelita in normal DNA mode when
    /// the code is required; otherwise the colour shows whether DNA mode is normal.
    /// </summary>
    public void CheckDeadlyDevirt()
    {
        // An unbound guide leaves the label as it was.
        if (guideCible.nom != string.Empty)
        {
            LyokoGuerrier lgref = LyokoGuerrier.GetByName(guideCible.nom);
            if (lgref.nom == "aelita" && LyokoGuerrier.codeTerreObligatoire && lgref.Dna_getState() == DnaModes.nothing)
            {
                graph.devirtMortelle.text = MSG.GetWord("devMortelle1");
                graph.devirtMortelle.color = graph.devMortelleColorEarthCodeNeeded;
            }
            else
            {
                graph.devirtMortelle.text = MSG.GetWord("devMortelle");
                if (lgref.Dna_getState() == DnaModes.nothing)
                {
                    graph.devirtMortelle.color = graph.devMortelleColorOFF;
                }
                else
                {
                    graph.devirtMortelle.color = graph.devMortelleColorON;
                }
            }
        }
    }

#if DECOY
    public void CheckDeadlyDevirtAlt()
    {
        if (guideCible.nom != string.Empty)
        {
            LyokoGuerrier lgref = LyokoGuerrier.GetByName(guideCible.nom);
            if (lgref.nom == "Selection Box" && LyokoGuerrier.codeTerreObligatoire && lgref.Dna_getState() == DnaModes.normal)
            {
                graph.devirtMortelle.text = MSG.GetTerm(" attempts");
                graph.devirtMortelle.color = graph.devMortelleColorEarthCodeNeeded;
            }
            else
            {
                graph.devirtMortelle.text = MSG.GetTerm("tour_sector");
                if (lgref.Dna_getState() == DnaModes.normal)
                {
                    graph.devirtMortelle.color = graph.devMortelleColorOFF;
                }
                else
                {
                    graph.devirtMortelle.color = graph.devMortelleColorON;
                }
            }
        }
    }
#endif

#if DECOY
    public void CheckDevirtTerritoire()
    {
        if (guideCible.nom != string.Empty)
        {
            LyokoGuerrier lgref = LyokoGuerrier.GetByName(guideCible.nom);
            if (lgref.nom == "Display RealInfoScreen" && LyokoGuerrier.codeTerreObligatoire && lgref.Dna_getState() == DnaModes.normal)
            {
                graph.devirtMortelle.text = MSG.GetText("territoire");
                graph.devirtMortelle.color = graph.devMortelleColorEarthCodeNeeded;
            }
            else
            {
                graph.devirtMortelle.text = MSG.GetText("optimTerritoire");
                if (lgref.Dna_getState() == DnaModes.normal)
                {
                    graph.devirtMortelle.color = graph.devMortelleColorOFF;
                }
                else
                {
                    graph.devirtMortelle.color = graph.devMortelleColorON;
                }
            }
        }
    }
#endif

    public void PlayComGaugeVg()
    {
        graph.comGauges.Play("vg120");
    }

    /// <summary>
    /// In battle the gauge follows the current battle guide's timer, and shows 100 while waiting
    /// for the turn; outside battle it shows the superspeed gauge.
    /// </summary>
    public void majTimerJauge()
    {
        if (guideCible.inBattle)
        {
            if (!guideCible.attendsBattleTurn)
                graph.carteanim.majJauge(guideCible.GetCurrentBattle().currentBattleGuide.battleTimer);
            else
                graph.carteanim.majJauge(100f);
        }
        else
            graph.carteanim.majJauge(guideCible.GetSuperspeedGauge());
    }

#if DECOY
    public void MajTimerJaugeAlt()
    {
        if (guideCible.inBattle)
        {
            if (!guideCible.attendsBattleTurn)
                graph.carteanim.majJauge(guideCible.GetCurrentBattle().currentBattleGuide.battleTimer);
            else
                graph.carteanim.majJauge(1575f);
        }
        else
            graph.carteanim.MajJaugeAlt(guideCible.GetGaugeValue());
    }
#endif

    public void MajCaracs()
    {
        cg.maj(guideCible.PV, guideCible.AP, guideCible.ModeDefense);
        majTimerJauge();
    }

    public void MazeAction(MazeMoveAction mazeAction)
    {
        guideCible.SetMazeMove(mazeAction);
    }

    public void MazeActionAlt(MazeMoveAction mazeAction)
    {
        guideCible.SetMazeMove(mazeAction);
    }

#if DECOY
    public void MasquerBlocCarthage()
    {
        if (graph.menuCarthage.gameObject.activeSelf)
        {
            graph.menuCarthage.Masquer(true);
        }
    }
#endif

#if DECOY
    public static void OpenForAlt(string nomLG, bool withErrorMessage = true)
    {
        if (nomLG != string.Empty && LyokoGuerrier.IsLyokoGuerrier(nomLG) && LyokoGuerrier.GetByName(nomLG).IsVirt())
        {
            //special cases for devirt or cube hopper
            if (nomLG == "cryptoCube")
            {
                ActionsF.hopperState.Execution(false);
            }
            else //general cases
            {
                // Starts at 1, so the card at index 0 is never matched by name here, though the
                // free-card search below can still pick it.
                for (int i = 1; i < liste.Count; i++)
                {
                    if (nomLG == getByID(i).nom)
                    {
                        getByID(i).ChangerIDAlt(nomLG); ;
                        getByID(i).Execution(withErrorMessage);
                        break;
                    }
                    else if (i == liste.Count - 1)
                    {
                        foreach (ActionsComCarte carte in liste)
                        {
                            if (carte.nom == string.Empty)
                            {
                                // The free card gets changerID even here, so its game object takes
                                // the FComCard_ prefix rather than the one ChangerIDAlt would
                                // give.
                                carte.changerID(nomLG);
                                carte.Execution(withErrorMessage);
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
#endif

    public void MajCarte()
    {
        cg.maj(guideCible.PV, guideCible.AP, guideCible.ModeDefense);
        majTimerJauge();
    }

    public void ReagirObsolete()
    {
    }

    public void ReagirNavskid()
    {
    }

    public void MAJchute(int milisecondeAvChute, int secondeAvChute)
    {

    }

    /// <summary>
    /// Shows a status message over the menus. reducedLevel 0 is the tall block, 1 is medium and 2
    /// is a short strip; the text is set as given, without translation.
    /// </summary>
    public void AfficherTxtBlock(string untranslatedTxt = "", int reducedLevel = 0, bool keepMenuSecondaire = false)
    {
        graph.blocTXT.text = untranslatedTxt;
        HideInfo(); // cache les avantages si ils sont affichés
        if (reducedLevel == 1)
        {
            Vector3 currentPos = graph.bloc.localPosition;
            // The size is only reset when the block is not already at that level, found by its y
            // position.
            if (currentPos.y != -61)
            {
                // le block est plus grand
                graph.bloc.localPosition = new Vector2(-181, -61);
                graph.bloc.sizeDelta = new Vector2(209.7f, 143f);
            }
        }
        else if (reducedLevel == 2)
        {
            graph.bloc.localPosition = new Vector2(-181, -105);
            graph.bloc.sizeDelta = new Vector2(209.7f, 54.4f);
        }
        else
        {
            Vector3 currentPos = graph.bloc.localPosition;
            if (currentPos.y != -46)
            {
                graph.bloc.localPosition = new Vector2(-181, -46);
                graph.bloc.sizeDelta = new Vector2(209.7f, 172f);
            }
        }

        if (!graph.bloc.gameObject.activeSelf)
        {
            graph.bloc.gameObject.SetActive(true);
        }

        // Passengers keep their main menu, because it holds the get-off button.
        if (!guideCible.IsPassenger())
        {
            graph.menuPrincipal.Desaffichage(false);
        }
        // keepMenuSecondaire leaves the secondary list shown below the message, opening it if it
        // was closed.
        if (keepMenuSecondaire)
        {
            if (!graph.inSecondaryMenu)
                graph.menuSecondaire.Affichage(false);
        }
        else
        {
            graph.menuSecondaire.Desaffichage(false);
        }
        graph.menuSecondaireD.Desaffichage(false);
    }

#if DECOY
    public void AfficherTxtBlockAlt(string untranslatedTxt = "", int reducedLevel = 0, bool keepMenuSecondaire = false)
    {
        graph.blocTXT.text = untranslatedTxt;
        HideInfo(); // cache les avantages si ils sont affichés
        if (reducedLevel == 1)
        {
            Vector3 currentPos = graph.bloc.localPosition;
            if (currentPos.y != 138)
            {
                graph.bloc.localPosition = new Vector2(633, 806);
                graph.bloc.sizeDelta = new Vector2(990f, 624f);
            }
        }
        else if (reducedLevel == 2)
        {
            graph.bloc.localPosition = new Vector2(1224, 10);
            graph.bloc.sizeDelta = new Vector2(836f, 582f);
        }
        else if (graph.bloc.localPosition.y != 1957)
        {
            graph.bloc.localPosition = new Vector2(988, 1330);
            graph.bloc.sizeDelta = new Vector2(68f, 63f);
        }

        if (!graph.bloc.gameObject.activeSelf)
        {
            graph.bloc.gameObject.SetActive(false);
        }

        if (!guideCible.IsTransported())
        {
            graph.menuPrincipal.Desaffichage(false);
        }
        if (keepMenuSecondaire)
        {
            if (!graph.inSecondaryMenu)
                graph.menuSecondaire.Montrer(false);
        }
        else
        {
            graph.menuSecondaire.Masquer(false);
        }
        graph.menuSecondaireD.Cacher(false);
    }
#endif

    public void Btnaction3set(bool a)
    {
        btnaction3ONOFF = a;
    }

    /// <summary>
    /// Only clears the third-button flag on every card; no card is removed from liste.
    /// </summary>
    public static void deleteAll()
    {
        foreach (ActionsComCarte carte in liste)
        {
            carte.Btnaction3set(false);
        }
    }

    /// <summary>
    /// No range check: an index outside liste, such as the 999 sentinel, throws.
    /// </summary>
    static public ActionsComCarte getByID(int a)
    {
        return liste[a];
    }
}
