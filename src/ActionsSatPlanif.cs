/*
 * Drives a satellite-planning window that follows one meteor from Meteore.liste, chosen by index.
 * selectMeteore stores that index and opens the window if it is closed. While the game is unpaused
 * and the window is open, majDecompteAnimation copies the fictional clock and the meteor's
 * countdown and departure time into text fields. It then turns the meteor's remaining percentage
 * into progress and, together with the meteor's target id, picks a zoom animation, lights a
 * trajectory trace and places the satellite marker. The current zoom and the last progress value
 * are kept between calls so sounds play only on a zoom change or an advance.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsSatPlanif : ActionsF
{
    /// <summary>
    /// Filled by Initialisation and read on every update, so updates rely on Initialisation having
    /// run first.
    /// </summary>
    public FSatPlanifPrefab graph;
    /// <summary>
    /// Index into Meteore.liste for the meteor on display; reset to 0 when the window finishes
    /// closing.
    /// </summary>
    public int selectMeteoreID;
    /// <summary>
    /// Name of the zoom last played, compared on each update so the zoom sound plays only when the
    /// zoom changes.
    /// </summary>
    public string currentZoom = "espace";

    /// <summary>
    /// Progress value from the previous update, used to detect an advance.
    /// </summary>
    public int lastPointNum;

    public ActionsSatPlanif(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

    public override void OnCloseFinished()
	{
        // A window reopened without a call to selectMeteore shows the meteor at index 0.
        selectMeteoreID = 0;
    }

    public override void OnOpenStarted()
    {
    }

    public void selectMeteore(int id) {
        selectMeteoreID = id;
        // Opens the window when it is closed; an open window shows the new meteor on its next
        // update. The second check adds nothing once etat is closed.
        if (etat == (uint)FCState.closed && etat != (uint)FCState.closing) {
            Execution(true);
        }
    }

    public void majDecompteAnimation()
    {
        if (!VarG.modePause && ActionsF.satPlanif.IsOpen(false))
        {
            graph.dateJour.text = $"{VarG.fictionalTime.Day:00}/{VarG.fictionalTime.Month:00}/{VarG.fictionalTime.Year:0000}";
            graph.heureJour.text = $"{VarG.fictionalTime.Hour:00}:{VarG.fictionalTime.Minute:00}";
            graph.secondesJour.text = $"{VarG.fictionalTime.Second:00}:{VarG.fictionalTime.Millisecond:00}";
            graph.decompte.text = $"{Meteore.liste[selectMeteoreID].comptereboursminute:00}:{(int)Meteore.liste[selectMeteoreID].comptereboursseconde:00}";
            graph.heureDepart.text = $"{Meteore.liste[selectMeteoreID].departMinute:00}:{Meteore.liste[selectMeteoreID].departSeconde:00}";

            // Progress is 100 minus the remaining percentage: 30 remaining gives 70, and a
            // remaining value of 0 or less leaves 100. The clamp turns a remaining value above 100
            // into 0.
            int numAvancement = 100;
            if (Meteore.liste[selectMeteoreID].getPourcentageRestant() > 0)
                numAvancement -= Meteore.liste[selectMeteoreID].getPourcentageRestant();
            numAvancement = Mathf.Clamp(numAvancement, 0, 100);

            Transform position = null;

            // Target 0 splits progress into bands, each handing its trace the offset from the
            // band's start: 90 gives the kadic zoom with 6, 70 the france zoom with 6. A progress
            // of 0 matches no band, so nothing here changes.
            if (Meteore.liste[selectMeteoreID].cibleID == 0)
            {
                if (numAvancement <= 100 && numAvancement >= 84)
                {
                    graph.animator.Play("SatTransitionKadic");
                    if (currentZoom != "kadic") audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
                    currentZoom = "kadic";

                    graph.courseAsteroideKadic.GetComponent<TracePoints>().UpdateColors(numAvancement - 84);
                }

                else if (numAvancement < 84 && numAvancement >= 64)
                {
                    graph.animator.Play("SatTransitionFrance");
                    if (currentZoom != "france") audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
                    currentZoom = "france";
                    graph.courseAsteroideFrance.GetComponent<TracePoints>().UpdateColors(numAvancement - 64);
                }

                else if (numAvancement < 64 && numAvancement >= 40)
                {
                    graph.animator.Play("SatTransitionTerre");
                    if (currentZoom != "terre") audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
                    currentZoom = "terre";
                    graph.courseAsteroideTerre.GetComponent<TracePoints>().UpdateColors(numAvancement - 40);
                }

                else if (numAvancement < 40 && numAvancement > 0)
                {
                    // No zoom sound is played in this band. It is the only target-0 band that sets
                    // a position, so the marker is hidden in the three closer zooms.
                    graph.animator.Play("SatTransitionEspace");
                    currentZoom = "espace";
                    graph.traceEchec.gameObject.SetActive(true);

                    graph.trace01.gameObject.SetActive(false);
                    graph.trace02.gameObject.SetActive(false);
                    graph.trace03.gameObject.SetActive(false);
                    graph.trace04.gameObject.SetActive(false);
                    graph.trace05.gameObject.SetActive(false);

                    graph.traceEchec.UpdateColors(numAvancement);
                    position = graph.traceEchec.getPoint(numAvancement);
                }
            }

            else
            {
                // Any non-zero target stays in the space zoom and hides the failure trace.
                graph.animator.Play("SatTransitionEspace");
                currentZoom = "espace";
                graph.traceEchec.gameObject.SetActive(false);

                // Targets 1 to 5 each show only their own trace and pass half the progress by
                // integer division, so 73 becomes 36. An id outside 0 to 5 leaves the traces as
                // they were and the position null.
                if (Meteore.liste[selectMeteoreID].cibleID == 1)
                {
                    graph.trace01.gameObject.SetActive(true);
                    graph.trace02.gameObject.SetActive(false);
                    graph.trace03.gameObject.SetActive(false);
                    graph.trace04.gameObject.SetActive(false);
                    graph.trace05.gameObject.SetActive(false);

                    position = graph.trace01.getPoint(numAvancement / 2);
                    graph.trace01.GetComponent<TracePoints>().UpdateColors(numAvancement / 2);
                }

                if (Meteore.liste[selectMeteoreID].cibleID == 2)
                {
                    graph.trace01.gameObject.SetActive(false);
                    graph.trace02.gameObject.SetActive(true);
                    graph.trace03.gameObject.SetActive(false);
                    graph.trace04.gameObject.SetActive(false);
                    graph.trace05.gameObject.SetActive(false);

                    position = graph.trace02.getPoint(numAvancement / 2);
                    graph.trace02.GetComponent<TracePoints>().UpdateColors(numAvancement / 2);
                }

                if (Meteore.liste[selectMeteoreID].cibleID == 3)
                {
                    graph.trace01.gameObject.SetActive(false);
                    graph.trace02.gameObject.SetActive(false);
                    graph.trace03.gameObject.SetActive(true);
                    graph.trace04.gameObject.SetActive(false);
                    graph.trace05.gameObject.SetActive(false);

                    position = graph.trace03.getPoint(numAvancement / 2);
                    graph.trace03.GetComponent<TracePoints>().UpdateColors(numAvancement / 2);
                }

                if (Meteore.liste[selectMeteoreID].cibleID == 4)
                {
                    graph.trace01.gameObject.SetActive(false);
                    graph.trace02.gameObject.SetActive(false);
                    graph.trace03.gameObject.SetActive(false);
                    graph.trace04.gameObject.SetActive(true);
                    graph.trace05.gameObject.SetActive(false);

                    position = graph.trace04.getPoint(numAvancement / 2);
                    graph.trace04.GetComponent<TracePoints>().UpdateColors(numAvancement / 2);
                }

                if (Meteore.liste[selectMeteoreID].cibleID == 5)
                {
                    graph.trace01.gameObject.SetActive(false);
                    graph.trace02.gameObject.SetActive(false);
                    graph.trace03.gameObject.SetActive(false);
                    graph.trace04.gameObject.SetActive(false);
                    graph.trace05.gameObject.SetActive(true);

                    position = graph.trace05.getPoint(numAvancement / 2);
                    graph.trace05.GetComponent<TracePoints>().UpdateColors(numAvancement / 2);
                }
            }

            // The meteor sound plays only when progress has risen since the last update.
            // lastPointNum is not reset on close, so a new meteor with lower progress stays silent
            // until it passes the old value.
            if (lastPointNum < numAvancement)
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifMeteore);
            lastPointNum = numAvancement;

            // A null position means no branch placed the marker, so it is hidden rather than left
            // at a stale spot.
            if (position == null)
            {
                graph.satObject.SetActive(false);
            }
            else
            {
                graph.satObject.SetActive(true);
                graph.satObject.transform.position = position.transform.position;
            }
        }
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
            // The base setup runs first, then the window's satellite prefab component is fetched
            // for graph.
            base.Initialisation(fenetreGameObject);
            this.graph = fenetreGameObject.GetComponent<FSatPlanifPrefab>();
    }
}
