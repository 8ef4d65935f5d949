/*
 * Sets up a panel of file buttons, opens a picture or window when one is clicked, and reveals the
 * buttons one by one. Initialisation labels each button by its position in listeFilesButtons and
 * wires its click to ClickJeremieFile with that same index. ClickJeremieFile plays a sound and
 * then chooses an action from the index. displayFiles resets indexAppear and repeats AppearFile
 * every 0.2 seconds until every button has played its appear animation. The button order in the
 * list must match the index cases in both switches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FFichiersJeremiePrefab : FContentPrefab {
	public List<Animator> listeFilesButtons = new List<Animator>();

	public int indexAppear=0;
	
	// Use this for initialization
	public void Initialisation () {
		// Set buttons actions
		for (int i=0; i<listeFilesButtons.Count; i++) {

			// Each lambda needs its own copy of the index; capturing the shared loop variable i
			// would give every button the final loop value.
			int j = i;
			string t = "unknown";
			// Clearing the listeners first keeps repeated calls to Initialisation from stacking
			// handlers, which would make one click open a file several times.
			listeFilesButtons[i].gameObject.GetComponent<Button>().onClick.RemoveAllListeners();
			switch(i){
			case 0 : t = "s.encrypt"; listeFilesButtons[i].gameObject.GetComponent<Button>().onClick.AddListener(() =>	{	ClickJeremieFile(j);	});	break;
			case 1 : t = "s.lyokocode"; listeFilesButtons[i].gameObject.GetComponent<Button>().onClick.AddListener(() =>	{	ClickJeremieFile(j);	}); break;
			case 2 : t = "ae. id"; listeFilesButtons[i].gameObject.GetComponent<Button>().onClick.AddListener(() =>	{	ClickJeremieFile(j);	}); break;
			case 3 : t = "ae. canada"; listeFilesButtons[i].gameObject.GetComponent<Button>().onClick.AddListener(() =>	{	ClickJeremieFile(j);	}); break;
			case 4 : t = "ae. france"; listeFilesButtons[i].gameObject.GetComponent<Button>().onClick.AddListener(() =>	{	ClickJeremieFile(j);	}); break;
			case 5 : t = "ae. cv"; listeFilesButtons[i].gameObject.GetComponent<Button>().onClick.AddListener(() =>	{	ClickJeremieFile(j);	}); break;
			case 6 : t = "ae. dj"; listeFilesButtons[i].gameObject.GetComponent<Button>().onClick.AddListener(() =>	{	ClickJeremieFile(j);	}); break;
			
			case 7 : t = "anniv"; listeFilesButtons[i].gameObject.GetComponent<Button>().onClick.AddListener(() =>	{	ClickJeremieFile(j);	}); break;
			case 8 : t = "aelita"; listeFilesButtons[i].gameObject.GetComponent<Button>().onClick.AddListener(() =>	{	ClickJeremieFile(j);	}); break;
			case 9 : t = "odd president"; listeFilesButtons[i].gameObject.GetComponent<Button>().onClick.AddListener(() =>	{	ClickJeremieFile(j);	}); break;
			case 10 : t = "ulumi"; listeFilesButtons[i].gameObject.GetComponent<Button>().onClick.AddListener(() =>	{	ClickJeremieFile(j);	}); break;


			
			// Buttons past index 10 still get a handler, labelled UNKNOWN, and a click on them
			// reaches the grey "indispo" message in ClickJeremieFile.
			default : t = "unknown"; listeFilesButtons[i].gameObject.GetComponent<Button>().onClick.AddListener(() =>	{	ClickJeremieFile(j);	}); break;
			}

			// Labels are shown uppercased, so "s.encrypt" appears as "S.ENCRYPT".
			listeFilesButtons[i].gameObject.GetComponentInChildren<Text>().text = t.ToUpper();
			
		}
	}

	private void ClickJeremieFile(int pI){
		
		logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openFile);
		switch (pI) {
		// Indices 0 and 1 call ExecuteOrClose on two ActionsF entries instead of using the picture
		// viewer.
		case 0: ActionsF.hopperEncrypt.ExecuteOrClose(); 
			break;
		case 1: ActionsF.whiteboard.ExecuteOrClose(); 
			break;

		// Cases 2 to 6 pass the aelitaPapers_sp set and cases 7 to 10 pass the jeremieFiles_sp
		// set, each with its own key string.
		case 2: ActionsPictureViewer.ExecutionMultiple("sps_AelitaPapers_studentCard",GameScene.aelitaPapers_sp);
			break;
		case 3: ActionsPictureViewer.ExecutionMultiple("sps_AelitaPapers_canada",GameScene.aelitaPapers_sp);
			break;
		case 4: ActionsPictureViewer.ExecutionMultiple("sps_AelitaPapers_france",GameScene.aelitaPapers_sp);
			break;
		case 5: ActionsPictureViewer.ExecutionMultiple("sps_AelitaPapers_carteVitale",GameScene.aelitaPapers_sp);
			break;
		case 6: ActionsPictureViewer.ExecutionMultiple("sps_AelitaPapers_djRelax",GameScene.aelitaPapers_sp);
			break;
		case 7: ActionsPictureViewer.ExecutionMultiple("sps_jeremieFiles_friends",GameScene.jeremieFiles_sp);
			break;
		case 8: ActionsPictureViewer.ExecutionMultiple("sps_jeremieFiles_aelitaXjeremie",GameScene.jeremieFiles_sp);
			break;
		case 9: ActionsPictureViewer.ExecutionMultiple("sps_jeremieFiles_odd",GameScene.jeremieFiles_sp);
			break;
		case 10: ActionsPictureViewer.ExecutionMultiple("sps_jeremieFiles_ulrichYumi",GameScene.jeremieFiles_sp);
			break;


		default : MSG.aff("indispo",MSGcolor.grey); 
			break;
			
		}
		
	}
	
	public void displayFiles(){ // faire apparaitre les fichiers de Jérémie à intervalles réguliers
		indexAppear = 0;
		// The first call runs with no delay and then repeats every 0.2 s, so with 11 buttons the
		// last one appears at 2.0 s.
		InvokeRepeating("AppearFile",0,0.2f);
	}
	
	public void AppearFile(){
		// During a restart the tick returns early without advancing indexAppear or cancelling, so
		// the repeat keeps running.
		if(RAZ.restarting){return;}
		
		logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.filesJ_fileAppear);
		
		listeFilesButtons[indexAppear].Play("fileJeremie_appear");
		
		indexAppear++;
		// Cancelling once indexAppear reaches Count stops the repeat before the next tick would
		// index past the end of the list.
		if(indexAppear>=listeFilesButtons.Count){
			CancelInvoke("AppearFile");
		}
	}
}
