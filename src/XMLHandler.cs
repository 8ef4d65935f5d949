/*
 * Loads and saves preferences.xml under VarG.xmlPath. chargerPreferences initializes the function
 * key commands, creates any missing folders, then hands the file's first Content entry to
 * SavedPreferences. SauvegarderPreferences assembles XML text from level preferences, function
 * keys and the game count, parses it with PreferencesManager.LoadFromText and saves it to the same
 * path.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;

public class XMLHandler {

	public XMLHandler() {

	}

	public void LoadXML (string url) {

	

	}

	public static void chargerPreferences(){

		Debug.Log("Preferences: chargement XML...");

		FKeyCommandes.Initialisation();

		if (!Directory.Exists(VarG.xmlPath)) {
			Directory.CreateDirectory (VarG.xmlPath);
		}
		if (!Directory.Exists(VarG.screenshotPath)) {
			Directory.CreateDirectory (VarG.screenshotPath);
		}

		if( File.Exists(Path.Combine(VarG.xmlPath, "preferences.xml")) ){
			PreferencesManager pManager2 =  PreferencesManager.Load(Path.Combine(VarG.xmlPath, "preferences.xml"));
			// Only the first Content entry is read.
			SavedPreferences.LoadPreferencesFromXML(pManager2.Content[0].getIntList(),pManager2.Content[0].getStringList() ,pManager2.Content[0].totalGamesPlayed);
		}


	}
	public static void SauvegarderPreferences(){

		string contentString = "";


		foreach (LevelPreference LP in LevelPreference.liste){
			// Each element is prepended, so a list A, B yields <B>…</B><A>…</A>; function keys
			// then precede level preferences, and totalGamesPlayed comes first.
			contentString = "<" + LP.nom + ">" + LP.currentValue.ToString() + "</" + LP.nom + ">" + contentString ;
		}

		foreach (FKeyCommandes FKey in FKeyCommandes.liste){
			contentString = "<" + FKey.name + ">" + FKey.nom + "</" + FKey.name + ">" + contentString ;
		}


		contentString = "<totalGamesPlayed>" + SavedPreferences.totalGamesPlayed + "</totalGamesPlayed>" +  contentString;

		string xml_content = "<Contenu><Content><Config>" + contentString  +  
		"</Config></Content></Contenu>"; 

		PreferencesManager pManager = 	PreferencesManager.LoadFromText(xml_content);



		if (!Directory.Exists(VarG.xmlPath)) {			//Pas nécessaire mais bon !
			Directory.CreateDirectory (VarG.xmlPath);
		}
		pManager.Save (Path.Combine (VarG.xmlPath, "preferences.xml"));
	}
}
