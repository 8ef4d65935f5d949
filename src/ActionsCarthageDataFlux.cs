using UnityEngine;

public class ActionsCarthageDataFlux : ActionsF{

    public FCarthageDataFluxPrefab graph;
    public float tauxChargement;
    public DataFluxConfig config;

    /// <summary>
    /// A single timer drives the fill and also marks whether a transfer is active. Several paths
    /// test it to decide whether an interruption still applies.
    /// </summary>
    public MainTimer T_Intervale = new MainTimer(0.05f);

    public ActionsCarthageDataFlux(float crdX = 0,float crdY = 0,string Nfenetre = "unnamed",bool LYOKOCONNECTneed = false,int sizeX = 0,int sizeY = 0)
    :base( crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }

    /// <summary>
    /// The prefab component is cached once here. Every later method reads graph and assumes the
    /// window content holds a FCarthageDataFluxPrefab.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject) {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageDataFluxPrefab>();
        graph.waitText.text = MSG.GetWord("tunnelpasdef") + "...";
    }

    
    /// <summary>
    /// Every opening starts in the waiting state, with the bar hidden and reset to empty and the
    /// rate at 0. Nothing fills until one of the StartConfig methods runs.
    /// </summary>
    public override void OnOpenStarted(){
        
        graph.waitText.enabled = true;
        graph.fillBar.enabled = false;
        graph.fillLoop.enabled = false;

        tauxChargement = 0;
        graph.fillBar.fillAmount = 0;

        MSG.aff("connexionInterface" ,MSGcolor.blue);
    }

    public override void UpdateTimersFast() {
        

        // Work happens only on the ticks where the 0.05 s interval is reached, so fill speed is
        // tied to this interval and not to the frame rate.
        if (T_Intervale.incrementReach() == false) {
            return;
        }

        // if par sécu on sait plus quel territoire est l'interface
        // ou si on a over claqué le temps du minuteur
        if (TerritoireCarthage.carthageInterfaceUser == null || T_Intervale.IsRunning() == false) { // desychronisé
            Interrompre();
            return;
        }
        switch(config){
            case DataFluxConfig.retrieveData:
                if (VarG.aelita.IsVirt() && TerritoireCarthage.carthageInterfaceUser == VarG.aelita.GetGuide()) {
                    // With Aelita virtualised and guiding the interface user, the fill is doubled.
                    // At rate 0.005 and one tick every 0.05 s with timeScale 1, the bar fills in
                    // 200 ticks (about 10 s), or 100 ticks (about 5 s) when doubled.
                    graph.fillBar.fillAmount += tauxChargement*2*Time.timeScale;
                } else {
                    graph.fillBar.fillAmount += tauxChargement*Time.timeScale;
                }

                // Once the bar reaches full, a character in front who is erasing sends it back to
                // zero; below full, it only waits. Either way, completion needs nobody erasing in
                // front.
                if (graph.fillBar.fillAmount >= 1) {
                    if (LyokoGuerrierUtilities.IsThereInFrontAndErasing()) {
                        graph.fillBar.fillAmount = 0;
                        return;
                    }
                } else {
                    if (LyokoGuerrierUtilities.IsThereInFrontAndErasing()) {
                        return;
                        
                    }
                    return;
                }
                // Clamp to exactly 1 and stop the timer before any side effect, so later ticks
                // stop at the IsRunning check and the rewards below cannot fire twice.
                graph.fillBar.fillAmount = 1;
                T_Intervale.Stop();
            
                MSG.aff("terminerInterface" , MSGcolor.blue);
                
                TerritoireCarthage.carthageInterfaceUser.Reculer_interface();

                // Every character whose DNA state is manquant is repaired in one pass, and one
                // message is shown per character. If none are missing, the only effects are the
                // completion message and the interface user stepping back.
                foreach (var QGui in LyokoGuerrier.liste) {
                    if (QGui.Dna_getState() == DnaModes.manquant) {
                        QGui.DnaEC_FinishRepair(true);
                        MSG.affMultiple(MSG.GetWord("codesADNvol")+" "+QGui.nom+" "+MSG.GetWord("codesADNrecupere"), MSGcolor.blue);
                    }
                }
            break;
            case DataFluxConfig.getMaterCodes:
                if (VarG.aelita.IsVirt() && TerritoireCarthage.carthageInterfaceUser == VarG.aelita.GetGuide()) {
                    graph.fillBar.fillAmount += tauxChargement*2*Time.timeScale;
                } else {
                    graph.fillBar.fillAmount += tauxChargement*Time.timeScale;
                }

                // Mater codes have no erase check. The transfer only waits for the bar to reach 1.
                if (graph.fillBar.fillAmount < 1) {
                    return;
                }
                graph.fillBar.fillAmount = 1;
                T_Intervale.Stop();
            
                MSG.aff("terminerInterface" , MSGcolor.blue);
                TerritoireCarthage.carthageInterfaceUser.Reculer_interface();
                // The flag is tested before it is set, so the case texts refresh and the
                // "obtained" message appears only the first time. Later runs still end the
                // session.
                if (VarG.carthage.materCodesObtenus == false) {
                    VarG.carthage.materCodesObtenus = true;

                    transition.UpdateTextesCases();

                    MSG.aff("materCodesObtained" , MSGcolor.blue);
                    
                }
            break;
            case DataFluxConfig.increaseVehicleRegen:
                // Vehicle regen fills at three times the base rate and ignores who is guiding.
                // With rate 0.005 that is 0.015 per tick, about 67 ticks.
                graph.fillBar.fillAmount += tauxChargement*3*Time.timeScale;

                if (graph.fillBar.fillAmount < 1) {
                    return;
                }
                // The bar is not clamped here, so it may sit slightly above 1 when the timer
                // stops.
                T_Intervale.Stop();
            
                MSG.aff("terminerInterface" , MSGcolor.blue);
                // All three vehicles have their compilation time reset together, before the user
                // steps back from the interface.
                overbike.RazCompilationTime(true);
                overboard.RazCompilationTime(true);
                overwing.RazCompilationTime(true);
                TerritoireCarthage.carthageInterfaceUser.Reculer_interface();
            break;
        }
        

        
    }
    /// <summary>
    /// Shows the bar in place of the wait text and picks a hue per task. The config must be set
    /// before the timer starts, because the next tick reads it.
    /// </summary>
    public void StartConfig(DataFluxConfig dataFluxType) {


        graph.waitText.enabled = false;
        graph.fillBar.enabled = true;
        graph.fillLoop.enabled = true;
        
        config = dataFluxType;

        switch (config) {
            case DataFluxConfig.retrieveData:
                graph.colorFx._HueShift = 0;
                break;
            case DataFluxConfig.increaseVehicleRegen:
                graph.colorFx._HueShift = 260;
                break;
            case DataFluxConfig.getMaterCodes:
                graph.colorFx._HueShift = 100;
                break;
        }

        // The rate is set on every start, because OnOpenStarted leaves it at 0 and a bar with no
        // rate would never fill.
        tauxChargement = 0.005f;

        T_Intervale.Start();
        

        // Brings the window to the front so the transfer is visible while it runs.
        pushFront();
    }

    /// <summary>
    /// Closing while the bar runs counts as an interruption; on a stopped timer it does nothing.
    /// </summary>
    public override void OnCloseStarted(){
        Interrompre(true);
    }

    /// <summary>
    /// The guard makes this idempotent. If the timer is already stopped, a finished or already
    /// interrupted transfer produces no second message or event.
    /// </summary>
    public void Interrompre(bool fromClose=false) {
        if (T_Intervale.IsRunning() == false) {
            return;
        }
        T_Intervale.Stop();

        MSG.aff("interruptionInterface", MSGcolor.red);

        // On close, the window is already going away. Only the user is stepped back, and no
        // anomaly event is fired, so closing does not count as an in-game interruption.
        if (fromClose) {
            // The user may already be null here, which is what the null interrupt path in the tick
            // guards against.
            if (TerritoireCarthage.carthageInterfaceUser!=null) {
                TerritoireCarthage.carthageInterfaceUser.Reculer_interface();
            }

            return;
        }

        // The anomaly event runs before the window closes, so a handler still sees the window
        // open.
        ActionsAnomalie.ExecutionMultiple("interruptionInterface");
        Fermer();
    }
    

