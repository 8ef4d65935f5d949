/*
 * Drives the main and pause menus from one static page mode. Initialisation sets currentMenuMode,
 * shows or hides the audio, credits and other-creations panels, then re-initialises every child
 * MenuButton. Each button calls back into MenuButtonAction with its id. That method looks up the
 * id's label in Lignes or its preference in Blocs for the current mode. It then draws text, or on
 * a click changes the preference, starts key capture, or routes through Choisir to another page or
 * action. Key remapping is shared through the static attenteTouche, which Update watches to store
 * the next key pressed into PlayerPrefs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Menu principal (MenuScene) et menu pause (GameScene.menuPause).
/// Chaque page (MenuBaseModes) remplit les boutons enfants : lignes (ButtonLine, choix),
/// blocs (ButtonBloc, un LevelPreference chacun) et items (ButtonItem, inventaire).
/// </summary>
public class MenuBase : MonoBehaviour
{
	/// <summary>
	/// Set in Awake; the static methods all read it, so they need Awake to have run first.
	/// </summary>
	public static MenuBase Instance;
	/// <summary>
	/// Shared page state; MenuButtonAction reads it to decide what each button id means.
	/// </summary>
	public static MenuBaseModes currentMenuMode = MenuBaseModes.nothing;

	/// <summary>
	/// Filled in Awake from the sprite sheets under Resources.
	/// </summary>
	public static Sprite[] blocMenuBase_sp;
	public static Sprite[] blocMenuIcons_sp;
	public static Sprite[] blocMenuItems_sp;

	[Header("couleurs")]
	public Color menuItemAlpha;
	public Color menuBlocTextColorGrey;
	public Color menuBlocTextColorBlue;
	public Color menuBlocTextColorRed;
	public Color menuBlocRed;
	public Color menuBlocGrey;
	public Color menuBlocBlue;
	public Color menuBlocItemColorGreen;

	public Text description;
	public Menu_AudioLayout audioLayout;
	public MenuCredits credits;

	/// <summary>
	/// Every MenuButton under this object, inactive ones included, is collected once in Awake and
	/// re-initialised on each page change.
	/// </summary>
	private List<MenuButton> boutons = new List<MenuButton>();
	// page des autres creations : un ButtonOtherGame par creation, nomme comme elle (sa description : <nom>DESCR)
	private List<ButtonOtherGame> autresCreations = new List<ButtonOtherGame>();

	// page des controles : une ligne par touche (PlayerPrefs keyboardInput_*, lues par CustomFpsController)
	private static readonly string[] controles = { "controlUp", "controlDown", "controlLeft", "controlRight", "controlInteract", "controlInventory", "controlLeave" };
	/// <summary>
	/// Parallel to controles and touchesParDefaut: entry i of each array describes the same
	/// control, so all three must keep the same order and length.
	/// </summary>
	private static readonly string[] touches = { "keyboardInput_Up", "keyboardInput_Down", "keyboardInput_Left", "keyboardInput_Right", "keyboardInput_Interact", "keyboardInput_Inventory", "keyboardInput_Leave" };
	/// <summary>
	/// Fallbacks when PlayerPrefs has no value yet; resetToDefaultMapping also writes them back.
	/// </summary>
	private static readonly string[] touchesParDefaut = { "Z", "S", "Q", "D", "E", "Escape", "TAB" };
	// la ligne qui attend sa touche, -1 : aucune
	private static int attenteTouche = -1;

	public void Awake()
	{
		Instance = this;
		blocMenuBase_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuBase");
		blocMenuIcons_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuIcon");
		blocMenuItems_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuItem");
		// Resets shared static state of the button classes before any child initialises, since
		// static fields keep their values across scene loads.
		ButtonBloc.idb = 0;
		ButtonItem.RAZ();
		// Passing true includes inactive children, so buttons hidden on the current page are still
		// registered.
		boutons.AddRange(GetComponentsInChildren<MenuButton>(true));
		autresCreations.AddRange(GetComponentsInChildren<ButtonOtherGame>(true));
		// initFirst runs once per button here, while initialiser runs again on every page change.
		foreach (MenuButton b in boutons)
		{
			b.initFirst();
		}
	}

	public void Start()
	{
		// comme Results.Start : le filtre de transition ouvre la scene du menu
		if (SceneManager.GetActiveScene().name == "MenuScene")
		{
			FiltresSystem.instance._fTransition.complete(TransitionType.initMenu);
			Cursor.lockState = CursorLockMode.None;
			Cursor.visible = true;
			// dans MenuScene, le chargement applique aussi les reglages de jeu (ChargeInGameScene)
			XMLHandler.chargerPreferences();
			// Marks the first launch as done and saves right after loading, so the saved file
			// holds the loaded values plus this flag.
			SavedPreferences.firstlaunchFinished.currentValue = 1;
			XMLHandler.SauvegarderPreferences();
		}
		// Both scenes open on the main page; Lignes picks the pause lines or the menu-scene lines
		// from the active scene.
		Initialisation(MenuBaseModes.main, false);
	}

	// la touche pressee pendant l'attente devient celle de la ligne
	public void Update()
	{
		// [ECHAP] passe les credits
		if (currentMenuMode == MenuBaseModes.credits && Input.GetKeyDown(KeyCode.Escape))
		{
			Initialisation(MenuBaseModes.othergames, false);
			return;
		}
		// attenteTouche stays -1 except between a click on a control line and the next key press.
		if (attenteTouche < 0 || !Input.anyKeyDown)
		{
			return;
		}
		// Scans every KeyCode for one pressed this frame; the first match in enum order wins if
		// several keys go down together.
		foreach (KeyCode kc in Enum.GetValues(typeof(KeyCode)))
		{
			// Values below Mouse0 are keyboard keys, so mouse buttons and joystick buttons cannot
			// be assigned.
			if (kc < KeyCode.Mouse0 && Input.GetKeyDown(kc))
			{
				// Stores the enum name, e.g. KeyCode.E becomes "E", the same format as
				// touchesParDefaut.
				PlayerPrefs.SetString(touches[attenteTouche], kc.ToString());
				attenteTouche = -1;
				CustomFpsController.UpdateControlStrings();
				// Redraws the mapping page so the line shows the new key instead of the waiting
				// prompt.
				Initialisation(MenuBaseModes.mapping, false);
				return;
			}
		}
	}

	public static void Initialisation(MenuBaseModes mode, bool direct)
	{
		// quitter la page audio enregistre les volumes (ils valent en jeu et au prochain lancement)
		if (currentMenuMode == MenuBaseModes.audio && mode != MenuBaseModes.audio)
		{
			XMLHandler.SauvegarderPreferences();
		}
		currentMenuMode = mode;
		// Leaving the mapping page cancels any pending capture; re-entering it, as after a click
		// on a control line, keeps the capture.
		if (mode != MenuBaseModes.mapping)
		{
			attenteTouche = -1;
		}
		// Both panels may be left unassigned in the inspector, so each is only toggled when set.
		if (Instance.audioLayout)
		{
			Instance.audioLayout.gameObject.SetActive(mode == MenuBaseModes.audio);
		}
		if (Instance.credits)
		{
			Instance.credits.gameObject.SetActive(mode == MenuBaseModes.credits);
			if (mode == MenuBaseModes.credits)
			{
				Credits(Instance.credits);
			}
		}
		// Other creations are labelled and visible only on the othergames page; elsewhere their
		// text is cleared and they are hidden.
		foreach (ButtonOtherGame autre in Instance.autresCreations)
		{
			// aucun fichier ne donne de lien : le clic montre la description
			autre.SetTexte(mode == MenuBaseModes.othergames ? autre.name : string.Empty, string.Empty, true);
			autre.gameObject.SetActive(mode == MenuBaseModes.othergames);
		}
		// Runs after currentMenuMode is set, so the buttons see the new page.
		foreach (MenuButton b in Instance.boutons)
		{
			b.initialiser();
		}
		// Clears the description left by the previous page.
		BackOnBaseDESCR();
	}

	/// <summary>
	/// Fills each credits label from the word table, except the skip hint, which comes from the
	/// sentence table.
	/// </summary>
	private static void Credits(MenuCredits c)
	{
		c.createdBy.text = MSG.GetWord("credits_createdBy");
		c.productionTime.text = MSG.GetWord("credits_production");
		c.basedOn.text = MSG.GetWord("credits_basedOn");
		c.leadTester.text = MSG.GetWord("credits_LeadTester");
		c.testers.text = MSG.GetWord("credits_thanksEarly");
		c.thanksTranslators.text = MSG.GetWord("credits_thanksTranslators");
		c.thanksAnonymous.text = MSG.GetWord("credits_thanksAnonymous");
		c.thanksSpecial.text = MSG.GetWord("credits_thanksSpecial");
		c.thanksSpecialContent.text = MSG.GetWord("credits_staffCL");
		c.voiceBy.text = MSG.GetWord("credits_voice");
		c.pressKeyToSkip.text = MSG.GetSentence("pressKeyToSkip");
	}

	private static bool EnJeu()
	{
		return SceneManager.GetActiveScene().name == "GameScene";
	}

	/// <summary>
	/// Returns the label keys of the line buttons for a mode in button id order; MenuButtonAction
	/// ignores ids past the end.
	/// </summary>
	private static string[] Lignes(MenuBaseModes mode)
	{
		switch (mode)
		{
			case MenuBaseModes.main:
				// The same main page becomes the pause menu when the active scene is GameScene.
				if (EnJeu())
				{
					return new string[] { "retourP", "options", "inventory", "quitterp" };
				}
				return new string[] { "campaignmode", "customgame", "quickgame", "options", "othergames", "quitter" };
			case MenuBaseModes.partieperso:
				return new string[] { "configurationGenerale", "configurationTeam", "configurationXanaLyoko", "configurationXanaEarth", "startGame", "retour" };
			case MenuBaseModes.options:
				return new string[] { "audio", "mapping", "screenFolder", "resetAll", "fullscreen", "retour" };
			case MenuBaseModes.othergames:
				return new string[] { "credits", "retour" };
			case MenuBaseModes.mapping:
				// The seven controls come first, so ids 0 to 6 are key lines, id 7 resets the
				// mapping and id 8 goes back.
				return new List<string>(controles) { "resetToDefaultMapping", "retour" }.ToArray();
			default:
				// Pages such as audio, credits, inventory and the config pages have only a back
				// line.
				return new string[] { "retour" };
		}
	}

	/// <summary>
	/// Returns the preferences shown as bloc buttons, indexed by button id, or an empty array for
	/// pages without blocs.
	/// </summary>
	private static LevelPreference[] Blocs(MenuBaseModes mode)
	{
		switch (mode)
		{
			case MenuBaseModes.options:
				return new LevelPreference[] { SavedPreferences.quality, SavedPreferences.motionBlur, SavedPreferences.subtitles, SavedPreferences.voicesLangage, SavedPreferences.camSensibility, SavedPreferences.holomapNoise, SavedPreferences.difficultyLevel, SavedPreferences.countdownDesign };
			case MenuBaseModes.config_generale:
				return new LevelPreference[] { SavedPreferences.autoConnexionLC, SavedPreferences.lyokoOnStartup, SavedPreferences.mazeOnStartup, SavedPreferences.garageAndSkidOnStartup, SavedPreferences.costumes, SavedPreferences.franzHopperAlive, SavedPreferences.earthCodeResolved, SavedPreferences.earthTroubles, SavedPreferences.dnaFusion, SavedPreferences.matercodeCarthage, SavedPreferences.diaryDecyphered };
			case MenuBaseModes.config_team:
				return new LevelPreference[] { SavedPreferences.aelitaOnStartup, SavedPreferences.oddOnStartup, SavedPreferences.ulrichOnStartup, SavedPreferences.yumiOnStartup, SavedPreferences.williamOnStartup, SavedPreferences.lyokoTeamOnStartup };
			case MenuBaseModes.config_xanaLyoko:
				return new LevelPreference[] { SavedPreferences.xanaAttackOnStartup, SavedPreferences.xanaInitiativeLevel, SavedPreferences.xanaRandomMonster, SavedPreferences.xanaSectorAttacks, SavedPreferences.xanaCoreAttacks, SavedPreferences.xanaGarageAttacks, SavedPreferences.xanaSeaMonsterQuantity, SavedPreferences.xanaScyphozoaXanafie, SavedPreferences.xanaScyphozoaSteal, SavedPreferences.xanaScyphozoaDrain, SavedPreferences.xanaGuardianUse, SavedPreferences.xanaPolymorphUse, SavedPreferences.xanaKolossusUse, SavedPreferences.xanaKalamarUse, SavedPreferences.xanaFirewall, SavedPreferences.xanaDigitalSeaRise, SavedPreferences.xanaDoubleTower, SavedPreferences.xanaReplikaQuantity, SavedPreferences.xanaDnaManipulation, SavedPreferences.xanaVirtManipulation, SavedPreferences.xanaVehicleManipulation };
			case MenuBaseModes.config_xanaEarth:
				// The earth attack page shows every entry of attackPrefList, the same list that
				// startGame checks.
				return SavedPreferences.attackPrefList.ToArray();
			default:
				return new LevelPreference[0];
		}
	}

	// un mot absent de la table Words s'affiche tel quel
	private static bool AMot(string mot)
	{
		// Array.IndexOf returns -1 when the key is absent, so this is a linear membership test.
		return Array.IndexOf(MSG.wordsInstance.rowNames, mot) >= 0;
	}

	// une description existe si la table Sentences a la ligne <mot>DESCR
	private static bool ADescription(string mot)
	{
		return Array.IndexOf(MSG.sentencesInstance.rowNames, mot + "DESCR") >= 0;
	}

	/// <summary>
	/// Init/Click/Enter/Exit de chaque bouton du menu, selon la page en cours et l'id du bouton
	/// </summary>
	public static void MenuButtonAction(MenuButton b, BtnLineAction blAction)
	{
		// Inventory items handle all their actions themselves.
		if (b is ButtonItem)
		{
			(b as ButtonItem).actionB_I(blAction);
			return;
		}
		if (b is ButtonBloc)
		{
			LevelPreference[] blocs = Blocs(currentMenuMode);
			// Bloc ids beyond the current page's preferences are ignored here.
			if (b.id < blocs.Length)
			{
				LevelPreference lp = blocs[b.id];
				if (lp == SavedPreferences.difficultyLevel)
				{
					// le mot de la difficulte n'est pas le nom de sa preference
					if (blAction == BtnLineAction.Click)
					{
						lp.Increase();
					}
					b.SetText(blAction, "difficulty", string.Empty, true, ADescription("difficulty"), string.Empty, lp);
				}
				else if (lp == SavedPreferences.quality)
				{
					// la qualite parcourt les niveaux du moteur (QualitySettings.names), du premier au dernier
					if (blAction == BtnLineAction.Click)
					{
						// Wraps around: with six quality names, value 5 goes back to 0.
						lp.currentValue = (lp.currentValue + 1) % QualitySettings.names.Length;
					}
					b.SetText(blAction, lp.nom, string.Empty, true, ADescription(lp.nom), string.Empty, lp);
				}
				else
				{
					// Every other preference goes through the button's generic actionB.
					b.actionB(blAction, lp, true, ADescription(lp.nom));
				}
				// Each click plays the select sound and saves the preferences at once.
				if (blAction == BtnLineAction.Click)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
					XMLHandler.SauvegarderPreferences();
				}
			}
			return;
		}
		string[] lignes = Lignes(currentMenuMode);
		if (b.id >= lignes.Length)
		{
			return;
		}
		// Only ids below the number of controls on the mapping page are key lines; the reset and
		// back lines fall through to Choisir.
		bool controle = currentMenuMode == MenuBaseModes.mapping && b.id < controles.Length;
		if (blAction == BtnLineAction.Click && controle)
		{
			// Starts key capture for this line and redraws so the line shows the waiting prompt;
			// Update completes the capture.
			attenteTouche = b.id;
			Initialisation(MenuBaseModes.mapping, false);
		}
		else if (blAction == BtnLineAction.Click)
		{
			Choisir(lignes[b.id]);
		}
		else
		{
			string valeur = string.Empty;
			if (controle)
			{
				// The waiting line shows the prompt, the others their stored key or its default,
				// e.g. "Z" for Up when nothing is saved.
				valeur = attenteTouche == b.id ? MSG.GetWord("pressToAssign") : PlayerPrefs.GetString(touches[b.id], touchesParDefaut[b.id]);
			}
			else if (lignes[b.id] == "fullscreen")
			{
				valeur = MSG.GetWord(Screen.fullScreen ? "oui" : "non");
			}
			// AMot decides whether the label key is looked up as a word.
			b.SetText(blAction, lignes[b.id], valeur, AMot(lignes[b.id]), ADescription(lignes[b.id]), string.Empty, null, false, null, lignes[b.id] == "campaignmode");
		}
	}

	/// <summary>
	/// Plays the back or select sound, then acts on the label key; a key with no case only plays
	/// the sound.
	/// </summary>
	private static void Choisir(string choix)
	{
		if (choix == "retour")
		{
			BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnRetour);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
		}
		switch (choix)
		{
			case "quickgame":
				LancerPartie("quickgame");
				break;
			case "startGame":
				// une partie perso demande au moins un type d'attaque terrestre de xana
				if (!SavedPreferences.attackPrefList.Exists(attaque => attaque.currentValue > 0))
				{
					// Shows a popup instead and stays on the page.
					FiltresSystem.instance.filterPopup.Appear(TypePopup.earthAttackMin, false, string.Empty);
					break;
				}
				LancerPartie("customgame");
				break;
			case "customgame":
				Initialisation(MenuBaseModes.partieperso, false);
				break;
			case "options":
				Initialisation(MenuBaseModes.options, false);
				break;
			case "othergames":
				Initialisation(MenuBaseModes.othergames, false);
				break;
			case "audio":
				Initialisation(MenuBaseModes.audio, false);
				break;
			case "credits":
				Initialisation(MenuBaseModes.credits, false);
				break;
			case "fullscreen":
				// comme le bouton plein ecran de la barre du haut (en jeu, il l'annonce au terminal)
				if (EnJeu())
				{
					GameScene.fullscreenChange();
				}
				else
				{
					Screen.fullScreen = !Screen.fullScreen;
				}
				// Redraws the current page so the fullscreen line shows its new value.
				Initialisation(currentMenuMode, false);
				break;
			case "mapping":
				Initialisation(MenuBaseModes.mapping, false);
				break;
			case "resetToDefaultMapping":
				// Writes each default back by index, which relies on touches and touchesParDefaut
				// lining up.
				for (int i = 0; i < touches.Length; i++)
				{
					PlayerPrefs.SetString(touches[i], touchesParDefaut[i]);
				}
				CustomFpsController.UpdateControlStrings();
				Initialisation(MenuBaseModes.mapping, false);
				break;
			case "inventory":
				Initialisation(MenuBaseModes.inventory, false);
				break;
			case "configurationGenerale":
				Initialisation(MenuBaseModes.config_generale, false);
				break;
			case "configurationTeam":
				Initialisation(MenuBaseModes.config_team, false);
				break;
			case "configurationXanaLyoko":
				Initialisation(MenuBaseModes.config_xanaLyoko, false);
				break;
			case "configurationXanaEarth":
				Initialisation(MenuBaseModes.config_xanaEarth, false);
				break;
			case "resetAll":
				SavedPreferences.resetToDefault();
				// Redraws the page so the blocs show the reset values.
				Initialisation(currentMenuMode, false);
				break;
			case "screenFolder":
				// Opens the screenshot folder through a file URL, leaving the viewer to the
				// system.
				Application.OpenURL("file://" + VarG.screenshotPath);
				break;
			case "retourP":
				GameScene.disablePause();
				break;
			case "quitterp":
				// Leaves the pause state before ending the game.
				GameScene.FinishDisablingPause();
				GameScene.gameOver(string.Empty, false, false);
				break;
			case "quitter":
				VarG.quitterJeu();
				break;
			case "retour":
				// Back goes one level up: config pages to the custom game page, audio and mapping
				// to options, credits to other games, anything else to main.
				if (currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == MenuBaseModes.config_team || currentMenuMode == MenuBaseModes.config_xanaLyoko || currentMenuMode == MenuBaseModes.config_xanaEarth)
				{
					Initialisation(MenuBaseModes.partieperso, false);
				}
				else if (currentMenuMode == MenuBaseModes.audio || currentMenuMode == MenuBaseModes.mapping)
				{
					Initialisation(MenuBaseModes.options, false);
				}
				else if (currentMenuMode == MenuBaseModes.credits)
				{
					Initialisation(MenuBaseModes.othergames, false);
				}
				else
				{
					Initialisation(MenuBaseModes.main, false);
				}
				break;
		}
	}

	private static void LancerPartie(string gameType)
	{
		// The game type is stored untranslated before the menu-to-game transition starts.
		VarG.gameType_Untranslated = gameType;
		FiltresSystem.instance._fTransition.lancer(TransitionType.menuToGame, false);
	}

	/// <summary>
	/// texte sous la liste : la phrase <key> (deja suffixee DESCR), vide si key est vide,
	/// "disponible dans une future version" pour un choix indisponible
	/// </summary>
	public static void SetDescription(string key, bool disponible, bool direct)
	{
		// With no description text assigned there is nothing to update.
		if (!Instance.description)
		{
			return;
		}
		// Availability is checked first, so an unavailable choice shows the notice even when a key
		// is given.
		if (!disponible)
		{
			Instance.description.text = MSG.GetWord("indispoVersion");
		}
		else if (key == string.Empty)
		{
			Instance.description.text = string.Empty;
		}
		else
		{
			Instance.description.text = MSG.GetSentence(key);
		}
	}

	/// <summary>
	/// Empties the description; every page change ends with this call.
	/// </summary>
	public static void BackOnBaseDESCR()
	{
		SetDescription(string.Empty, true, true);
	}

	/// <summary>
	/// true : popup d'attente pendant le changement de qualite (Popup.OnOpenComplete l'applique) ;
	/// false (OptimizationManager.ResetQuality) : le popup disparait et la pause se termine
	/// </summary>
	public void DisplayQualityChange(bool afficher)
	{
		Popup popup = FiltresSystem.instance.filterPopup;
		if (afficher)
		{
			popup.Appear(TypePopup.qualityUpdating, false, string.Empty);
		}
		else if (popup.typePopup == TypePopup.qualityUpdating)
		{
			popup.Disappear();
			// During a pause, hiding it also ends the pause.
			if (VarG.modePause)
			{
				GameScene.FinishDisablingPause();
			}
		}
	}
}
