using UnityEngine;

/// <summary>
/// Window controller for the CD program loader. It keeps a single selected program in
/// programSelected and mirrors it on the disc and bar animators and the text console.
/// </summary>
public class ActionsLecteurCD : ActionsF
{
	/// <summary>
	/// Filled in Initialisation from the window's FLecteurCDPrefab. Every animation and text call
	/// below needs it set first.
	/// </summary>
	public FLecteurCDPrefab graph ;
	public ProgramsTypes programSelected ;

	public ActionsLecteurCD (float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Closing the loader first clears and closes the selected program, then also closes the
	/// materialization window if it is still open.
	/// </summary>
	public override void OnCloseStarted ()
	{
		// This must run before the window is gone, because it writes to graph and closes the
		// program window tied to programSelected.
		desactivation();
		if(matAelita.IsOpen(false)) matAelita.Fermer() ;
	}

	/// <summary>
	/// Resets the display to its idle state each time the window opens.
	/// </summary>
	public override void OnOpenStarted ()//Afficher le contenu de la fenetre
	{
		// The selection is cleared without closing anything. Any program window still open at this
		// point is no longer tracked.
		programSelected = ProgramsTypes.nothing ;
		// With layer -1 the first state named cdTourneAnm is played. Normalized time 1 with speed
		// 0 freezes the disc on its last frame.
		graph.cdTournant.Play("cdTourneAnm",-1,1);
		graph.cdTournant.speed = 0;
		// Normalized time 0 with speed 0 freezes the progress bar on its first frame.
		graph.cdBarre.Play("cdBarreAnm",-1,0);
		graph.cdBarre.speed = 0;
		graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive(false);
		graph.cdOnde.SetActive(false);
		// The message is prepended, so earlier console history stays below it.
		graph.cdText.text = ".............................................................. LOADING CD PROGRAMS LOADER..............................................................."+"\n"+ graph.cdText.text ;
	}
	
	/// <summary>
	/// The procedure is initialised only once the opening animation has finished. Until then
	/// switchprogramme refuses every request.
	/// </summary>
	public override void OnOpenFinished()
	{
		GameScene.gProcedures.cdprog.initialiser();
	}

	/// <summary>
	/// The procedure is ended only after the close animation, which calls desactivation while
	/// cdprog is still initialised.
	/// </summary>
	public override void OnCloseFinished()
	{
        GameScene.gProcedures.cdprog.terminer(true);
    }

	/// <summary>
	/// Binds the view and links this window to the cdprog procedure. It must run before any open or
	/// switch call.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject) {
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog ;
	}