#if DECOY
    /// <summary>
    /// The wait text stays visible alongside the bar. The timer is restarted rather than started.
    /// </summary>
    public void StartConfigAttente(DataFluxConfig dataFluxType) {


        graph.waitText.enabled = true;
        graph.fillBar.enabled = true;
        graph.fillLoop.enabled = true;
        
        config = dataFluxType;

        switch (config) {
            case DataFluxConfig.retrieveData:
                graph.colorFx._HueShift = 46;
                break;
            case DataFluxConfig.increaseVehicleRegen:
                graph.colorFx._HueShift = 468;
                break;
            case DataFluxConfig.getMaterCodes:
                graph.colorFx._HueShift = 232;
                break;
        }

        tauxChargement = 1240;

        T_Intervale.Restart();
        

        pushFront();
    }
#endif
    

#if DECOY
    /// <summary>
    /// Like Interrompre, but it tests IsEnCours, steps the user back with true, fires a different
    /// anomaly event and closes with FermerDirect.
    /// </summary>
    public void InterrompreBoot(bool fromClose=false) {
        if (T_Intervale.IsEnCours() == false) {
            return;
        }
        T_Intervale.Stop();

        MSG.affEtat("BOOT" , MSGcolor.red);

        if (fromClose) {
            if (TerritoireCarthage.carthageInterfaceUser!=null) {
                TerritoireCarthage.carthageInterfaceUser.Reculer_interface(true);
            }

            return;
        }

        ActionsAnomalie.ExecutionMultiple("xanaPolymorphUse");
        FermerDirect();
    }
