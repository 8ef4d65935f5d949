using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Variables globales du jeu. Les champs statiques vivent pendant toute la session (d'une scène à
/// l'autre); l'instance de scène ne porte que les réglages de l'inspecteur (couleurs, masques,
/// drapeaux). Les guerriers, les véhicules et le supercalculateur sont créés une fois pour toutes;
/// le monde virtuel et ses territoires sont retrouvés dans la scène de jeu à chaque OnGameInit.
/// </summary>
public class VarG : MonoBehaviour
{
	public static VarG instance;

	#region inspecteur
	public ColorParameters colorParameters;
	public LayerMask defaultCullingMask;
	public LayerMask scannersCullingMask;
	public LayerMask cathedralCullingMask;
	public LayerMask everythingCullingMask;
	public LayerMask interactLayerMask;
	public List<FlagSprite> flagSpriteList = new List<FlagSprite>();
	#endregion

	#region chemins
	public static string xmlPath = Path.Combine(Application.dataPath, "preferences");
	public static string screenshotPath = Path.Combine(Application.dataPath, "screenshots");
	#endregion

	#region langage
	/// <summary>
	/// Même ordre que les colonnes des tables Google2u: l'index est SavedPreferences.langageID.
	/// </summary>
	public static List<string> langagesListe = new List<string> { "fr", "en", "es", "pl", "pt", "it" };
	public static string langage = "en";
	/// <summary>
	/// Index = id du camp donné à Camps.Init (GameScene.end) et position dans EnergieNeeder.listeTAUX.
	/// </summary>
	public static string[] campNames = new string[] { "xana", "jeremie", "neutre", "franz" };
	#endregion

	#region modes
	public static bool isFl = false;
	public static bool isSr = false;
	public static bool modePause = true;
	public static bool modePauseRebootRVLP = false;
	public static bool dbg = false;
	public static bool dbgVisible = false;
	public static bool ModeMission = false;
	public static bool useInterfaceCam = false;
	public static bool scannencours = false;
	public static bool fusionDnaTriggered = false;
	public static bool cipherEasterEgg = false;
	/// <summary>
	/// Faux pour la première partie de la session, vrai dès qu'une partie a été initialisée: la
	/// suivante remet alors les camps à zéro au lieu de les créer.
	/// </summary>
	public static bool jeuRestart = false;
	public static string gameType_Untranslated = "quickgame";
	#endregion

	#region temps
	public static DateTime fictionalTime = DateTime.Now;
	public static DateTime fictionalTimeStart = DateTime.Now;
	public static float gameTime = 0f;
	#endregion

	#region statistiques
	public static int totalFenetresOuvertes = 0;
	public static int totalDevirtualisationLG = 0;
	public static int totalDevirtualisationMonstres = 0;
	public static int gamePlayedcount = 0;
	#endregion

	#region listes
	public static List<string> devirtliste = new List<string>();
	public static List<string> scannliste = new List<string>();
	public static List<string> virtliste = new List<string>();
	public static List<string> transfertliste = new List<string>();
	public static List<string> frontiereliste = new List<string>();
	public static List<string> xanaPocketliste = new List<string>();
	public static List<string> perdusliste = new List<string>();
	public static List<string> selectionliste = new List<string>();
	// Fichiers du journal de Franz Hopper verrouillés, par bouton : les huit qui ont un contenu (photos, vidéos) sont ouverts.
	public static List<bool> lockedFileStatus = new List<bool> { false, false, false, false, false, false, false, false };
	#endregion

	#region divers
	/// <summary>
	/// Saison des costumes pour les modèles 3D (3 ou 4), suivant LyokoGuerrier.costumeID (0 = saison
	/// 3, 1 = saison 4).
	/// </summary>
	public static int lyokoCostumesID { get { return 3 + LyokoGuerrier.costumeID; } }
	public static string telephoneindic = string.Empty;
	public static string arretdefilement = string.Empty;
	#endregion

	#region guerriers
	// Numéros et initiales: valeurs de remplacement, le code ne les donne nulle part. Le numéro
	// s'écrit comme l'affiche le téléphone ("0" + telephoneNumInt, un tiret toutes les deux
	// chiffres).
	public static LyokoGuerrier aelita = new LyokoGuerrier("aelita", "06-00-00-00-01", 600000001, "AE");
	public static LyokoGuerrier odd = new LyokoGuerrier("odd", "06-00-00-00-02", 600000002, "OD");
	public static LyokoGuerrier ulrich = new LyokoGuerrier("ulrich", "06-00-00-00-03", 600000003, "UL");
	public static LyokoGuerrier yumi = new LyokoGuerrier("yumi", "06-00-00-00-04", 600000004, "YU");
	public static LyokoGuerrier william = new LyokoGuerrier("william", "06-00-00-00-05", 600000005, "WI");
	public static LyokoGuerrier franz = new LyokoGuerrier("franz", "06-00-00-00-06", 600000006, "FR");
	public static LyokoGuerrier jeremie = new LyokoGuerrier("jeremie", "06-00-00-00-07", 600000007, "JE");
	#endregion

	#region vehicules
	public static Overvehicule overbike = new Overvehicule("overbike");
	public static Overvehicule overboard = new Overvehicule("overboard");
	public static Overvehicule overwing = new Overvehicule("overwing");
	public static Skidbladnir skidbladnir;
	public static Navskid navskidPurple;
	public static Navskid navskidRed;
	public static Navskid navskidSilver;
	public static Navskid navskidYellow;
	public static GarageSkidState garageSkid;
	public static TransporterState transporter;
	#endregion

	#region monde virtuel
	public static Supercalculateurs scFrance = new Supercalculateurs("scFrance");
	public static MondeVirtuel MV_lyoko;
	public static Territoire carthage;
	public static TerritoireCarthage carthageParam;
	public static Territoire desert;
	public static Territoire montagne;
	public static Territoire banquise;
	public static Territoire foret;
	public static Territoire reseau;
	/// <summary>
	/// Aucun réplika n'existe tant que Xana n'en a pas construit; rien dans cette version n'en
	/// construit, il reste donc nul.
	/// </summary>
	public static Territoire replika_foret;
	#endregion

	#region creatures uniques (ajoutées par GameScene.startGame)
	public static GardienFonctions gardienFonction;
	public static MeduseFonctions meduseFonction;
	public static KalamarFonctions kalamarFonction;
	public static KolosseFonctions kolosseFonction;
	public static FranzFonctions franzFonction;
	#endregion

	private void Awake()
	{
		instance = this;
	}

	/// <summary>
	/// Appelé par GameScene.end juste après Camps.*.Init: relie le monde virtuel de la scène
	/// (territoires, labyrinthe) et crée les véhicules de la mer numérique, le garage et le
	/// transporteur sur l'objet GameScene.
	/// </summary>
	public static void OnGameInit()
	{
		// Les noms traduits ont été calculés à la création des guerriers, avant le choix de la
		// langue.
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
			lg.nomTraduit = MSG.getName(lg.nom);

		MV_lyoko = GameScene.stageRef.AddComponent<MondeVirtuel>().Initialisation("lyoko", Camps.jeremie, true, "carthage");

		// Territoires de surface dans l'ordre de TerritoireChoix, puis le 5e territoire (avec son
		// labyrinthe) et le réseau de la mer numérique, dans son propre monde. Tous sont retrouvés
		// avant d'être initialisés: l'initialisation des tours compare déjà avec VarG.carthage.
		desert = Trouver<Territoire>("desert");
		montagne = Trouver<Territoire>("montagne");
		banquise = Trouver<Territoire>("banquise");
		foret = Trouver<Territoire>("foret");
		carthageParam = Trouver<TerritoireCarthage>("carthage");
		carthage = carthageParam;
		reseau = Trouver<Territoire>("reseau");
		InitTerritoire(desert, "desert", 0, MV_lyoko, TerritoireType.surface, false);
		InitTerritoire(montagne, "montagne", 1, MV_lyoko, TerritoireType.surface, false);
		InitTerritoire(banquise, "banquise", 2, MV_lyoko, TerritoireType.surface, false);
		InitTerritoire(foret, "foret", 3, MV_lyoko, TerritoireType.surface, false);
		InitTerritoire(carthage, "carthage", 4, MV_lyoko, TerritoireType.carthage, true);
		InitTerritoire(reseau, "reseau", 5, GameScene.stageRef.AddComponent<MondeVirtuel>().Initialisation("reseau", Camps.jeremie), TerritoireType.reseau, false);

		garageSkid.Initialisation("garageSkid");
		skidbladnir = GameScene.stageRef.AddComponent<Skidbladnir>();
		skidbladnir.Initialisation("skidbladnir");
		navskidPurple = CreerNavskid("navskidP");
		navskidRed = CreerNavskid("navskidR");
		navskidSilver = CreerNavskid("navskidS");
		navskidYellow = CreerNavskid("navskidY");

		transporter = GameScene.stageRef.AddComponent<TransporterState>();
	}

	/// <summary>
	/// Seconde moitié de l'initialisation, une fois les attaques de tour et les jauges prêtes: les
	/// trois scanners (la liste a été vidée par la remise à zéro précédente) et le compte des
	/// parties.
	/// </summary>
	public static void OnGameInit_Part2()
	{
		for (int i = 0; i < 3; i++)
			new Scanner(i);

		gamePlayedcount++;
		jeuRestart = true;
	}

	public static void quitterJeu()
	{
		XMLHandler.SauvegarderPreferences();
		Application.Quit();
	}

	/// <summary>
	/// Les coordonnées bipolaires sont tirées au hasard, comme les codes de tour de passage ; celles du 5e territoire
	/// sont 0.0 (aide de build). Les codes de matérialisation sont acquis (une dévirtualisation en a besoin); ceux du
	/// 5e territoire suivent ensuite la préférence matercodeCarthage.
	/// </summary>
	private static void InitTerritoire(Territoire t, string nom, int sectorID, MondeVirtuel mv, TerritoireType tType, bool withMazeManager)
	{
		t.Initialisation(nom, sectorID, tType == TerritoireType.carthage ? new Vector2Int(0, 0) : new Vector2Int(UnityEngine.Random.Range(0, 360), UnityEngine.Random.Range(0, 360)), mv, tType, withMazeManager, true);
	}

	/// <summary>
	/// Le territoire est l'objet actif de la scène de jeu qui porte ce nom.
	/// </summary>
	private static T Trouver<T>(string nom) where T : Component
	{
		return GameObject.Find(nom).GetComponent<T>();
	}

	private static Navskid CreerNavskid(string nom)
	{
		Navskid n = GameScene.stageRef.AddComponent<Navskid>();
		n.Initialisation(nom);
		return n;
	}
}