	/// <summary>
	/// Returns the loader to idle. It closes the selected program through the toggle path of
	/// switchprogramme, then resets the visuals.
	/// </summary>
	public void desactivation ()
	{		
		// With no argument this closes the current program and sets programSelected to nothing,
		// but only while cdprog is initialised. Otherwise it just shows the "not initialised"
		// message.
		switchprogramme();
		graph.cdTournant.Play("cdTourneAnm",-1,1);
		graph.cdTournant.speed = 0;
		// Here the bar is started at speed 1 rather than frozen as on open, so it plays through
		// once from frame 0 while deactivating.
		graph.cdBarre.speed = 1;
		graph.cdBarre.Play("cdBarreAnm",-1,0);
		// Background, blue block and wave are reset to the same state OnOpenStarted sets up.
		graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive(false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = ".............................................................. DESACTIVATING PROGRAM..............................................................\n"+ graph.cdText.text ;
	}

	/// <summary>
	/// Starts both animations from their first frame at normal speed, which is the running-program
	/// look.
	/// </summary>
	public void activation ()
	{
		graph.cdTournant.Play("cdTourneAnm",-1,0);
		graph.cdTournant.speed = 1;
		graph.cdBarre.Play("cdBarreAnm",-1,0);
		graph.cdBarre.speed = 1;
	}

	/// <summary>
	/// Toggles or switches the loaded program. The default argument nothing means "clear the
	/// selection".
	/// </summary>
	public void switchprogramme (ProgramsTypes pt=ProgramsTypes.nothing)
	{
		// Nothing is opened or closed until the cdprog procedure reports it is initialised.
		// Otherwise the procedure shows its own "not initialised" message and programSelected
		// stays unchanged.
		if (GameScene.gProcedures.cdprog.etat) { 
			// Picking the program that is already selected, or passing nothing, acts as a toggle
			// off. The current program's window is closed and the selection becomes nothing, so the
			// next pick opens the program again.
			if (programSelected == pt ||pt == ProgramsTypes.nothing ) {
				// Firewall and hopperchannel have no case here, so their windows stay open when
				// the selection is cleared.
				switch(programSelected) {
				case(ProgramsTypes.mataelita):
					matAelita.Fermer() ;
					break ;
				case(ProgramsTypes.reboot):
					reboot.Fermer() ;
					break ;
				case(ProgramsTypes.cloneaelita):
					clonageLG.Fermer() ;
					break ;
				case(ProgramsTypes.data):
					fichiersJeremie.Fermer() ;
					break ;
				}
				// Console lines are prepended, so the newest status line is always at the top of
				// cdText.
				graph.cdText.text = ".............................................................. PROGRAM SWITCH: NULL..............................................................."+"\n"+ graph.cdText.text ;
				programSelected = ProgramsTypes.nothing ;
				return ;
			}	
			// The selection is stored before the program is launched, so it holds pt even when the
			// reboot branch below refuses to launch.
			programSelected = pt ;
			switch(pt) {
			case(ProgramsTypes.mataelita):
				// Each program case writes its LOADING line before opening its window, so the
				// console shows the request even if the window call fails.
				graph.cdText.text = ".............................................................. LOADING AELITA MATERIALIZATION PROGRAM..............................................................."+"\n"+ graph.cdText.text ;
				matAelita.Execution(true) ;//openwindow
				activation();
				break ;
			case(ProgramsTypes.cloneaelita):
				graph.cdText.text = ".............................................................. LOADING LYOKOWARRIOR CLONING PROGRAM..............................................................."+"\n"+ graph.cdText.text ;
				clonageLG.Execution(true) ;
				activation();
				break ;
			case(ProgramsTypes.reboot):
				// An unavailable reboot only shows the grey "indispo" message. The disc animation
				// below still starts.
				if (reboot.dispo) {
					graph.cdText.text = ".............................................................. LOADING REBOOT ENHANCER PROGRAM..............................................................."+"\n"+ graph.cdText.text ;
					// The reboot enhancer is refused while the rvlp procedure is active. "FAILED"
					// is prepended above the "LOADING" line written just before.
					if (GameScene.gProcedures.rvlp.isActivated()) {
						graph.cdText.text = "..............................................................FAILED"+"\n"+ graph.cdText.text ;
						// The blue message is built from localised words, so its wording depends
						// on the MSG dictionaries.
						MSG.affMultiple(MSG.GetWord("indispo")+": "+MSG.GetWord("procedure")+" "+MSG.getWName("rvlp")+" "+MSG.GetWord("init"), MSGcolor.blue);
					}
					else {
						reboot.lancer() ;
					}
				} else {
					MSG.aff ("indispo", MSGcolor.grey);
				}
				// This runs in every reboot outcome, including refusal and unavailability, so the
				// disc spins whichever message was shown.
				activation();
				break ;
			case(ProgramsTypes.firewall):
				graph.cdText.text = ".............................................................. LOADING FIREWALL PROGRAM..............................................................."+"\n"+ graph.cdText.text ;
				firewall.Execution(true) ;
				activation();
				break ;
			case(ProgramsTypes.data):
				graph.cdText.text = "............................................................ ACCESSING JEREMIE'S PERSONAL FILES..............................................................."+"\n"+ graph.cdText.text ;
				fichiersJeremie.Execution(true) ;
				activation();
				break ;
			// Hopperchannel only animates the disc. No window is opened for it.
			case(ProgramsTypes.hopperchannel):
				//hopper
				activation();
				break ;
			// Reached only for a pt that has no case above, because nothing was already handled by
			// the toggle branch.
			default :
				// The "DESACTIVATE ALL" line is written only if the background was changed from
				// fond1, which avoids a duplicate line when it is already reset.
				if (graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite != graph.fond1) {
					graph.cdText.text = ".............................................................. DESACTIVATE ALL PROGRAMS..............................................................." +"\n "+ graph.cdText.text ;
					graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
				}//si un programme n'etait pas selectionné, on désactive l'icone de no src available
				// This cannot recurse without end. desactivation calls switchprogramme() with
				// nothing, and that call takes the toggle branch and returns.
				desactivation();
				break ;
			}
		} else {
			GameScene.gProcedures.cdprog.msg_pas_init();
		}
	}

	public void affichePasAssezEnergie ()
	{

	}

#if DECOY
	public override void __BB_OBFUSCATOR_36 ()
	{
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_93(false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_41 ()
	{
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_61();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_29 (FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog ;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_17 ()
	{
		desactivation();
		if(matAelita.__BB_OBFUSCATOR_107(true)) matAelita.Fermer() ;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_0 ()
	{
		programSelected = ProgramsTypes.mataelita ;
		graph.cdTournant.Play("executant.inBattle && !opposant.inBattle",-1,966);
		graph.cdTournant.speed = 1184;
		graph.cdBarre.Play("!!!!!!!!!!!!!!!!!!!!!!!virtFondLyokoSectorStartReverse_anm",-1,628);
		graph.cdBarre.speed = 249;
		graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive(false);
		graph.cdOnde.SetActive(true);
		graph.cdText.text = "encryptaudio"+ graph.cdText.text ;
	}
#endif

	public void actionVide1 ()
	{
		
	}

	public void actionVide2 ()
	{
		
	}

	public void actionVide3 ()
	{
		
	}

#if DECOY
	public override void __BB_OBFUSCATOR_33 ()
	{
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_61();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_27 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog ;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_13 ()
	{
		programSelected = ProgramsTypes.mataelita ;
		graph.cdTournant.Play("LOOK AT",-1,340);
		graph.cdTournant.speed = 1289;
		graph.cdBarre.Play("ground node has been found!",-1,645);
		graph.cdBarre.speed = 1769;
		graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive(false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "ADNstate_gel"+ graph.cdText.text ;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_31 ()
	{
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_92(true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_3 ()
	{
		programSelected = ProgramsTypes.mataelita ;
		graph.cdTournant.Play("gardien",-1,1318);
		graph.cdTournant.speed = 1496;
		graph.cdBarre.Play(" got throw himself into sea order",-1,617);
		graph.cdBarre.speed = 710;
		graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive(true);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "H_camera_holder_INITIAL"+ graph.cdText.text ;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_14 ()
	{
		programSelected = ProgramsTypes.mataelita ;
		graph.cdTournant.Play("Spread (",-1,253);
		graph.cdTournant.speed = 1815;
		graph.cdBarre.Play("obj_factory",-1,1443);
		graph.cdBarre.speed = 833;
		graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive(false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "PlayVoice SUITE"+ graph.cdText.text ;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_8 ()
	{
		desactivation();
		if (matAelita.__BB_OBFUSCATOR_5(true)) matAelita.__BB_OBFUSCATOR_114() ;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_16 (FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GameScene.gProcedures.cdprog ;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_7 ()
	{
		programSelected = ProgramsTypes.nothing ;
		graph.cdTournant.Play("Name",-1,1005);
		graph.cdTournant.speed = 527;
		graph.cdBarre.Play("DF",-1,1888);
		graph.cdBarre.speed = 553;
		graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive(true);
		graph.cdOnde.SetActive(true);
		graph.cdText.text = "noMonsterAvailableInRandomization!"+ graph.cdText.text ;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_6 ()
	{
		desactivation();
		if (matAelita.__BB_OBFUSCATOR_140(false)) matAelita.__BB_OBFUSCATOR_114() ;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_5 ()
	{
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_112(false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_10 ()
	{
		desactivation();
		if (matAelita.__BB_OBFUSCATOR_107(true)) matAelita.__BB_OBFUSCATOR_114() ;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_25 ()
	{
		programSelected = ProgramsTypes.nothing ;
		graph.cdTournant.Play("lyokog",-1,1608);
		graph.cdTournant.speed = 1869;
		graph.cdBarre.Play("_Speed",-1,417);
		graph.cdBarre.speed = 1427;
		graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive(true);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = " "+ graph.cdText.text ;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_20 ()
	{
		desactivation();
		if(matAelita.__BB_OBFUSCATOR_66(false)) matAelita.__BB_OBFUSCATOR_114() ;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_26 ()
	{
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_56();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_9 ()
	{
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_38();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_24 ()
	{
		desactivation();
		if(matAelita.IsOpen(true)) matAelita.Fermer() ;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_42 ()
	{
		GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_37();
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_39 ()
	{
		programSelected = ProgramsTypes.mataelita ;
		graph.cdTournant.Play("cmap phone research",-1,860);
		graph.cdTournant.speed = 693;
		graph.cdBarre.Play(" ",-1,1287);
		graph.cdBarre.speed = 1941;
		graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive(true);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = "_Alpha"+ graph.cdText.text ;
	}
#endif

	public void animationLecteurA ()
	{
		graph.cdTournant.Play("A to B path",-1,976);
		graph.cdTournant.speed = 1648;
		graph.cdBarre.Play("obj_cathedrale_arrivee",-1,1477);
		graph.cdBarre.speed = 1989;
	}

	public void animationLecteurB ()
	{
		graph.cdTournant.Play("xana",-1,685);
		graph.cdTournant.speed = 25;
		graph.cdBarre.Play("purple",-1,244);
		graph.cdBarre.speed = 1122;
	}

	public void animationLecteurC ()
	{
		graph.cdTournant.Play("etat2Spectre",-1,935);
		graph.cdTournant.speed = 384;
		graph.cdBarre.Play("green",-1,1829);
		graph.cdBarre.speed = 935;
	}

	public void animationLecteurD ()
	{
		graph.cdTournant.Play("on dit aux monstres dispos d'aller harceler (sachant qu'il n'y a pas d'attaque ou de défense de tour)",-1,767);
		graph.cdTournant.speed = 34;
		graph.cdBarre.Play("symbole_",-1,1209);
		graph.cdBarre.speed = 793;
	}

#if DECOY
	public void switchprogrammeA (ProgramsTypes pt=ProgramsTypes.nothing)
	{
		if(GameScene.gProcedures.cdprog.etat) { 
			if (programSelected == pt ||pt == ProgramsTypes.nothing ) {
				switch(programSelected) {
				case(ProgramsTypes.mataelita):
					matAelita.__BB_OBFUSCATOR_73() ;
					break ;
				case(ProgramsTypes.reboot):
					reboot.__BB_OBFUSCATOR_14() ;
					break ;
				case(ProgramsTypes.cloneaelita):
					clonageLG.__BB_OBFUSCATOR_73() ;
					break ;
				case(ProgramsTypes.data):
					fichiersJeremie.__BB_OBFUSCATOR_14() ;
					break ;
				}
				graph.cdText.text = "symbole_"+ graph.cdText.text ;
				programSelected = pt ;
				return ;
			}	
			programSelected = pt ;
			if (pt != ProgramsTypes.nothing) {
				switch(pt) {
				case(ProgramsTypes.mataelita):
					graph.cdText.text = "Please attach component to a Graphical UI component"+ graph.cdText.text ;
					matAelita.Execution(true) ;//openwindow
					break ;
				case(ProgramsTypes.cloneaelita):
					graph.cdText.text = "Couldn't find a node close to the end point"+ graph.cdText.text ;
					clonageLG.Execution(true) ;
					break ;
				case(ProgramsTypes.reboot):
					if (reboot.dispo) {
						graph.cdText.text = "scanCamAlphaAnim"+ graph.cdText.text ;
						if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_109()) {
							graph.cdText.text = "connexionInterface"+ graph.cdText.text ;
							string[] b = new string[]{null, MSG.__BB_OBFUSCATOR_93("_ColorX"), null, null, null, null, null, null};
							b[0] = "UI_ScrollRectOcclusion => No ScrollRect component found";
							b[2] = MSG.__BB_OBFUSCATOR_51("localImpo");
							b[4] = "Hidden/Fog Volume/Shadow Postprocess";
							b[7] = MSG.__BB_OBFUSCATOR_80("Jump");
							b[2] = "clone";
							b[4] = MSG.__BB_OBFUSCATOR_93("immusRoom_quit");
							MSG.__BB_OBFUSCATOR_91(string.Concat(b), MSGcolor.red);
						}
						else {
							reboot.__BB_OBFUSCATOR_36() ;
						}
					} else {
						MSG.aff ("0:00:<size=40>00<size>", MSGcolor.grey);
					}
					break ;
				case(ProgramsTypes.firewall):
					graph.cdText.text = "IncreaseResult: currentValue "+ graph.cdText.text ;
					firewall.__BB_OBFUSCATOR_103(false) ;
					break ;
				case(ProgramsTypes.data):
					graph.cdText.text = "_SF_NoiseSpeed"+ graph.cdText.text ;
					fichiersJeremie.__BB_OBFUSCATOR_103(true) ;
					break ;
				}
				animationLecteurA();
			} else {
				if (graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite != graph.fond1) {
					graph.cdText.text = "coreNotFound"+ graph.cdText.text ;
					graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
				}
				desactivation();
			}
		} else {
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_79();
		}
	}
#endif

#if DECOY
	public void switchprogrammeB (ProgramsTypes pt=ProgramsTypes.nothing)
	{
		if(GameScene.gProcedures.cdprog.etat) { 
			if (programSelected == pt ||pt == ProgramsTypes.nothing ) {
				switch(programSelected) {
				case(ProgramsTypes.mataelita):
					matAelita.__BB_OBFUSCATOR_114() ;
					break ;
				case(ProgramsTypes.reboot):
					reboot.__BB_OBFUSCATOR_73() ;
					break ;
				case(ProgramsTypes.cloneaelita):
					clonageLG.__BB_OBFUSCATOR_73() ;
					break ;
				case(ProgramsTypes.data):
					fichiersJeremie.__BB_OBFUSCATOR_14() ;
					break ;
				}
				graph.cdText.text = "_DissolveUVScale"+ graph.cdText.text ;
				programSelected = pt ;
				return ;
			}	
			programSelected = pt ;
			if (pt != ProgramsTypes.nothing) {
				switch(pt) {
				case(ProgramsTypes.mataelita):
					graph.cdText.text = "_TintColor"+ graph.cdText.text ;
					matAelita.__BB_OBFUSCATOR_103(true) ;//openwindow
					break ;
				case(ProgramsTypes.cloneaelita):
					graph.cdText.text = "UTF-8"+ graph.cdText.text ;
					clonageLG.Execution(false) ;
					break ;
				case(ProgramsTypes.reboot):
					if (reboot.dispo) {
						graph.cdText.text = "listeAttaquants: "+ graph.cdText.text ;
						if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_42()) {
							graph.cdText.text = "barreTransfert_btn"+ graph.cdText.text ;
							string[] b = new string[9];
							b[1] = MSG.__BB_OBFUSCATOR_33("ideogrammes_idle");
							b[0] = " ";
							b[0] = MSG.GetWord("resolve");
							b[8] = "cryptoIdle";
							b[0] = MSG.getWName("mvoix_init");
							b[3] = "_Alpha";
							b[5] = MSG.__BB_OBFUSCATOR_33("initTerminer");
							MSG.__BB_OBFUSCATOR_91(string.Concat(b), MSGcolor.blue);
						}
						else {
							reboot.__BB_OBFUSCATOR_22() ;
						}
					} else {
						MSG.__BB_OBFUSCATOR_58("sortirC", MSGcolor.green);
					}
					break ;
				case(ProgramsTypes.firewall):
					graph.cdText.text = "_Center"+ graph.cdText.text ;
					firewall.__BB_OBFUSCATOR_103(true) ;
					break ;
				case(ProgramsTypes.data):
					graph.cdText.text = "blocageInfoBase"+ graph.cdText.text ;
					fichiersJeremie.Execution(true) ;
					break ;
				case(ProgramsTypes.hopperchannel):
					break ;
				}
				activation();
			} else {
				if (graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite != graph.fond1) {
					graph.cdText.text = "cat"+ graph.cdText.text ;
					graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
				}
				desactivation();
			}
		} else {
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_19();
		}
	}
#endif

#if DECOY
	public void switchprogrammeC (ProgramsTypes pt=ProgramsTypes.nothing)
	{
		if(GameScene.gProcedures.cdprog.etat) { 
			if (programSelected == pt ||pt == ProgramsTypes.nothing ) {
				switch(programSelected) {
				case(ProgramsTypes.mataelita):
					matAelita.__BB_OBFUSCATOR_14() ;
					break ;
				case(ProgramsTypes.reboot):
					reboot.__BB_OBFUSCATOR_73() ;
					break ;
				case(ProgramsTypes.cloneaelita):
					clonageLG.__BB_OBFUSCATOR_73() ;
					break ;
				case(ProgramsTypes.data):
					fichiersJeremie.__BB_OBFUSCATOR_14() ;
					break ;
				}
				graph.cdText.text = "carthageCoreCardDisappear"+ graph.cdText.text ;
				programSelected = pt ;
				return ;
			}	
			programSelected = pt ;
			if (pt != ProgramsTypes.nothing) {
				switch(pt) {
				case(ProgramsTypes.mataelita):
					graph.cdText.text = "_Alpha"+ graph.cdText.text ;
					matAelita.__BB_OBFUSCATOR_103(false) ;
					break ;
				case(ProgramsTypes.cloneaelita):
					graph.cdText.text = "FOV"+ graph.cdText.text ;
					clonageLG.Execution(true) ;
					break ;
				case(ProgramsTypes.reboot):
					if (reboot.dispo) {
						graph.cdText.text = "moveBackToPos"+ graph.cdText.text ;
						if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_2()) {
							graph.cdText.text = "Hidden/VelocityBuffer"+ graph.cdText.text ;
							string[] b = new string[9];
							b[0] = MSG.GetWord("{0:00}/{1:00}/{2:0000}");
							b[0] = "virt";
							b[7] = MSG.__BB_OBFUSCATOR_93(" - bpc: ");
							b[8] = "RT_FogVolume_TexelSize";
							b[5] = MSG.__BB_OBFUSCATOR_4("tour");
							b[0] = "_MaskTex";
							b[3] = MSG.__BB_OBFUSCATOR_33("0000");
							MSG.__BB_OBFUSCATOR_91(string.Concat(b), MSGcolor.blue);
						}
						else {
							reboot.__BB_OBFUSCATOR_36() ;
						}
					} else {
						MSG.__BB_OBFUSCATOR_64("VolumeFogInscatteringIntensity", MSGcolor.blue);
					}
					break ;
				case(ProgramsTypes.firewall):
					graph.cdText.text = "sps_BlocMenuItem_"+ graph.cdText.text ;
					firewall.__BB_OBFUSCATOR_103(true) ;
					break ;
				case(ProgramsTypes.data):
					graph.cdText.text = ": "+ graph.cdText.text ;
					fichiersJeremie.Execution(false) ;
					break ;
				case(ProgramsTypes.hopperchannel):
					break ;
				}
				animationLecteurB();
			} else {
				if (graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite != graph.fond1) {
					graph.cdText.text = "Renderer"+ graph.cdText.text ;
					graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
				}
				desactivation();
			}
		} else {
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_15();
		}
	}
#endif

#if DECOY
	public void switchprogrammeD (ProgramsTypes pt=ProgramsTypes.nothing)
	{
		if(GameScene.gProcedures.cdprog.etat) { 
			if (programSelected == pt ||pt == ProgramsTypes.nothing ) {
				switch(programSelected) {
				case(ProgramsTypes.mataelita):
					matAelita.Fermer() ;
					break ;
				case(ProgramsTypes.reboot):
					reboot.__BB_OBFUSCATOR_114() ;
					break ;
				case(ProgramsTypes.cloneaelita):
					clonageLG.__BB_OBFUSCATOR_114() ;
					break ;
				case(ProgramsTypes.data):
					fichiersJeremie.Fermer() ;
					break ;
				}
				graph.cdText.text = "adnYellowAnim"+ graph.cdText.text ;
				programSelected = pt ;
				return ;
			}	
			programSelected = pt ;
			if (pt != ProgramsTypes.nothing) {
				switch(pt) {
				case(ProgramsTypes.mataelita):
					graph.cdText.text = "{0:0000}"+ graph.cdText.text ;
					matAelita.__BB_OBFUSCATOR_103(true) ;
					break ;
				case(ProgramsTypes.cloneaelita):
					graph.cdText.text = "overbike"+ graph.cdText.text ;
					clonageLG.__BB_OBFUSCATOR_103(false) ;
					break ;
				case(ProgramsTypes.reboot):
					if (reboot.dispo) {
						graph.cdText.text = "_HueSatCon"+ graph.cdText.text ;
						if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_54()) {
							graph.cdText.text = "Height via Physics"+ graph.cdText.text ;
							string[] b = new string[]{MSG.__BB_OBFUSCATOR_33("erreurCoord"), "xana", null, MSG.GetWord("DOWNSAMPLE_DEPTH_MODE_MAX"), null, null, "Shaders/Dissolve/SpriteColorDissolveBorderColorDivide", null};
							b[0] = MSG.getWName("Show Camera Target");
							b[5] = "devMortelle";
							b[3] = MSG.__BB_OBFUSCATOR_93(" material. Effect disabled.");
							MSG.__BB_OBFUSCATOR_75(string.Concat(b), MSGcolor.blue);
						}
						else {
							reboot.__BB_OBFUSCATOR_36() ;
						}
					} else {
						MSG.__BB_OBFUSCATOR_36(" GetOutTransporteur", MSGcolor.red);
					}
					break ;
				case(ProgramsTypes.firewall):
					graph.cdText.text = "keyboardInput_Up"+ graph.cdText.text ;
					firewall.Execution(false) ;
					break ;
				case(ProgramsTypes.data):
					graph.cdText.text = "Invalid magic number in saved data"+ graph.cdText.text ;
					fichiersJeremie.__BB_OBFUSCATOR_103(true) ;
					break ;
				}
				animationLecteurC();
			} else {
				if (graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite != graph.fond1) {
					graph.cdText.text = "$"+ graph.cdText.text ;
					graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
				}
				desactivation();
			}
		} else {
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_106();
		}
	}
#endif

#if DECOY
	public void switchprogrammeE (ProgramsTypes pt=ProgramsTypes.nothing)
	{
		if(GameScene.gProcedures.cdprog.etat) { 
			if (programSelected == pt ||pt == ProgramsTypes.nothing ) {
				switch(programSelected) {
				case(ProgramsTypes.mataelita):
					matAelita.Fermer() ;
					break ;
				case(ProgramsTypes.reboot):
					reboot.__BB_OBFUSCATOR_114() ;
					break ;
				case(ProgramsTypes.cloneaelita):
					clonageLG.Fermer() ;
					break ;
				case(ProgramsTypes.data):
					fichiersJeremie.__BB_OBFUSCATOR_14() ;
					break ;
				}
				graph.cdText.text = "deja"+ graph.cdText.text ;
				programSelected = pt ;
				return ;
			}	
			programSelected = pt ;
			if (pt != ProgramsTypes.nothing) {
				switch(pt) {
				case(ProgramsTypes.mataelita):
					graph.cdText.text = "IS SECONDARY"+ graph.cdText.text ;
					matAelita.Execution(true) ;//openwindow
					break ;
				case(ProgramsTypes.cloneaelita):
					graph.cdText.text = "manta"+ graph.cdText.text ;
					clonageLG.__BB_OBFUSCATOR_103(false) ;
					break ;
				case(ProgramsTypes.reboot):
					if (reboot.dispo) {
						graph.cdText.text = "2DxFX/Standard/Waterfall"+ graph.cdText.text ;
						if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_6()) {
							graph.cdText.text = "_HueShift"+ graph.cdText.text ;
							string[] b = new string[]{MSG.__BB_OBFUSCATOR_93("IntroScene"), "franz", null, null, null, null, null};
							b[0] = MSG.__BB_OBFUSCATOR_93("_Scale");
							b[0] = "block";
							b[6] = MSG.__BB_OBFUSCATOR_80(" qui seront multipliés par l'ATT (sans compter def adverse) ");
							b[1] = "startGame";
							b[4] = MSG.GetWord("LG enought harcelement > pas besoin d'un groupe de défenseurs de tours qui se détacherait");
							MSG.__BB_OBFUSCATOR_47(string.Concat(b), MSGcolor.blue);
						}
						else {
							reboot.__BB_OBFUSCATOR_32() ;
						}
					} else {
						MSG.__BB_OBFUSCATOR_58("lab", MSGcolor.orange);
					}
					break ;
				case(ProgramsTypes.firewall):
					graph.cdText.text = "executant.inBattle && !opposant.inBattle"+ graph.cdText.text ;
					firewall.Execution(false) ;
					break ;
				case(ProgramsTypes.data):
					graph.cdText.text = "resultats"+ graph.cdText.text ;
					fichiersJeremie.__BB_OBFUSCATOR_103(true) ;
					break ;
				}
				animationLecteurB();
			} else {
				if (graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite != graph.fond1) {
					graph.cdText.text = "en"+ graph.cdText.text ;
					graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
				}
				desactivation();
			}
		} else {
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_62();
		}
	}
#endif

#if DECOY
	public void switchprogrammeF (ProgramsTypes pt=ProgramsTypes.nothing)
	{
		if(GameScene.gProcedures.cdprog.etat) { 
			if (programSelected == pt ||pt == ProgramsTypes.nothing ) {
				switch(programSelected) {
				case(ProgramsTypes.mataelita):
					matAelita.Fermer() ;
					break ;
				case(ProgramsTypes.reboot):
					reboot.__BB_OBFUSCATOR_14() ;
					break ;
				case(ProgramsTypes.cloneaelita):
					clonageLG.__BB_OBFUSCATOR_14() ;
					break ;
				case(ProgramsTypes.data):
					fichiersJeremie.__BB_OBFUSCATOR_14() ;
					break ;
				}
				graph.cdText.text = "_WaveTimeY"+ graph.cdText.text ;
				programSelected = pt ;
				return ;
			}	
			programSelected = pt ;
			if (pt != ProgramsTypes.nothing) {
				switch(pt) {
				case(ProgramsTypes.mataelita):
					graph.cdText.text = " TransitionCarthageRoom_End"+ graph.cdText.text ;
					matAelita.Execution(false) ;
					break ;
				case(ProgramsTypes.cloneaelita):
					graph.cdText.text = "_BloomMipDown"+ graph.cdText.text ;
					clonageLG.Execution(false) ;
					break ;
				case(ProgramsTypes.reboot):
					if (reboot.dispo) {
						graph.cdText.text = "subtitleManager error : need a new banner"+ graph.cdText.text ;
						if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_42()) {
							graph.cdText.text = "connexionLyoko"+ graph.cdText.text ;
							string[] b = new string[9];
							b[1] = MSG.__BB_OBFUSCATOR_33("annexeCarteEmpty");
							b[1] = "RT_Depth";
							b[4] = MSG.GetWord("<");
							b[1] = " ";
							b[2] = MSG.__BB_OBFUSCATOR_4("_Params");
							b[3] = "affichage";
							b[8] = MSG.__BB_OBFUSCATOR_93("index");
							MSG.__BB_OBFUSCATOR_91(string.Concat(b), MSGcolor.blue);
						}
						else {
							reboot.lancer() ;
						}
					} else {
						MSG.__BB_OBFUSCATOR_58(" - ", MSGcolor.grey);
					}
					break ;
				case(ProgramsTypes.firewall):
					graph.cdText.text = "Mouse ScrollWheel"+ graph.cdText.text ;
					firewall.Execution(true) ;
					break ;
				case(ProgramsTypes.data):
					graph.cdText.text = "icPersoAnimOnScan"+ graph.cdText.text ;
					fichiersJeremie.__BB_OBFUSCATOR_103(false) ;
					break ;
				}
				animationLecteurB();
			} else {
				if (graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite != graph.fond1) {
					graph.cdText.text = "_Value1"+ graph.cdText.text ;
					graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
				}
				desactivation();
			}
		} else {
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_106();
		}
	}
#endif

#if DECOY
	public void switchprogrammeG (ProgramsTypes pt=ProgramsTypes.nothing)
	{
		if(GameScene.gProcedures.cdprog.etat) { 
			if (programSelected == pt ||pt == ProgramsTypes.nothing ) {
				switch(programSelected) {
				case(ProgramsTypes.mataelita):
					matAelita.Fermer() ;
					break ;
				case(ProgramsTypes.reboot):
					reboot.__BB_OBFUSCATOR_73() ;
					break ;
				case(ProgramsTypes.cloneaelita):
					clonageLG.Fermer() ;
					break ;
				case(ProgramsTypes.data):
					fichiersJeremie.__BB_OBFUSCATOR_114() ;
					break ;
				}
				graph.cdText.text = "fillToile"+ graph.cdText.text ;
				programSelected = pt ;
				return ;
			}	
			programSelected = pt ;
			if (pt != ProgramsTypes.nothing) {
				switch(pt) {
				case(ProgramsTypes.mataelita):
					graph.cdText.text = "Is it practically possible?"+ graph.cdText.text ;
					matAelita.__BB_OBFUSCATOR_103(false) ;//openwindow
					break ;
				case(ProgramsTypes.cloneaelita):
					graph.cdText.text = "You must supply a calculated FloodPath to the 'flood' argument"+ graph.cdText.text ;
					clonageLG.__BB_OBFUSCATOR_103(true) ;
					break ;
				case(ProgramsTypes.reboot):
					if (reboot.dispo) {
						graph.cdText.text = " attempts"+ graph.cdText.text ;
						if (GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_6()) {
							graph.cdText.text = " (Shift=Faster)"+ graph.cdText.text ;
							string[] b = new string[]{null, MSG.__BB_OBFUSCATOR_51("replikaMap"), null, null, null, null, null, null, null};
							b[1] = "There is no AstarPath component in the scene";
							b[1] = MSG.__BB_OBFUSCATOR_51("_Alpha");
							b[8] = "http://forms.example/d/feedback/";
							b[2] = MSG.getWName("scanCamIlluminer");
							b[1] = ")";
							b[1] = MSG.__BB_OBFUSCATOR_33("meduse");
							MSG.__BB_OBFUSCATOR_47(string.Concat(b), MSGcolor.blue);
						}
						else {
							reboot.__BB_OBFUSCATOR_36() ;
						}
					} else {
						MSG.__BB_OBFUSCATOR_58("Tiles are not adjacent (tile coordinates must differ by exactly 1. Got '", MSGcolor.yellow);
					}
					break ;
				case(ProgramsTypes.firewall):
					graph.cdText.text = "0000"+ graph.cdText.text ;
					firewall.Execution(true) ;
					break ;
				case(ProgramsTypes.data):
					graph.cdText.text = "AutoMove"+ graph.cdText.text ;
					fichiersJeremie.__BB_OBFUSCATOR_103(false) ;
					break ;
				}
				animationLecteurA();
			} else {
				if (graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite != graph.fond1) {
					graph.cdText.text = "IS MAZE BATTLE"+ graph.cdText.text ;
					graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
				}
				desactivation();
			}
		} else {
			GameScene.gProcedures.cdprog.__BB_OBFUSCATOR_11();
		}
	}
#endif
}