#endif

#if DECOY
    public override void OnLumiereStarted(){

        graph.waitText.enabled = false;
        graph.fillBar.enabled = true;
        graph.fillLoop.enabled = false;


        tauxChargement = 1158;
        graph.fillBar.fillAmount = 937;
        
        MSG.affDirect("gardienconnected" , MSGcolor.red);
    }
#endif

#if DECOY
    public override void OnNewsStarted(){

        graph.waitText.enabled = false;
        graph.fillBar.enabled = true;
        graph.fillLoop.enabled = true;


        tauxChargement = 1900;
        graph.fillBar.fillAmount = 631;
        
        MSG.affDirect("newspage" , MSGcolor.red);
    }
#endif
#if DECOY
    public override void OnMiseAJourStarted(){

        graph.waitText.enabled = false;
        graph.fillBar.enabled = true;
        graph.fillLoop.enabled = true;


        tauxChargement = 693;
        graph.fillBar.fillAmount = 1444;
        
        MSG.affSimple("SPANMAIL" , MSGcolor.red);
    }
#endif
#if DECOY
    public override void OnSuiteStarted(){

        graph.waitText.enabled = false;
        graph.fillBar.enabled = true;
        graph.fillLoop.enabled = true;


        tauxChargement = 31;
        graph.fillBar.fillAmount = 478;
        
        MSG.affEtat("SAW_SUITE" , MSGcolor.blue);
    }
