/*
 * Drives a transporter window that ferries virtualized characters between Carthage and surface
 * sectors, one stop at a time. Opening the window initializes the transporter procedure and calls
 * Appel, which simulates an arrival at Carthage so the characters waiting there are loaded. Each
 * Arrival drops off and picks up riders, then GetNextDestination picks the next stop and the
 * WaitOnField coroutine is started. Depart animates the dot and camera toward that stop and starts
 * the MoveDot coroutine. The two static rider lists are shared state, and End stops the run and
 * starts the wait before closing.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ActionsTransporteur : ActionsF
{


    // Transporteur demande
    List<Territoire> graphTerritoiresLISTE = new List<Territoire>();


    public FTransporteurPrefab graph;
    public GameObject camera3D;
    public bool autoFermeture;

    /// <summary>
    /// origin is the last stop left, destination the stop being travelled to, and current the stop
    /// the transporter is at; Depart sets current to null while the dot is moving, and Arrival sets
    /// it again.
    /// </summary>
    public Territoire origin;
    public Territoire destination;
    public Territoire current;

    /// <summary>
    /// True while a transfer is running; Appel refuses to start a new one while it is set, and End
    /// or RazFrom_Restart clear it.
    /// </summary>
    public bool actif;

    /// <summary>
    /// Static riders heading to Carthage (picked up on a surface sector) and to the surface (picked
    /// up at Carthage); each Arrival empties one list when it unloads those riders, and
    /// RazFrom_Restart empties both.
    /// </summary>
    public static List<LyokoGuerrier> lgToCarthage = new List<LyokoGuerrier>();
    public static List<LyokoGuerrier> lgToSurface = new List<LyokoGuerrier>();

    public ActionsTransporteur(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }

    //~~~~ Drawer Functions ~~~~

    /// <summary>
    /// Starting position of the transporter
    /// </summary>
    public override void OnOpenStarted()
    {
        // Playing the to-Carthage clip at normalized time 1 shows its last frame, so the dot
        // starts parked at Carthage.
        graph.GetComponent<Animator>().Play("transporteurDotToCarthage", -1, 1f);

        destination = null;
        current = null;
        graph.line.enabled = false;
        graph.preview.SetActive(false);
        graph.dot.SetActive(false);
        camera3D.SetActive(true);

        camera3D.GetComponent<Animator>().Play("CamTransporterLoop", -1, 0f);
        graph.preview.SetActive(false);
        graph.preview.transform.localScale = Vector3.zero;
        graph.ideogrammesAnimator.Play("ideogrammes_idle");

        graph.lwNamesField.text = string.Empty;
        graph.transferStepsField.text = string.Empty;

        // Clears the flag for every character so that anyone dropped off in an earlier run can be
        // picked up again.
        foreach (var lg in LyokoGuerrier.liste)
        {
            lg.justTransported = false;
        }

    }

    public override void OnOpenFinished()
    {
        // With no surface sector there is nowhere to send anyone, so the procedure is neither
        // initialized nor called.
        if (VarG.MV_lyoko.GetExistingSurfaceSector().Count == 0)
        {
            MSG.aff("noSurfaceSectorAvailable", MSGcolor.blue);
            return;
        }

        GameScene.gProcedures.transp.initialiser();
        Appel();
    }
    public override void OnCloseFinished()
    {

        camera3D.SetActive(false);
        GameScene.gProcedures.transp.terminer(true);
    }

    /// <summary>
    /// reset variables and release the characters still in the transporter
    /// </summary>
	public override void RazFrom_Restart()
    {
        camera3D.SetActive(false);
        actif = false;

        // Riders left on board for the surface are put on a random existing sector, or in
        // VarG.foret when no surface sector exists; Random.Range with int bounds excludes the
        // upper one, so 3 sectors give an index from 0 to 2.
        foreach (var lg in lgToSurface)
        {
            if (lg.IsVirt() && lg.IsInTransporteur())
            {
                if (VarG.MV_lyoko.GetExistingSurfaceSector().Count == 0)
                {
                    lg.GetGuide().GetOutTransporteur(VarG.foret);
                }
                else
                {
                    lg.GetGuide().GetOutTransporteur(VarG.MV_lyoko.GetExistingSurfaceSector()[UnityEngine.Random.Range(0, VarG.MV_lyoko.GetExistingSurfaceSector().Count)]);
                }

                lg.justTransported = false;
            }
        }
        foreach (var lg in lgToCarthage)
        {
            if (lg.IsVirt() && lg.IsInTransporteur())
            {
                lg.GetGuide().GetOutTransporteur(VarG.carthage);
            }

            lg.justTransported = false;
        }

        lgToSurface.Clear();
        lgToCarthage.Clear();

        graph.loopAudioSource.Stop();
        Fermer();
    }

    /// <summary>
    /// Animation of dot on the new grid
    /// </summary>
    public void Depart()
    {
        actif = true;

        // If the transporter is at a stop, that stop becomes the origin; otherwise the previous
        // origin is taken as the current stop.
        if (current != null)
        {
            origin = current;
        }
        else
        {
            current = origin;
        }

        // Asked to go where it already is, the run ends instead of animating.
        if (destination == current)
        {
            End();
            return;
        }

        // current stays null for the whole trip, until Arrival sets it to the destination.
        origin = current;
        current = null;

        graph.ideogrammesAnimator.Play("ideogrammes_run");

        // Carthage uses the generic loop camera clip, while each sector uses a clip named after
        // its basic name in lower case, e.g. a sector named Foret plays "CamTransporter_foret".
        if (destination == VarG.carthage)
        {
            camera3D.GetComponent<Animator>().CrossFade("CamTransporterLoop", 0.5f, 0, 0f);
        }
        else
        {
            camera3D.GetComponent<Animator>().CrossFade("CamTransporter_" + destination.GetBasicName().ToLower(), 0.5f, 0, 0f);
        }

        graph.preview.SetActive(true);
        graph.preview.transform.DOScale(1f, 0.25f).SetEase(Ease.OutBounce);
        graph.dot.SetActive(true);
        graph.transferStepsField.text = origin.GetNomTraduit() + " -- " + destination.GetNomTraduit();
        graph.lwNamesField.text = string.Empty;

        foreach (var lg in LyokoGuerrier.liste)
        {
            if (lg.IsVirt() && lg.GetGuide().inTransporteur)
            {
                graph.lwNamesField.text += lg.nomTraduit + " ";
            }
        }

        Debug.Log("DEPART from " + origin.GetNomTraduit() + " to " + destination.GetNomTraduit());

        // The dot clip depends on the leg: to Carthage, sector to sector, or Carthage to a sector.
        if (destination == VarG.carthage)
        {
            if (current != VarG.carthage)
            {
                graph.GetComponent<Animator>().Play("transporteurDotToCarthage", -1, 0f);
            }
        }
        else if (origin != VarG.carthage)
        {
            graph.GetComponent<Animator>().Play("transporteurDotToSectorFromSector", -1, 0f);
        }
        else
        {
            graph.GetComponent<Animator>().Play("transporteurDotToSector", -1, 0f);
        }
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioBip);

        graph.line.enabled = true;
        VarG.transporter.StartCoroutine(VarG.transporter.MoveDot());

        graph.loopAudioSource.Play();
    }

    /// <summary>
    /// drop off and pick up Lyokoguerriers at the current stop and choose the next destination
    /// </summary>
    public void Arrival(bool fakeDepart = false)
    {
        graph.line.enabled = false;
        actif = true;
        // A null destination falls back to origin, so the arrival happens at the departure stop.
        if (destination != null)
        {
            current = destination;
        }
        else
        {
            current = origin;
        }

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioBip);
        graph.loopAudioSource.Stop();

        Debug.Log("Arrival at " + current.GetNomTraduit() + " / is fakeDepart: " + fakeDepart);

        graph.preview.transform.DOScale(0f, 0.25f).SetEase(Ease.OutBounce).OnComplete(() => graph.preview.SetActive(false));

        foreach (var lg in LyokoGuerrier.liste)
        {
            // Boards each virtualized character at this stop who is not under Xana's control, not
            // dropped off in this run, not falling, and ready for the transporter.
            if (lg.IsVirt() && !lg.controleXana && !lg.justTransported && !lg.GetGuide().T_chute.IsRunning() && lg.IsReadyForTransporteur() && lg.GetGuide().GetTerritoire() == current)
            {
                // Only the simulated arrival from Appel at Carthage fills the surface list; every
                // other pickup, including a real arrival at Carthage, goes into the to-Carthage
                // list.
                if (lg.GetGuide().GetTerritoire() == VarG.carthage && fakeDepart == true)
                {
                    lgToSurface.Add(lg);
                    Fx_Vmap.create(FxType.transporter, VarG.carthageParam.arena.transform.localPosition, destination, destination.gameObject.layer);
                }
                else
                {
                    lgToCarthage.Add(lg);
                    Fx_Vmap.create(FxType.transporter, current.GetEmplacementByName("limite").transform.localPosition, destination, destination.gameObject.layer);
                }
                lg.GetGuide().GetInTransporteur();
            }
        }

        // A real arrival at Carthage unloads every rider bound for Carthage and ends the run;
        // after the simulated arrival the run goes on so the loaded riders can be carried out.
        if (current == VarG.carthage)
        {
            if (fakeDepart == false)
            {
                foreach (var lg in lgToCarthage)
                {
                    lg.GetGuide().GetOutTransporteur(current);
                    lg.justTransported = true;
                }
                lgToCarthage.Clear();

                End();
                return;
            }
        }
        else
        {
            // At any surface stop, all riders bound for the surface get off here, and
            // justTransported keeps them from being picked up again in this run.
            foreach (var lg in lgToSurface)
            {
                lg.GetGuide().GetOutTransporteur(current);
                lg.justTransported = true;
            }
            lgToSurface.Clear();
        }
        Debug.Log("lgToSurface.count " + lgToSurface.Count);
        Debug.Log("lgToCarthage.count " + lgToCarthage.Count);
        // When the next stop is Carthage but no one is on board for it, or when the next stop
        // equals the current one, the trip would be useless and the run ends.
        destination = GetNextDestination();
        Debug.Log("new destination: " + destination);
        if (destination != current)
        {
            if (destination == VarG.carthage && lgToCarthage.Count == 0)
            {
                End();
            }
            else
            {
                graph.lwNamesField.text = string.Empty;

                foreach (var lg in LyokoGuerrier.liste)
                {
                    if (lg.IsVirt() && lg.GetGuide().inTransporteur)
                    {
                        graph.lwNamesField.text += lg.nomTraduit + " ";
                    }
                }

                graph.transferStepsField.text = current.GetNomTraduit();

                graph.line.enabled = false;
                // WaitOnField is started on the shared transporter object; here the dot line is
                // hidden during the wait.
                VarG.transporter.StartCoroutine(VarG.transporter.WaitOnField());
            }
        }
        else
        {
            End();
        }
    }

    /// <summary>
    /// start the transfer from carthage if a Lyokoguerrier is waiting for the transporter
    /// </summary>
    public void Appel()
    {
        // Three guards in order: the transporter procedure must be initialized, no run may be
        // active, and a surface sector must exist.
        if (GameScene.gProcedures.transp.etat == false)
        {
            GameScene.gProcedures.transp.msg_pas_init();
            return;
        }

        if (actif == true)
        {
            GameScene.gProcedures.transp.msg_deja_init();
            return;
        }

        if (VarG.MV_lyoko.GetExistingSurfaceSector().Count == 0)
        {
            ActionsAnomalie.ExecutionMultiple("transpImpoSurface");
            return;
        }

        // Setting origin, current and destination to Carthage makes the following Arrival(true)
        // treat Carthage as the stop.
        origin = VarG.carthage;
        current = origin;
        destination = origin;

        // A single ready character anywhere is enough to start; Arrival itself boards everyone
        // ready at Carthage, and GetNextDestination finds those waiting on the surface.
        foreach (var lg in LyokoGuerrier.liste)
        {
            if (lg.IsVirt() && lg.IsReadyForTransporteur())
            {
                Arrival(true);
                return;
            }
        }
        Debug.Log("no character found to SEND to TRANSPORTER");
    }

    public void UpdateSectorDisplay()
    {
        // Hides the game object of each territory in graphTerritoiresLISTE.
        foreach (var t in graphTerritoiresLISTE)
        {
            t.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// stop the transfer and wait before closing the window
    /// </summary>
    private void End()
    {
        graph.lwNamesField.text = string.Empty;
        graph.transferStepsField.text = string.Empty;

        Debug.Log("fini - a pu de lyokoguerriers à aller chercher/déposer");

        actif = false;

        graph.dot.SetActive(false);
        graph.ideogrammesAnimator.Play("ideogrammes_idle");

        // The wait and the actual closing run in a coroutine on VarG.transporter.
        VarG.transporter.StartCoroutine(VarG.transporter.WaitToClose());

        graph.loopAudioSource.Stop();
    }

    //~~~~ On Off Function ~~~~

    /// <summary>
    /// fetch the graph and the 3D camera of the window
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FTransporteurPrefab>();
        camera3D = GameScene.Instance.transporter3D_camLOAD;
        camera3D.SetActive(false);
        graph.loopAudioSource.Stop();

    }

    public override void Execution(bool withErrorMessage = true)
    {
        // Refuses to open the window when no surface sector exists, before the base execution
        // runs.
        if (VarG.MV_lyoko.GetExistingSurfaceSector().Count == 0)
        {
            MSG.aff("noSurfaceSectorAvailable", MSGcolor.blue);
            return;
        }
        base.Execution(withErrorMessage);
    }

    /// <summary>
    /// define who is next in the teleported character order and this new destination
    /// </summary>
    public Territoire GetNextDestination()
    {
        if (VarG.MV_lyoko.GetExistingSurfaceSector().Count == 0)
        {
            ActionsAnomalie.ExecutionMultiple("transpImpoSurface");
            return VarG.carthage;
        }

        // The first character in LyokoGuerrier.liste who is waiting and ready on a surface
        // territory decides the next stop, so pickups on the surface come before any random
        // sector.
        foreach (var lg in LyokoGuerrier.liste)
        {
            if (lg.justTransported == false && lg.IsVirt() && lg.IsOnTerritoireDeSurface())
            {
                LyokoGuide g = lg.GetGuide();
                if (lg.IsReadyForTransporteur())
                {
                    return g.GetTerritoire();
                }
            }

        }

        // With no one to fetch, a run at Carthage goes to a random existing sector to drop riders
        // off, and a run on the surface goes back to Carthage.
        if (current == VarG.carthage)
        {
            Debug.Log("on prend une destination random (on a personne à aller chercher sur la surface, par contre on a des gens qui veulent y aller depuis carthage");

            return VarG.MV_lyoko.GetExistingSurfaceSector()[UnityEngine.Random.Range(0, VarG.MV_lyoko.GetExistingSurfaceSector().Count)]; // random
        }
        else
        {
            Debug.Log("plus personne à prendre et - ou à déposer, on retourne sur carthage");

            return VarG.carthage;
        }
    }
}
