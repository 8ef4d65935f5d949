/*
 * Keeps game options and progress flags as static LevelPreference objects and applies them to the
 * running game. resetToDefault restores every entry registered in LevelPreference.liste, blanks
 * the F-key shortcuts and saves through XMLHandler. LoadPreferencesFromXML takes the integers,
 * shortcut strings and games-played count read from XML and writes them back by position. It then
 * pushes the values into language and quality settings and, in the menu or game scene, runs
 * ChargeInGameScene. All state here is static, so every caller shares it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SavedPreferences
{

	public SavedPreferences()
	{
	}
	public static LevelPreference quality = new LevelPreference("quality", 1, 1, false); // por defaut, default game quality
	public static LevelPreference motionBlur = new LevelPreference("motionBlur", 1, 0);
	public static LevelPreference subtitles = new LevelPreference("subtitles", 1, 1);
	public static LevelPreference voicesLangage = new LevelPreference("voicesLangage", 1, 0, false);
	public static LevelPreference camSensibility = new LevelPreference("camSensibility", 3, 2);
	public static LevelPreference langageID = new LevelPreference("langageID", 5, 0, false);
	public static LevelPreference autoConnexionLC = new LevelPreference("autoConnexionLC", 2, 1);
	public static LevelPreference lyokoOnStartup = new LevelPreference("lyokoOnStartup", 1, 1);
	public static LevelPreference mazeOnStartup = new LevelPreference("mazeOnStartup", 1, 1);
	public static LevelPreference garageAndSkidOnStartup = new LevelPreference("garageAndSkidOnStartup", 2, 0);
	public static LevelPreference costumes = new LevelPreference("costumes", 1, 1);
	public static LevelPreference franzHopperAlive = new LevelPreference("franzHopperAlive", 1, 1);
	public static LevelPreference aelitaOnStartup = new LevelPreference("aelitaOnStartup", 2, 1, false);
	public static LevelPreference oddOnStartup = new LevelPreference("oddOnStartup", 2, 1);
	public static LevelPreference ulrichOnStartup = new LevelPreference("ulrichOnStartup", 2, 1);
	public static LevelPreference yumiOnStartup = new LevelPreference("yumiOnStartup", 2, 1);
	public static LevelPreference williamOnStartup = new LevelPreference("williamOnStartup", 2, 1);
	public static LevelPreference lyokoTeamOnStartup = new LevelPreference("lyokoTeamOnStartup", 6, 0, false);
	public static LevelPreference earthCodeResolved = new LevelPreference("earthCodeResolved", 1, 1);
	public static LevelPreference earthTroubles = new LevelPreference("earthTroubles", 3, 1);
	public static LevelPreference dnaFusion = new LevelPreference("dnaFusion", 3, 1);
	public static LevelPreference matercodeCarthage = new LevelPreference("matercodeCarthage", 1, 0);
	public static LevelPreference diaryDecyphered = new LevelPreference("diaryDecyphered", 1, 0);
	public static LevelPreference xanaAttackOnStartup = new LevelPreference("xanaAttackOnStartup", 1, 0);
	public static LevelPreference xanaInitiativeLevel = new LevelPreference("xanaInitiativeLevel", 3, 2);
	public static LevelPreference xanaRandomMonster = new LevelPreference("xanaRandomMonster", 1, 1);
	public static LevelPreference xanaMilitaryLaserSat = new LevelPreference("xanaMilitaryLaserSat", 3, 0);
	public static LevelPreference xanaMeteore = new LevelPreference("xanaMeteore", 3, 0);
	public static LevelPreference xanaHumanXanatif = new LevelPreference("xanaHumanXanatif", 3, 1);
	public static LevelPreference xanaNonHumanXanatif = new LevelPreference("xanaNonHumanXanatif", 3, 1);
	public static LevelPreference xanaPowerPlantOverload = new LevelPreference("xanaPowerPlantOverload", 3, 1);
	public static LevelPreference xanaZombification = new LevelPreference("xanaZombification", 3, 0);
	public static LevelPreference xanaWeatherDisaster = new LevelPreference("xanaWeatherDisaster", 3, 0);
	public static LevelPreference xanaElectricSphere = new LevelPreference("xanaElectricSphere", 3, 0);
	public static LevelPreference xanaToxicGaz = new LevelPreference("xanaToxicGaz", 3, 0);
	public static LevelPreference xanaPoltergeist = new LevelPreference("xanaPoltergeist", 3, 0);
	public static LevelPreference xanaMonsterMat = new LevelPreference("xanaMonsterMat", 3, 0);
	public static LevelPreference xanaDnaManipulation = new LevelPreference("xanaDnaManipulation", 3, 0);
	public static LevelPreference xanaVirtManipulation = new LevelPreference("xanaVirtManipulation", 3, 0);
	public static LevelPreference xanaVehicleManipulation = new LevelPreference("xanaVehicleManipulation", 3, 0);
	public static LevelPreference xanaGarageAttacks = new LevelPreference("xanaGarageAttacks", 3, 0);
	public static LevelPreference xanaSectorAttacks = new LevelPreference("xanaSectorAttacks", 3, 0);
	public static LevelPreference xanaCoreAttacks = new LevelPreference("xanaCoreAttacks", 3, 0);
	public static LevelPreference xanaSeaMonsterQuantity = new LevelPreference("xanaSeaMonsterQuantity", 3, 0);
	public static LevelPreference xanaScyphozoaXanafie = new LevelPreference("xanaScyphozoaXanafie", 3, 0);
	public static LevelPreference xanaScyphozoaSteal = new LevelPreference("xanaScyphozoaSteal", 3, 0);
	public static LevelPreference xanaScyphozoaDrain = new LevelPreference("xanaScyphozoaDrain", 3, 0);
	public static LevelPreference xanaGuardianUse = new LevelPreference("xanaGuardianUse", 3, 0);
	public static LevelPreference xanaPolymorphUse = new LevelPreference("xanaPolymorphUse", 3, 0);
	public static LevelPreference xanaKolossusUse = new LevelPreference("xanaKolossusUse", 3, 0);
	public static LevelPreference xanaKalamarUse = new LevelPreference("xanaKalamarUse", 3, 0);
	public static LevelPreference xanaFirewall = new LevelPreference("xanaFirewall", 3, 0);
	public static LevelPreference xanaDigitalSeaRise = new LevelPreference("xanaDigitalSeaRise", 3, 0);
	public static LevelPreference xanaDoubleTower = new LevelPreference("xanaDoubleTower", 3, 0);
	public static LevelPreference xanaReplikaQuantity = new LevelPreference("xanaReplikaQuantity", 3, 0);
	/// <summary>
	/// A plain counter rather than a LevelPreference, so resetToDefault leaves it unchanged;
	/// LoadPreferencesFromXML sets it from the saved total plus the session count.
	/// </summary>
	public static int totalGamesPlayed = 0;
	public static LevelPreference musicVolume = new LevelPreference("musicVolume", 0, 100, false);
	public static LevelPreference sfxVolume = new LevelPreference("sfxVolume", 0, 100, false);
	public static LevelPreference voiceVolume = new LevelPreference("voiceVolume", 0, 100, false);
	public static LevelPreference holomapNoise = new LevelPreference("holomapNoise", 1, 1);
	public static LevelPreference difficultyLevel = new LevelPreference("difficultyLevel", 2, 1);
	public static LevelPreference countdownDesign = new LevelPreference("countdownDesign", 1, 0);

    public static LevelPreference firstlaunchFinished = new LevelPreference("firstlaunchFinished", 1, 0, false);
    public static LevelPreference tutoOnboardingFinished = new LevelPreference("tutoOnboardingFinished", 1, 0);
    public static LevelPreference tutoCommandsFinished = new LevelPreference("tutoCommandsFinished", 1, 0);
    public static LevelPreference tutoCamMapFinished = new LevelPreference("tutoCamMapFinished", 1, 0);
    public static LevelPreference tutoOldCommandsFinished = new LevelPreference("tutoOldCommandsFinished", 1, 0);

    public static LevelPreference lastDeletedNewsID = new LevelPreference("lastDeletedNewsID", 0, 99999, false);

    /// <summary>
    /// Holds one command name per F-key. resetToDefault rebuilds it in the same order as
    /// FKeyCommandes.liste, and on load it is handed to FKeyCommandes.chargerCommandes.
    /// </summary>
    public static List<string> shortcutFliste = new List<string>();

	// groupes d'options
	public static List<LevelPreference> attackPrefList = new List<LevelPreference>();

	/// <summary>
	/// Restores defaults and saves at once, so no separate save call is needed after a reset.
	/// </summary>
	public static void resetToDefault()
	{
		// Only preferences present in LevelPreference.liste are reset; fields held elsewhere, such
		// as totalGamesPlayed and attackPrefList, are not touched here.
		foreach (LevelPreference lv in LevelPreference.liste)
		{
			lv.resetValue();
		}
		shortcutFliste.Clear();
		// The list was cleared above and is refilled with one empty string per command, so
		// afterwards shortcutFliste has exactly FKeyCommandes.liste.Count entries and every
		// command name is empty. Example: with 12 commands, shortcutFliste ends up holding 12
		// empty strings.
		for (int i = 0; i < FKeyCommandes.liste.Count; i++)
		{
			FKeyCommandes.liste[i].nom = string.Empty;
			shortcutFliste.Add(FKeyCommandes.liste[i].nom);
		}
        Debug.Log("preferences have been reset to their original values");
        // Runs after shortcutFliste is rebuilt, so a save that reads it sees the blanked shortcuts
        // rather than the old ones.
        XMLHandler.SauvegarderPreferences();
    }

	/// <summary>
	/// lister les différents reglages d'options de l'utilisateur
	/// </summary>
	public static void LoadPreferencesFromXML(List<int> listeINT, List<string> listeSTRING, int LOADtotalGamesPlayed)
	{
		Debug.Log("LoadPreferencesFromXML");
		shortcutFliste.Clear();

		// Saved integers are matched to LevelPreference.liste purely by index. Extra saved values
		// beyond the list are ignored, and if fewer were saved the remaining preferences keep
		// their current values. Example: 80 saved values against 75 preferences writes the first
		// 75; 70 values leave the last 5 as they were.
		for (int i = 0; i < listeINT.Count; i++)
		{
			if (i < LevelPreference.liste.Count)
			{
				LevelPreference.liste[i].currentValue = listeINT[i];
			}
		}
		// The strings are copied into the cleared list in saved order, then the whole list is
		// handed to FKeyCommandes.chargerCommandes.
		for (int j = 0; j < listeSTRING.Count; j++)
		{
			shortcutFliste.Add(listeSTRING[j].ToString());
		}
		FKeyCommandes.chargerCommandes(shortcutFliste);
		// Folds games counted in this session into the saved total and zeroes the session counter,
		// so a later load does not add them twice. Example: a saved 10 with a session count of 2
		// gives 12, and the session counter becomes 0.
		totalGamesPlayed = LOADtotalGamesPlayed + VarG.gamePlayedcount;
		VarG.gamePlayedcount = 0;
		// langageID.currentValue is used directly as an index into VarG.langagesListe, so it must
		// lie within that list's bounds.
		VarG.langage = VarG.langagesListe[langageID.currentValue];
		Scene scene = SceneManager.GetActiveScene();
		// Game-side objects are updated only when the active scene is MenuScene or GameScene; the
		// quality level below is applied in any scene.
		if (scene.name == "MenuScene" || SceneManager.GetActiveScene().name == "GameScene")
		{
			ChargeInGameScene();
		}
		QualitySettings.SetQualityLevel(quality.currentValue);
	}
	/// <summary>
	/// apply the listing of the levelPreferences into the game
	/// </summary>
	public static void ChargeInGameScene()
	{
		Debug.Log("chargement des préférences dans le jeu _ currentScene: " + SceneManager.GetActiveScene().name);
		LyokoGuerrier.codeTerreObligatoire = !earthCodeResolved.toBool();
		// autoConnexionLC acts as a level: 0 enables neither auto-connection, 1 enables only
		// connexionLyoko, and 2 or more enables both connexionLyoko and virtualHeart0.
		ActionsF.connexionLyoko.autoConnexion = (autoConnexionLC.currentValue >= 1);
		ActionsF.virtualHeart0.autoConnexion = (autoConnexionLC.currentValue >= 2);
		DifficultyManager.level = difficultyLevel.currentValue;
		// addd active xana attacks
		Debug.Log("ActionsF.connexionLyoko.autoConnexion: " + ActionsF.connexionLyoko.autoConnexion);
		// Cleared before refilling so repeated calls do not duplicate entries. Only the eleven
		// attack preferences listed are added, in this order; the other xana fields are not
		// included.
		attackPrefList.Clear();
		attackPrefList.AddMany(new LevelPreference[] { xanaHumanXanatif, xanaNonHumanXanatif, xanaMeteore, xanaPowerPlantOverload, xanaElectricSphere, xanaWeatherDisaster, xanaToxicGaz, xanaMilitaryLaserSat, xanaZombification, xanaPoltergeist, xanaMonsterMat });
	}
}