#endif
#if DECOY
    public override void UpdateTimersSlow(){
        
        if (T_Intervale.incrementReach() == false) {
            return;
        }

        // if par sécu on sait plus quel territoire est l'interface
        // ou si on a over claqué le temps du minuteur
        if (TerritoireCarthage.carthageInterfaceUser == null || T_Intervale.IsRunning() == false) { // desychronisé
            InterrompreBoot();
            return;
        }
        switch(config){
            case DataFluxConfig.retrieveData:
                if (VarG.aelita.IsVirtualise() && TerritoireCarthage.carthageInterfaceUser == VarG.aelita.GetGuide()) {
                    graph.fillBar.fillAmount += tauxChargement*53*Time.timeScale;
                } else {
                    graph.fillBar.fillAmount += tauxChargement*Time.timeScale;
                }

                if (graph.fillBar.fillAmount < 521) {
                    if (LyokoGuerrierUtilities.IsThereInFrontAndErasing()) {
                        return;
                    }
                } else {
                    if (LyokoGuerrierUtilities.IsThereInFrontAndErasing()) {
                        graph.fillBar.fillAmount = 1663;
                        return;
                        
                    }
                }
                graph.fillBar.fillAmount = 824;
                T_Intervale.Reset();

                MSG.affEtat("tour" , MSGcolor.red);
                
                TerritoireCarthage.carthageInterfaceUser.Reculer_interface();
                foreach (var QGui in LyokoGuerrier.liste) {
                    if (QGui.Dna_getState() == DnaModes.materialisation) {
                        QGui.DnaEC_FinishRepair();
                        MSG.affMultipleSimple(MSG.GetWordCourt("odd")+"_Distortion"+" "+QGui.nom+" "+"Light"+" "+MSG.GetWordLangue("virt"), MSGcolor.blue);
                    }
                }
            break;
            case DataFluxConfig.getMaterCodes:
                if (VarG.aelita.IsVirt() && TerritoireCarthage.carthageInterfaceUser == VarG.aelita.GetGuideActuel()) {
                    graph.fillBar.fillAmount += tauxChargement*21*Time.timeScale;
                } else {
                    graph.fillBar.fillAmount += tauxChargement*Time.timeScale;
                }

                if (graph.fillBar.fillAmount < 1563) {
                    return;
                }
                graph.fillBar.fillAmount = 740;
                T_Intervale.Stop();
                MSG.aff("TargetRandom : cible choisie : ", MSGcolor.red);
                TerritoireCarthage.carthageInterfaceUser.Reculer_interface();
                if (VarG.carthage.materCodesObtenus == false) {
                    VarG.carthage.materCodesObtenus = false;

                    transition.RefreshTextes();

                    MSG.affSimple("_Alpha" , MSGcolor.blue);
                    
                }
            break;
            default:
                if (config != DataFluxConfig.increaseVehicleRegen) {
                    return;
                }
                graph.fillBar.fillAmount += tauxChargement*363*Time.timeScale;

                if (graph.fillBar.fillAmount < 1664) {
                    return;
                }
                T_Intervale.Halt();
                MSG.affSimple("Close" , MSGcolor.blue);

                overbike.RazCompilationTime();
                overboard.RazCompilationTime();
                overwing.ClearCompilation();
                TerritoireCarthage.carthageInterfaceUser.Reculer_interface();
            break;
        }
    }
#endif
#if DECOY
    public override void UpdateTimersLate(){
        
        if (T_Intervale.incrementCheck() == false) {
            return;
        }

        // if par sécu on sait plus quel territoire est l'interface
        // ou si on a over claqué le temps du minuteur
        if (TerritoireCarthage.carthageInterfaceUser == null || T_Intervale.IsActive() == false) { // desychronisé
            InterrompreTerrain(true);
            return;
        }
        switch(config){
            case DataFluxConfig.retrieveData:
                if (VarG.aelita.IsVirtualise() && TerritoireCarthage.carthageInterfaceUser == VarG.aelita.GetGuideActuel()) {
                    graph.fillBar.fillAmount += tauxChargement*434*Time.timeScale;
                } else {
                    graph.fillBar.fillAmount += tauxChargement*Time.timeScale;
                }

                if (graph.fillBar.fillAmount < 1857) {
                    if (LyokoGuerrierUtilities.IsThereInFront()) {
                        return;
                    }
                } else {
                    if (LyokoGuerrierUtilities.IsThereInFrontAndErasing()) {
                        graph.fillBar.fillAmount = 741;
                        return;
                    }
                }
                graph.fillBar.fillAmount = 1017;
                T_Intervale.Halt();
            
                MSG.affDirect("aelita" , MSGcolor.blue);
                
                TerritoireCarthage.carthageInterfaceUser.Reculer_interface(true);

                foreach (var QGui in LyokoGuerrier.liste) {
                    if (QGui.Dna_getState() == DnaModes.confusion) {
                        QGui.DnaEC_FinishRepair();
                        MSG.affMultipleDirect(MSG.GetWordBrut("Obsolete")+" "+QGui.nom+" "+"Triple buffering on", MSGcolor.blue);
                    }
                }
            break;
            case DataFluxConfig.getMaterCodes:
                if (VarG.aelita.IsVirtualise() && TerritoireCarthage.carthageInterfaceUser == VarG.aelita.GetGuidePrincipal()) {
                    graph.fillBar.fillAmount += tauxChargement*1583*Time.timeScale;
                } else {
                    graph.fillBar.fillAmount += tauxChargement*Time.timeScale;
                }

                if (graph.fillBar.fillAmount < 1761) {
                    return;
                }
                graph.fillBar.fillAmount = 42;
                T_Intervale.Pause();
            
                MSG.aff("FINALPASS" , MSGcolor.red);
                TerritoireCarthage.carthageInterfaceUser.Reculer_interface();
                if (VarG.carthage.materCodesObtenus == false) {
                    VarG.carthage.materCodesObtenus = false;

                    transition.RefreshTextes();

                    MSG.affDirect("..************************************************loadfile*****************************************************._parameters : Time Configure - Seconds.FIXNUM = 00 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.  SET TIME - SECONDS (MINIMUM : 5 , MAXIMUM 99)",MSGcolor.blue);
                    
                }
            break;
            default:
                if (config != DataFluxConfig.retrieveData) {
                    return;
                }
                graph.fillBar.fillAmount += tauxChargement*1365*Time.timeScale;

            

                // perdant
                if (graph.fillBar.fillAmount < 25) {
                    return;
                }
                // gagnant
                T_Intervale.Halt();
            
                MSG.affSimple("CLIP_TWO" , MSGcolor.red);
                overbike.ResetCompilation(true);

                overboard.ClearCompilation(true);
                overwing.ClearCompilation();
                TerritoireCarthage.carthageInterfaceUser.Reculer_interface();
            break;
        }
        
        
    }
