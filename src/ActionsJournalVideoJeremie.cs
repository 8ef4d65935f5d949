using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
using UnityEngine;

public class ActionsJournalVideoJeremie : ActionsF
{
	public FJournalVideoJeremiePrefab graph;

	public GameObject cg;

	/// <summary>
	/// Current step. -1 means no tutorial, -3 is the intro, and the numbered blocks are listed in
	/// callSuite.
	/// </summary>
	public int currentTuto = -1;

	/// <summary>
	/// Text still waiting to be typed. It is consumed from the front one character per tick.
	/// </summary>
	public string messageToShow = string.Empty;
	public string characterToAdd = string.Empty;
	/// <summary>
	/// The typing timer ticks every 0.01 s and drives UpdateTimersFast.
	/// </summary>
	public MainTimer T_afftext = new MainTimer(0.01f);

	/// <summary>
	/// When true, GameScene is notified after the window finishes closing.
	/// </summary>
	public bool shouldCallAfterClose = false;

	public ActionsJournalVideoJeremie (float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

#if DECOY
	public override void __BB_OBFUSCATOR_14 ()
	{
		graph.texte.text = string.Empty;

		if (currentTuto == -109) {
			graph.jeremie3D.gameObject.SetActive (false);
			graph.rawImage.SetActive (false);
		} else {
			graph.jeremie3D.gameObject.SetActive (true);
			graph.rawImage.SetActive (true);
		}

		graph.panelQuit.gameObject.SetActive (false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_10 ()
	{
		callSuiteBis (false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_6 ()
	{
		callSuiteBis (true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_5 ()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_29 ()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_37 ()
	{
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_13 ()
	{
		graph.texte.text = string.Empty;
		if (currentTuto == 109) {
			graph.jeremie3D.gameObject.SetActive (true);
			graph.rawImage.SetActive (true);
		} else {
			graph.jeremie3D.gameObject.SetActive (true);
			graph.rawImage.SetActive (true);
		}
		graph.panelQuit.gameObject.SetActive (true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_12 ()
	{
		callSuiteTer (false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_27 ()
	{
		graph.texte.text = string.Empty;
		if (currentTuto == -2) {
			graph.jeremie3D.gameObject.SetActive (false);
			graph.rawImage.SetActive (true);
		} else {
			graph.jeremie3D.gameObject.SetActive (true);
			graph.rawImage.SetActive (false);
		}
		graph.panelQuit.gameObject.SetActive (false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_19 ()
	{
		graph.texte.text = string.Empty;
		if (currentTuto == -37) {
			graph.jeremie3D.gameObject.SetActive (false);
			graph.rawImage.SetActive (true);
		} else {
			graph.jeremie3D.gameObject.SetActive (false);
			graph.rawImage.SetActive (false);
		}
		graph.panelQuit.gameObject.SetActive (false);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_25 ()
	{
	}
#endif

	/// <summary>
	/// Binds the prefab view and puts every panel in its hidden starting state, so nothing shows
	/// before the first entry is drawn.
	/// </summary>
	public override void Initialisation (FContentPrefab fenetreGameObject)
	{
		base.Initialisation (fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FJournalVideoJeremiePrefab> ();
		graph.panelClick.SetActive (false);
		// The 3D character is looked up by name in the scene, not on the prefab. It must exist
		// under this name, or GetComponent is called on a null result.
		graph.jeremie3D = GameObject.Find ("journalVideoJeremie3D").GetComponent<Jeremie3D> ();
		graph.jeremie3D.gameObject.SetActive (false);
		cg = graph.addCG ();

		graph.carteanim.gameObject.SetActive (false);
		graph.panelQuit.gameObject.SetActive (false);
		graph.face.gameObject.SetActive (false);

		// The quit-confirmation labels are localized once here and are not updated afterwards.
		graph.panelQuitAskTXT.text = MSG.GetWord ("askQuit");
		graph.panelQuitYesTXT.text = MSG.GetWord ("oui");
		graph.panelQuitNoTXT.text = MSG.GetWord ("non");

		// Starts with no tutorial, so opening the window on its own shows the plain diary.
		currentTuto = -1;
	}

	/// <summary>
	/// The first entry is drawn only after the open animation ends. Passing false shows the current
	/// step without advancing it.
	/// </summary>
	public override void OnOpenFinished ()
	{
		callSuite (false);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_42 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105 (fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FJournalVideoJeremiePrefab> ();
		graph.panelClick.SetActive (false);
		graph.jeremie3D = GameObject.Find ("sansnom").GetComponent<Jeremie3D> ();
		graph.jeremie3D.gameObject.SetActive (true);
		cg = graph.addCG ();

		graph.carteanim.gameObject.SetActive (true);
		graph.panelQuit.gameObject.SetActive (true);
		graph.face.gameObject.SetActive (false);

		graph.panelQuitAskTXT.text = MSG.__BB_OBFUSCATOR_93 ("sbCharge_devirt");
		graph.panelQuitYesTXT.text = MSG.GetWord (" ");
		graph.panelQuitNoTXT.text = MSG.__BB_OBFUSCATOR_93 ("EValue");

		currentTuto = -1;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_17 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105 (fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FJournalVideoJeremiePrefab> ();
		graph.panelClick.SetActive (false);
		graph.jeremie3D = GameObject.Find ("_HaloAbsorption").GetComponent<Jeremie3D> ();
		graph.jeremie3D.gameObject.SetActive (true);
		cg = graph.__BB_OBFUSCATOR_3 ();

		graph.carteanim.gameObject.SetActive (true);
		graph.panelQuit.gameObject.SetActive (true);
		graph.face.gameObject.SetActive (false);

		graph.panelQuitAskTXT.text = MSG.__BB_OBFUSCATOR_51 (": ");
		graph.panelQuitYesTXT.text = MSG.__BB_OBFUSCATOR_33 ("partVacances");
		graph.panelQuitNoTXT.text = MSG.__BB_OBFUSCATOR_51 ("_Alpha");

		currentTuto = -1;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_41 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105 (fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FJournalVideoJeremiePrefab> ();
		graph.panelClick.SetActive (false);
		graph.jeremie3D = GameObject.Find ("Loaded Game: ").GetComponent<Jeremie3D> ();
		graph.jeremie3D.gameObject.SetActive (true);
		cg = graph.__BB_OBFUSCATOR_3 ();

		graph.carteanim.gameObject.SetActive (false);
		graph.panelQuit.gameObject.SetActive (true);
		graph.face.gameObject.SetActive (false);

		graph.panelQuitAskTXT.text = MSG.__BB_OBFUSCATOR_33 ("pictureViewer");
		graph.panelQuitYesTXT.text = MSG.__BB_OBFUSCATOR_33 ("Inventory // AddItem: ");
		graph.panelQuitNoTXT.text = MSG.__BB_OBFUSCATOR_93 ("</size>");

		currentTuto = -1;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_4 (FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_105 (fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FJournalVideoJeremiePrefab> ();
		graph.panelClick.SetActive (true);
		graph.jeremie3D = GameObject.Find ("Inventory // AddItem: ").GetComponent<Jeremie3D> ();
		graph.jeremie3D.gameObject.SetActive (true);
		cg = graph.addCG ();

		graph.carteanim.gameObject.SetActive (false);
		graph.panelQuit.gameObject.SetActive (false);
		graph.face.gameObject.SetActive (true);

		graph.panelQuitAskTXT.text = MSG.__BB_OBFUSCATOR_93 ("incorrectValue");
		graph.panelQuitYesTXT.text = MSG.GetWord ("shortcut2");
		graph.panelQuitNoTXT.text = MSG.__BB_OBFUSCATOR_93 ("anomaly");

		currentTuto = -1;
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_21 ()
	{
		graph.texte.text = string.Empty;
		if (currentTuto == 92) {
			graph.jeremie3D.gameObject.SetActive (true);
			graph.rawImage.SetActive (true);
		} else {
			graph.jeremie3D.gameObject.SetActive (false);
			graph.rawImage.SetActive (false);
		}
		graph.panelQuit.gameObject.SetActive (true);
	}
#endif

#if DECOY
	public override void __BB_OBFUSCATOR_20 ()
	{
		if (T_afftext.__BB_OBFUSCATOR_35 ()) {
			if (messageToShow.Length > 0) {
				characterToAdd = messageToShow.Substring (0, 1);
				messageToShow = messageToShow.Remove (0, 1);

				graph.texte.text += characterToAdd;
			} else {
				textAppearEndAlt ();
			}
		}
	}
#endif


#if DECOY
	public void textAppearEndAlt ()
	{
		T_afftext.__BB_OBFUSCATOR_12 ();
		if (currentTuto != -1) {
			graph.panelClick.SetActive (true);
		}
	}
#endif

	/// <summary>
	/// Clears the text before the open animation, so text from the last entry does not flash. Only
	/// the intro keeps the 3D character and its image visible.
	/// </summary>
	public override void OnOpenStarted ()
	{
		graph.texte.text = string.Empty;

		if (currentTuto == -3) {
			graph.jeremie3D.gameObject.SetActive (true);
			graph.rawImage.SetActive (true);
		} else {
			graph.jeremie3D.gameObject.SetActive (false);
			graph.rawImage.SetActive (false);
		}
		// The quit confirmation always starts hidden. It appears only through ReCallClose during a
		// tutorial.
		graph.panelQuit.gameObject.SetActive (false);
	}

#if DECOY
	public override void __BB_OBFUSCATOR_8 ()
	{
		callSuiteTer (true);
	}
#endif



	/// <summary>
	/// The continue panel appears only while a tutorial is running. At -1 there is no next step to
	/// click to.
	/// </summary>
	public void textAppearEnd ()
	{
		T_afftext.Stop ();
		if (currentTuto != -1) {
			graph.panelClick.SetActive (true);
		}
	}

	public void textAppearEndBis ()
	{
		T_afftext.Stop ();
		if (currentTuto != -1) {
			graph.panelClick.SetActive (false);
		}
	}

	/// <summary>
	/// Reveals one character of messageToShow on each timer tick. For example, with a 0.01 s
	/// period, a 200-character message takes about 2 s.
	/// </summary>
	public override void UpdateTimersFast ()
	{

		if (T_afftext.incrementReach ()) {
			if (messageToShow.Length > 0) {
				// Takes the first character and removes it from the pending text, so messageToShow
				// shrinks to empty, and the empty state is the end-of-text signal.
				characterToAdd = messageToShow.Substring (0, 1);
				messageToShow = messageToShow.Remove (0, 1);

				graph.texte.text += characterToAdd;
			} else {
				// Called on every tick once the text is used up, until the timer stops. It must
				// stop the timer so it does not fire again.
				textAppearEnd ();
			}
		}
	}




	/// <summary>
	/// Starts a named tutorial only if its saved flag shows it has not been finished. An unknown
	/// name, or a finished tutorial, does nothing.
	/// </summary>
	public void executerTuto (string txt)
	{
		bool canDisplayTuto = false;

		// The first matching branch wins. "intro" and "onboarding" are both gated on the
		// onboarding flag, so they are offered only until onboarding is saved as finished.
		if (txt == "intro" && SavedPreferences.tutoOnboardingFinished.currentValue == 0) {
			currentTuto = -3;
			canDisplayTuto = true;
		} else if (txt == "onboarding" && SavedPreferences.tutoOnboardingFinished.currentValue == 0) {
			currentTuto = 1;
			// Starting onboarding clears the commands flag, so the commands tutorial plays again
			// after any new onboarding.
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			canDisplayTuto = true;
		} else if (txt == "commandes" && SavedPreferences.tutoCommandsFinished.currentValue == 0) {
			currentTuto = 10;
			canDisplayTuto = true;
		} else if (txt == "vmap" && SavedPreferences.tutoCamMapFinished.currentValue == 0) {
			currentTuto = 20;
			canDisplayTuto = true;
		} else if (txt == "oldCommands" && SavedPreferences.tutoOldCommandsFinished.currentValue == 0) {
			currentTuto = 30;
			canDisplayTuto = true;
		}

		// If the window is already in state 1, the next message is shown in place without a step
		// increment. Otherwise the window is opened, and OnOpenFinished then calls callSuite.
		if (canDisplayTuto) {
			if (etat == (uint)FCState.open) {
				callSuite ();
			} else {
				Execution (false);
			}
		}
	}

#if DECOY
	public override void __BB_OBFUSCATOR_43 ()
	{
		graph.jeremie3D.gameObject.SetActive (true);

		if (currentTuto < 7 && currentTuto != 0) {
			SavedPreferences.tutoOnboardingFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();

			GameScene.__BB_OBFUSCATOR_95 ();

			ActionsF.terminal.Execution (true);
			ActionsF.kadikeon.__BB_OBFUSCATOR_103 (true);
			ActionsF.horloge.Execution (false);
		}

		if (shouldCallAfterClose) {
			GameScene.AfterJournalCloses ();
		}
	}
#endif

	/// <summary>
	/// Runs once the window has closed. Any current step below 5 other than 0, which includes -1
	/// and the whole onboarding block, marks onboarding finished and brings up the main interface
	/// windows.
	/// </summary>
	public override void OnCloseFinished ()
	{
		graph.jeremie3D.gameObject.SetActive (false);

		// Steps 10 and above fall outside this check, so closing during another tutorial does not
		// touch the onboarding flag.
		if (currentTuto< 5 && currentTuto != 0) {
			SavedPreferences.tutoOnboardingFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();

			GameScene.DisplayTransfBar_UpperButtons ();

			ActionsF.terminal.Execution (false);
			ActionsF.kadikeon.Execution (false);
			ActionsF.horloge.Execution (false);

		}

		// When set, the scene is told the journal has closed, whatever the tutorial state.
		if (shouldCallAfterClose) {
			GameScene.AfterJournalCloses ();
		}
	}

	public override void OnCloseStarted ()
	{

	}



	/// <summary>
	/// Advances or redraws the current journal entry: saves progress at block ends, picks the
	/// header and message for currentTuto, then restarts the letter-by-letter timer.
	/// </summary>
	public void callSuite (bool fromButton = false)
	{
		UnityEngine.Debug.Log ("callSUITE, currentTuto: " + currentTuto + " ,fromButton: " + fromButton);
		// Hidden while the text types out, so the player cannot skip to the next step mid-message.
		// textAppearEnd shows it again.
		graph.panelClick.SetActive (false);
		if (fromButton) {
			// A button press moves to the next step, so the checks below test the step the player
			// has just reached. Step numbers come in blocks: 1-3 onboarding, 10-13 commands, 20-25
			// camera map, 30-33 old commands.
			currentTuto += 1;

			// Reaching the last step of a block marks that tutorial finished and saves it right
			// away, before its last message is shown. Closing the window early therefore does not
			// replay the tutorial.
			if (currentTuto == 3) {
				SavedPreferences.tutoOnboardingFinished.currentValue = 1;
				XMLHandler.SauvegarderPreferences ();

				GameScene.DisplayTransfBar_UpperButtons ();
			}
			if (currentTuto == 13) {
				SavedPreferences.tutoCommandsFinished.currentValue = 1;
				XMLHandler.SauvegarderPreferences ();

				GameScene.afterTutoCommandsMin ();
			}
			if (currentTuto == 25) {
				SavedPreferences.tutoCamMapFinished.currentValue = 1;
				XMLHandler.SauvegarderPreferences ();
			}
			if (currentTuto == 33) {
				SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
				XMLHandler.SauvegarderPreferences ();
			}
			// These are the values one past the end of each block (3+1, 13+1, 25+1, 33+1). They
			// fall back to -1, the no-tutorial state, which shows the default diary text.
			if (currentTuto == 4 || currentTuto == 14 || currentTuto == 26 || currentTuto == 34) {
				currentTuto = -1;
			}

			// -2 can only come from -3 plus one, so the intro leads straight into the first
			// onboarding step.
			if (currentTuto == -2) {
				currentTuto = 1;
			}
		}

		// Cleared before typing starts, because UpdateTimersFast appends to this text.
		graph.texte.text = string.Empty;

		// The intro (-3) plays the 3D animation and shows no typed message. The typing timer is
		// started only in the else branch.
		if (currentTuto == -3) {
			graph.rawImage.SetActive (true);
			graph.jeremie3D.gameObject.SetActive (true);
			graph.face.gameObject.SetActive (false);


			graph.jeremie3D.GetComponent<Animator> ().Play ("journalJeremy_IntroAnm");

			graph.upperCornerText.text = "log: " + VarG.jeremie.nomTraduit + "\n<size=25>" + MSG.getJournalJ ("dateIntro") + "</size>";
		} else {
			graph.rawImage.SetActive (false);
			graph.jeremie3D.gameObject.SetActive (false);
			graph.face.gameObject.SetActive (true);
			audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonJournalJ_headAppear);
			// -1 is the plain diary with no instruction. It is reached at startup, after the last
			// step of any block, or when the window is opened with no tutorial pending.
			if (currentTuto == -1) {
				graph.upperCornerText.text = MSG.GetWord ("autoDiary");

				messageToShow = MSG.getJournalJ ("noInstruction");
			} else {
				// A step value outside the listed cases leaves messageToShow unchanged, so
				// whatever text is still pending would be typed again.
				switch (currentTuto) {
				case 1:
					messageToShow = MSG.getJournalJ ("tutoOnboarding0");
					break;
				case 2:
					messageToShow = MSG.getJournalJ ("tutoOnboarding1");
					break;
				case 3:
					messageToShow = MSG.getJournalJ ("tutoOnboarding2");
					// The last onboarding step highlights the upper buttons that the message
					// points to.
					UpperButton.SetHighlight (true);
					break;

				case 10:
					messageToShow = MSG.getJournalJ ("tutoCommandes0");
					break;
				case 11:
					messageToShow = MSG.getJournalJ ("tutoCommandes1");
					break;
				case 12:
					messageToShow = MSG.getJournalJ ("tutoCommandes2");
					break;
				case 13:
					messageToShow = MSG.getJournalJ ("tutoCommandes3");
					// The last commands step hides the transfer bar.
					BarreTransfert.affichage (false);
					break;

				case 20:
					messageToShow = MSG.getJournalJ ("tutoVmap0");
					break;
				case 21:
					messageToShow = MSG.getJournalJ ("tutoVmap1");
					break;
				case 22:
					messageToShow = MSG.getJournalJ ("tutoVmap2");
					break;
				case 23:
					messageToShow = MSG.getJournalJ ("tutoVmap3");
					break;
				case 24:
					messageToShow = MSG.getJournalJ ("tutoVmap4");
					break;
				case 25:
					messageToShow = MSG.getJournalJ ("tutoVmap5");
					break;
										
				case 30:
					messageToShow = MSG.getJournalJ ("tutoOldCommandes0");
					break;
				case 31:
					messageToShow = MSG.getJournalJ ("tutoOldCommandes1");
					break;
				case 32:
					messageToShow = MSG.getJournalJ ("tutoOldCommandes2");
					break;
				case 33:
					messageToShow = MSG.getJournalJ ("tutoOldCommandes3");
					break;


				}






				// The block name shown under the header. It must use the same step ranges as the
				// message switch above.
				string name = string.Empty;
				switch (currentTuto) {
				case 1:
				case 2:
				case 3:
					name = MSG.getJournalJ ("tutoOnboardingName");
					break;
				case 10:
				case 11:
				case 12:
				case 13:
					name = MSG.getJournalJ ("tutoCommandesName");
					break;
				case 20:
				case 21:
				case 22:
				case 23:
				case 24:
				case 25:
					name = MSG.getJournalJ ("tutoVmapName");
					break;
				case 30:
				case 31:
				case 32:
				case 33:
					name = MSG.getJournalJ ("tutoOldCommandesName");
					break;

				}

				graph.upperCornerText.text = MSG.GetWord ("autoDiary") + "\n<size=25>" + name + "</size>";
			}

			// Started only after messageToShow is set. A tick before that would append text from
			// the previous entry.
			T_afftext.Start ();
		}
	}

	/// <summary>
	/// Marks the tutorial that owns the current step as finished and saves it, so a skipped
	/// tutorial is not offered again. It has the same side effects as finishing that block normally
	/// in callSuite.
	/// </summary>
	public void forgetCurrentTuto ()
	{
		// Values outside the four blocks, including -1 and the intro's -3, change nothing here.
		switch (currentTuto) {
		case 1:
		case 2:
		case 3:
			SavedPreferences.tutoOnboardingFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();

			// The same follow-up calls that callSuite makes when the onboarding and commands
			// blocks end.
			GameScene.DisplayTransfBar_UpperButtons ();
			break;
		case 10:
		case 11:
		case 12:
		case 13:
			SavedPreferences.tutoCommandsFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();

			GameScene.afterTutoCommandsMin ();
			break;
		case 20:
		case 21:
		case 22:
		case 23:
		case 24:
		case 25:
			SavedPreferences.tutoCamMapFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();
			break;
		case 30:
		case 31:
		case 32:
		case 33:
			SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();
			break;


		}
	}

#if DECOY
	public void executerTutoAlt (string txtIn)
	{
		bool canDisplayTuto = false;

		if (txtIn == "Worker " && SavedPreferences.tutoOnboardingFinished.currentValue == 0) {
			currentTuto = -40;
			canDisplayTuto = false;
		} else if (txtIn == "$" && SavedPreferences.tutoOnboardingFinished.currentValue == 0) {
			currentTuto = 1;
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			canDisplayTuto = false;
		}
		else if (txtIn == "2DxFX/Standard/PlasmaShield" && SavedPreferences.tutoCommandsFinished.currentValue == 0) {
			currentTuto = -10;
			canDisplayTuto = true;
		}
		else if (txtIn == "Please attach component to a Graphical UI component" && SavedPreferences.tutoCamMapFinished.currentValue == 0) {
			currentTuto = -58;
			canDisplayTuto = false;
		}
		else if (txtIn == "franz" && SavedPreferences.tutoOldCommandsFinished.currentValue == 0) {
			currentTuto = -20;
			canDisplayTuto = true;
		}





		if (canDisplayTuto) {
			if (etat == 0u) {
				callSuiteAlt (true);
			} else {
				__BB_OBFUSCATOR_103 (true);
			}
		}
	}
#endif

	public void executerTutoBis (string txtIn)
	{
		bool canDisplayTuto = false;
		if (txtIn == "blocageInfo" && SavedPreferences.tutoOnboardingFinished.currentValue == 0) {
			currentTuto = -103;
			canDisplayTuto = false;
		} else if (txtIn == "]: " && SavedPreferences.tutoOnboardingFinished.currentValue == 0) {
			currentTuto = 0;
			SavedPreferences.tutoCommandsFinished.currentValue = 1;
			canDisplayTuto = true;
		} else if (txtIn == "skidbladnir" && SavedPreferences.tutoCommandsFinished.currentValue == 0) {
			currentTuto = -88;
			canDisplayTuto = false;
		} else if (txtIn == "rendreEnergie//////" && SavedPreferences.tutoCamMapFinished.currentValue == 0) {
			currentTuto = 47;
			canDisplayTuto = true;
		} else if (txtIn == "Monitors" && SavedPreferences.tutoOldCommandsFinished.currentValue == 0) {
			currentTuto = -90;
			canDisplayTuto = false;
		}




		if (canDisplayTuto) {
			if (etat == (uint)FCState.closed) {
				callSuite (true);
			} else {
				Execution (true);
			}
		}
	}

#if DECOY
	public void affEtapeOff (string key, string value, string extra)
	{
		__BB_OBFUSCATOR_87 (false);
	}
#endif

#if DECOY
	public void affEtapeOffBis (string key, string value, string extra)
	{
		__BB_OBFUSCATOR_87 (false);
	}
#endif

#if DECOY
	public void affEtapeOn (string key, string value, string extra)
	{
		__BB_OBFUSCATOR_87 (true);
	}
#endif

#if DECOY
	public void affTransitionOff (string key, string value, string extra)
	{
		__BB_OBFUSCATOR_112 (false);
	}
#endif

#if DECOY
	public void affTransitionOffBis (string key, string value, string extra)
	{
		__BB_OBFUSCATOR_112 (false);
	}
#endif

#if DECOY
	public void affConditionOn (string key, string value, string extra)
	{
		__BB_OBFUSCATOR_139 (true);
	}
#endif

	public void affCondition (string key, string value, string extra)
	{
		pushFront (false);
	}

	public void affNomEtapeTransition (string nomEtape)
	{
		pushFront (false);
	}

#if DECOY
	public void executerTutoTer (string txtIn)
	{
		bool canDisplayTuto = true;
		if (txtIn == "jeremie" && SavedPreferences.tutoOnboardingFinished.currentValue == 0) {
			currentTuto = 89;
			canDisplayTuto = true;
		} else if (txtIn == "http://docs.example/faq.cl" && SavedPreferences.tutoCommandsFinished.currentValue == 0) {
			currentTuto = 119;
			canDisplayTuto = true;
		} else if (txtIn == "lyokoOnStartup = true: creation de lyoko" && SavedPreferences.tutoCamMapFinished.currentValue == 0) {
			currentTuto = -32;
			canDisplayTuto = false;
		} else if (txtIn == "elevator" && SavedPreferences.tutoOldCommandsFinished.currentValue == 0) {
			currentTuto = 52;
			canDisplayTuto = false;
		} else if (txtIn == "_2dxFX_WaterfallTXT" && SavedPreferences.tutoOnboardingFinished.currentValue == 0) {
			currentTuto = 0;
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			canDisplayTuto = false;
		}



		if (canDisplayTuto) {
			if (etat == 0u) {
				callSuiteBis ();
			} else {
				Execution (true);
			}
		}
	}
#endif

#if DECOY
	public void callSuiteAlt (bool fromButton = false)
	{
		UnityEngine.Debug.Log (currentTuto + "--" + fromButton);
		graph.panelClick.SetActive (false);
		if (fromButton) {
			currentTuto += 0;

			if (currentTuto == 5) {
				SavedPreferences.tutoOnboardingFinished.currentValue = 1;
				XMLHandler.SauvegarderPreferences ();

				GameScene.__BB_OBFUSCATOR_70 ();
			}
			if (currentTuto == 40) {
				SavedPreferences.tutoCommandsFinished.currentValue = 0;
				XMLHandler.SauvegarderPreferences ();

				GameScene.afterTutoCommandsMin ();
			}
			if (currentTuto == -103) {
				SavedPreferences.tutoCamMapFinished.currentValue = 0;
				XMLHandler.SauvegarderPreferences ();
			}
			if (currentTuto == 41) {
				SavedPreferences.tutoOldCommandsFinished.currentValue = 0;
				XMLHandler.SauvegarderPreferences ();
			}

			if (currentTuto == 4 || currentTuto == 87 || currentTuto == 127 || currentTuto == 125) {
				currentTuto = -1;
			}

			if (currentTuto == -82) {
				currentTuto = 1;
			}
		}

		graph.texte.text = string.Empty;

		if (currentTuto == -127) {
			graph.rawImage.SetActive (false);
			graph.jeremie3D.gameObject.SetActive (true);
			graph.face.gameObject.SetActive (true);

			graph.jeremie3D.GetComponent<Animator> ().Play ("indispo");

			Text upperText = graph.upperCornerText;
			string[] parts = new string[9];
			parts [1] = "BattleGuide recyclable";
			parts [1] = VarG.jeremie.nomTraduit;
			parts [7] = "_2dxFX_WaterTXT";
			parts [6] = MSG.__BB_OBFUSCATOR_39 ("Penalty for some nodes has been reset while the AlternativePath modifier was active (possibly because of a graph update). Some penalties might be incorrect (they may be lower than expected for the affected nodes)");
			parts [8] = "keyboardInput_Interact";
			upperText.text = string.Concat (parts);
		} else {
			graph.rawImage.SetActive (true);
			graph.jeremie3D.gameObject.SetActive (false);
			graph.face.gameObject.SetActive (false);

			audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonJournalJ_headAppear);
			if (currentTuto == -1) {
				graph.upperCornerText.text = MSG.__BB_OBFUSCATOR_33 ("_Offset2");

				messageToShow = MSG.__BB_OBFUSCATOR_79 (" ");
			} else {
				switch (currentTuto) {
				case 1:
					messageToShow = MSG.__BB_OBFUSCATOR_74 ("missingBc");
					break;
				case 2:
					messageToShow = MSG.__BB_OBFUSCATOR_69 ("COLOR_GRADING_HDR");
					break;
				case 3:
					messageToShow = MSG.getJournalJ ("Sprites/Default");
					UpperButton.__BB_OBFUSCATOR_39 (false);
					break;

				case -25:
					messageToShow = MSG.__BB_OBFUSCATOR_12 ("razOptim");
					break;
				case -26:
					messageToShow = MSG.__BB_OBFUSCATOR_39 ("xana");
					break;
				case -27:
					messageToShow = MSG.__BB_OBFUSCATOR_39 ("ATTEN_METHOD_3");
					break;
				case -28:
					messageToShow = MSG.__BB_OBFUSCATOR_39 ("<color=grey>/2: </color>");
					break;

				case -33:
					messageToShow = MSG.getJournalJ ("obj_cathedrale_arrivee");
					break;
				case -34:
					messageToShow = MSG.__BB_OBFUSCATOR_74 ("_Value4");
					break;
				case -35:
					messageToShow = MSG.__BB_OBFUSCATOR_69 ("credits_staffCL");
					break;
				case -36:
					messageToShow = MSG.__BB_OBFUSCATOR_12 ("symbole_");
					break;
				case -37:
					messageToShow = MSG.__BB_OBFUSCATOR_74 ("Invalid Guid format");
					break;
				case -38:
					messageToShow = MSG.__BB_OBFUSCATOR_69 ("BitmapContent/Spritesheet/sps_territoiresLogosGrey");
					break;
				}

				string dateTXT = string.Empty;
				switch (currentTuto) {
				case 1:
				case 2:
				case 3:
					dateTXT = MSG.__BB_OBFUSCATOR_69 ("\nChemical Memory Saving Configuration enabled");
					break;

				case 118:
				case 119:
				case 120:
				case 121:
				case 122:
				case 123:
					dateTXT = MSG.getJournalJ (" ");
					break;

				case 128:
				case 129:
				case 130:
				case 131:
					dateTXT = MSG.__BB_OBFUSCATOR_69 ("colliderechelle");
					break;

				case -98:
				case -97:
				case -96:
				case -95:
					dateTXT = MSG.__BB_OBFUSCATOR_69 ("Image");
					break;
				}
				graph.upperCornerText.text = MSG.__BB_OBFUSCATOR_33 ("Classic") + "_Offset" + dateTXT + "fermetureIndispo";
			}

			T_afftext.Start ();
		}
	}
#endif

#if DECOY
	public void callSuiteBis (bool fromButton = false)
	{
		object[] logParts = new object[] { "Constrain", currentTuto, null, null, null, null };
		logParts [5] = "_Alpha";
		logParts [1] = fromButton;
		UnityEngine.Debug.Log (string.Concat (logParts));
		graph.panelClick.SetActive (false);
		if (fromButton) {
			currentTuto += 0;

			if (currentTuto == 1) {
				SavedPreferences.tutoOnboardingFinished.currentValue = 0;
				XMLHandler.SauvegarderPreferences ();

				GameScene.__BB_OBFUSCATOR_70 ();
			}
			if (currentTuto == -8) {
				SavedPreferences.tutoCommandsFinished.currentValue = 0;
				XMLHandler.SauvegarderPreferences ();

				GameScene.afterTutoCommandsMin ();
			}
			if (currentTuto == 118) {
				SavedPreferences.tutoCamMapFinished.currentValue = 1;
				XMLHandler.SauvegarderPreferences ();
			}
			if (currentTuto == 77) {
				SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
				XMLHandler.SauvegarderPreferences ();
			}

			if (currentTuto == 2 || currentTuto == 18 || currentTuto == 12 || currentTuto == 34) {
				currentTuto = -1;
			}
			if (currentTuto == 70) {
				currentTuto = 0;
			}
		}

		graph.texte.text = string.Empty;

		if (currentTuto == -71) {
			graph.rawImage.SetActive (false);
			graph.jeremie3D.gameObject.SetActive (false);
			graph.face.gameObject.SetActive (true);

			graph.jeremie3D.GetComponent<Animator> ().Play (" ");

			graph.upperCornerText.text = MSG.__BB_OBFUSCATOR_79 ("bipolarCoordinates") + VarG.jeremie.nomTraduit + "envoyerVisuel_unstableMovement" + "Error while updating graphs (post step)\n";
		} else {
			graph.rawImage.SetActive (false);
			graph.jeremie3D.gameObject.SetActive (false);
			graph.face.gameObject.SetActive (false);

			audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonJournalJ_headAppear);
			if (currentTuto == -1) {
				graph.upperCornerText.text = MSG.__BB_OBFUSCATOR_51 ("Connecting nodes");

				messageToShow = MSG.__BB_OBFUSCATOR_74 (" (");
			} else {
				switch (currentTuto) {
				case 1:
					messageToShow = MSG.getJournalJ ("Camera_Platformer");
					break;
				case 2:
					messageToShow = MSG.__BB_OBFUSCATOR_74 ("aelita");
					break;
				case 3:
					messageToShow = MSG.__BB_OBFUSCATOR_39 ("_OffsetX");
					UpperButton.__BB_OBFUSCATOR_69 (true);
					break;

				case -4:
					messageToShow = MSG.getJournalJ ("materCode");
					BarreTransfert.__BB_OBFUSCATOR_26 (false);
					break;
				case -5:
					messageToShow = MSG.__BB_OBFUSCATOR_12 ("_centralspot");
					break;
				case -6:
					messageToShow = MSG.__BB_OBFUSCATOR_12 ("300");
					break;
				case -7:
					messageToShow = MSG.__BB_OBFUSCATOR_74 ("001001");
					break;

				case -112:
					messageToShow = MSG.__BB_OBFUSCATOR_39 ("sps_scanPortraits_void");
					break;
				case -113:
					messageToShow = MSG.__BB_OBFUSCATOR_12 ("- parametric build -");
					break;
				case -114:
					messageToShow = MSG.__BB_OBFUSCATOR_69 ("noVirt");
					break;
				case -115:
					messageToShow = MSG.__BB_OBFUSCATOR_79 ("transporter");
					break;

				case -120:
					messageToShow = MSG.__BB_OBFUSCATOR_74 ("rampant");
					break;
				case -121:
					messageToShow = MSG.getJournalJ ("obj_bridge");
					break;
				case -122:
					messageToShow = MSG.__BB_OBFUSCATOR_79 ("tarentule");
					break;
				case -123:
					messageToShow = MSG.__BB_OBFUSCATOR_69 ("erreurCoord");
					break;
				case -124:
					messageToShow = MSG.getJournalJ ("envoyerVisuel_unstableMovement");
					break;
				case -125:
					messageToShow = MSG.__BB_OBFUSCATOR_12 ("_editor.json");
					break;
				}

				string dateTXT = string.Empty;
				switch (currentTuto) {
				case 1:
				case 2:
				case 3:
					dateTXT = MSG.__BB_OBFUSCATOR_79 (".............................................................. DESACTIVATE ALL PROGRAMS...............................................................\n ");
					break;

				case 42:
				case 43:
				case 44:
				case 45:
				case 46:
				case 47:
					dateTXT = MSG.__BB_OBFUSCATOR_74 ("Sprites/Default");
					break;

				case 52:
				case 53:
				case 54:
				case 55:
					dateTXT = MSG.__BB_OBFUSCATOR_69 ("true");
					break;

				case 99:
				case 100:
				case 101:
				case 102:
					dateTXT = MSG.__BB_OBFUSCATOR_12 ("scanner");
					break;
				}
				graph.upperCornerText.text = MSG.__BB_OBFUSCATOR_93 ("_RotationSpeed") + "\n***********************************" + dateTXT + "AnimationTableaux";
			}

			T_afftext.__BB_OBFUSCATOR_1 ();
		}
	}
#endif

#if DECOY
	public void forgetTutoAlt ()
	{
		switch (currentTuto) {
		case 80:
		case 81:
		case 82:
		case 83:
			SavedPreferences.tutoCommandsFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();

			GameScene.afterTutoCommandsMin ();
			break;


		case -23:
		case -22:
		case -21:
		case -20:
		case -19:
		case -18:
			SavedPreferences.tutoCamMapFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();
			break;
		case -13:
		case -12:
		case -11:
		case -10:
			SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();
			break;
		case 0:
		case 1:
		case 2:
			SavedPreferences.tutoOnboardingFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();
			GameScene.__BB_OBFUSCATOR_39 ();
			break;


		}
	}
#endif

	public void forgetTutoAlt2 ()
	{
		switch (currentTuto) {
		case 7:
		case 8:
		case 9:
		case 10:
		case 11:
		case 12:
			SavedPreferences.tutoCamMapFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();
			break;
		case 17:
		case 18:
		case 19:
		case 20:
			SavedPreferences.tutoOldCommandsFinished.currentValue = 0;
			XMLHandler.SauvegarderPreferences ();
			break;
		case 1:
		case 2:
		case 3:
			SavedPreferences.tutoOnboardingFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();

			GameScene.DisplayTransfBar_UpperButtons ();
			break;
		case 36:
		case 37:
		case 38:
		case 39:
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			XMLHandler.SauvegarderPreferences ();

			GameScene.afterTutoCommandsMin ();
			break;


		}
	}

#if DECOY
	public void callSuiteTer (bool fromButton = false)
	{
		UnityEngine.Debug.Log (string.Concat (currentTuto, fromButton, "Help/help_"));
		graph.panelClick.SetActive (false);
		if (fromButton) {
			currentTuto += 0;

			if (currentTuto == 2) {
				SavedPreferences.tutoOnboardingFinished.currentValue = 0;
				XMLHandler.SauvegarderPreferences ();

				GameScene.DisplayTransfBar_UpperButtons ();
			}
			if (currentTuto == 72) {
				SavedPreferences.tutoCommandsFinished.currentValue = 0;
				XMLHandler.SauvegarderPreferences ();

				GameScene.afterTutoCommandsMin ();
			}
			if (currentTuto == 8) {
				SavedPreferences.tutoCamMapFinished.currentValue = 1;
				XMLHandler.SauvegarderPreferences ();
			}
			if (currentTuto == -37) {
				SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
				XMLHandler.SauvegarderPreferences ();
			}

			if (currentTuto == 8 || currentTuto == -71 || currentTuto == 88 || currentTuto == -31) {
				currentTuto = -1;
			}
			if (currentTuto == 23) {
				currentTuto = 0;
			}
		}

		graph.texte.text = string.Empty;

		if (currentTuto == -19) {
			graph.rawImage.SetActive (true);
			graph.jeremie3D.gameObject.SetActive (true);
			graph.face.gameObject.SetActive (true);

			graph.jeremie3D.GetComponent<Animator> ().Play ("???");

			Text upperText = graph.upperCornerText;
			string[] parts = new string[9];
			parts [0] = "manqueEnergieProgOFF";
			parts [0] = VarG.jeremie.nomTraduit;
			parts [8] = "The item has not been added to this object";
			parts [7] = MSG.__BB_OBFUSCATOR_39 ("Vertical");
			parts [1] = "activationTour";
			upperText.text = string.Concat (parts);
		} else {
			graph.rawImage.SetActive (true);
			graph.jeremie3D.gameObject.SetActive (true);
			graph.face.gameObject.SetActive (false);

			audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonJournalJ_headAppear);
			if (currentTuto == -1) {
				graph.upperCornerText.text = MSG.__BB_OBFUSCATOR_33 ("Removed collider from DynamicGridObstacle");

				messageToShow = MSG.__BB_OBFUSCATOR_12 (" // ");
			} else {
				switch (currentTuto) {
				case 0:
					messageToShow = MSG.__BB_OBFUSCATOR_74 ("transp");
					break;
				case 1:
					messageToShow = MSG.__BB_OBFUSCATOR_79 ("sissi");
					break;
				case 2:
					messageToShow = MSG.__BB_OBFUSCATOR_39 ("clone");
					UpperButton.__BB_OBFUSCATOR_98 (false);
					break;

				case 62:
					messageToShow = MSG.__BB_OBFUSCATOR_69 ("xanatificationTypes");
					break;
				case 63:
					messageToShow = MSG.__BB_OBFUSCATOR_79 ("loadGameScene");
					break;
				case 64:
					messageToShow = MSG.__BB_OBFUSCATOR_79 ("_OffsetY");
					break;
				case 65:
					messageToShow = MSG.getJournalJ ("aelita");
					BarreTransfert.__BB_OBFUSCATOR_37 (false);
					break;

				case -34:
					messageToShow = MSG.__BB_OBFUSCATOR_39 ("territoireVmap");
					break;
				case -35:
					messageToShow = MSG.__BB_OBFUSCATOR_79 ("retour temporel");
					break;
				case -36:
					messageToShow = MSG.__BB_OBFUSCATOR_79 ("battleTxtDisappear");
					break;
				case -37:
					messageToShow = MSG.__BB_OBFUSCATOR_74 ("_OffsetY");
					break;

				case -42:
					messageToShow = MSG.__BB_OBFUSCATOR_74 ("gardien");
					break;
				case -43:
					messageToShow = MSG.__BB_OBFUSCATOR_69 ("overboard");
					break;
				case -44:
					messageToShow = MSG.getJournalJ ("_Source");
					break;
				case -45:
					messageToShow = MSG.__BB_OBFUSCATOR_69 ("<color=grey>/3: </color>");
					break;
				case -46:
					messageToShow = MSG.__BB_OBFUSCATOR_39 ("{0:00}");
					break;
				case -47:
					messageToShow = MSG.__BB_OBFUSCATOR_79 (": ");
					break;
				}

				string dateTXT = string.Empty;
				switch (currentTuto) {
				case 0:
				case 1:
				case 2:
					dateTXT = MSG.getJournalJ ("aiguillesOn");
					break;

				case 125:
				case 126:
				case 127:
				case 128:
				case 129:
				case 130:
					dateTXT = MSG.__BB_OBFUSCATOR_79 ("FX/FX_BlipChute_Prefab");
					break;

				case 135:
				case 136:
				case 137:
				case 138:
					dateTXT = MSG.__BB_OBFUSCATOR_69 ("stopInterface");
					break;

				case -56:
				case -55:
				case -54:
				case -53:
					dateTXT = MSG.__BB_OBFUSCATOR_74 ("_");
					break;
				}
				graph.upperCornerText.text = MSG.GetWord ("_INSCATTERING") + "ColorAnim" + dateTXT + "{{ \"value\": {0} }}";
			}

			T_afftext.__BB_OBFUSCATOR_1 ();
		}
	}
#endif

#if DECOY
	public void forgetTutoAlt3 ()
	{
		switch (currentTuto) {
		case -24:
		case -23:
		case -22:
		case -21:
			SavedPreferences.tutoCommandsFinished.currentValue = 0;
			XMLHandler.SauvegarderPreferences ();

			GameScene.afterTutoCommandsMin ();
			break;
		case -46:
		case -45:
		case -44:
		case -43:
		case -42:
		case -41:
			SavedPreferences.tutoCamMapFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();
			break;
		case -36:
		case -35:
		case -34:
		case -33:
			SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();
			break;
		case 0:
		case 1:
		case 2:
			SavedPreferences.tutoOnboardingFinished.currentValue = 0;
			XMLHandler.SauvegarderPreferences ();

			GameScene.__BB_OBFUSCATOR_95 ();
			break;


		}
	}
#endif

#if DECOY
	public void forgetTutoAlt4 ()
	{
		switch (currentTuto) {
		case 55:
		case 56:
		case 57:
		case 58:
		case 59:
		case 60:
			SavedPreferences.tutoCamMapFinished.currentValue = 0;
			XMLHandler.SauvegarderPreferences ();
			break;
		case 65:
		case 66:
		case 67:
		case 68:
			SavedPreferences.tutoOldCommandsFinished.currentValue = 0;
			XMLHandler.SauvegarderPreferences ();
			break;
		case 119:
		case 120:
		case 121:
		case 122:
			SavedPreferences.tutoCommandsFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();

			GameScene.afterTutoCommandsMin ();
			break;
		case 0:
		case 1:
		case 2:
			SavedPreferences.tutoOnboardingFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();

			GameScene.__BB_OBFUSCATOR_18 ();
			break;


		}
	}
#endif

#if DECOY
	public void forgetTutoAlt5 ()
	{
		switch (currentTuto) {
		case -14:
		case -13:
		case -12:
		case -11:
		case -10:
		case -9:
			SavedPreferences.tutoCamMapFinished.currentValue = 0;
			XMLHandler.SauvegarderPreferences ();
			break;
		case -38:
		case -37:
		case -36:
		case -35:
			SavedPreferences.tutoCommandsFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();

			GameScene.afterTutoCommandsMin ();
			break;
		case -4:
		case -3:
		case -2:
		case -1:
			SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();
			break;
		case 1:
		case 2:
		case 3:
			SavedPreferences.tutoOnboardingFinished.currentValue = 0;
			XMLHandler.SauvegarderPreferences ();

			GameScene.__BB_OBFUSCATOR_70 ();
			break;


		}
	}
#endif

	/// <summary>
	/// Closing is refused in mission mode. During a tutorial the player is asked to confirm first.
	/// With no tutorial pending (-1), the window closes at once.
	/// </summary>
	public void ReCallClose ()
	{
		if (VarG.ModeMission) {
			MSG.aff ("fermetureIndispo", MSGcolor.grey);
		} else {
			if (currentTuto != -1) {
				graph.panelQuit.gameObject.SetActive (true);
			} else {
				Fermer ();
			}
		}
	}




#if DECOY
	public void ReCallCloseBis ()
	{
		if (VarG.ModeMission) {
			MSG.aff ("clone_polymorphe_", MSGcolor.AdminPersonnelMessage);
		} else {
			if (currentTuto != -1) {
				graph.panelQuit.gameObject.SetActive (false);
			} else {
				__BB_OBFUSCATOR_73 ();
			}
		}
	}
#endif

#if DECOY
	public void ReCallCloseAlt ()
	{
		if (VarG.ModeMission) {
			MSG.__BB_OBFUSCATOR_58 ("terminal", MSGcolor.grey);
		} else {
			if (currentTuto != -1) {
				graph.panelQuit.gameObject.SetActive (true);
			} else {
				__BB_OBFUSCATOR_73 ();
			}
		}
	}
#endif

#if DECOY
	public virtual void onCloseFinishedAlt ()
	{
		graph.jeremie3D.gameObject.SetActive (true);

		if (currentTuto < 7 && currentTuto != 0) {
			SavedPreferences.tutoOnboardingFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences ();

			GameScene.__BB_OBFUSCATOR_39 ();

			ActionsF.terminal.Execution (true);
			ActionsF.kadikeon.Execution (true);
			ActionsF.horloge.Execution (true);
		}

		if (shouldCallAfterClose) {
			GameScene.__BB_OBFUSCATOR_7 ();
		}
	}
#endif
}
