/*
 * Runs the transfer bar, a static panel used to send a warrior to a free scanner. Initialisation
 * must run first, because it binds graph, gg and the five cards that every other method uses, then
 * resets them through raz. deplacementbarretransf slides the bar between anchored y 0 and y 200.
 * When that tween ends, verif either marks the bar open or resets it and ends the transfer
 * procedure. While the bar is open, transferer checks the chosen warrior, assigns warriors to the
 * cards and starts their animation cycle, which CallNextCard continues and carteIsOnTopTransf
 * freezes on the searched warrior's card.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;

public class BarreTransfert
{
    /// <summary>
    /// True from the start of a slide until verif runs, so clicks during the one-second tween are
    /// ignored.
    /// </summary>
    public static bool isMoving = false;

    /// <summary>
    /// True once the bar has finished sliding open, and set back to false by raz; transferer and
    /// ToggleBar branch on it.
    /// </summary>
    public static bool moved = false;

    public static Barretransfgraph graph;

    /// <summary>
    /// Initialisation and transferer both refill this list with the same five cards in the same
    /// order, so a card's position here matches the indexInBarreTransf set in transferer.
    /// </summary>
    public static List<CarteGraph> cartes = new List<CarteGraph>();

    /// <summary>
    /// Warrior chosen by the last transferer call, which carteIsOnTopTransf compares each card's
    /// warrior against; raz and the start of closing set it to null.
    /// </summary>
    public static LyokoGuerrier LGrecherche;

    /// <summary>
    /// Index of the card that last matched LGrecherche; it is only logged, and raz resets it to 0.
    /// </summary>
    private static int lastCardIndexOnTop = 0;

    /// <summary>
    /// While false, CallNextCard does nothing, which stops the card cycle; verif sets it true on
    /// opening and it is set false when closing starts.
    /// </summary>
    public static bool looping = false;

    /// <summary>
    /// RectTransform of graph, moved by every tween on the bar.
    /// </summary>
    private static RectTransform gg;

    /// <summary>
    /// finds the graph, fills cartes with its 5 cards and disables their click
    /// also calls raz(), and then disables the graph panel
    /// </summary>
    public static void Initialisation()
    {
        graph = GameObject.Find("BarreTransfert").GetComponent<Barretransfgraph>();

        gg = graph.GetComponent<RectTransform>();

        // Clearing first keeps repeated Initialisation calls from stacking duplicate cards.
        cartes.Clear();
        cartes.AddMany(new CarteGraph[] {

            graph.cartetransf1,
            graph.cartetransf2,
            graph.cartetransf3,
            graph.cartetransf4,
            graph.cartetransf5

        });

        // Cards are switched on and made unclickable here, but raz below switches them off again,
        // so none are visible after Initialisation.
        foreach (var cg in cartes)
        {
            cg.gameObject.SetActive(true);
            cg.DisableClick();
        }

        raz(false);

        // The confirmation frame and the whole panel both start hidden; affichage shows the panel
        // later.
        graph.cadreTransf.SetActive(false);

        graph.gameObject.SetActive(false);
    }

    /// <summary>
    /// slides the transfer bar in or out; verif() runs when the slide ends
    /// </summary>
    public static void deplacementbarretransf()
    {
        // Without a Lyoko connection the bar cannot move at all, and a grey message explains why.
        if (!ActionsF.connexionLyoko.etatConnexion)
        {
            MSG.affMultiple(MSG.GetWord("indispo") + " " + MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("noinit"), MSGcolor.grey);
            return;
        }

        // When VarG.isFl is set, the call is dropped without any message.
        if (VarG.isFl)
            return;

        // Blocks re-entry while a tween is running; verif clears isMoving when the tween ends.
        if (!isMoving)
        {
            isMoving = true;

            // The bar is brought forward for the slide; raz sends it back with pushBack.
            graph.pushFront();

            // The bar is open, so its transfer state is undone before it slides back to y 0.
            if (moved)
            {
                GameScene.gProcedures.transf.initialiser();

                Scanner.openAll();

                LGrecherche = null;

                // Setting looping to false ends the card cycle, and speed 1 unfreezes any cards
                // that carteIsOnTopTransf paused.
                looping = false;

                foreach (var carteGraph in cartes)
                {
                    carteGraph.anim.speed = 1f;
                }

                // The reverse frame animation and end sound only play if a transfer earlier showed
                // the frame.
                if (graph.cadreTransf.activeSelf)
                {

                    graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfReverse", -1, 0f);

                    graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfEnd);
                }

                BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertSlideOut);

                // The true argument snaps the tween to whole pixels; because moved is still true,
                // verif will reset the bar afterwards.
                gg.DOAnchorPos(new Vector2(0f, 0f), 1f, true).OnComplete(
                   BarreTransfert.verif
                    ).SetEase(Ease.InOutSine);
            }
            else
            {
                // The bar is closed, so it slides up to y 200, and verif then marks it open.
                BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertSlideIn);
                gg.DOAnchorPos(new Vector2(0f, 200f), 1f, true).OnComplete(
                    BarreTransfert.verif
                    ).SetEase(Ease.InOutSine);
            }
        }
    }

    /// <summary>
    /// called when the slide animation completes.
    /// if the bar was open, it is reset and the procedure ends;
    /// otherwise the bar is marked open, the cards start looping and the transfer lists are cleared.
    /// </summary>
    private static void verif()
    {
        // moved still holds the state from before the slide, so it tells which direction just
        // finished.
        isMoving = false;
        if (moved)
        {
            raz(false);
            GameScene.gProcedures.transf.terminer(true);

            MSG.affMultiple(MSG.GetWord("transfsave"), MSGcolor.blue);
        }
        else
        {
            // Opening path: enables the card cycle and empties the transfer and scan lists through
            // RAZ.transferts.
            moved = true;
            looping = true;
            Debug.Log("transferList et scanList CLEARED");
            RAZ.transferts();
        }
    }

    /// <summary>
    /// Flips ActionsF.transition.autoCloseVirtDevirt and reports the new state in blue.
    /// </summary>
    public static void ToggleLinkAutoClose()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);

        if (ActionsF.transition.autoCloseVirtDevirt)
        {
            ActionsF.transition.autoCloseVirtDevirt = false;
            MSG.affMultiple(MSG.GetWord("fermeLinkAuto") + ": " + MSG.GetWord("desactiv"), MSGcolor.blue);
        }

        else
        {
            ActionsF.transition.autoCloseVirtDevirt = true;
            MSG.affMultiple(MSG.GetWord("fermeLinkAuto") + ": " + MSG.GetWord("activ"), MSGcolor.blue);
        }



    }

    public static void ToggleLyokoConnection()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);
        ActionsF.connexionLyoko.ExecuteOrClose();
    }

    public static void ToggleBar()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);

        // The bar can open only while the transition is closed, but once open it can always be
        // closed.
        if (ActionsF.transition.etat == (uint)FCState.closed || moved)
            deplacementbarretransf();


        else
        {
            MSG.affMultiple(MSG.GetWord("fTransitionOpen") + "- " + MSG.GetWord("procTransfImpo"), MSGcolor.grey);


        }

    }

    /// <summary>
    /// Flips ActionsAnomalie.activation and reports the new state.
    /// </summary>
    public static void ToggleAnomalyWindows()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);

        if (ActionsAnomalie.activation)
        {
            ActionsAnomalie.activation = false;
            MSG.affMultiple(MSG.GetWord("fAnomalieDesactiv"), MSGcolor.blue);
        }
        else
        {

            ActionsAnomalie.activation = true;
            MSG.affMultiple(MSG.GetWord("fAnomalieActiv"), MSGcolor.blue);

        }
    }


    /// <summary>
    /// smoothly opens the transfer bar panel (UI)
    /// </summary>
    public static void affichage(bool direct = false)
    {
        // Does nothing if the panel is already active, so repeated calls never replay the
        // entrance.
        if (!graph.gameObject.activeSelf)
        {
            graph.gameObject.SetActive(true);

            // With direct, the panel just appears where it is. Otherwise it jumps instantly
            // (duration 0) to x -1300 with alpha 0, then slides to the origin and fades in over
            // one second.
            if (!direct)
            {

                gg.DOAnchorPos(new Vector2(-1300f, 0f), 0f, false);

                graph.GetComponent<CanvasGroup>().alpha = 0f;

                gg.DOAnchorPos(new Vector2(0f, 0f), 1f, false).SetEase(Ease.InOutSine);

                graph.GetComponent<CanvasGroup>().DOFade(1f, 1f).SetEase(Ease.InOutSine);
            }
        }
    }

    /// <summary>
    /// frees all possible variable
    /// </summary>
    public static void raz(bool fromRvlp = false)
    {
        // Returns the bar to its closed state: position y 0, no searched warrior, cards hidden and
        // reset, btca hidden. It also calls terminer(true), so calling it in the middle of a
        // transfer ends that procedure.
        graph.pushBack();
        moved = false;
        GameScene.gProcedures.transf.terminer(true);//le passage de procedure.

        isMoving = false;

        LGrecherche = null;

        lastCardIndexOnTop = 0;

        // The position is set directly rather than tweened, so the bar jumps straight to y 0.
        gg.anchoredPosition = new Vector2(0f, 0f);

        graph.btca.SetActive(false);

        foreach (var carte in cartes)
        {
            carte.gameObject.SetActive(false);

            carte.raz();

            carte.anim.speed = 1f;
        }


        // The frame is hidden only when fromRvlp is true; otherwise it is left as it is.
        if (fromRvlp)
            graph.cadreTransf.SetActive(false);


    }

    /// <summary>
    /// Shows the card after previousCardIndex, wrapping back to the first. With five cards,
    /// previous 3 gives 5 &lt;= 5 and shows card 4, while previous 4 gives 6 &gt; 5 and shows card
    /// 0. The card starts transparent and its distribute animation restarts from time 0.
    /// </summary>
    public static void CallNextCard(int previousCardIndex)
    {
        if (!looping)
            return;

        if (previousCardIndex + 2 <= cartes.Count)
        {
            cartes[previousCardIndex + 1].GetComponent<CanvasGroup>().alpha = 0f;
            cartes[previousCardIndex + 1].gameObject.SetActive(true);

            cartes[previousCardIndex + 1].anim.Play("carteGraph_distribute", -1, 0f);
        }
        else
        {
            cartes[0].GetComponent<CanvasGroup>().alpha = 0f;
            cartes[0].gameObject.SetActive(true);

            cartes[0].anim.Play("carteGraph_distribute", -1, 0f);
        }

    }

    public static void carteIsOnTopTransf(CarteGraph cg = null)
    {
        // Only the card holding the searched warrior confirms and freezes every card at anim speed
        // 0. Closing the bar or the next transferer call sets the speed back to 1.
        if (cg.LGref != null && cg.LGref == LGrecherche)
        {
            UnityEngine.Debug.Log("LGrecherche:" + LGrecherche.nom + "  thisCGindex:" + cg.indexInBarreTransf + "  lastCGIndex:" + lastCardIndexOnTop);

            // This uses Animator layer 1 for the confirmation, unlike the -1 layer used in the
            // other Play calls.
            graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfConfirm", 1, 0f);

            cg.anim.Play("carteGraph_distributeEnd", -1, 0f);

            foreach (var carte in cartes)
            {
                carte.anim.speed = 0f;
            }

            lastCardIndexOnTop = cg.indexInBarreTransf;

            // A lost warrior, or one under definitive XANA control, gets the lost sound instead of
            // the end sound.
            if ((cg.LGref.isPerdu()) || ((LGrecherche.controleXana) && (LGrecherche.isDefinitiveControl)))
            {
                graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfChoixLost);
            }
            else
            {
                graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfChoixFin);

            }

        }
        else
        {
            cg.anim.Play("carteGraph_distributeEnd", -1, 0f);
        }

    }


    /// <summary>
    /// Linear scan that returns true if any card already references _lg; transferer uses it so a
    /// warrior is not given to a second card.
    /// </summary>
    private static bool IsThereCardFor(LyokoGuerrier _lg, List<CarteGraph> _listeCGG)
    {
        for (int i = 0; i < _listeCGG.Count; i++)
            if ((_listeCGG[i].LGref == _lg))
                return true;

        return false;

    }


    public static void transferer(string nomperso)
    {
        // Only runs while the bar is open. The early guards below refuse the warrior and leave the
        // cards untouched, although LGrecherche already holds that warrior.
        if (moved)
        {
            LGrecherche = LyokoGuerrier.GetByName(nomperso);

            if (LGrecherche.IsVirt())
            {
                MSG.affMultiple(MSG.GetWord("transfimpo") + " : " + LGrecherche.nom + " " + MSG.GetWord("deja") + " " + MSG.GetWord("virtV"), MSGcolor.grey);
                return;
            }

            if (LGrecherche.isInDevirt())
            {
                return;
            }

            if (LGrecherche.isTransf())
            {
                MSG.affMultiple(MSG.GetWord("transfimpo") + " : " + LGrecherche.nom + " " + MSG.GetWord("deja") + " " + MSG.GetWord("transferV"), MSGcolor.grey);
                return;
            }

            if (LGrecherche.isFront())
            {
                MSG.affMultiple(MSG.GetWord("transfimpo") + " : " + LGrecherche.nom + " " + MSG.GetWord("bloqueEntreMonde"), MSGcolor.grey);
                return;
            }

            // Refused while six hours or more remain before the next virtualization: 7 hours left
            // is blocked with a time-left anomaly, while 5 h 59 passes.
            if (LGrecherche.GetSpanTime_TillNextVirt().TotalHours >= 6)
            {
                ActionsAnomalie.ExecutionMultiple(LGrecherche.nom + " : " + MSG.GetWord("cannotRevirtYet"), AnomalieInfo.TimeLeft, LGrecherche.GetSpanTime_TillNextVirt(), true);
                return;
            }

            if (LGrecherche.isScann())
            {
                MSG.affMultiple(MSG.GetWord("transfimpo"), MSGcolor.blue);
                return;
            }

            if ((LGrecherche.controleXana) && (LGrecherche.isDefinitiveControl))
            {
                ActionsAnomalie.ExecutionMultiple(MSG.GetWord("transfimpo"), MSG.GetWord("definitiveXanafication"));
                return;
            }

            //on essaie d'activer un scanner:
            int numeroscannerlibre = ActionsF.scanners.return_scannerlibre();
            // 99 from return_scannerlibre is treated as no scanner being available.
            if (numeroscannerlibre == 99)
            {
                MSG.affMultiple(MSG.GetWord("scanner") + " " + MSG.GetWord("indispo"), MSGcolor.grey);
                return;
            }

            // The warrior can be refused here without any message from this method.
            if (!LGrecherche.isDisponible(true))
                return;

            // Cards are reset and the list is rebuilt in graph order before warriors are handed
            // out.
            foreach (var carte in cartes)
            {
                carte.raz();
            }

            cartes.Clear();
            cartes.AddMany(new CarteGraph[] {
                graph.cartetransf1,
                graph.cartetransf2,
                graph.cartetransf3,
                graph.cartetransf4,
                graph.cartetransf5
            });

            // Each card gets the first warrior in LyokoGuerrier.liste that has missionDisponible
            // and no card yet, including cards filled earlier in this loop. Lost warriors are
            // greyed, and if no warrior fits, SetLGref is not called for that card.
            int indice = 0;
            foreach (var carte in cartes)
            {
                foreach (var vLg in LyokoGuerrier.liste)
                {
                    if (vLg.missionDisponible && !IsThereCardFor(vLg, cartes))
                    {
                        carte.SetLGref(vLg);
                        carte.SetToGrey(vLg.isPerdu());
                        break;
                    }
                }
                carte.indexInBarreTransf = indice;
                indice += 1;
            }

            // A lost warrior is refused only after the cards are refreshed, so its card is still
            // shown greyed.
            if (LGrecherche.isPerdu())
            {
                MSG.affMultiple(MSG.GetWord("transfimpo") + ": " + MSG.GetWord("lgPerdu"), MSGcolor.grey);
                return;
            }

            // Registers the transfer: the name joins VarG.transfertliste, the free scanner takes
            // it, and VarG.arretdefilement is set to the name.
            VarG.transfertliste.AddMany(new string[] { LGrecherche.nom });
            Scanner.getScanner(numeroscannerlibre).activer_transf(LGrecherche.nom);
            if (LGrecherche.factoryGuide)
            {
                LGrecherche.factoryGuide.entrer_scanner();
            }
            MSG.affMultiple(MSG.GetWord("saveTransf") + " " + LGrecherche.nom, MSGcolor.blue);
            ActionsF.telephone.OnTransferEvent(LGrecherche.nom);
            VarG.arretdefilement = LGrecherche.nom;
            // An inactive btca means this is the first transfer since raz. The frame is shown and
            // every card hidden, with active ones first jumped to the end of distribute, then card
            // 0's delayed distribute starts the cycle.
            if (!graph.btca.activeInHierarchy)
            {
                graph.btca.SetActive(true);
                graph.cadreTransf.SetActive(true);
                graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfStart", -1, 0f);
                graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfDebut);
                foreach (var carte in cartes)
                {
                    if (carte.gameObject.activeSelf)
                    {
                        carte.anim.Play("carteGraph_distribute", -1, 1f);
                    }
                    carte.gameObject.SetActive(false);
                    carte.GetComponent<CanvasGroup>().alpha = 0f;
                }
                cartes[0].gameObject.SetActive(true);
                cartes[0].anim.Play("carteGraph_distributeDelayed", -1, 0f);
            }
            else
            {
                // Later transfers during the same opening replay the confirmation and set speed
                // back to 1, unfreezing cards stopped by carteIsOnTopTransf.
                graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfConfirm", 1, 0f);
                foreach (var carte in cartes)
                {
                    carte.anim.speed = 1f;
                }
            }

            // Refreshes the transition's name cells only while the transition is open.
            if (ActionsF.transition.etat == (uint)FCState.open)
                ActionsF.transition.updateCasesNoms();
        }
        else
        {
            // The bar is not open, so the transfer procedure reports that it is not initialised.
            GameScene.gProcedures.transf.msg_pas_init();
        }
    }

}