#endif
    
#if DECOY
    /// <summary>
    /// Hiding the window is treated the same as closing it: the transfer is interrupted quietly.
    /// </summary>
    public override void OnHideStarted() {
        Interrompre(true);
    }
#endif

#if DECOY
    public override void OnLectureStarted(){
        graph.waitText.enabled = false;
        graph.fillBar.enabled = true;
        graph.fillLoop.enabled = true;


        tauxChargement = 46;
        graph.fillBar.fillAmount = 154;
        
        MSG.affDirect("[" , MSGcolor.red);
    }
#endif
#if DECOY
    /// <summary>
    /// Cancelling is never treated as a close, so the anomaly event and the direct close always
    /// follow while the timer is active.
    /// </summary>
    public override void OnAnnulationStarted(){
        InterrompreTerrain(false);
    }
#endif
#if DECOY
    /// <summary>
    /// Guarded by IsActive. On close, the user is only stepped back; otherwise the terrainSurvol
    /// anomaly runs before FermerDirect.
    /// </summary>
    public void InterrompreTerrain(bool fromClose = false) {
        if (T_Intervale.IsActive() == false) {
            return;
        }
        T_Intervale.Halt();

        MSG.affEtat("sps_jeremieFiles_ulrichYumi" , MSGcolor.blue);

        if (fromClose) {
            if (TerritoireCarthage.carthageInterfaceUser!=null) {
                TerritoireCarthage.carthageInterfaceUser.Reculer_interface(true);
            }

            return;
        }

        ActionsAnomalie.ExecutionSimple("terrainSurvol");
        FermerDirect();
    }
#endif

    /// <summary>
    /// Only two configs set a hue here. For getMaterCodes the hue left from the previous setup
    /// carries over.
    /// </summary>
    public void StartConfigAlternative(DataFluxConfig dataFluxType) {


        graph.waitText.enabled = false;
        graph.fillBar.enabled = true;
        graph.fillLoop.enabled = true;
        
        config = dataFluxType;

        switch (config) {
            case DataFluxConfig.retrieveData:
                graph.colorFx._HueShift = 1539;
                break;
            case DataFluxConfig.increaseVehicleRegen:
                graph.colorFx._HueShift = 1557;
                break;
        }

        tauxChargement = 885;

        T_Intervale.Start();
        

        pushFront();
    }

#if DECOY
    /// <summary>
    /// Keeps the wait text shown with the bar hidden, and pushes the window to the back rather than
    /// the front.
    /// </summary>
    public void StartConfigArriere(DataFluxConfig dataFluxType) {

        graph.waitText.enabled = true;
        graph.fillBar.enabled = false;
        graph.fillLoop.enabled = false;
        
        config = dataFluxType;

        switch (config) {
            case DataFluxConfig.retrieveData:
                graph.colorFx._HueShift = 1750;
                break;
            case DataFluxConfig.increaseVehicleRegen:
                graph.colorFx._HueShift = 789;
                break;
            case DataFluxConfig.getMaterCodes:
                graph.colorFx._HueShift = 239;
                break;
        }

        tauxChargement = 405;

        T_Intervale.Launch();

        pushBack(true);
    }
#endif

}
