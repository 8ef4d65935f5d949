/*
 * A console window that builds up its display text and hands it to graph.StartCR after each
 * change. Configurer stores a mode (rvlp, build or nothing) and opens the window, and the mode
 * then steers what StartingCodeIntro, Part2, Part3, AddParameter and AddVirtualBuild append. In
 * rvlp mode the steps are tracked in rvlp.etape: 1 after the intro, 2 after Part2, and 3 once
 * Part3 finishes the procedure. Closing the window at step 1 or 2 stops the procedure and resets
 * the step to 0, and a finished close clears the mode so the console can be configured again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ActionsConsoleCode : ActionsF
{
	/// <summary>
	/// Taken from the window object in Initialisation, so it is null before that call; it supplies
	/// the animator and StartCR/StopCR.
	/// </summary>
	public FConsoleCodePrefab graph;

	/// <summary>
	/// Configurer accepts a new mode only while this is nothing.
	/// </summary>
	public ConfigConsoleType configConsole;

	/// <summary>
	/// Running text buffer: OnOpenStarted replaces it, and every other method appends to it before
	/// calling graph.StartCR.
	/// </summary>
	public string textToAdd;

	public List<ActionsF> etapes = new List<ActionsF>();

	public ActionsConsoleCode(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
		// Registers rvlp and inhibiteurs as this console's steps.
		ListExtenstions.AddMany<ActionsF>(etapes, rvlp, inhibiteurs);
	}

	public override void OnOpenStarted()
	{
		// Restarts the clip at normalized time 0, and the zero speed on the next line holds it on
		// its first frame until OnOpenFinished sets the speed to 1.
		graph.mainAnm.Play("ConsoleCodeAnm", -1, 0f);
		graph.mainAnm.speed = 0f;
		// Assigned, not appended, so text from an earlier opening is discarded.
		textToAdd = "\ninitConsoleCode********************************************CONSOLE CODE INITIALIZATION. Activating main protocols Alpha 9 - Beta 6 - Gamma 7 // access.************.main system online and ready*********all system enabled********.******************************";
	}

	public override void OnOpenFinished()
	{
		graph.mainAnm.speed = 1f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
	}

	public override void OnCloseStarted()
	{
		// Only a procedure that is underway (step 1 or 2) is stopped; at step 3 Part3 has already
		// finished it, and at 0 nothing was started.
		if (configConsole == ConfigConsoleType.rvlp && rvlp.etape >= 1 && rvlp.etape <= 2)
		{
			GameScene.gProcedures.rvlp.stopper(true);
			rvlp.etape = 0;
		}
	}

	public override void OnCloseFinished()
	{
		graph.StopCR();
		// Puts the mode back to nothing, which Configurer requires before it accepts a new one.
		consoleCode.configConsole = ConfigConsoleType.nothing;
	}

	public void Configurer(ConfigConsoleType nnew = ConfigConsoleType.nothing)
	{
		// For example, calling Configurer(build) while rvlp is set leaves rvlp unchanged, shows
		// the grey message and runs the anomaly instead of opening the window.
		if (configConsole == ConfigConsoleType.nothing)
		{
			configConsole = nnew;
			ouvrir(false);
			return;
		}
		MSG.aff("configImpossible", MSGcolor.grey);
		ActionsAnomalie.ExecutionMultiple("configConsoleCodeImpo");
	}

	public void StartingCodeIntro()
	{
		Debug.Log("startingCodeIntro()");
		if (configConsole == ConfigConsoleType.rvlp)
		{
			textToAdd += "\n*************************************loadfile**************************************.parameters :.FIXNUM = 9 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.].#**************************************.*************************.*******.#only before timeline activity.************";
			textToAdd += "\nChemical Memory Saving Configuration enabled";
			GameScene.gProcedures.rvlp.initialiser();
		}
		else if (configConsole == ConfigConsoleType.build)
		{
			textToAdd += "\n***********************************virtual build ****************************************.parameters :.FIXNUM = 2 # TRY CATCH QUANTUM FILES.SYSTEM = 1000 # parse all data blocks # fix towers.start memory saving 1 # tower code.void connu (trytest)[.if self.activity < 22.try fix().else if self.activity = 100.continue().end.].#*************************************************************************************************************************.#INTERNAL Aelita K-Keys.#***************************";
			textToAdd += "\nadd new virtual builder codes :";
			textToAdd += "\nVIRTUAL BUILD CODE ? :.";
		}
		// Build mode appends its text but leaves rvlp.etape untouched.
		if (configConsole == ConfigConsoleType.rvlp)
		{
			rvlp.etape = 1;
		}
		graph.StartCR();
	}

	public void Part2()
	{
		// Only rvlp mode adds text and moves to step 2; in other modes this just restarts the
		// display.
		if (configConsole == ConfigConsoleType.rvlp)
		{
			textToAdd += "..************************************************loadfile*****************************************************._parameters : Time Configure - Seconds.FIXNUM = 00 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.  SET TIME - SECONDS (MINIMUM : 5 , MAXIMUM 99)";
			textToAdd += ".start memory saving 1.loading new sequence code";
			rvlp.etape = 2;
		}
		graph.StartCR();
	}

	public void AddParameter(string s)
	{
		textToAdd += "\n****";
		textToAdd = textToAdd + "\nnew parameter value: " + s;
		textToAdd += "\n****";
		graph.StartCR();
	}

	public void AddVirtualBuild(VirtualBuild bs)
	{
		// An option adds a short value line, while any other build adds a full block asking for
		// parameters or the next code.
		if (bs.isOption)
		{
			textToAdd += "\n***********************************";
			textToAdd = textToAdd + "\nnew option value: " + bs.GetTranslatedName();
			textToAdd += "\n****";
		}
		else
		{
			textToAdd += "\nvirtualBuild config :";
			textToAdd = textToAdd + "\n***********************************CALL" + bs.GetTranslatedName().ToUpper() + " ****************************************. initiate new paradigm. control BEZIER LAUNCH PROXY - .authentified - start allocating memory in internal drive. ALLOCATED MEMORY = 348538547 CP.  (trytest) if datablocks < 0 =>() sys_dismantle.fix = 120. # mirage data loaded. 35 units.void connu parameters OPTIONS **************************************************************************.#PARAMETERS.#***************************";
			textToAdd = textToAdd + "\nPARAMETERS for: " + bs.GetTranslatedName().ToUpper();
			textToAdd += "\nENTER PARAMETERS OR NEXT VIRTUAL BUILD CODE ? :.";
		}
		graph.StartCR();
	}

	public void Part3()
	{
		if (configConsole == ConfigConsoleType.rvlp)
		{
			// A positive span means the reuse wait has not run out: for example, with 30 seconds
			// left the anomaly gets that span and the method returns without finishing or
			// refreshing.
			if (rvlp.GetSpanTime_TillNextReuse().CompareTo(TimeSpan.Zero) > 0)
			{
				ActionsAnomalie.ExecutionMultiple("programNotCompiledBefore", AnomalieInfo.TimeLeft, rvlp.GetSpanTime_TillNextReuse(), false);
				return;
			}
			textToAdd += ".********************************************ending*************************************************.config OK. Ending Procedure.Opening New Window.____Done";
			rvlp.ouvrir(false);
			// Passes the seconds value held in rvlp's window.
			rvlp.gestionRetour(false, rvlp.graph.secondes);
			rvlp.etape = 3;
			GameScene.gProcedures.rvlp.terminer(true);
			// Rewinds the console animation to its start before Fermer closes the window.
			graph.mainAnm.Play("ConsoleCodeAnm", -1, 0f);
			Fermer();
		}
		// Runs in every mode, including rvlp after Fermer has been called.
		graph.StartCR();
	}

	public void MSGchanger()
	{
		// The seconds are shown as minutes-style text, so 12 seconds appears as "12:00".
		textToAdd = textToAdd + ".. modification - new seconds..************** actual time destination : " + rvlp.graph.secondes + ":00 : **************";
		graph.StartCR();
	}

}
