/*
 * Runs a timed loading sequence in a window. After opening finishes, each timer tick raises a
 * percentage from 0 to 100 and pushes it to the graph. At 100 the looping sound stops and the
 * window closes. A close after a full load marks the first territory of the linked virtual world
 * as having its codes obtained, so SetupMv must be called first.
 */
using UnityEngine;

public class ActionsMaterCodeGenerator : ActionsF {
    public FMaterCodeGeneratorPrefab graph;
    public MainTimer T_Intervale = new MainTimer(0.05f);

    public MondeVirtuel linkedMv;
    public float tauxChargement = 0.0f;

    public ActionsMaterCodeGenerator(float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }

    public override void Initialisation(FContentPrefab fenetreGameObject) {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMaterCodeGeneratorPrefab>();
    }

    public override void OnOpenStarted() {
        // Resetting here means a reopened window starts from zero instead of keeping 100, which
        // would close it on the first tick.
        tauxChargement = 0f;
        graph.UpdateValues(0);
    }

    public override void UpdateTimersFast() {
        if (T_Intervale.incrementReach()) {
            if (tauxChargement < 100) {
                tauxChargement++;
                graph.UpdateValues(tauxChargement);
            } else {
                // Ticks at 100 keep arriving until the close stops the timer, so the open check
                // keeps them from repeating the stop and close.
                if (IsOpen(true)) {
                    graph.loopAudioSource.Stop();
                    Fermer();
                }
            }
        }
    }

    public override void OnOpenFinished() {
        T_Intervale.Start();
        graph.loopAudioSource.Play();
        MSG.aff("materCodesGeneration", MSGcolor.blue);
    }

    public void SetupMv(MondeVirtuel _mv) => linkedMv = _mv;

    public override void OnCloseFinished() {
        // A window closed before reaching 100 grants nothing.
        if (tauxChargement >= 100) {
            linkedMv.listeTerritoires[0].materCodesObtenus = true;
            MSG.aff("materCodesObtained", MSGcolor.blue);
        }
        T_Intervale.Stop();
    }
}
