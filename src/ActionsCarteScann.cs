/*
 * Controls a scan card window that shows a selected LyokoGuerrier and its stats on two sub-cards,
 * CarteChoixBase and CarteDechargement, and drives the card's animators. At initialisation the
 * first four instances join the static listeScan, and the one at index 0 becomes the transition
 * card. Later instances join listeDevirt as devirtualisation cards without transition. The window
 * lifecycle overrides reset and replay the animations, while static helpers find a closed devirt
 * card and fill it for a given warrior. LGselect is the shared state that most methods push onto
 * both sub-cards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ActionsCarteScann : ActionsF
{
    public FCarteScannPrefab graph;

    // Cette fenetre peut etre utilisee pour devirtualiser
    // Suivant le nombre de scan, elle pourra etre utilisee pour scanner
    public int numero = 0;

    public bool inChargeSuite = false;

    public LyokoGuerrier LGselect;

    /// <summary>
    /// Set only for cards beyond the first four; when such a card finishes opening, it
    /// devirtualises LGselect by name.
    /// </summary>
    public bool typeDevirtSansTransition = false;

    /// <summary>
    /// When true, OnOpenFinished plays the already-scanned appearance instead of the
    /// waiting-for-scan one; it is cleared on close.
    /// </summary>
    public bool scannedWhenOpen = false;

    public bool isTransitionCard = false;

    public bool scanEnded = false;


    /// <summary>
    /// Both lists are shared by all instances and only emptied by razListe. Without that call,
    /// listeScan stays at four entries and every new card becomes a devirt card.
    /// </summary>
    public static List<ActionsCarteScann> listeDevirt = new List<ActionsCarteScann>();
    public static List<ActionsCarteScann> listeScan = new List<ActionsCarteScann>();





    public ActionsCarteScann(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }
    /// <summary>
    /// Appelé en premier pour initialiser les variables (ne pas utiliser les MonoBehaviour Awake ou Start)
    /// </summary>
    /// <param name="fenetreGameObject"> FenetrePrefab du fenetre controlée</param>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        // Example: the fifth card initialised sees Count 4 and becomes card number 0 of
        // listeDevirt.
        if (listeScan.Count < 4)
        {
            numero = listeScan.Count;
            listeScan.Add(this);
            if (numero == 0)
            {
                isTransitionCard = true;
            }
        }
        else
        {
            numero = listeDevirt.Count;
            typeDevirtSansTransition = true;
            listeDevirt.Add(this);
        }

        // Both sub-cards start with no warrior, and the prefab keeps a back reference to this
        // controller.
        graph = fenetreGameObject.GetComponent<FCarteScannPrefab>();
        graph.CarteChoixBase.SetLGref(null);
        graph.CarteDechargement.SetLGref(null);

        graph.refActionsCarteScan = this;
    }


    public override void RazFrom_Restart()
    {
        LGselect = null;
        // Only the transition card also drops the sub-card references; the other cards only get
        // raz.
        if (isTransitionCard)
        {
            graph.CarteChoixBase.SetLGref(null);
            graph.CarteDechargement.SetLGref(null);
        }
        graph.CarteChoixBase.raz();
        graph.CarteDechargement.raz();
    }

    public override void OnOpenCall()
    {
        base.OnOpenCall();

        // The animator stays disabled until OnOpenStarted has reset the card to its empty
        // animation.
        graph.anim.enabled = false;
    }
    public override void OnOpenStarted()
    {
        // The status bar moves under the window's lower bar, keeping its world position, and is
        // flattened to the reduced height when the window is in reduced size.
        graph.sbbarre.transform.SetParent(GetBarreBasse().transform, true);
        if (isTailleReduite())
        {
            graph.sbbarre.transform.localScale = new Vector3(1, Fenetre.sbBarre_Heightreduced, 1);
        }
        else
        {
            graph.sbbarre.transform.localScale = new Vector3(1, 1, 1);
        }
        graph.sbbarre.transform.localPosition = new Vector3(graph.sbbarre.transform.localPosition.x, -8, 1);

        scanEnded = false;

        graph.DoEmptyAnim();

        graph.anim.enabled = true;
    }
    public override void OnOpenFinished()
    {
        inChargeSuite = false;

        if (scannedWhenOpen)
        {
            scanEnded = true;
            // The warrior references are set both before and after the Play calls. Normalized time
            // 0 starts the card animation from its beginning, and 1f jumps the charge bar to its
            // end.
            graph.CarteChoixBase.SetLGref(LGselect);
            graph.CarteDechargement.SetLGref(LGselect);
            graph.anim.Play("carteGraphVirt_appearDevirt", -1, 0);
            graph.sbCharge.Play("sbCharge_virt", -1, 1f);
            graph.CarteChoixBase.SetLGref(LGselect);
            graph.CarteDechargement.SetLGref(LGselect);
        }
        else
        {
            scanEnded = false;
            graph.CarteChoixBase.SetLGref(LGselect);
            graph.CarteDechargement.SetLGref(LGselect);
            graph.anim.Play("carteGraphVirt_appear", -1, 0);
            graph.sbCharge.Play("sbCharge_devirt", -1, 1f);
            graph.CarteChoixBase.SetLGref(LGselect);
            graph.CarteDechargement.SetLGref(LGselect);
        }

        if (typeDevirtSansTransition)
        {
            // This dereferences LGselect, so a devirt card needs a warrior assigned before its
            // opening finishes. devirt then fetches the warrior again by its name.
            devirt(LGselect.nom);
        }
        // The transition card minimises itself when the transition window reports that it should
        // be reduced.
        if (isTransitionCard && transition.shouldCardBeReduced()) Minimiser(false);
    }

    public override void OnCloseFinished()
    {
        // Clears all per-opening state so the next opening starts from an empty card.
        inChargeSuite = false;
        scannedWhenOpen = false;
        LGselect = null;
        graph.CarteChoixBase.raz();
        graph.CarteDechargement.raz();
        graph.CarteChoixBase.SetLGref(null);
        graph.CarteDechargement.SetLGref(null);
        graph.DoEmptyAnim();
        graph.anim.enabled = false;
    }

    public void UpdateCurrentCard()
    {
        // Returns early so an unset warrior does not overwrite the sub-card references with null.
        if (LGselect == null)
            return;
        graph.CarteChoixBase.SetLGref(LGselect);
        graph.CarteDechargement.SetLGref(LGselect);
    }


    public static void razListe()
    {
        listeDevirt.Clear();
        listeScan.Clear();
    }

    public static void ShutdownLG_forDevirt(LyokoGuide lGuide)
    {
        Debug.Log("CARTESCANN - ShutdownLG_forDevirt");
        // Removes the warrior's name from VarG.virtliste first, then closes its com card if it has
        // one, and finally shuts down the guide.
        VarG.virtliste.Remove(lGuide.nom);
        if (lGuide.HasComCard())
        {
            ActionsComCarte.getByID(lGuide.numero_Ca).Fermer();
        }

        lGuide.shutdown();
    }

    public static void OpenDevirtFor(LyokoGuerrier LG)
    {
        // Only the first closed devirt card is used. If none is closed, nothing opens, but the
        // message is still shown.
        foreach (ActionsCarteScann act in listeDevirt)
        {
            if (act.etat == (uint)FCState.closed)
            {
                // The window is opened and flagged as scanned, then reset, and then ChargeVirt and
                // affDirectScann bind the warrior to LGselect.
                act.Execution(true);
                act.scannedWhenOpen = true;
                act.RazFrom_Restart();
                act.ChargeVirt(LG);
                act.affDirectScann(LG);
                break;
            }
        }
        MSG.affMultiple(MSG.GetWord("fastdevirt") + " " + LG.nom, MSGcolor.blue);
    }





    #region Méthodes utilisables par les minidd

    // ########################### SCANNER ###############################

    public void scanner()
    {
        if (LGselect != null)
        {
            scanEnded = false;
            // Shows fixed stats of 100 and 8 with defence off. The appear animation is jumped to
            // its end before the virt animation plays from its start.
            SetCaracs(100, 8, false);
            graph.anim.Play("carteGraphVirt_appear", -1, 1.0f);
            graph.sbCharge.Play("sbCharge_devirt", -1, 1f);
            graph.CarteChoixBase.SetLGref(LGselect);
            graph.CarteDechargement.SetLGref(LGselect);

            graph.anim.Play("carteGraphVirt_virt", -1, 0);
            graph.sbCharge.Play("sbCharge_virt", -1, 0f);
            graph.CarteChoixBase.SetLGref(LGselect);
            graph.CarteDechargement.SetLGref(LGselect);
        }
    }

    // ################################# Barre de chargement ###############################

    public void affToScann()
    {
        scanEnded = false;
        graph.CarteChoixBase.SetLGref(LGselect);
        graph.CarteDechargement.SetLGref(LGselect);
        graph.anim.Play("carteGraphVirt_appear", -1, 0);
        // Unlike affAlreadyScanned, this path also plays the transition appear sound.
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.carteScanAppearTransition);
        graph.sbCharge.Play("sbCharge_devirt", -1, 1f);
    }

    public void affDirectScann(LyokoGuerrier LG)
    {
        scanEnded = true;
        SetLG(LG);
        graph.anim.Play("carteGraphVirt_appearDevirt", -1, 0);
    }

    public void ChargeVirt(LyokoGuerrier LG)
    {
        SetLG(LG);
        // SetLG runs both before and after the charge bar animation starts.
        graph.sbCharge.Play("sbCharge_virt", -1, 1f);
        SetLG(LG);
    }



    // ############# SET STATE DIRECT ##############
    public void affAlreadyScanned()
    {
        scanEnded = true;
        graph.CarteChoixBase.SetLGref(LGselect);
        graph.CarteDechargement.SetLGref(LGselect);
        graph.anim.Play("carteGraphVirt_appearDevirt", -1, 0);
    }

    private void SetLG(LyokoGuerrier LG)
    {
        LGselect = LG;
        graph.CarteChoixBase.SetLGref(LGselect);
        graph.CarteDechargement.SetLGref(LGselect);
    }



    // ################################ Resources #####################################

    public void setTheParent()
    {
        // Only the transition card is reparented, under the transition window's object.
        if (isTransitionCard)
            fGameObject.transform.SetParent(transition.fGameObject.transform);
    }

    // ################################# Caracs ########################################

    public void SetCaracs(int PV, int AP, bool DEF)
    {
        graph.CarteChoixBase.maj(PV, AP, DEF);
        graph.CarteDechargement.maj(PV, AP, DEF);
    }

    public void UpdateTimerFromLG()
    {
        // Requires LGselect to be set. A front warrior shows zeros, and a virtualised one shows
        // its guide's live PV, AP and defence mode. Otherwise the last saved PV and AP are shown
        // with defence off.
        if (LGselect.isFront())
        {
            SetCaracs(0, 0, false);
        }
        else if (LGselect.IsVirt())
        {
            SetCaracs(LGselect.GetGuide().PV, LGselect.GetGuide().AP, LGselect.GetGuide().ModeDefense);
        }
        else
        {
            SetCaracs(LGselect.lastSavedPV, LGselect.lastSavedAP, false);
        }
    }



    // ########################### STATE DIRECT ###########################

    /// <summary>
    /// la carte est devirtualisée
    /// </summary>
    /// <param name="nom">le nom du LG devirtualisé</param>
    public void devirt(string nom)
    {
        // The result of GetByName goes through SetLG, and the next two lines set the same
        // references again.
        SetLG(LyokoGuerrier.GetByName(nom));
        graph.CarteChoixBase.SetLGref(LGselect);
        graph.CarteDechargement.SetLGref(LGselect);
        graph.anim.Play("carteGraphVirt_devirt", -1, 0);
        graph.sbCharge.Play("sbCharge_devirt", -1, 0);
    }

    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    public void isEnd()
    {
    }

    #endregion
}
