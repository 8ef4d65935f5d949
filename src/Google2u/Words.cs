//This file has been auto-generated

namespace Google2u
{
    public sealed partial class Words : IGoogle2uDB
    {
        /// <summary>
        /// Holds 818 keys, the same count as the WordsRow objects the constructor adds, and both
        /// sequences start with commandenonEntrer and end with pl. The array and the list are
        /// filled separately, so keeping them aligned entry for entry is a manual rule: a row
        /// added, removed or moved in the constructor needs the same change here. The field is
        /// public and not readonly, so other code can replace the whole array or overwrite single
        /// entries after an instance exists, and nothing in this class notices.
        /// </summary>
        public string[] rowNames = new string[] {
            "commandenonEntrer",
            "commandFalse",
            "commandeInutilisable",
            "commandeInutilisableJEU",
            "commandeInutilisableMISSION",
            "procedure",
            "procCorresp",
            "notransport",
            "virt",
            "tour",
            "territoire",
            "mvoice",
            "ouvert",
            "fermé",
            "closing",
            "deja",
            "alreadyAdded",
            "dejaMater",
            "dejaScan",
            "dejaScanVirt",
            "dejaReadyForDevirt",
            "isInDevirt",
            "autreScan",
            "complete",
            "disconnect",
            "connect",
            "missing",
            "ciblePlural",
            "cible",
            "error",
            "confirm",
            "interrupted",
            "cannotAddSteps",
            "garageSkidCannotBeCreated",
            "navskidCannotBeCreated",
            "skidbladnirCannotBeCreated",
            "buildInProgress",
            "rttpInProgress",
            "buildCode",
            "carthageNeeded",
            "alreadyInBuild",
            "alreadyCompiled",
            "clonescannotBeUsedOnCarthage",
            "missingBc",
            "init",
            "noinit",
            "activ",
            "desactiv",
            "dispo",
            "indispo",
            "indispoTourSps",
            "indispoVersion",
            "annuler",
            "annulerV",
            "commencer",
            "terminer",
            "selected",
            "selection",
            "found",
            "notfound",
            "locked",
            "unlocked",
            "localisee",
            "verbelocaliser",
            "verbeutilise",
            "enCours",
            "ctt3",
            "OuvreF",
            "CloseF",
            "bloqueEntreMonde",
            "IDphoneReconnu",
            "inversClim",
            "cooldownBonus",
            "pasTourReperee",
            "tourActivePar",
            "razScanSave",
            "razScanProgress",
            "nosectordisplay",
            "retour",
            "retourP",
            "noInternetConnexion",
            "cannotRevirtYet",
            "virtWithIssues",
            "useShortcut_toDisplayHelp",
            "displayValues",
            "mission_restart",
            "mission_next",
            "mission_resultats",
            "mission_resultat_win",
            "resultats",
            "gametime",
            "mostKilledMonster",
            "virtTotal",
            "nbXanatif",
            "nbDexanatif",
            "timelineCreated",
            "rebootCaused",
            "anomalyCaused",
            "lgPerdu",
            "lostLG",
            "dnaFusionComplete",
            "favoritesSector",
            "favoriteLG",
            "frontiereRescue",
            "mission_menu",
            "menuprincipal",
            "overvCannotBeMat_ProtectedSpace",
            "letVehicleOutside",
            "nomreadme",
            "campaignmode",
            "customgame",
            "quickgame",
            "help",
            "backToHelpCategories",
            "medias",
            "configurationGenerale",
            "configurationTeam",
            "configurationXanaLyoko",
            "configurationXanaEarth",
            "operatorSc",
            "othergames",
            "about",
            "siteOfficiel",
            "videos",
            "noreponse",
            "perduF",
            "materCodeShut",
            "materCode",
            "getMaterCode",
            "fullscreenonoff",
            "fullscreen",
            "difficulty",
            "countdownDesign",
            "aucun",
            "aucun_fem",
            "low",
            "low_fem",
            "normal",
            "normal_fem",
            "high",
            "high_fem",
            "veryhigh",
            "veryhigh_fem",
            "ultimate",
            "easy",
            "hard",
            "askQuit",
            "oui",
            "non",
            "quitter",
            "quitterp",
            "startGame",
            "codeTerreOblig",
            "connexionLyokoauto",
            "connexionCarthageauto",
            "autosps",
            "earthCodeResolved",
            "costumes",
            "costumechoix_0",
            "costumechoix_1",
            "williamXana",
            "xanatified",
            "definitiveXanafication",
            "aelitaOnStartup",
            "oddOnStartup",
            "ulrichOnStartup",
            "yumiOnStartup",
            "williamOnStartup",
            "lyokoTeamOnStartup",
            "franzHopperAlive",
            "lyokoOnStartup",
            "mazeOnStartup",
            "garageAndSkidOnStartup",
            "OLD_garageSkidOnStartup",
            "OLD_skidbladnirOnStartup",
            "earthTroubles",
            "dnaFusion",
            "dnaFusionV",
            "matercodeCarthage",
            "diaryDecyphered",
            "xanaAttackOnStartup",
            "xanaInitiativeLevel",
            "xanaReactivity",
            "xanaRandomMonster",
            "xanaDnaManipulation",
            "xanaVirtManipulation",
            "xanaVehicleManipulation",
            "xanaMonsterQuantity",
            "xanaReplikaQuantity",
            "xanaEarthAttacks",
            "xanaSectorAttacks",
            "xanaCoreAttacks",
            "xanaGarageAttacks",
            "xanaSeaMonsterQuantity",
            "xanaScyphozoaXanafie",
            "xanaScyphozoaSteal",
            "xanaScyphozoaDrain",
            "xanaGuardianUse",
            "xanaPolymorphUse",
            "xanaKolossusUse",
            "xanaKalamarUse",
            "xanaFirewall",
            "xanaDigitalSeaRise",
            "xanaDoubleTower",
            "saison",
            "configtype",
            "configgeneral",
            "configxana",
            "preferences",
            "options",
            "inventory",
            "custom",
            "aleatoire",
            "peDesactiv",
            "peActiv",
            "sousTitre",
            "mapping",
            "controlUp",
            "controlDown",
            "controlRight",
            "controlLeft",
            "controlInteract",
            "controlInventory",
            "pressToAssign",
            "resetToDefaultMapping",
            "quickControl",
            "initTerminer",
            "desactiverPE",
            "aelitaException",
            "devirtmaxAtteint",
            "noVirtDevirtImp",
            "estEntréTour",
            "estArriveLimite",
            "unlockProgress",
            "controlLeave",
            "lyokog",
            "monstres",
            "lyokoguerriers",
            "noVirt",
            "noScann",
            "scanBlocage",
            "scandeBlocage",
            "scanIndispo",
            "majIdentifiants",
            "erreurCoord",
            "valuesError",
            "crd",
            "transfsave",
            "transfimpo",
            "notransf",
            "scannEnCours",
            "scanner",
            "scanned",
            "transferV",
            "scanV",
            "virtV",
            "infront",
            "Mperdu",
            "Mmater",
            "Mdemater",
            "pasVirt",
            "pasMater",
            "saveTransf",
            "errorNoVirtZone",
            "virtCible",
            "objDesactiveTour",
            "objLastChanceRTTP",
            "dnaFusedError",
            "invalidateCodeCrypto",
            "manqueEnergieNeeder_appel",
            "controle",
            "totalTime",
            "totalFictionalTime",
            "wayTowerAccess",
            "wayTowerRoad",
            "bipolarCoordinates",
            "energyAllocation",
            "adesactiver",
            "empecheXana",
            "incorrectValue",
            "fAnomalieActiv",
            "fAnomalieDesactiv",
            "procTransfImpo",
            "procDevirtEnCours",
            "fTransitionOpen",
            "phoneNotOpen",
            "MdejaConducteur",
            "localInit",
            "localImpo",
            "localTerm",
            "rechercheEnCours",
            "search",
            "fermetureIndispo",
            "redimensionneIndispo",
            "reducImpo",
            "agrandImpo",
            "progIndispo",
            "foncIndispo",
            "erreurRVLPsec",
            "countdownDiffVirtImpo",
            "diffVirtNoRef",
            "fastdevirt",
            "secondes",
            "recherchePhone",
            "affichagePetro",
            "brouillagePhone",
            "debrouillagePhone",
            "desactiverInhib",
            "inhibDejaDesactives",
            "impoInhibActifs",
            "isEnRoute",
            "arriveUsine",
            "indispoCond",
            "toucheConfig",
            "controleSatPasOuvert",
            "controleSatDejaDebloq",
            "bloquerperso",
            "blocageBus",
            "viensUsine",
            "retourneUsine",
            "isIndispo",
            "isIndispoFactoryScanners",
            "isIndispoMission",
            "inhibiteurs",
            "dna_confusion",
            "dna_melange",
            "dna_bugEarthCode",
            "dna_manquant",
            "dna_exchange",
            "dna_fusion",
            "dna_repair",
            "earthCode_repair",
            "needTheOtherLGAffected",
            "needsAnalyze",
            "dnaExchangeLimit",
            "dataBeingRetrieved",
            "dnaBeingRepaired",
            "dnaBeingExchanged",
            "bugEarthCodeBeingFixed",
            "dna_Repaired",
            "earthCode_Repaired",
            "earthCode",
            "dna_bugEarthCodeFix",
            "progression",
            "decryptage",
            "LGmanqueMelangeADN",
            "protectionInhib",
            "tourADN_pas_adapt",
            "pasDansTour",
            "tourKoImpo",
            "tropPassagers",
            "connexionSite",
            "newVersionAV",
            "NOnewVersionAV",
            "connexionEchec",
            "erreurMat_generic",
            "erreurMat_passage",
            "erreurMat_upTour",
            "upVcalibrage",
            "uneSeuleRechargeFleches",
            "devirtImpoParalyser",
            "ImpoXanatif",
            "ImpoInconscient",
            "ImpoTransporteur",
            "ImpoAdn",
            "cloneErreur",
            "cloneErreur2",
            "cloneCreate",
            "cloneDoCreate",
            "cloneForGuardian",
            "cloneTempsEcouler",
            "cloneIA",
            "cloneSelect",
            "cloneMove",
            "connexionLyoko",
            "autoConnexionLC",
            "autoConnexionLyoko",
            "autoConnexionCoeurVirtuel",
            "attackUnavailable",
            "blocChute",
            "blocPassagerSur",
            "blocConduitPar",
            "blocConfusion",
            "blocGel",
            "blocXanaControl",
            "blocXanaControlTemp",
            "blocSuperSmoke",
            "blocParalysie",
            "blocTransporteur",
            "blocAttendsDevirt",
            "blocInconscient",
            "blocInElevator",
            "blocExchangeDNA",
            "blocWaitExchangeDNA",
            "alreadyOccupiedExchange",
            "alreadyOccupiedRepair",
            "blocWaitForOtherLG_DNA",
            "blocRepairsDNA",
            "blocRetrieveData",
            "blocIncreaseVehicleRegen",
            "blocGetMaterCode",
            "blocDecypherDiary",
            "blocEnterCodeLyoko",
            "blocRunningAway",
            "blocUtiliseInterface",
            "DNA_beingFixed",
            "cancelCorrection",
            "cancelExchange",
            "stopRetrieveData",
            "stopDecryptDiary",
            "rassemblementAC",
            "lockAC",
            "sortirT",
            "sortirC",
            "entrerT",
            "entrerL",
            "entrerC",
            "useInterface",
            "useTunnel",
            "stopInterface",
            "activerClef",
            "extremeTerritoire",
            "coreIsUnderAttack",
            "coreContainsMonsters",
            "noLwSelected",
            "noTowerSelected",
            "towerActivationNeeded",
            "noScannerAvailable",
            "noScannerSelected",
            "depowerScannerImpoPeople",
            "powerScanner",
            "depowerScanner",
            "territoireDejaCree",
            "manqueEnergieProgOFF",
            "energieRestante",
            "pasAssezEnergie",
            "configTransfertTour",
            "noEnergyToRecup",
            "transmissionMode",
            "injection",
            "extraction",
            "planifReconstruction",
            "ImpoplanifReconstructionAbsente",
            "debutReconstructionLyoko",
            "reconstr",
            "configConsoleCodeImpo",
            "decryptDejaEffect",
            "aucuneTourForDecrypt",
            "journalPasPret",
            "doubleActivationImpo",
            "xanadesactive",
            "tour_control_SansAelita",
            "intelligence",
            "idUniversel",
            "limitedAccess",
            "passage",
            "affReseauImpo",
            "devMortelle",
            "devMortelle1",
            "connexionLyokoNeeded",
            "impoInDestruct",
            "impomonterVehicule_carTour",
            "impomonterVehicule_carBougeTour",
            "vehiculesTousPris",
            "backUpVehicle",
            "backUpVehicleDESCR",
            "descendre",
            "monter",
            "countdownStopped",
            "mazeStarted",
            "mazeClosing",
            "mazeResolved",
            "mazeIsClosing",
            "estArriveClef",
            "activeClef",
            "clefImpo",
            "estArriveInterface",
            "interrompreInterface",
            "connexionInterface",
            "interruptionInterface",
            "terminerInterface",
            "impoInterfaceUtilisation",
            "carthageVirtLimit",
            "tourSuperscan_noConnect_Carthage",
            "codesADNvol",
            "codesADNvolSuite",
            "codesADNrecupere",
            "tunneldef",
            "tunnelpasdef",
            "ouvertArenaImpo",
            "ouvertImpossibleCouloir",
            "ouvertImpossibleLabyrinthe",
            "fermeAutoFconnexioncvLink",
            "tourutilisee",
            "materCodesObtained",
            "materCodesGeneration",
            "programNotCompiledBefore",
            "timeleft",
            "kiwi_help",
            "kiwi_news",
            "kiwi_forumfr",
            "kiwi_fb",
            "kiwi_ask",
            "kiwi_videos",
            "kiwi_faq",
            "kiwi_bugreport",
            "loading",
            "creerPar",
            "credits_createdBy",
            "credits_production",
            "credits_basedOn",
            "credits_LeadTester",
            "credits_thanksEarly",
            "credits_thanksTranslators",
            "credits_thanksAnonymous",
            "credits_thanksSpecial",
            "credits_staffCL",
            "credits_voice",
            "newspage",
            "facebookpage",
            "trailer",
            "socialNetwork",
            "quality",
            "motionBlur",
            "subtitles",
            "voicesLangage",
            "camSensibility",
            "holomapNoise",
            "musicVolume",
            "sfxVolume",
            "voiceVolume",
            "audio",
            "alarmSet",
            "alarmCanNotBeOver",
            "resetAll",
            "screenFolder",
            "screenshot",
            "fermeImpoDevirtEnCours",
            "fermeTransportImpo",
            "fermeTransportAuto",
            "fermeLinkAuto",
            "transpImpoSurface",
            "transpImpoCarthage",
            "noSurfaceSectorAvailable",
            "ADNstate_supersmoke",
            "ADNstate_poison",
            "ADNstate_gel",
            "ADNstate_confus",
            "ADNstate_triplicata",
            "state_inconscient",
            "supervitesseImpo",
            "supervitesse",
            "conducteur",
            "passager",
            "pasapas",
            "victoire",
            "defaite",
            "egalite",
            "combat",
            "attenteTour",
            "attenteCombat",
            "debutCombat",
            "tempsCombat",
            "codeLyoko",
            "codeEarth",
            "retrieveData",
            "recompileOverV",
            "recompiled",
            "decypherDiary",
            "connectData",
            "analyzeDNA",
            "exchangeDNA",
            "repairDNA",
            "repairEarthCode",
            "dnaAnalyzed",
            "notSafeOut",
            "destroySector",
            "envoyerVisuel",
            "envoyerVisuel_description",
            "reloadAP",
            "reloadAP_description",
            "envoyerVisuel_unstableMovement",
            "envoyerVisuel_unstableUnconscious",
            "visuelAelitaImpo",
            "decryptDejaStart",
            "materialiserCocon",
            "materialiserCocon_description",
            "materialiserPlateforme",
            "materialiserPlateforme_description",
            "modeAutoDefense",
            "modeAutoDefense_description",
            "devImpoAelita",
            "testDejaCommencer",
            "changeS",
            "monterT",
            "descendreT",
            "trackLost",
            "emplacements",
            "entities",
            "overvehicule",
            "strategies",
            "avoidfights",
            "actions",
            "noAction",
            "exeAction",
            "agirTourImpoIsKo",
            "manqueAP",
            "manqueChargement",
            "actionPoint",
            "healPoint",
            "devierAtk",
            "att_normale_name",
            "att_puissante_name",
            "att_massive_name",
            "att_speciale_name",
            "att_normale_description",
            "att_puissante_description",
            "att_massive_description",
            "att_normale_aelita",
            "att_massive_aelita",
            "att_speciale_aelita",
            "att_speciale_aelita_description",
            "att_normale_odd",
            "att_massive_odd",
            "att_speciale_odd",
            "att_speciale_odd_description",
            "att_normale_ulrich",
            "att_massive_ulrich",
            "att_speciale_ulrich",
            "att_speciale_ulrich_description",
            "att_normale_yumi",
            "att_massive_yumi",
            "att_speciale_yumi",
            "att_speciale_yumi_description",
            "att_normale_william",
            "att_massive_william",
            "att_speciale_william",
            "att_speciale_william_description",
            "att_normale_krabe",
            "att_massive_krabe",
            "att_speciale_krabe",
            "att_normale_kankrelat",
            "att_massive_kankrelat",
            "att_normale_megatank",
            "att_massive_megatank",
            "att_normale_frolion",
            "att_massive_frolion",
            "att_normale_block",
            "att_massive_block",
            "att_speciale_block",
            "att_normale_tarentule",
            "att_massive_tarentule",
            "att_normale_manta",
            "att_puissante_manta",
            "att_massive_manta",
            "att_normale_manta_noire",
            "att_massive_manta_noire",
            "att_normale_rampant",
            "att_massive_rampant",
            "att_normale_kolosse",
            "att_puissante_kolosse",
            "att_massive_kolosse",
            "att_speciale_kolosse",
            "att_normale_franz",
            "att_puissante_franz",
            "att_massive_franz",
            "att_speciale_franz",
            "att_speciale_franz_description",
            "att_supersmokenest",
            "att_invocation",
            "att_soutien",
            "comboUltime",
            "comboUltimeDESCR",
            "comboDegats",
            "coupCritique",
            "bonusDegats",
            "sacrifice",
            "sacrificeDESCR",
            "noTowerActionOnFollow",
            "stopFollow2",
            "rttpTooClose",
            "lastAttackNotResolved",
            "xanaCannotAttackYet",
            "coreNotFound",
            "puissanceSpectre",
            "etatSpectre",
            "etat1Spectre",
            "etat2Spectre",
            "etat3Spectre",
            "seuilDegats",
            "spectredetect",
            "tooMuchDamages",
            "damagesIndispo",
            "xanaMIB",
            "xanaTeacher",
            "xanaStudent",
            "xanaCriminal",
            "xanaCrows",
            "xanaRats",
            "xanaWolves",
            "xanaHornets",
            "xanaMonsterMat",
            "xanaMilitaryLaserSat",
            "xanaMeteore",
            "xanaHumanXanatif",
            "xanaNonHumanXanatif",
            "xanaPolymorphicClone",
            "xanaPoltergeist",
            "xanaZombification",
            "xanaWeatherDisaster",
            "xanaElectricSphere",
            "xanaClouds",
            "xanaToxicGaz",
            "xanaMagneticFieldOverload",
            "xanaPowerPlantOverload",
            "editionSpeciale",
            "tvClassic",
            "tvMeteore",
            "tvWeatherDisaster",
            "tvElectricSphere",
            "tvToxicGaz",
            "tvPowerPlantOverload",
            "tvMIB",
            "tvTeacher",
            "tvStudent",
            "tvCriminal",
            "tvCrows",
            "tvWolves",
            "tvRats",
            "tvHornets",
            "tvLyokomonsters",
            "tvMilitaryLaserSat",
            "tvMagneticFieldOverload",
            "tvPaco",
            "tvCanteen",
            "tvPills",
            "tvJournal",
            "tvFoot",
            "tvWeather",
            "tvMoney",
            "tvConcert",
            "tvFiremen",
            "tvPolice",
            "tvPhones",
            "tvForest",
            "tvFood",
            "tvTrainStation",
            "tvHospital",
            "tvBus",
            "tvSwimmingPool",
            "tvSpace",
            "tvStreets",
            "attackInProgress",
            "xanaCanAttack",
            "follower",
            "destination",
            "stopFollow",
            "blocageInfo",
            "blocageInfoBase",
            "liberation",
            "phoneBlock_chantage",
            "phoneBlock_heuredecolle",
            "phoneBlock_potdecolle",
            "phoneBlock_convocation",
            "phoneBlock_sortiescolaire",
            "phoneBlock_partVacances",
            "phoneBlock_corveesmaison",
            "oneWordPowerPlant",
            "earthAttackMinimum",
            "progressionlog",
            "forum",
            "autoDiary",
            "audioRecordings",
            "rvlpInUse",
            "carthageNeedsToBeCreatedInSameTime",
            "hint",
            "loadingComplete",
            "clickToContinue",
            "targetUnreacheable",
            "coeur",
            "domeBridge",
            "domeVoid",
            "domeBridge_old",
            "domeVoid_old",
            "garageSkid",
            "arena",
            "clef",
            "coreLyoko_old",
            "core",
            "coreLyoko",
            "coreDown",
            "coreTeleporter",
            "interfaceXana",
            "poleSud",
            "poleNord",
            "elevator",
            "elevatorMoving",
            "elevatorLocked",
            "elevatorDoor_AlreadyInUse",
            "doorAreOpened",
            "elevatorAlreadyAtLevel",
            "tunnelTerritoire",
            "newVersion",
            "newPictures",
            "newVideo",
            "newArticle",
            "english",
            "french",
            "italian",
            "spanish",
            "portuguese",
            "polish",
            "en",
            "fr",
            "it",
            "es",
            "pt",
            "pl"
        };

        /// <summary>
        /// Created empty by its field initializer, which C# runs before the constructor body, so
        /// the first Add below always has a list to go into. Position in the list follows the order
        /// of the Add calls: Rows[0] is the commandenonEntrer row and Rows[817] the pl row.
        /// List.Add does no key check, so a second row with an existing key would simply be
        /// appended. The field is public and mutable, so callers can also add to it, clear it or
        /// reassign it.
        /// </summary>
        public System.Collections.Generic.List<WordsRow> Rows = new System.Collections.Generic.List<WordsRow>();

        /// <summary>
        /// Declared with no access modifier, which makes it private: only code inside the Words
        /// type, in this part or another part of the partial class, can create an instance. The
        /// body takes no input and has no branches, so every instance gets the same 818 rows in the
        /// same order, each one a new WordsRow, and all of them exist once construction returns.
        /// </summary>
        Words()
        {
            // Every call passes seven strings: the key first, then the French, English, Spanish,
            // Polish, Portuguese and Italian text, in that order. The english row near the end
            // shows the layout: 'anglais', 'english', 'inglés', 'angielski', 'inglês', 'inglese'.
            // A new row has to keep this order. Two swapped language arguments still compile,
            // since all of them are strings, and one language then shows another language's text.
            Rows.Add(new WordsRow("commandenonEntrer", "commande non entrée", "command not typed", "comando no introducido", "nie wprowadzono komendy", "comando não inserido", "comando non inserito"));
            Rows.Add(new WordsRow("commandFalse", "commande inconnue", "unknown command", "comando desconocido", "nieznana komenda", "comando desconhecido", "comando sconosciuto"));
            Rows.Add(new WordsRow("commandeInutilisable", "MSGnondefini", "undefinedMSG", "Mensaje no definido", "niezdefiniowana MSG", "mensagem não definida", "MSGnondefinito"));
            // Pairs with the next row. The two keys differ only by the JEU/MISSION suffix, and
            // their texts differ only in the closing words ('this game mode' against 'this
            // mission'). A change to the shared opening wording has to be made in both rows, in
            // all six columns of each.
            Rows.Add(new WordsRow("commandeInutilisableJEU", "commande indisponible dans ce mode de jeu", "command unavailable in this game mode", "comando no disponible en este modo", "komenda niedostępna w tym trybie gry", "comando indisponível neste modo de jogo", "comando non utilizzabile in questa modalità"));
            Rows.Add(new WordsRow("commandeInutilisableMISSION", "commande indisponible dans cette mission", "command unavailable in this mission", "comando no disponible en esta misión", "komenda niedostępna w tej misji", "comando indisponínel nesta missão", "comando non utilizzabile in questa missione"));
            // Holds the same abbreviation 'proc.' in all six columns, so the chosen language never
            // changes what this row gives. The next row adds a language-specific adjective to the
            // same abbreviation.
            Rows.Add(new WordsRow("procedure", "proc.", "proc.", "proc.", "proc.", "proc.", "proc."));
            Rows.Add(new WordsRow("procCorresp", "proc. correspondante", "corresponding proc.", "proc. correspondiente", "proc. odpowiadająca", "proc. correspondente", "proc. corrispondente"));
            Rows.Add(new WordsRow("notransport", "aucun véhicule", "no vehicle", "sin vehículo", "brak pojazdu", "sem veículo", "nessun veicolo"));
            // As in the procedure row, the abbreviation 'virt.' is identical in every column.
            // Fuller forms such as virtV ('virtualisé(e)', 'virtualized') are stored further down
            // under their own keys.
            Rows.Add(new WordsRow("virt", "virt.", "virt.", "virt.", "virt.", "virt.", "virt."));
            Rows.Add(new WordsRow("tour", "tour", "tower", "torre", "wieża", "torre", "torre"));
            Rows.Add(new WordsRow("territoire", "territoire", "sector", "sector", "sektor", "setor", "settore"));
            Rows.Add(new WordsRow("mvoice", "voix", "voice", "voz", "głos", "voz", "voce"));
            // French and Italian fold both genders into one string with a parenthesised ending
            // ('ouvert(e)', 'aperto(a)'), while Spanish and Portuguese give only the masculine
            // form here. Later rows such as dejaScan mark Spanish with a slash and Portuguese with
            // parentheses, so the style changes from row to row and from column to column.
            Rows.Add(new WordsRow("ouvert", "ouvert(e)", "opened", "abierto", "otwarte", "aberto", "aperto(a)"));
            // The key itself contains the non-ASCII letter 'é', so a lookup has to pass that same
            // character. 'ferme' typed with a plain 'e' is a different string and does not match.
            // estEntréTour further down is another key with an accented letter.
            Rows.Add(new WordsRow("fermé", "fermé", "closed", "cerrado", "zamknięte", "fechado", "chiuso"));
            Rows.Add(new WordsRow("closing", "fermeture", "closing", "cerrando", "zamykane", "fechando", "in chiusura"));
            Rows.Add(new WordsRow("deja", "déjà", "already", "ya", "już", "já", "già"));
            Rows.Add(new WordsRow("alreadyAdded", "déjà ajouté", "already added", "ya añadido", "już dodano", "já adicionado", "già aggiunto"));
            Rows.Add(new WordsRow("dejaMater", "déjà materialisé", "already materialized", "ya materializado", "już\u00A0zmaterializowano", "já materializado", "già materializzato"));
            // Spanish marks both genders with a slash ('escaneado/a'), while Portuguese and
            // Italian use parentheses ('scaneado(a)', 'scansionato(a)'). English needs no marker.
            // An edit that adds a gendered word should follow the style each column already uses.
            Rows.Add(new WordsRow("dejaScan", "déjà scanné", "already scanned", "ya está escaneado/a", "już zeskanowano", "já scaneado(a)", "già scansionato(a)"));
            Rows.Add(new WordsRow("dejaScanVirt", "déjà scanné(e) et virtualisé(e)", "already scanned and virtualized", "ya está escaneado/a y virtualizado/a", "już zeskanowano i zwirtualizowano", "já scaneado(a) e virtualizado(a)", "è già stato scansionato(a) e virtualizzato(a)"));
            Rows.Add(new WordsRow("dejaReadyForDevirt", "est déjà prêt(e) à la dévirtualisation", "is already ready for devirt.", "ya está listo/a para la desvirt.", "jest już gotowy(a) do dewirtualizacji", "já está pronto(a) para a desvirtualização", "è già pronto(a) per la devirt."));
            Rows.Add(new WordsRow("isInDevirt", "actuellement en dévirt.", "currently in devirt.", "actualmente en desvirt.", "w trakcie dewirtualizacji", "atualmente em desvirt.", "attualmente in devirt."));
            Rows.Add(new WordsRow("autreScan", "autre scan déjà en cours", "another scan already ongoing", "ya hay otro escaneo en curso", "inne skanowanie w toku", "há outro scaneamento em andamento", "è già\u00A0in corso un'altra scansione"));
            Rows.Add(new WordsRow("complete", "completé(e)", "complete", "completado/a", "gotowe", "completo(a)", "completo(a)"));
            Rows.Add(new WordsRow("disconnect", "déconnecté(e)", "disconnected", "desconectado/a", "rozłączono", "desconectado(a)", "disconnesso(a)"));
            Rows.Add(new WordsRow("connect", "connecté(e)", "connected", "conectado/a", "połączono", "conectado(a)", "connesso(a)"));
            Rows.Add(new WordsRow("missing", "manquant(e)", "missing", "ausente", "nieobecny", "ausente", "mancante "));
            // Plural partner of the cible row that follows. Here the plural key comes first and is
            // named with a Plural suffix; lgPerdu and lostLG further down pair singular and plural
            // with a different naming scheme.
            Rows.Add(new WordsRow("ciblePlural", "cibles", "targets", "objetivos", "cele", "alvos", "obiettivi"));
            Rows.Add(new WordsRow("cible", "cible", "target", "objetivo", "cel", "alvo", "obiettivo"));
            Rows.Add(new WordsRow("error", "erreur", "error", "error", "błąd", "error", "errore"));
            Rows.Add(new WordsRow("confirm", "confirmé", "confirmed", "confirmado", "potwierdzono", "confirmado", "confermato"));
            Rows.Add(new WordsRow("interrupted", "interrompu", "interrupted", "interrumpido", "przerwano", "interrompido", "interrotto"));
            Rows.Add(new WordsRow("cannotAddSteps", "impossible de rajouter des étapes de construction supplémentaires", "cannot add additional build steps", "no se pueden añadir pasos de construcción adicionales", "nie można dodać więcej etapów budowy", "não é possível adicionar passos de compilação adicionais", "impossibile aggiungere ulteriori passaggi di costruzione"));
            // These three rows describe one chain of build prerequisites in their text: the garage
            // needs the fifth sector, the ship needs the garage, and the smaller craft need the
            // ship in the garage. Only wording is stored here, so a change to that chain means
            // rewording all three rows in all six columns together.
            Rows.Add(new WordsRow("garageSkidCannotBeCreated", "garage skid non constructible sans carthage", "cannot build garage skid without carthage", "no se puede construir el Hangar del Skid sin el Sector 5", "nie można zbudować garażu skida bez kartaginy", "não pode construir a garagem do skid sem o sector 5", "impossibile costruire l'hangar della skid senza il settore 5"));
            Rows.Add(new WordsRow("navskidCannotBeCreated", "navskid non constructible sans skidbladnir dans le garage", "cannot build navskid without skidbladnir in the garage", "no se pueden construir los Navskids sin el Skidbladnir en su hangar", "nie można zbudować navsikda bez skidbladnira w garażu", "não é possível construir navskid sem skidbladnir na garagem", "impossibile costruire le navskid senza la skid nell'hangar"));
            Rows.Add(new WordsRow("skidbladnirCannotBeCreated", "skidbladnir non constructible sans garage", "cannot build skidbladnir without garage", "no se puede construir el Skidbladnir sin el Hangar", "nie można zbudować skidbladnira bez garażu", "não é possível construir o skidbladnir sem a garagem", "impossibile costruire la skid senza l'hangar"));
            Rows.Add(new WordsRow("buildInProgress", "construction en cours", "build in progress", "construcción en curso", "budowa w toku", "construção em progresso", "Costruzione in corso"));
            // The French and English columns use different letter abbreviations ('rvlp', 'rttp'),
            // while the other four spell the phrase out. A text search for one abbreviation
            // therefore finds a single column. rvlpInUse further down also uses 'rttp' in its
            // Polish column.
            Rows.Add(new WordsRow("rttpInProgress", "rvlp en cours", "rttp in progress", "vuelta al pasado en curso", "powrót do przeszłości w toku", "retorno ao passo em progresso", "Ritorno al passato in corso"));
            Rows.Add(new WordsRow("buildCode", "build-code", "build-code", "código de construcción", "kod-budowy", "código de construção", "codice di costruzione"));
            Rows.Add(new WordsRow("carthageNeeded", "carthage est requis", "carthage is needed", "sector 5 necesario", "wymagana jest kartagina", "sector 5 necessário", "Settore 5 necessario"));
            Rows.Add(new WordsRow("alreadyInBuild", "déjà dans la liste", "already in build list", "ya en la lista de construcción", "już na liście budowy", "já na lista de construção", "Già in lista di costruzione"));
            Rows.Add(new WordsRow("alreadyCompiled", "déjà compilé", "already compiled", "ya compilado", "już skompilowano", "já compilado", "Già riassemblato"));
            Rows.Add(new WordsRow("clonescannotBeUsedOnCarthage", "clones inutilisables sur le cinquième territoire", "clones cannot be used on sector 5", "los clones no se pueden utilizar en el Sector 5", "nie można używać klonów w sektorze 5.", "clones não podem ser usados no setor 5", "Il clone non può essere utilizzato nel settore 5"));
            Rows.Add(new WordsRow("missingBc", "build codes manquants", "build codes missing", "faltan códigos de construcción", "brakuje kodów budowy", "códigos de contrução faltando", "codice di costruzione mancante "));
            Rows.Add(new WordsRow("init", "initialisé(e)", "initialized", "inicializado/a", "zainicjonowano", "inicializado(a)", "inizializzato(a)"));
            Rows.Add(new WordsRow("noinit", "non initialisé(e)", "not initialized", "no inicializado/a", "nie zainicjonowano", "não inicializado(a)", "non inizializzato(a)"));
            Rows.Add(new WordsRow("activ", "activé(e)", "enabled", "activado/a", "włączone (o)", "ativado(a)", "attivato(a)"));
            Rows.Add(new WordsRow("desactiv", "desactivé(e)", "disabled", "desactivado/a", "wyłączone (o) ", "desativado(a)", "disattivato(a)"));
            Rows.Add(new WordsRow("dispo", "disponible", "available", "disponible", "dostępny", "disponível", "disponibile"));
            Rows.Add(new WordsRow("indispo", "indisponible", "unavailable", "no disponible", "niedostępny", "indisponível", "non disponibile"));
            Rows.Add(new WordsRow("indispoTourSps", "manque tour assignée au superscan", "missing assignated tower on superscan", "falta torre asignada en el superescáner", "brak przypisanej wieży w superskanie", "não há uma torre não atribuída no superscanner", "torre assegnata nel superscanner mancante"));
            Rows.Add(new WordsRow("indispoVersion", "disponible dans une future version de l'IFSCL", "available in a future version of the IFSCL", "disponible en futuras versiones de la IFSCL", "dostępne w przyszłych wersjach IFSCL", "disponível em uma futura versão do IFSCL", "disponibile in una versione futura dell'IFSCL"));
            // Pairs with annulerV. This row holds the past participle ('annulé(e)', 'cancelled')
            // and annulerV the action word ('annuler', 'cancel'). Choose the key by the grammar
            // the message needs; the texts cannot stand in for each other.
            Rows.Add(new WordsRow("annuler", "annulé(e)", "cancelled", "cancelado/a", "anulowano", "cancelado(a)", "annullato(a)"));
            Rows.Add(new WordsRow("annulerV", "annuler", "cancel", "cancelar", "anuluj", "cancelar", "annullare"));
            // Holds the participle 'commencé(e)'. The startGame row further down has 'commencer'
            // as its French text, which is this key's name, so finding rows by French text instead
            // of by key would mix the two up.
            Rows.Add(new WordsRow("commencer", "commencé(e)", "started", "iniciado/a", "rozpoczęte", "iniciado(a)", "iniziato(a)"));
            Rows.Add(new WordsRow("terminer", "terminé(e)", "completed", "finalizado/a", "zakończono", "completo(a)", "terminato(a)"));
            Rows.Add(new WordsRow("selected", "sélectionné(e)", "selected", "seleccionado/a", "wybrano", "selecionado(a)", "selezionato(a)"));
            Rows.Add(new WordsRow("selection", "sélection", "selection", "selección", "wybór", "seleção", "selezione"));
            Rows.Add(new WordsRow("found", "trouvé(e)", "found", "encontrado/a", "znaleziono", "encontrado(a)", "trovato(a)"));
            Rows.Add(new WordsRow("notfound", "non trouvé(e)", "not found", "no encontrado/a", "nie znaleziono", "não encontrado(a)", "non trovato(a)"));
            Rows.Add(new WordsRow("locked", "bloqué(e)", "locked", "bloqueado/a", "zablokowano", "bloqueado(a)", "bloccato(a)"));
            Rows.Add(new WordsRow("unlocked", "débloqué(e)", "unlocked", "desbloqueado/a", "odblokowano", "desbloqueado(a)", "sbloccato(a)"));
            // The English column reads 'spot', while the other five are past participles
            // ('repéré(e)', 'identificado/a'). The next row holds an infinitive ('localiser',
            // 'locate') under its own key.
            Rows.Add(new WordsRow("localisee", "repéré(e)", "spot", "identificado/a", "zidentyfikowano", "identificado(a)", "identificato(a)"));
            Rows.Add(new WordsRow("verbelocaliser", "localiser", "locate", "localizar", "lokalizuj", "localizar", "localizza"));
            Rows.Add(new WordsRow("verbeutilise", "utilise", "uses", "usa", "użycia", "utiliza", "usa"));
            Rows.Add(new WordsRow("enCours", "en cours", "ongoing", "en curso", "w trakcie", "em andamento", "in corso"));
            Rows.Add(new WordsRow("ctt3", "reprendre", "return", "reanudar", "powrót", "regressar", "riprendi"));
            // Pairs with CloseF. The two keys differ in their verb prefix, and the texts differ
            // only in the verb ('ouverture'/'fermeture', 'opening'/'closing').
            Rows.Add(new WordsRow("OuvreF", "ouverture fenêtre", "opening window", "abriendo ventana", "otwieranie okna", "abrindo a janela", "apertura finestra"));
            Rows.Add(new WordsRow("CloseF", "fermeture fenêtre", "closing window", "cerrando ventana", "zamykanie okna", "fechando a janela", "chiusura finestra"));
            Rows.Add(new WordsRow("bloqueEntreMonde", "bloqué(e) entre les mondes, trouve de la puissance mémoire", "locked between two worlds, more memory needed", "atrapado entre dos mundos - se necesita más memoria", "zablokowano pomiędzy światami, wymagane więcej pamięci", "preso entre dois mundos, necessária mais memória", "bloccato(a) tra i due mondi, richiesta energia della memoria"));
            Rows.Add(new WordsRow("IDphoneReconnu", "identité reconnue : paramètres", "recognized identity: parameters", "identidad reconocida: parámetros", "tożsamość rozpoznana: parameters", "identidade reconhecida: parâmetros", "identità riconosciuta: parametri"));
            Rows.Add(new WordsRow("inversClim", "refroidissement inversé", "cooldown inverted", "refrigeración invertida", "chłodzenie odwrócone", "resfriamento invertido", "raffreddamento inverso"));
            Rows.Add(new WordsRow("cooldownBonus", "refroidiss.bonus", "cooldown.bonus", "bonus.refr.", "bonus.chłodzenia", "resfriação bônus", "raffreddamento.bonus"));
            Rows.Add(new WordsRow("pasTourReperee", "aucune tour activée repérée", "no activated tower identified", "no se han encontrado torres activadas", "nie zidentyfikowano żadnej aktywnej wieży", "não foi detectada nenhuma torre ativada", "nessuna torre attiva identificata"));
            Rows.Add(new WordsRow("tourActivePar", "tour activée par", "tower activated by", "torre activada por", "wieża została aktywowana przez", "torre ativada por", "torre attivata da"));
            Rows.Add(new WordsRow("razScanSave", "raz transferts sauvegardés", "reset transfers saved", "reiniciar transmisiones guardadas", "resetuj zapisane transfery", "reiniciar transferências salvas", "reset salvataggi di trasferimento"));
            Rows.Add(new WordsRow("razScanProgress", "raz scans en cours", "reset current scans", "reiniciar escaneos guardados", "resetuj aktualne skany", "reiniciar scanners atuais", "reset scansioni in corso"));
            Rows.Add(new WordsRow("nosectordisplay", "aucun territoire à afficher", "no sector to display", "ningún sector que mostrar", "brak sektora do wyświetlenia", "sem setor para mostrar", "nessun settore da mostrare"));
            Rows.Add(new WordsRow("retour", "retour", "back", "atrás", "wróć", "retornar", "indietro"));
            Rows.Add(new WordsRow("retourP", "retour au jeu", "back to the game", "volver al juego", "powrót do gry", "regressar ao jogo", "ritorna al gioco"));
            Rows.Add(new WordsRow("noInternetConnexion", "pas de connexion internet", "no internet connexion", "sin conexión a internet", "brak połączenia z internetem", "sem conexão à internet", "nessuna connessione a internet"));
            Rows.Add(new WordsRow("cannotRevirtYet", "revirtualisation impossible pour l'instant", "revirt currently unavailable", "revirtualización actualmente no disponible", "rewirtualizacja aktualnie niedostępna", "revirt atualmente indisponível", "Revirtualizzazione attualmente impossibile"));
            Rows.Add(new WordsRow("virtWithIssues", "virtualisation effectuée trop tôt - régénération incomplète", "virtualization made too soon - regeneration incomplete", "virtualización realizada demasiado pronto - regeneración incompleta", "wirtualizacja wykonana zbyt wcześnie - nie ukończono regeneracji", "virtualização feita demasiado cedo - regeneração incompleta", "Virtualizzazione effettuata troppo presto - rigenerazione incompleta"));
            // The key names 'F12' and 'FLOCK+Print' appear inside the text of every column, except
            // that Polish translates the second as 'FLOCK+Drukuj'. If the binding changes, all six
            // columns need editing, and a search for 'Print' misses the Polish one.
            Rows.Add(new WordsRow("useShortcut_toDisplayHelp", "utilisez F12 ou FLOCK+Print keys pour afficher l'aide", "use F12 or FLOCK+Print keys to display the help", "utiliza las teclas F12 o FLOCK+Print para mostrar la ayuda", "użyj F12 lub FLOCK+Drukuj, aby wyświetlić pomoc", "utiliza as teclas F12 ou FLOCK+Print para mostrar a ajuda", "Usa F12 o FLOCK+Print per visualizzare l'aiuto "));
            Rows.Add(new WordsRow("displayValues", "afficher valeurs", "display values", "mostrar valores", "wyświetl wartości", "mostrar valores", "visualizzare i valori"));
            Rows.Add(new WordsRow("mission_restart", "recommencer", "restart", "reiniciar", "zrestartuj", "reiniciar", "riavvia"));
            Rows.Add(new WordsRow("mission_next", "mission suivante", "next mission", "siguiente misión", "następna misja", "próxima missão", "prossima missione"));
            // Despite its key, this row holds the failure text ('échec de la mission', 'mission
            // failed'). The success text is under mission_resultat_win, next, and the plain
            // 'results' heading is under resultats.
            Rows.Add(new WordsRow("mission_resultats", "échec de la mission", "mission failed", "misión fallida", "misja zakończona niepowodzeniem", "missão fracassada", "missione fallita"));
            Rows.Add(new WordsRow("mission_resultat_win", "mission réussie", "mission completed", "misión completada", "misja wykonana", "missão completa", "missione completata"));
            Rows.Add(new WordsRow("resultats", "resultats", "results", "resultados", "wyniki", "resultados", "risultati"));
            // Its French text 'temps de jeu' is identical to the French text of totalTime further
            // down, while the English texts differ ('game time' against 'playing time'). The two
            // keys are separate rows and change independently.
            Rows.Add(new WordsRow("gametime", "temps de jeu", "game time", "tiempo de juego", "czas gry", "tempo de jogo", "tempo di gioco"));
            Rows.Add(new WordsRow("mostKilledMonster", "monstre le plus détruit (en combat)", "most destroyed monster (in battle)", "monstruo derrotado más veces (en batalla)", "najczęściej zabijany potwór (w walce)", "monstro derrotado mais vezes (na batalha)", "mostro più distrutto (in battaglia) "));
            Rows.Add(new WordsRow("virtTotal", "virtualisations", "virtualizations", "virtualizaciones", "wirtualizacje", "virtualizações", "virtualizzazioni"));
            Rows.Add(new WordsRow("nbXanatif", "xanatifications", "xanafications", "xanificaciones", "xanafikacje", "xanificações", "xanificazioni"));
            Rows.Add(new WordsRow("nbDexanatif", "dexanatifications", "dexanafications", "dexanificaciones", "dexanafikacje", "dexanificações", "dexanificazioni"));
            Rows.Add(new WordsRow("timelineCreated", "lignes temporelles crées", "timelines created", "líneas temporales creadas", "stworzone linie czasu", "linhas temporais criadas", "linee temporali create"));
            Rows.Add(new WordsRow("rebootCaused", "reboots effectués", "reboots done", "reinicios efectuados", "wykonane restarty", "reboot feito", "reboot effettuato"));
            Rows.Add(new WordsRow("anomalyCaused", "anomalies", "anomalies", "anomalías", "anomalie", "anomalias", "anomalie"));
            // Singular partner of lostLG in the next row. The two keys put their parts in opposite
            // order, so the plural key cannot be built from the singular one by adding a suffix.
            Rows.Add(new WordsRow("lgPerdu", "lyokoguerrier perdu", "lyokowarrior lost", "Guerrero de Lyoko perdido", "utracony wojownik Lyoko", "guerreiro de lyoko perdido", "guerriero lyoko perso"));
            Rows.Add(new WordsRow("lostLG", "lyokoguerriers perdus", "lyokowarriors lost", "Guerreros de Lyoko perdidos", "utraceni wojownicy Lyoko", "guerreiros de lyoko perdidos", "guerrieri lyoko persi"));
            Rows.Add(new WordsRow("dnaFusionComplete", "fusion adn complète", "dna fusion is complete", "fusión de ADN completada", "fuzja DNA zakończona", "fusão de DNA completa", "fusione DNA completata"));
            Rows.Add(new WordsRow("favoritesSector", "secteur préféré", "favorite sector", "sector favorito", "ulubiony sektor", "setor favorito", "settore preferito"));
            Rows.Add(new WordsRow("favoriteLG", "lyokoguerrier préféré", "favorite lyokowarrior", "Guerrero de Lyoko favorito", "ulubiony wojownik Lyoko", "guerreiro de lyoko favorito", "guerriero lyoko preferito"));
            Rows.Add(new WordsRow("frontiereRescue", "sauvetage frontière", "frontier rescue", "rescates de la frontera", "powroty z otchłani", "resgate da fronteira", "salvataggi dalla frontiera"));
            Rows.Add(new WordsRow("mission_menu", "retour au menu", "back to menu", "volver al menú", "powrót do menu", "voltar ao menu", "torna al menu"));
            Rows.Add(new WordsRow("menuprincipal", "menu principal", "main menu", "menú principal", "menu główne", "menu principal", "menu principale"));
            Rows.Add(new WordsRow("overvCannotBeMat_ProtectedSpace", "materialisation impossible : espace protégé", "cannot be mater: protected space", "materialización imposible: espacio protegido", "nie można zmaterializować: chroniona przestrzeń", "materialização impossível: espaço protegido", "Non può essere materializzato: spazio protetto"));
            Rows.Add(new WordsRow("letVehicleOutside", "vous devez laisser le vehicule hors de la tour", "you must let the vehicle outside the tower", "debes dejar tu vehículo fuera de la torre", "musisz wyprowadzić pojazd z wieży", "você deve deixar o veículo fora da torre", "devi lasciare il veicolo fuori dalla torre"));
            // The key mentions a readme, but every column holds a 'how to play' title. kiwi_help
            // further down is the row whose text says 'help / readme'.
            Rows.Add(new WordsRow("nomreadme", "Comment jouer", "How to play", "Cómo jugar", "Jak grać", "como jogar", "Come giocare"));
            Rows.Add(new WordsRow("campaignmode", "mode histoire", "story mode", "modo historia", "tryb opowieści", "modo história", "modalità storia"));
            Rows.Add(new WordsRow("customgame", "partie personnalisée", "custom game", "partida personalizada", "gra dowolna", "partida personalizada", "partita personalizzata"));
            Rows.Add(new WordsRow("quickgame", "partie rapide", "quick game", "partida rápida", "szybka gra", "partida rápida", "partita rapida"));
            Rows.Add(new WordsRow("help", "aide", "help", "ayuda", "pomoc", "ajuda", "aiuto"));
            Rows.Add(new WordsRow("backToHelpCategories", "retour aux categories d'aide", "back to help categories", "volver a las categorías de ayuda", "wróć do kategorii pomocy", "voltar às categorias de ajuda", "indietro per aiutare le categorie"));
            // Reads like the videos row a few rows down, but the capitals differ in every column
            // ('videos' here, 'Videos' there), and Portuguese also differs in its accent ('videos'
            // against 'Vídeos'). A case-sensitive comparison never finds the two equal.
            Rows.Add(new WordsRow("medias", "videos", "videos", "vídeos", "wideo", "videos", "video"));
            Rows.Add(new WordsRow("configurationGenerale", "configuration générale", "general config", "configuración general", "ustawienia ogólne", "configurações gerais", "configurazione generale"));
            Rows.Add(new WordsRow("configurationTeam", "configuration équipe", "team config", "configuración del grupo", "ustawienia drużyny", "configuração do grupo", "configurazione del gruppo "));
            Rows.Add(new WordsRow("configurationXanaLyoko", "configuration xana-lyoko", "xana-lyoko config", "Configuración XANA-Lyoko", "ustawienia xany - lyoko", "configurações XANA-Lyoko", "configurazione xana-lyoko"));
            Rows.Add(new WordsRow("configurationXanaEarth", "configuration xana-terrestre", "xana-earth config", "Configuración XANA-Tierra", "ustawienia xany - ziemia", "configurações XANA-Terra", "configurazione xana-terra"));
            Rows.Add(new WordsRow("operatorSc", "opérateur", "operator", "operador", "operator", "operador", "operatore"));
            Rows.Add(new WordsRow("othergames", "Autres créations", "Other creations", "Otras creaciones", "Inne treści", "outras criações", "Altre Creazioni"));
            Rows.Add(new WordsRow("about", "à propos de cette version...", "about this version...", "sobre esta versión...", "o tej wersji...", "sobre esta versão...", "riguardo questa versione..."));
            Rows.Add(new WordsRow("siteOfficiel", "Site Officiel", "Official website", "Página oficial", "Oficjalna strona", "Site Oficial", "sito ufficiale"));
            Rows.Add(new WordsRow("videos", "Videos", "Videos", "Vídeos", "Wideo", "Vídeos", "Video"));
            Rows.Add(new WordsRow("noreponse", "pas de réponse", "no reply", "sin respuesta", "brak odpowiedzi", "sem resposta", "nessuna risposta"));
            Rows.Add(new WordsRow("perduF", "est dans la frontière entre le monde virtuel et réel", "is in the frontier between the virtual and the real world", "está en la frontera entre el mundo virtual y el real", "jest na pograniczu świata wirtualnego i realnego", "está na fronteira entre o mundo virtual e o real", "è nella frontiera tra il mondo virtuale e quello reale"));
            Rows.Add(new WordsRow("materCodeShut", "correction matercode interrompue", "matercode correction interrupted", "corrección del código de materialización interrumpida", "korekta kodu materializacyjnego przerwana", "correção do código de materialização interrompido", "correzione codice di materializzazione interrotta"));
            Rows.Add(new WordsRow("materCode", "codes de materialisation", "materialization's codes", "códigos de materialización", "kody materializacyjne", "códigos de materealização", "codice di materializzazione"));
            Rows.Add(new WordsRow("getMaterCode", "recupérer mater codes", "retrieve mater codes", "recup. códigos mater.", "odzyskaj kody mater.", "recup. códigos mater.", "recup. codici di mater."));
            // Three rows deal with full screen: this label with 'on/off', the bare fullscreen
            // label next, and the state messages peDesactiv and peActiv further down. Each is a
            // separate key with its own text.
            Rows.Add(new WordsRow("fullscreenonoff", "plein écran on/off", "fullscreen on/off", "pantalla completa on/off", "pełny ekran on/off", "tela cheia on/off", "schermo intero on/off"));
            Rows.Add(new WordsRow("fullscreen", "plein écran", "fullscreen", "pantalla completa", "pełny ekran", "tela cheia", "schermo intero"));
            Rows.Add(new WordsRow("difficulty", "difficulté", "difficulty", "dificultad", "poziom trudności", "dificuldade", "difficoltà"));
            Rows.Add(new WordsRow("countdownDesign", "variation compteur", "countdown variation", "variación cuenta atrás", "rodzaj odliczania", "variação de contagem regressiva", "variazione del conto alla rovescia "));
            // First of five level pairs in which the _fem key holds the feminine form: French
            // 'aucun' and 'aucune', Spanish 'ninguno' and 'ninguna'. In English both rows of a
            // pair read the same ('none' both times), so in English the choice of key never shows.
            Rows.Add(new WordsRow("aucun", "aucun", "none", "ninguno", "żaden", "nenhum", "nessuno"));
            Rows.Add(new WordsRow("aucun_fem", "aucune", "none", "ninguna", "żadna", "nenhuma", "nessuna"));
            Rows.Add(new WordsRow("low", "faible", "low", "bajo", "niski", "baixo", "basso"));
            Rows.Add(new WordsRow("low_fem", "faible", "low", "baja", "niska", "baixa", "bassa"));
            Rows.Add(new WordsRow("normal", "normal", "normal", "medio", "normalny", "médio", "medio"));
            Rows.Add(new WordsRow("normal_fem", "normale", "normal", "media", "normalna", "média", "media"));
            Rows.Add(new WordsRow("high", "élevé", "high", "alto", "wysoki", "alto", "alto"));
            Rows.Add(new WordsRow("high_fem", "élevée", "high", "alta", "wysoka", "alta", "alta"));
            Rows.Add(new WordsRow("veryhigh", "très élevé", "very high", "muy alto", "bardzo wysoki", "muito alto", "molto alto"));
            Rows.Add(new WordsRow("veryhigh_fem", "très élevée", "very high", "muy alta", "bardzo wysoka", "muito alta", "molto alta"));
            // Unlike the five levels above, ultimate has no _fem partner, so one string serves
            // both genders. Its Spanish and Portuguese texts are both 'máxima'.
            Rows.Add(new WordsRow("ultimate", "ultime", "ultimate", "máxima", "ultimate", "máxima", "altissima"));
            Rows.Add(new WordsRow("easy", "facile", "easy", "fácil", "latwy", "fácil", "facile "));
            Rows.Add(new WordsRow("hard", "difficile", "hard", "difícil", "trudny", "difícil", "difficile"));
            // Despite the key, the text in every column asks the user to confirm skipping a
            // tutorial, not quitting. The answers follow in the oui and non rows, and quitting
            // itself is worded under quitter and quitterp.
            Rows.Add(new WordsRow("askQuit", "êtes-vous sûr de ne pas vouloir voir ce tutoriel ?", "are you sure you do not want to see this tutorial ?", "¿Seguro que no quieres ver este tutorial?", "Czy na pewno chcesz opuścić ten tutorial?", "você tem a certeza que não quer ver este tutorial?", "sei sicuro di non voler vedere il tutorial?"));
            // Only the Spanish column is capitalised ('Sí' here, 'No' in the next row); the other
            // columns are lower case. Case-sensitive matching against these answers therefore
            // depends on the language.
            Rows.Add(new WordsRow("oui", "oui", "yes", "Sí", "tak", "sim", "si"));
            Rows.Add(new WordsRow("non", "non", "no", "No", "nie", "não", "no"));
            Rows.Add(new WordsRow("quitter", "quitter", "quit", "cerrar", "wyjdź", "sair", "chiudi"));
            Rows.Add(new WordsRow("quitterp", "quitter la partie", "quit game", "cerrar partida", "wyjdź z aktualnej rozgrywki", "sair da partida", "chiudi il gioco"));
            // The French text here is the infinitive 'commencer', spelled the same as the
            // commencer key, whose own text is the participle 'commencé(e)'. This row has to be
            // reached by its key, startGame, not by that French word.
            Rows.Add(new WordsRow("startGame", "commencer", "start", "empezar", "start", "começar", "avvio"));
            Rows.Add(new WordsRow("codeTerreOblig", "code terre obligatoire", "earth code compulsory", "código tierra obligatorio", "wymagany kod ziemia", "código terra obrigatório", "codice terra obbligatorio"));
            Rows.Add(new WordsRow("connexionLyokoauto", "connexion Lyoko auto", "auto Lyoko Connection", "conexión automática con lyoko", "automatyczne połączenie z Lyoko", "conexão automática com Lyoko", "Auto-connessione a Lyoko"));
            Rows.Add(new WordsRow("connexionCarthageauto", "connexion carthage auto", "auto Carthage Connection", "conexión automática con sector 5", "automatyczne połączenie z Kartaginą", "conexão automática com o Setor 5", "Auto-connessione al settore 5"));
            Rows.Add(new WordsRow("autosps", "auto-superscan", "auto superscan", "superescáner automático", "automatyczny superskan", "superscanner automático", "superscan automatico"));
            Rows.Add(new WordsRow("earthCodeResolved", "code terre résolu", "earth code resolved", "código tierra resuelto", "kod ziemia naprawiony", "código terra resolvido", "codice terra non necessario"));
            Rows.Add(new WordsRow("costumes", "costumes améliorés", "upgraded outfit", "trajes mejorados", "nowsze stroje", "trajes melhorados", "Outfit aggiornato "));
            // The suffixes count from zero while the season numbers in the text count from one:
            // costumechoix_0 covers seasons 1, 2 and 3, and costumechoix_1 covers season 4. The
            // digits are written into all six columns.
            Rows.Add(new WordsRow("costumechoix_0", "saisons 1,2,3", "seasons 1,2,3", "temporadas 1, 2, 3", "sezony 1,2,3", "1ª,2ª,3ª temporada", "stagioni 1,2,3"));
            Rows.Add(new WordsRow("costumechoix_1", "saison 4", "season 4", "temporada 4", "sezon 4", "4ª temporada", "stagione 4"));
            Rows.Add(new WordsRow("williamXana", "william xanatifié", "xanafied william", "william xanificado", "sxanafikowany William", "william xanificado", "william xanificato"));
            Rows.Add(new WordsRow("xanatified", "xanatifié(e)", "xanafied", "xanificado/a", "sxanafikowany", "xanificado/a", "xanificato(a)"));
            Rows.Add(new WordsRow("definitiveXanafication", "xanatification definitive", "definitive xanafication", "definitivamente xanificado", "nieodwracalna xanafikacja", "definitivamente xanificado/a", "xanificazione definitiva"));
            // One of five rows, aelitaOnStartup to williamOnStartup, whose texts differ only in
            // the leading lower-case name. A wording change to the shared part has to be repeated
            // five times for each language.
            Rows.Add(new WordsRow("aelitaOnStartup", "aelita au démarrage", "aelita on startup", "aelita al inicio", "aelita na starcie", "aelita no inicio", "aelita all'avvio "));
            Rows.Add(new WordsRow("oddOnStartup", "odd au démarrage", "odd on startup", "odd al inicio", "odd na starcie", "odd no inicio", "odd all'avvio "));
            Rows.Add(new WordsRow("ulrichOnStartup", "ulrich au démarrage", "ulrich on startup", "ulrich al inicio", "ulrich na starcie", "ulrich no inicio", "ulrich all'avvio "));
            Rows.Add(new WordsRow("yumiOnStartup", "yumi au démarrage", "yumi on startup", "yumi al inicio", "yumi na starcie", "yumi no inicio", "yumi all'avvio "));
            Rows.Add(new WordsRow("williamOnStartup", "william au démarrage", "william on startup", "william al inicio", "william na starcie", "william no inicio", "william all'avvio "));
            Rows.Add(new WordsRow("lyokoTeamOnStartup", "équipe lyoko au démarrage", "lyoko team on startup", "equipo de Lyoko al inicio", "drużyna lyoko na starcie", "equipe/a de lyoko no inicio", "team lyoko all'avvio "));
            Rows.Add(new WordsRow("franzHopperAlive", "franz hopper vivant", "franz hopper alive", "franz hopper vivo", "Franz Hopper żyje", "franz hopper vivo", "franz hopper vivo"));
            Rows.Add(new WordsRow("lyokoOnStartup", "lyoko au démarrage", "lyoko on startup", "lyoko al inicio", "Lyoko na starcie", "lyoko no início", "lyoko all'avvio"));
            Rows.Add(new WordsRow("mazeOnStartup", "labyrinthe au démarrage", "maze on startup", "laberinto al inicio", "labirynt na starcie", "labirinto no início", "labirinto all'avvio "));
            Rows.Add(new WordsRow("garageAndSkidOnStartup", "garage & skid au démarrage", "garage & skid on startup", "Hangar y Skid al inicio", "garaż i skid na starcie", "garagem e skid no inicio", "hangar & skid all'avvio"));
            // The OLD_ prefix is part of the key string, so these two rows are found as
            // 'OLD_garageSkidOnStartup' and 'OLD_skidbladnirOnStartup'. They still have full text
            // in every column and still appear in rowNames, so removing them means editing both
            // places.
            Rows.Add(new WordsRow("OLD_garageSkidOnStartup", "garage skid au démarrage", "garageskid on startup", "hangar del skid al inicio", "garaż skida na starcie", "hangar do Skid no início", "hangarskid all'avvio "));
            Rows.Add(new WordsRow("OLD_skidbladnirOnStartup", "skidbladnir au démarrage", "skidbladnir on startup", "skidblandir al inicio", "Skidbladnir na starcie", "skidbladnir no início", "skidblandnir all'avvio"));
            Rows.Add(new WordsRow("earthTroubles", "ennuis sur terre", "earth troubles", "problemas en La Tierra", "kłopoty na ziemii", "problemas na Terra", "problemi sulla terra"));
            // Pairs with dnaFusionV next: this row is the name of the process ('fusion adn', 'dna
            // fusion'), and the V row the resulting state ('adn fusionné', 'dna fused').
            Rows.Add(new WordsRow("dnaFusion", "fusion adn", "dna fusion", "fusión de ADN", "fuzja DNA", "fusão de DNA", "fusione dna"));
            Rows.Add(new WordsRow("dnaFusionV", "adn fusionné", "dna fused", "ADN fusionado", "DNA złączone", "DNA fundido", "dna fuso"));
            Rows.Add(new WordsRow("matercodeCarthage", "mater codes du 5e territoire", "5th sector mater codes", "códigos de materialización del Sector 5", "kody materializacyjne sektora 5.", "códigos de materialização do Setor 5", "codice di materializzazione del settore 5"));
            Rows.Add(new WordsRow("diaryDecyphered", "journal de hopper decrypté", "hopper's diary decyphered", "diario de hopper desencriptado", "dziennik hoppera odszyfrowany", "diário de hopper descriptografado", "diario di hopper decriptato"));
            Rows.Add(new WordsRow("xanaAttackOnStartup", "attaque au démarrage", "attack on startup", "ataques al empezar", "atak na starcie", "ataque no início", "attacco all'avvio"));
            // The Italian column spells the name with dots ('X.A.N.A.'), while the others write
            // 'xana' or 'XANA'. A case-insensitive search for 'xana' misses the Italian text here
            // and in the other rows that use the dotted form.
            Rows.Add(new WordsRow("xanaInitiativeLevel", "initiative de xana", "xana's initiative", "iniciativa de XANA", "inicjatywa Xany", "iniciativa da XANA", "iniziativa di X.A.N.A."));
            Rows.Add(new WordsRow("xanaReactivity", "réactivité de xana", "xana's reactivity", "reactividad de XANA", "reaktywność Xany", "reatividade da XANA", "reattività di X.A.N.A."));
            Rows.Add(new WordsRow("xanaRandomMonster", "monstres aléatoires", "random monsters", "monstruos aleatorios", "losowe potwory", "monstros aleatórios", "mostri casuali"));
            Rows.Add(new WordsRow("xanaDnaManipulation", "manipulations adn", "dna manipulations", "manipulaciones de adn", "manipulacje DNA", "manipulações de DNA", "manipolazione del dna"));
            Rows.Add(new WordsRow("xanaVirtManipulation", "manipulation virtualisation", "virtualization manipulation", "manipulaciones de virtualización", "manipulacja wirtualizacją", "manipulações de virtualização", "manipolazione virtualizzazione"));
            Rows.Add(new WordsRow("xanaVehicleManipulation", "manipulation mater vehicules", "vehicles mater manipulation", "manipulaciones de materialización de vehículos", "manipulacja materializacją pojazdów", "manipulações de materialização dos veículos", "manipolazione materializzazione veicoli"));
            Rows.Add(new WordsRow("xanaMonsterQuantity", "quantité de monstres", "monster quantity", "número de monstruos", "ilość potworów", "quantidade de monstros", "quantità\u00A0di mostri"));
            Rows.Add(new WordsRow("xanaReplikaQuantity", "quantité de replikas", "replika quantity", "cantidad de replikas", "ilość replik", "quantidade de réplikas", "quantità di replike"));
            Rows.Add(new WordsRow("xanaEarthAttacks", "attaques terrestres", "earth attacks", "ataques en la tierra", "ataki na ziemię", "ataques na terra", "attacchi sulla terra"));
            Rows.Add(new WordsRow("xanaSectorAttacks", "attaques territoires", "sectors attacks", "ataques a los sectores", "ataki na sektory", "ataques aos setores", "attacchi ai settori"));
            Rows.Add(new WordsRow("xanaCoreAttacks", "attaques coeur de lyoko", "lyoko's heart attacks", "ataques al núcleo de lyoko", "ataki na rdzeń Lyoko", "ataques ao núcleo de lyoko", "attacchi al cuore di lyoko"));
            Rows.Add(new WordsRow("xanaGarageAttacks", "attaques skid dans le garage", "in-garage skid attacks", "ataques al skid en su garaje", "ataki w garażu skida", "ataques ao skid na garagem", "attacchi alla skid nell'hangar "));
            Rows.Add(new WordsRow("xanaSeaMonsterQuantity", "quantité de monstres marins", "sea monster quantity", "cantidad de monstruos del mar", "ilość potworów w morzu", "quantidade de monstros do mar", "quantità di mostri del mare digitale"));
            Rows.Add(new WordsRow("xanaScyphozoaXanafie", "méduse xanatifiante", "xanafying scyphozoa", "Scyphozoa xanificadora", "xanafikująca scyfozoa", "xanficação por scyphozoa", "scyphozoa xanificante"));
            Rows.Add(new WordsRow("xanaScyphozoaSteal", "méduse voleuse", "thief scyphozoa", "Scyphozoa ladrona", "kradnąca scyfozoa", "roubo da Scyphozoa", "scyphozoa ladro"));
            Rows.Add(new WordsRow("xanaScyphozoaDrain", "méduse draineuse", "draining scyphozoa", "Scyphozoa drenadora", "wysysająca scyfozoa", "drenagem da Scyphozoa", "scyphozoa drenante"));
            Rows.Add(new WordsRow("xanaGuardianUse", "utilisation gardien", "guardian use", "uso del guardián", "użycie strażnika", "utilização do guardião", "utilizzo del guardiano"));
            Rows.Add(new WordsRow("xanaPolymorphUse", "utilisation polymorphe", "polymorph use", "uso del clon polimórf.", "użycie polimorfa", "utilização de polimorfos", "utilizzo del clone polimorfe"));
            Rows.Add(new WordsRow("xanaKolossusUse", "utilisation kolosse", "kolossus use", "uso del koloso", "użycie kolosa", "utilização do kolossus", "utilizzo del kolossus"));
            Rows.Add(new WordsRow("xanaKalamarUse", "utilisation kalamar", "kalamar use", "uso del calamar", "użycie kalmara", "utilização do kalamar", "utilizzo del kalamar"));
            Rows.Add(new WordsRow("xanaFirewall", "utilisation pare-feu", "firewall use", "uso del cortafuegos", "użycie firewalla", "utilização da firewall", "utilizzo del firewall"));
            Rows.Add(new WordsRow("xanaDigitalSeaRise", "montée de la mer numérique", "digital sea rise", "subida del Mar Digital", "podniesienie poziomu cyfrowego morza", "elevação do Mar Digital", "innalzo del mare digitale"));
            // The key speaks of a double tower, but every column describes a trap tower ('tour
            // piégée', 'trap tower', 'torre trampa'). Choose this row by its text.
            Rows.Add(new WordsRow("xanaDoubleTower", "tour piégée", "trap tower", "torre trampa", "wieża pułapka", "torre armadilha", "torre trappola"));
            Rows.Add(new WordsRow("saison", "saison", "season", "temporada", "sezon", "temporada", "stagione"));
            Rows.Add(new WordsRow("configtype", "type config.", "config. type", "tipo config.", "konfig. typu", "tipo de config.", "tipo config."));
            Rows.Add(new WordsRow("configgeneral", "config. générale", "config. generale", "config. general", "konfig. ogólna", "config. gerais", "config. generale"));
            Rows.Add(new WordsRow("configxana", "config. Xana", "config. xana", "config. xana", "konfig. xany", "config. de xana", "config. X.A.N.A. "));
            Rows.Add(new WordsRow("preferences", "préférences", "preferences", "preferencias", "ustawienia", "preferências", "preferenze"));
            Rows.Add(new WordsRow("options", "options", "options", "opciones", "opcje", "opções", "opzioni"));
            Rows.Add(new WordsRow("inventory", "inventaire", "inventory", "inventario", "ekwipunek", "inventário", "inventario"));
            Rows.Add(new WordsRow("custom", "personnalisé", "custom", "personalizado", "ręcznie", "personalizado", "personalizzata"));
            Rows.Add(new WordsRow("aleatoire", "aléatoire", "random", "aleatorio", "losowo", "aleatório", "casuale"));
            // The disabled message comes before the enabled one here, while activ and desactiv
            // earlier come enabled first. Keep each key with the state its text names.
            Rows.Add(new WordsRow("peDesactiv", "plein écran désactivé", "fullscreen disabled", "pantalla completa desactivada", "pełny ekran wyłączony", "tela cheia desativada", "schermo intero disabilitato"));
            Rows.Add(new WordsRow("peActiv", "plein écran activé", "fullscreen enabled", "pantalla completa activada", "pełny ekran włączony", "tela cheia ativada", "schermo intero abilitato"));
            Rows.Add(new WordsRow("sousTitre", "interface fictionnelle du supercalculateur de code lyoko", "fictional interface of code lyoko´s supercomputer", "interfaz ficticia del superordenador de código lyoko", "fikcyjny interfejs superkomputera Code Lyoko", "interface fictícia do supercomputador de code lyoko", "interfaccia del supercomputer della fiction\u00A0di code lyoko"));
            Rows.Add(new WordsRow("mapping", "contrôles", "controls", "controles", "sterowanie", "controles", "controlli"));
            Rows.Add(new WordsRow("controlUp", "haut", "up", "arriba", "góra", "pra cima", "sopra"));
            Rows.Add(new WordsRow("controlDown", "bas", "down", "abajo", "dół", "pra baixo", "sotto"));
            Rows.Add(new WordsRow("controlRight", "droite", "right", "derecha", "prawo", "direita", "destra"));
            Rows.Add(new WordsRow("controlLeft", "gauche", "left", "izquierda", "lewo", "esquerda", "sinistra"));
            Rows.Add(new WordsRow("controlInteract", "intéragir", "interact", "interactuar", "użyj", "interagir", "interagire"));
            Rows.Add(new WordsRow("controlInventory", "inventaire", "inventory", "inventario", "ekwipunek", "inventário", "inventario"));
            Rows.Add(new WordsRow("pressToAssign", "pressez une touche pour confirmer", "press a key to assign", "pulsa una tecla para asignar", "naciśnij klawisz, aby przypisać", "aperte uma tecla para designar", "premere un tasto da assegnare"));
            Rows.Add(new WordsRow("resetToDefaultMapping", "remise à zéro des contrôles", "reset to default mapping", "resetear a los controles por defecto", "zresetuj do ustawień domyślnych", "resetar para controles padrões", "resettare i controlli predefiniti"));
            Rows.Add(new WordsRow("quickControl", "contrôles rapides", "quick controls setup", "configuración de controles rápidos", "ustawienia szybkiego sterowania", "configuração de controles rápidos", "rapido setup dei controlli "));
            // The English column again uses '´' in 'Interface´s' instead of an apostrophe, as in
            // sousTitre above.
            Rows.Add(new WordsRow("initTerminer", "Initialisation de l'interface terminée", "Interface´s initialization completed", "inicialización de la interfaz completada", "inicjalizacia interfejsu zakończona", "inicialização do interface concluída", "Inizializzazione interfaccia completata"));
            Rows.Add(new WordsRow("desactiverPE", "Désactive le mode plein écran pour voir les liens s'ouvrir", "Disable full screen mode to see opened links", "desactiva el modo pantalla completa para ver el enlace abierto", "Wyłącz tryb pełnego ekranu aby zobaczyć otwarte linki", "desative o modo tela cheia para ver links abertos", "disabilita la modalità a schermo intero per vedere il link aperto"));
            Rows.Add(new WordsRow("aelitaException", "Seule Aelita peut entrer dans une tour activée par Xana", "Only aelita get into a tower activated by xana", "solamente aelita puede entrar en una torre activada por xana", "Tylko Aelita może wejść do wieży aktywowanej przez Xanę", "somente aelita pode entrar em uma torre ativada pela xana", "solo aelita può entrare in una torre attivata da xana"));
            Rows.Add(new WordsRow("devirtmaxAtteint", "Nombre max de devirt. simultanées atteint", "Max number of simultaneous devirt. reached", "número máximo de desvirt. simultáneas alcanzado", "Maksymalna liczba jednoczesnych dewirtualizacji została osiągnięta", "número máximo de desvirt. simultâneas atingido", "raggiunto il numero massimo di devirt. contemporanee"));
            Rows.Add(new WordsRow("noVirtDevirtImp", "Devirt. impossible : Lyokoguerrier non virtualisé", "Devirt. unavailable : Lyokowarrior not virt.", "desvirt. no disponbile: Guerrero de Lyoko no virt.", "Dewirtualizacja niedostępna: Wojownik Lyoko nie został zwirtualizowany", "desvirt. indisponível: Guerreiro de Lyoko não virtualizado", "devirt. non disponibile: guerriero lyoko non virtualizzato"));
            Rows.Add(new WordsRow("estEntréTour", "est dans la tour", "is in the tower", "está en la torre", "jest w wieży", "está na torre", "è nella torre"));
            // The French column uses a typographic apostrophe (’) in 'l’extrémité', whereas most
            // rows use the plain ' character. Text comparison treats the two as different
            // characters.
            Rows.Add(new WordsRow("estArriveLimite", "est arrivé(e) à l’extrémité du territoire", "has reached sector's extremity", "ha alcanzado el límite del sector", "dotarł(a) do krańca sektora", "alcançou o limite do setor", "ha raggiunto il limite del settore"));
            Rows.Add(new WordsRow("unlockProgress", "désactivation en cours", "unlock in progress", "desbloqueo en curso", "w trakcie odblokowywania", "desbloqueio em andamento", "sblocco in corso"));
            // Despite the key, every column holds a 'switch mode' phrase ('changer de mode',
            // 'cambia modalità'), not a leave action.
            Rows.Add(new WordsRow("controlLeave", "changer de mode", "switch mode", "cambiar modo", "zmień tryb", "alterar modo", "cambia modalità"));
            Rows.Add(new WordsRow("lyokog", "Lyokoguerrier", "Lyokowarrior", "Guerrero de Lyoko", "Wojownik Lyoko", "Guerreiro de Lyoko", "guerriero lyoko"));
            Rows.Add(new WordsRow("monstres", "monstres", "monsters", "monstruos", "potwory", "monstros", "mostri"));
            Rows.Add(new WordsRow("lyokoguerriers", "lyokoguerriers", "lyokowarriors", "Guerreros de Lyoko", "wojownicy Lyoko", "Guerreiros de Lyoko", "guerrieri lyoko"));
            // Close in meaning to pasVirt further down, but the texts differ ('no virt. set'
            // against 'not virtualized' in English), so neither key can stand in for the other.
            Rows.Add(new WordsRow("noVirt", "n'est pas virtualisé(e)", "no virt. set", "no está virtualizado/a", "nie ustawiono wirtualizacji", "sem virtualizações feitas", "non è virtualizzato(a)"));
            Rows.Add(new WordsRow("noScann", "aucun scan effectué", "no scan set", "no se ha realizado ningún escaneo", "nie ustawiono skanu", "sem scaneamentos feitos", "nessuna scansione impostata"));
            Rows.Add(new WordsRow("scanBlocage", "accès aux scans bloqué", "blocking scan access", "acceso a los escáneres bloqueado", "blokowanie dostępu do skanu", "bloqueando acesso aos scanners", "accesso a scansione bloccato"));
            Rows.Add(new WordsRow("scandeBlocage", "accès aux scans débloqué", "unblocking scan access", "accceso a los escáneres desbloqueado", "odblokowywanie dostępu do skanu", "desbloqueando acesso aos scanners", "accesso a scansione sbloccato"));
            Rows.Add(new WordsRow("scanIndispo", "scan indisponible", "scan unavailable", "escaneo no disponible", "skan niedostępny", "scaneamento indisponível", "scansione impossibile"));
            Rows.Add(new WordsRow("majIdentifiants", "mise à jour des identifiants transf/scan/virt", "transf/scan/virt identifiers updated", "identificadores de transf/scan/virt actualizados", "zaktualizowano identyfikatory transf/scan/virt", "identificadores de transf/scan/virt atualizados", "identificatori di\u00A0trasf/scan/virt aggiornati"));
            Rows.Add(new WordsRow("erreurCoord", "coordonnées erronées", "coordinates mismatch", "coordenadas erróneas", "koordynaty nieprawidłowe", "coordenadas incorretas", "coordinate errate"));
            Rows.Add(new WordsRow("valuesError", "valeurs trop élevées ou trop basses", "values are too high or too low", "valores demasiado altos o bajos", "wartości są zbyt wysokie lub zbyt niskie", "valores são muito altos ou muito baixos", "valore troppo alto o troppo basso"));
            Rows.Add(new WordsRow("crd", "coordonnées", "coordinates", "coordenadas", "koordynaty", "coordenadas", "coordinate"));
            Rows.Add(new WordsRow("transfsave", "transferts sauvegardés", "transfers saved", "transmisión guardada", "transfery zapisane", "transferências salvas", "trasferimento salvato"));
            Rows.Add(new WordsRow("transfimpo", "transfert indisponible", "transfer unavailable", "transmisión no disponible", "transfer niedostępny", "transferência indisponível", "trasferimento non disponibile"));
            // Polish marks gender with a bracketed ending ('nietransferowan(y/a)'), a third style
            // next to the French '(e)' and the Spanish '/a'. blocGel and blocParalysie below use
            // the same Polish form.
            Rows.Add(new WordsRow("notransf", "non transféré", "untransfered", "no transmitido", "nietransferowan(y/a)", "não transferido(a)", "non trasferito(a)"));
            Rows.Add(new WordsRow("scannEnCours", "scan en cours", "scan in progress", "escaneo en curso", "skanowanie w toku", "scaneamento em andamento", "scansione in corso"));
            Rows.Add(new WordsRow("scanner", "scanner", "scanner", "escáner", "skaner", "scanner", "scanner"));
            Rows.Add(new WordsRow("scanned", "scanné(e)", "scanned", "escaneado/a", "zeskanowano", "scaneado(a)", "scansionato"));
            Rows.Add(new WordsRow("transferV", "transféré(e)", "transfered", "transmitido/a", "przetransferowano", "transferido(a)", "trasferito(a)"));
            // Shares its French, Spanish, Polish and Portuguese text with the scanned row two rows
            // up. Only the English and Italian columns differ, so the two keys give the same text
            // in four of the six languages.
            Rows.Add(new WordsRow("scanV", "scanné(e)", "scaned", "escaneado/a", "zeskanowano", "scaneado(a)", "scansionato(a)"));
            Rows.Add(new WordsRow("virtV", "virtualisé(e)", "virtualized", "virtualizado/a", "zwirtualizowano", "virtualizado(a)", "virtualizzato(a)"));
            Rows.Add(new WordsRow("infront", "en frontière", "in frontier", "en la frontera", "na granicy", "na fronteira", "nella frontiera"));
            Rows.Add(new WordsRow("Mperdu", "perdu(e)", "lost", "perdido/a", "utracony", "perdido(a)", "perso(a)"));
            Rows.Add(new WordsRow("Mmater", "matérialisation", "materialization", "materialización", "materializacja", "materialização ", "materializzazione"));
            Rows.Add(new WordsRow("Mdemater", "dématérialisation", "dematerialisation", "desmaterialización", "dematerializacja", "desmaterialização", "dematerializzazione"));
            Rows.Add(new WordsRow("pasVirt", "non virtualisé(e)", "not virtualized", "no está virtualizado/a", "nie zwirtualizowano ", "não virtualizado(a)", "non è virtualizzato(a)"));
            // The English column has '´' in 'can´t' instead of an apostrophe, so a search for
            // "can't" with an apostrophe misses it.
            Rows.Add(new WordsRow("pasMater", "ne peut pas être matérialisé", "can´t be materialized", "no puede ser materializado/a", "nie może być zmaterializowany(a)", "não pode ser materialização(a)", "non può essere materializzato"));
            Rows.Add(new WordsRow("saveTransf", "enregistré: liste des transferts", "saved: transfer list", "guardado: lista de transmisión", "zapisano: lista transferów", "salvo: lista de transferências", "memorizzato : lista di trasferimento"));
            Rows.Add(new WordsRow("errorNoVirtZone", "erreur virt. : zone NoVirt detectée", "virt. error: NoVirt zone detected", "error virt.: detectada zona NoVirt", "błąd wirtualizacji: wykryto strefę NoVirt", "erro de virt.: detectada zona de NãoVirt", "errore virt: zona virt non localizzata"));
            Rows.Add(new WordsRow("virtCible", "cible de virt.", "virt. target", "objetivo de virt.", "cel wirtualizacji", "alvo de virt.", "posizione di virt."));
            Rows.Add(new WordsRow("objDesactiveTour", "désactive la tour", "deactivate the tower", "desactiva la torre", "dezaktywuj wieżę", "desative a torre", "disattiva la torre"));
            Rows.Add(new WordsRow("objLastChanceRTTP", "dernière chance pour un retour vers le passé", "last chance for a return to the past", "última oportunidad para una vuelta al pasado", "ostatnia szansa na powrót do przeszłości", "última chance para regressar ao passado", "ultima possibilità di ritorno al passato"));
            Rows.Add(new WordsRow("dnaFusedError", "Erreur: ADN du Lyokoguerrier fusionné pendant la virtualisation", "Error: Lyokowarrior's DNA fused during virtualization process", "Error: ADN del Guerrero de Lyoko fusionado durante el proceso de virtualización", "Błąd: DNA Wojowinka Lyoko złączone podczas procesu wirtualizacji", "Erro: DNA do Guerreiro de Lyoko fundido durante o processo de virtualização", "Errore: DNA del guerriero lyoko fuso durante il processo di virtualizzazione"));
            Rows.Add(new WordsRow("invalidateCodeCrypto", "cryptocode invalide", "cryptocode is invalid", "cryptocode inválido", "nieprawidłowy kod szyfrujący", "o cryptocódigo é invalido", "il codice crypto è invalido"));
            Rows.Add(new WordsRow("manqueEnergieNeeder_appel", "energie manquante - redirection automatique", "missing energy - automatic rerouting", "falta energía - redirección automática", "niedobór energii - automatyczne przekierowanie", "falta de energia - redireção automática", "energia mancante - riavvolgimento automatico"));
            Rows.Add(new WordsRow("controle", "contrôle", "control", "control", "kontrola", "controlo", "controllo"));
            // Pairs with totalFictionalTime next: this row is the real playing time, that one the
            // in-game clock. In French they differ only in 'de' against 'en' ('temps de jeu',
            // 'temps en jeu').
            Rows.Add(new WordsRow("totalTime", "temps de jeu", "playing time", "tiempo real de juego", "czas rozgrywki", "tempo total de jogo", "tempo di gioco totale"));
            Rows.Add(new WordsRow("totalFictionalTime", "temps en jeu", "ingame time", "tiempo interno del juego", "czas wewnątrz gry", "tempo atual de jogo", "tempo interno del gioco "));
            Rows.Add(new WordsRow("wayTowerAccess", "accès aux tours de passage", "way tower accesses", "accesos a las torres de paso", "dostęp do wieży przejścia", "accesos às torres de passagem", "accessi alle torri con ripetitore"));
            Rows.Add(new WordsRow("wayTowerRoad", "route des tours de passage", "way tower roads", "rutas de las torres de paso", "droga do wieży przejścia", "rotas das torres de passagem", "strade per le torri con ripetitore"));
            Rows.Add(new WordsRow("bipolarCoordinates", "coordonnées bipolaires", "bipolar coordinates", "coordenadas bipolares", "koordynaty bipolarne", "coordenadas bipolares", "coordinate bipolari"));
            Rows.Add(new WordsRow("energyAllocation", "allocation d'énergie", "energy allocation", "distribución de energía", "przydział\u00A0energii", "alocação de energia", "distribuzione dell'energia"));
            Rows.Add(new WordsRow("adesactiver", "a désactivé la tour", "has deactivated the tower", "ha desactivado la torre", "dezaktywowała wieżę", "desativou a torre", "ha disattivato la torre"));
            Rows.Add(new WordsRow("empecheXana", "empêche Xana de s'approprier la tour", "prevents Xana from taking control of the tower", "evita que xana tome el control de la torre", "zapobiega przejęciu wieży przez Xanę", "evita que xana adquira o controlo da torre", "impedisci a X.A.N.A. di impossessarsi della torre"));
            Rows.Add(new WordsRow("incorrectValue", "valeur incorrecte", "incorrect value", "valor incorrecto", "nieprawidłowa wartość", "valor incorreto", "valore incorretto"));
            // Pairs with fAnomalieDesactiv next. Here the enabled message comes first, the
            // opposite of the full-screen pair above.
            Rows.Add(new WordsRow("fAnomalieActiv", "fenêtres d'anomalie activées", "anomaly windows enabled", "ventana de anomalía activada", "okna anomalii włączone", "janela de anomalia ativada", "finestra di anomalia attivata"));
            Rows.Add(new WordsRow("fAnomalieDesactiv", "fenêtres d'anomalie désactivées", "anomaly windows disabled", "ventana de anomalía desactivada", "okna anomalii wyłączone", "janela de anomalia desativada", "finestra di anomalia disattivata"));
            Rows.Add(new WordsRow("procTransfImpo", "transf proc. indisponible", "transf proc. unavailable", "proc. transf. no disponible", "proces transferu niedostępny", "proc. de transf. indisponível", "trasf proc. non disponibile"));
            Rows.Add(new WordsRow("procDevirtEnCours", "proc. devirt en cours", "devirt proc. ongoing", "proc. desvirt. en curso", "proces dewirtualizacji w toku", "proc. de desvirt. em andamento", "devirt proc. in corso"));
            Rows.Add(new WordsRow("fTransitionOpen", "fenêtre de liaison ouverte", "link window open", "ventana de enlace abierta", "okno łącze otwarte", "janela de link aberta", "finestra di collegamento aperta"));
            Rows.Add(new WordsRow("phoneNotOpen", "téléphone non ouvert", "phone not open", "teléfono no abierto", "telefon nie jest otwarty", "telefone não aberto", "telefono non aperto"));
            Rows.Add(new WordsRow("MdejaConducteur", "conducteur déjà existant", "already a driver", "ya hay conductor", "już kieruje", "já possui um condutor", "c'è già un guidatore"));
            // First of three rows that follow one action from start to end: initiated,
            // unavailable, completed. They are separate keys, and their order here is the only
            // link between them.
            Rows.Add(new WordsRow("localInit", "localisation initiée", "localization initiated", "localización iniciada", "lokalizacja zainicjowana", "localização iniciada", "localizzazione iniziata"));
            Rows.Add(new WordsRow("localImpo", "localisation indisponible", "localization unavailable", "localización no disponible", "lokalizacja niedostępna", "localização indisponível", "localizzazione non disponibile"));
            Rows.Add(new WordsRow("localTerm", "localisation terminée", "localization completed", "localización finalizada", "lokalizacja zakończona", "localização completa", "localizzazione terminata"));
            Rows.Add(new WordsRow("rechercheEnCours", "recherche en cours", "search ongoing", "búsqueda en curso", "wyszukiwanie w toku", "procura em andamento", "ricerca in corso"));
            Rows.Add(new WordsRow("search", "recherche", "search", "búsqueda", "szukaj", "procura", "ricerca"));
            Rows.Add(new WordsRow("fermetureIndispo", "fermeture fenêtre indisponible", "closing window unavailable", "no se puede cerrar la ventana", "zamykanie okna niedostępne", "não é possível fechar a janela", "chiusura finestra non disponibile"));
            Rows.Add(new WordsRow("redimensionneIndispo", "redimensionnement fenêtre indisponible", "window resizing unavailable", "no se puede restaurar la ventana", "zmiana rozmiaru okna niedostępna", "não é possível redimensionar a janela", "ridimensionamento finestra non disponibile"));
            Rows.Add(new WordsRow("reducImpo", "réduction fenêtre indisponible", "window minimizing unavailable", "no se puede minimizar la ventana", "minimalizacja okna niedostępna", "não é possível minimizar a janela", "riduzione finestra non disponibile"));
            Rows.Add(new WordsRow("agrandImpo", "agrandissement fenêtre indisponible", "window maximizing unavailable", "no se puede maximizar la ventana", "maksymalizacja okna niedostępna", "não é possível maximizar a janela", "ingrandimento\u00A0finestra non disponibile"));
            Rows.Add(new WordsRow("progIndispo", "mode mission : programme indisponible", "mission mode: program unavailable", "modo de misión: programa no disponible", "tryb misji: program niedostępny", "modo missão: programa indisponível", "modalità missione : programma non disponibile"));
            Rows.Add(new WordsRow("foncIndispo", "mode mission : fonction indisponible", "mission mode: function unavailable", "modo de misión: función no disponible", "tryb misji: funkcja niedostępna", "modo missão: função indisponível", "modalità missione : funzione non disponibile"));
            // The minimum of 5 is written as a digit into every column. The row stores only text
            // and no number, so if the limit changes, all six strings have to change with it.
            Rows.Add(new WordsRow("erreurRVLPsec", "le compte à rebours doit être programmé pour 5 secondes au minimum", "the countdown must be set to 5 seconds minimum", "la cuenta atrás debe ser de 5 seg mín", "odliczanie musi być ustawione na minimum 5 sekund", "a contagem regressiva deve ter no mínimo 5 segundos", "il conto alla rovescia deve essere di almeno 5 secondi"));
            // Every column stops on an open word ('entre', 'between', 'tra', 'pomiędzy'), so the
            // row reads as a full sentence only with more text after it. A new translation must
            // keep its open end at the close of the string.
            Rows.Add(new WordsRow("countdownDiffVirtImpo", "le compte à rebours doit être compris entre", "the countdown must be set between", "la cuenta atrás debe ser configurada entre", "odliczanie musi być ustawione pomiędzy", "a contagem regressiva deve ser entre", "il conto alla rovescia deve essere compreso tra"));
            Rows.Add(new WordsRow("diffVirtNoRef", "la virtualisation différée nécessite un lyokoguerrier déjà virtualisé, conscient et atteignable", "differed virt need at least one lyokowarrior already virtualized, conscious and reachable", "la virtualización diferida necesita al menos a un Guerrero de Lyoko virtualizado, consciente y localizable", "opóźniona wirtualizacja wymaga co najmniej jednego już zwirtualizowanego i przytomnego wojownika lyoko", "a auto-virtualização precisa de pelo menos 1 Guerreiro de Lyoko virtualizado, consciente e alcançável", "la virtualizzazione differita richiede un guerriero lyoko virtualizzato, conscio e localizzabile"));
            Rows.Add(new WordsRow("fastdevirt", "devirt. rapide", "fast devirt.", "desvirt. rápida", "szybka devirt.", "desvirtualização rápida", "devirt. rapida"));
            Rows.Add(new WordsRow("secondes", "secondes", "seconds", "segundos", "sekund", "segundos", "secondi"));
            Rows.Add(new WordsRow("recherchePhone", "recherche téléphones portables", "search cellphones", "buscar teléfonos móviles", "wyszukaj telefony komórkowe", "buscar telefones", "ricerca cellulari"));
            Rows.Add(new WordsRow("affichagePetro", "affichage complexe pétrochimique", "petrochemical complex display", "visualización complejo petroquímico", "podgląd kompleksu petrochemicznego", "visualização do complexo petroquímico", "visualizzazione complesso petrolchimico"));
            Rows.Add(new WordsRow("brouillagePhone", "brouillage téléphone activé", "phone interferences enabled", "interferencias del teléfono activadas", "zakłócenia telefoniczne włączone", "interferências de telefone ativadas", "abilitazione interfacce telefoniche"));
            Rows.Add(new WordsRow("debrouillagePhone", "brouillage téléphone désactivé", "phone interferences disabled", "interferencias del teléfono desactivadas", "zakłócenia telefoniczne wyłączone", "interferências de telefone desativadas", "disabilitazione interfacce telefoniche"));
            Rows.Add(new WordsRow("desactiverInhib", "inhibiteurs tour désactivés", "tower's inhibitors disabled", "inhibidores de la torre desactivados", "inhibitory wieży dezaktywowane", "inibidores da torre desativados", "inibitori torre disabilitati"));
            Rows.Add(new WordsRow("inhibDejaDesactives", "inhibiteurs tour déjà désactivés", "tower's inhibitors already disabled", "inhibidores de la torre ya desactivados", "inhibitory wieży zostały już dezaktywowane", "os inibidores da torre já estão desativados", "inibitori della torre già disabilitati"));
            Rows.Add(new WordsRow("impoInhibActifs", "indisponible : inhibiteurs de la tour actifs", "unavailable: tower's inhibitors are activated", "no disponible: inhibidores de la torre activados", "niedostępne: inhibitory wieży są aktywne", "indisponível: os inibidores da torre estão ativados", "non disponibile: inibitori della torre attivi"));
            Rows.Add(new WordsRow("isEnRoute", "se rend aux scanners", "is heading to the scanners", "está de camino a los escáneres", "zmierza do skanerów", "está a dirigir-se para os scanners", "sta andando agli scanner"));
            Rows.Add(new WordsRow("arriveUsine", "est arrivé(e) à l'usine", "has arrived at the factory", "ha llegado a la fábrica", "dotarł/dotarła do fabryki", "chegou à fábrica", "è arrivato(a) alla fabbrica"));
            Rows.Add(new WordsRow("indispoCond", "indisponible : conditions nécessaires non remplies", "unavailable: conditions required aren't fulfilled", "no disponible: requisitos no cumplidos", "niedostępne: nie są spełnione wymagane warunki", "indisponível: requisitos não cumpridos", "non disponibile: le condizioni richieste non sono soddisfatte"));
            Rows.Add(new WordsRow("toucheConfig", "touche configurée", "key configured", "tecla configurada", "klawisz skonfigurowany", "tecla configurada", "chiave configurata"));
            Rows.Add(new WordsRow("controleSatPasOuvert", "contrôle satellite non ouvert", "satellite control window unopened", "ventana de control del satélite no abierta", "okno kontroli satelity nieotwarte", "a janela de controlo do satélite não está aberta", "finestra di controllo satellite non aperta"));
            Rows.Add(new WordsRow("controleSatDejaDebloq", "contrôle satellite déjà débloqué", "satellite control already released", "control del satélite ya lanzado", "osiągnięto już kontrolę nad satelitą", "controlo do satélite já libertado", "controllo satellite già sbloccato"));
            Rows.Add(new WordsRow("bloquerperso", "perso bloqué", "person blocked", "persona bloqueada", "osoba zablokowana", "pessoa bloqueada", "persona bloccata"));
            Rows.Add(new WordsRow("blocageBus", "bloqué bus", "bus blocked", "bloqueado en bus", "autobus zablokowany", "ônibus/autocarro bloqueado", "bus bloccato"));
            Rows.Add(new WordsRow("viensUsine", "viens à l'usine !", "go to the factory!", "¡ven a la fábrica!", "biegnij do fabryki!", "vai para a fábrica!", "vieni alla fabbrica!"));
            Rows.Add(new WordsRow("retourneUsine", "rentre à l'usine", "on the way", "de camino", "w drodze", "a caminho", "per la strada"));
            Rows.Add(new WordsRow("isIndispo", "n'est pas dans l'usine", "is not in the factory", "no está en la fábrica", "nie jest w fabryce", "não está na fábrica", "non è nella fabbrica"));
            Rows.Add(new WordsRow("isIndispoFactoryScanners", "n'est pas dans la salle des scanners", "is not in the scanner room", "no está en la sala de escáneres", "nie jest w pomieszczeniu skanerów", "não está na sala dos scanners", "non è nella stanza degli scanner"));
            Rows.Add(new WordsRow("isIndispoMission", "indisponible dans cette mission", "unavailable during this mission", "no está disponible en esta misión", "niedostępny(a) w trakcie tej misji", "indisponível durante esta missão", "non disponibile durante questa missione"));
            Rows.Add(new WordsRow("inhibiteurs", "inhibiteurs", "inhibitors", "inhibidores", "inhibitory", "inibidores", "inibitori"));
            Rows.Add(new WordsRow("dna_confusion", "confusion ADN", "confused DNA", "ADN confundido", "niestabline DNA", "DNA confuso", "DNA confuso"));
            Rows.Add(new WordsRow("dna_melange", "mélange ADN", "mixed DNA", "ADN mezclado", "pomieszane DNA", "DNA misturado", "DNA mischiato"));
            Rows.Add(new WordsRow("dna_bugEarthCode", "code terre buggué", "earthCode bugged", "código de mat. corrupto", "kod ziemia zbugowany", "código de materialização corrompido", "codice di materializzazione DNA corrotto"));
            Rows.Add(new WordsRow("dna_manquant", "séquences ADN manquantes", "Missing DNA Sequences", "faltan secuencias de ADN", "brakujące sekwencje DNA", "está a faltar sequências de DNA", "sequenza di DNA mancante"));
            Rows.Add(new WordsRow("dna_exchange", "échange ADN", "DNA Exchange", "intercambio de ADN", "wymiana DNA", "troca de DNA", "scambio di DNA"));
            Rows.Add(new WordsRow("dna_fusion", "fusion ADN", "DNA fusion", "fusión de ADN", "fuzja DNA", "fusão de DNA", "fusione del DNA"));
            Rows.Add(new WordsRow("dna_repair", "correction ADN", "DNA repair", "corrección de ADN", "korekta DNA", "reparo de DNA", "correzione del DNA"));
            Rows.Add(new WordsRow("earthCode_repair", "correction code terre", "Earth Code resolve", "corrección de Código Tierra", "naprawa Kodu Ziemia", "correção do Código Terra", "correzione Codice Terra"));
            Rows.Add(new WordsRow("needTheOtherLGAffected", "Les deux Lyokoguerriers affectés doivent être dans la même tour", "Both affected Lyokowarriors must be in the same tower", "Ambos Guerreros de Lyoko afectados han de estar en la misma torre", "Oboje zarażonych Wojowników Lyoko musi znajdować się\u00A0w tej samej wieży", "ambos os Guerreiros de Lyoko afetados devem estar na mesma torre", "Entrambi i guerrieri Lyoko affetti devono essere nella stessa torre"));
            Rows.Add(new WordsRow("needsAnalyze", "à besoin d'être analysé(e)", "needs to be analyzed", "necesita ser analizado", "musi zostać poddane analizie", "precisa ser analisado", "deve essere analizzato"));
            Rows.Add(new WordsRow("dnaExchangeLimit", "l'échange ADN est impossible avec l'altération ADN actuelle du LyokoGuerrier", "DNA Exchange is unavailable with current DNA alteration of the Lyokowarrior", "imposible intercambiar ADN debido a alteraciones de ADN", "Wymiana DNA jest niedostępna dla danej zmiany w DNA Wojownika Lyoko", "a troca de DNA não pode ser feita com a atual alteração de DNA do Guerreiro de Lyoko", "lo scambio di DNA non può essere attivato con l'alterazione corrente del DNA dei guerrieri Lyoko"));
            // These three 'being' rows sit between the action labels above (dna_repair,
            // dna_exchange) and the done messages below (dna_Repaired, earthCode_Repaired). Each
            // stage is its own key.
            Rows.Add(new WordsRow("dataBeingRetrieved", "données en récupération", "data being retrieved", "recuperando datos", "dane w trakcie odzyskiwania", "recuperando dados", "recuperando dati"));
            Rows.Add(new WordsRow("dnaBeingRepaired", "ADN en correction", "DNA being repaired", "corrigiendo ADN", "DNA w trakcie naprawy", "reparando DNA", "DNA in riparazione"));
            Rows.Add(new WordsRow("dnaBeingExchanged", "ADN en échange", "DNA being exchanged", "intercambiando ADN", "DNA w trakcie wymiany", "trocando DNA", "DNA in scambio"));
            Rows.Add(new WordsRow("bugEarthCodeBeingFixed", "mater code en débuggage", "earth code being debugged", "corrigiendo código de materialización", "Kod Ziemia w trakcie naprawy błędów", "corrigindo código de materialização", "codice terra in debugging"));
            Rows.Add(new WordsRow("dna_Repaired", "problème ADN corrigé", "DNA problem repaired", "problema de ADN corregido", "problem z DNA rozwiązany", "problema de DNA reparado", "problema DNA riparato"));
            Rows.Add(new WordsRow("earthCode_Repaired", "bug code terre résolu", "EarthCode bug resolved", "errores en Código Tierra corregidos", "kod ziemia został naprawiony", "erro no Código Terra corrigido", "errore del codice terra risolto"));
            // Its French text 'code terre' is the same as that of codeEarth further down, but the
            // English differs in word order ('earth code' against 'code earth'). The two keys
            // change independently.
            Rows.Add(new WordsRow("earthCode", "code terre", "earth code", "Código Tierra", "kodu ziemia", "Código Terra", "Codice Terra"));
            Rows.Add(new WordsRow("dna_bugEarthCodeFix", "debug code terre", "EarthCode debug", "corregir Código Tierra", "debugowanie kodu ziemia", "corrigir o Código Terra", "debug del Codice Terra"));
            Rows.Add(new WordsRow("progression", "progression", "progression", "progreso", "postęp", "progresso", "progresso"));
            Rows.Add(new WordsRow("decryptage", "decryptage", "decypher", "descodificación", "deszyfrowanie", "decodificação", "decriptaggio"));
            Rows.Add(new WordsRow("LGmanqueMelangeADN", "Lyokoguerrier manquant pour corriger le mélange ADN", "a Lyokowarrior is missing to overhaul the DNA mix", "falta un Guerrero de Lyoko para corregir el reemplazo de ADN", "brakuje Wojownika Lyoko do naprawy DNA", "um Guerreiro de Lyoko está a faltar para a análise de mistura de DNA", "manca un guerriero lyoko per la revisione del mix di\u00A0DNA"));
            Rows.Add(new WordsRow("protectionInhib", "programme protégé par inhibiteurs", "program protected by inhibitors", "programa protegido por inhibidores", "program chroniony przez inhibitory", "programa protegido por inibidores", "programma protetto dagli inibitori"));
            Rows.Add(new WordsRow("tourADN_pas_adapt", "n'est pas dans une tour adaptée à l'ADN", "is not in the tower adapted to their DNA", "no está en la torre correspondiente a su ADN", "nie jest w wieży dostosowanej do jego/jej DNA", "não está na torre que corresponde ao seu DNA", "non è nella torre adatta al suo DNA"));
            Rows.Add(new WordsRow("pasDansTour", "n'est pas dans une tour", "is not in the tower", "no está en la torre", "nie jest w wieży", "não está na torre", "non è nella torre"));
            Rows.Add(new WordsRow("tourKoImpo", "tour en régénération", "tower is regenerating", "regenerando torre", "wieża się regeneruje", "torre em regeneração", "la torre si sta rigenerando"));
            // The limit of two is spelled out as a word in every column ('deux', 'two', 'dos',
            // 'dwóch', 'dois', 'due'). Changing it means rewriting six words, and a search for the
            // digit 2 does not find this row.
            Rows.Add(new WordsRow("tropPassagers", "deux passagers max.", "two passengers max", "dos pasajeros máx.", "maksymalnie dwóch pasażerów", "máximo dois passageiros", "due passeggeri al massimo"));
            Rows.Add(new WordsRow("connexionSite", "recherche internet pour des mises à jour", "search the site for updates", "busca actualizaciones en la web", "przeszukaj stronę w poszukiwaniu aktualizacji", "busque atualizações no site", "ricerca nel sito per aggiornamenti"));
            Rows.Add(new WordsRow("newVersionAV", "nouvelle version disponible", "new version available", "nueva versión disponible", "nowa wersja jest dostępna", "nova versão disponível", "nuova versione disponibile"));
            Rows.Add(new WordsRow("NOnewVersionAV", "pas de mise à jour disponible", "no updates availables", "no hay actualizaciones disponibles", "brak dostępnych aktualizacji", "sem atualizações disponíveis", "nessun aggiornamento disponibile"));
            Rows.Add(new WordsRow("connexionEchec", "échec de la connexion", "connection failed", "conexión fallida", "połączenie nieudane", "conexão falhou", "connessione fallita"));
            Rows.Add(new WordsRow("erreurMat_generic", "échec de la materialisation : conditions de base non réunies", "materialization failed : basic conditions are not reunited", "materialización fallida: no se cumplen las condiciones básicas", "materializacja nieudana: nie zostały spełnione podstawowe wymagania", "materialização falhou: condições básicas não cumpridas", "materializzazione fallita: non vi sono le condizioni necessarie"));
            Rows.Add(new WordsRow("erreurMat_passage", "échec de la materialisation : la tour n'est pas une tour de passage", "materialization failed : the tower isn't a way tower", "materialización fallida: la torre no es una torre de paso", "materializacja nieudana: wieża nie jest wieżą przejścia", "materialização falhou: esta torre não é uma torre de passagem", "materializzazione fallita: la torre non è di passaggio"));
            Rows.Add(new WordsRow("erreurMat_upTour", "échec de la materialisation : aelita n'est pas en haut de la tour", "materialization failed : aelita isn't at the top of the tower", "materialización fallida: Aelita no está en la parte superior de la torre", "materializacja nieudana: aelita nie jest na górze wieży", "materialização falhou: aelita não está no topo da torre", "materializzazione fallita: aelita non è al piano superiore della torre"));
            Rows.Add(new WordsRow("upVcalibrage", "calibrage dernières coord. de virt", "calibrating last virt. coordinates", "calibrando últimas coordenadas de virt.", "kalibracja koordynatów ostatniej wirtualizacji", "calibrando coordenadas da última virt.", "calibrazione coordinate ultima virt."));
            // The count of one is likewise a word in every column ('une seule', 'only one', 'solo
            // una', 'tylko jedno', 'somente uma', 'solo una'), so a digit search does not find it
            // either.
            Rows.Add(new WordsRow("uneSeuleRechargeFleches", "indisponible : une seule recharge par virt.", "unavailable: only one reload per virt", "no disponible: solo una recarga por virt.", "niedostępne: tylko jedno przeładowanie na wirtualizację", "indisponível: somente uma recarga por virt.", "non disponibile: solo una ricarica per virt."));
            Rows.Add(new WordsRow("devirtImpoParalyser", "indisponible : Lyokoguerrier paralysé", "unavailable: Lyokowarrior paralyzed", "no disponible: Guerrero de Lyoko paralizado", "niedostępne: Wojownik Lyoko jest sparaliżowany", "indisponível: Guerreiro de Lyoko paralisado", "non disponibile: il guerriero lyoko è paralizzato"));
            Rows.Add(new WordsRow("ImpoXanatif", "indisponible : Lyokoguerrier xanatifié", "unavailable: Lyokowarrior xanafied", "no disponible: Guerrero de Lyoko xanificado", "niedostępne: Wojownik Lyoko jest zxanafikowany", "indisponível: Guerreiro de Lyoko xanificado", "non disponibile: il guerriero lyoko è xanificato"));
            Rows.Add(new WordsRow("ImpoInconscient", "indisponible : Lyokoguerrier inconscient", "unavailable: Lyokowarrior unconscious", "no disponible: Guerrero de Lyoko inconsciente", "niedostępne: Wojownik Lyoko jest nieprzytomny", "indisponível: Guerreiro de Lyoko inconsciente", "non disponibile: il guerriero lyoko è incosciente"));
            Rows.Add(new WordsRow("ImpoTransporteur", "indisponible : Lyokoguerrier dans le transporteur", "unavailable: Lyokowarrior in transporter", "no disponible: Guerrero de Lyoko en el transportador", "niedostępne: Wojownik Lyoko jest w transporterze", "indisponível: Guerreiro de Lyoko no transportador", "non disponibile: il guerriero lyoko è nel trasportatore"));
            Rows.Add(new WordsRow("ImpoAdn", "indisponible : ADN du Lyokoguerrier erroné", "unavailable: Lyokowarrior's DNA is glitched", "no disponible: ADN del Guerrero de Lyoko dañado", "niedostępne: DNA Wojownika Lyoko jest uszkodzone", "indisponível: DNA do Guerreiro de Lyoko está danificado", "non disponibile: il DNA del guerriero lyoko è danneggiato"));
            // The key speaks of an error, but the text is the 'no warrior selected' message.
            // cloneErreur2 next holds the 'clone already exists' case, so the 2 marks a different
            // failure, not a second wording of this one.
            Rows.Add(new WordsRow("cloneErreur", "lyokoguerrier non selectionné", "lyokowarrior isn't selected", "Guerrero de Lyoko no seleccionado", "nie wybrano wojownika lyoko", "Guerreiro de Lyoko não selecionado", "guerriero Lyoko non selezionato "));
            Rows.Add(new WordsRow("cloneErreur2", "clone déjà existant", "there is already a clone", "ya hay un clon", "klon już istnieje", "já há um clone", "c'è già un clone"));
            Rows.Add(new WordsRow("cloneCreate", "clone créé", "clone created", "clon creado", "klon utworzony", "clone criado", "clone creato"));
            Rows.Add(new WordsRow("cloneDoCreate", "auto-clone", "self-clone", "auto-clonación", "autoklonowanie", "auto-clone", "auto-clonazione"));
            Rows.Add(new WordsRow("cloneForGuardian", "anti-gardien", "anti-guardian", "anti-guardián", "antystrażnik", "anti-guardião", "anti-guardiano"));
            Rows.Add(new WordsRow("cloneTempsEcouler", "clone detruit", "clone destroyed", "clon de aelita destruido", "klon zniszczony", "o clone foi destruído", "clone distrutto"));
            Rows.Add(new WordsRow("cloneIA", "ia clone", "clone's AI", "IA del clon", "SI klona", "IA do clone", "Ia del clone "));
            Rows.Add(new WordsRow("cloneSelect", "selectionnez un lyokoguerrier a cloner", "select a lyokowarrior to clone", "selecciona un Guerrero de Lyoko para clonarlo", "wybierz wojownika lyoko do sklonowania", "selecione um Guerreiro de Lyoko para clonar", "selezione di un guerriero Lyoko da clonare"));
            Rows.Add(new WordsRow("cloneMove", "ia mouvement clone", "clone's movement ai", "ia movimiento clon", "SI ruchu klona", "IA do movimento do clone", "Ia del movimento del clone "));
            Rows.Add(new WordsRow("connexionLyoko", "connexion lyoko", "lyoko connection", "conexión con lyoko", "połączenie z Lyoko", "conexão com lyoko", "connessione a lyoko"));
            Rows.Add(new WordsRow("autoConnexionLC", "auto-connexion", "auto connection", "conex. auto.", "auto-połączenie", "auto-conexão", "auto connessione"));
            Rows.Add(new WordsRow("autoConnexionLyoko", "auto-connexion lyoko", "auto connection lyoko", "conex. auto. con lyoko", "auto-połączenie z Lyoko", "conexão automática com lyoko", "auto connessione a lyoko"));
            Rows.Add(new WordsRow("autoConnexionCoeurVirtuel", "auto-connexion coeur virtuel", "auto connection virtual heart", "conex. auto. con el núcleo", "auto-połączenie z rdzeniem Lyoko", "conexão automática com o núcleo", "auto connessione a cuore virtuale"));
            Rows.Add(new WordsRow("attackUnavailable", "attaque indisponible", "attack unavailable", "ataque no disponible", "atak niedostępny", "ataque indisponível", "attacco non disponibile"));
            // First of the bloc rows, each a short state phrase. Most read complete on their own,
            // but blocPassagerSur and blocConduitPar end on 'on' and 'by' in English, so they read
            // as sentences only with a name after them.
            Rows.Add(new WordsRow("blocChute", "chute", "falling", "cayendo", "spada", "caindo", "precipitando"));
            Rows.Add(new WordsRow("blocPassagerSur", "passager sur", "passenger on", "pasajero en", "pasażer na", "passageiro no", "passeggero su"));
            Rows.Add(new WordsRow("blocConduitPar", "conduit par", "driven by", "conducido por", "prowadzony przez", "conduzido por", "guidato da"));
            // Each column holds one '$' mark, which splits the text into two parts in every
            // language; in French these are 'confus(e) :' and 'attaque impossible durant le
            // premier tour'. A translation has to keep exactly one '$' so the parts still line up
            // across languages.
            Rows.Add(new WordsRow("blocConfusion", "confus(e) :$attaque impossible durant le premier tour", "confused:$attack unavailable for the first turn", "confuso/a:$ataque no disponible durante el primer turno", "zdezorientowan(y/a):$atak niedostępny w pierwszej turze", "confuso:$ataque indisponível durante o primeiro turno", "confuso(a):$attacco non disponibile al primo turno"));
            Rows.Add(new WordsRow("blocGel", "gelé(e)", "frozen", "congelado/a", "zamrożon(y/a)", "congelado(a)", "congelato(a)"));
            Rows.Add(new WordsRow("blocXanaControl", "controlé(e) par Xana", "controlled by xana", "controlado/a por xana", "kontrolowany przez xanę", "controlado por XANA", "controllato(a) da X.A.N.A."));
            Rows.Add(new WordsRow("blocXanaControlTemp", "controlé(e) temporairement par Xana", "temporarily controlled by xana", "controlado/a temporalmente por xana", "tymczasowo kontrolowany przez xanę", "temporariamente controlado(a) pELA xana", "temporaneamente controllato(a) da X.A.N.A."));
            Rows.Add(new WordsRow("blocSuperSmoke", "prisonnié(e) du supersmoke", "prisoner of supersmoke", "preso/a del superhumo", "więzień superdymu", "prisioneiro(a) do superfumo/fumaça", "prigioniero(a) del superfumo"));
            Rows.Add(new WordsRow("blocParalysie", "paralysé(e)", "paralyzed", "paralizado/a", "sparaliżowan(y/a)", "paralizado(a)", "paralizzato(a)"));
            Rows.Add(new WordsRow("blocTransporteur", "dans le transporteur", "inside transporter", "en el transportador", "w transporterze", "no transportador", "nel trasportatore"));
            Rows.Add(new WordsRow("blocAttendsDevirt", "attend d'être dévirtualisé(e)", "waits for devirtualization", "a la espera de desvirt.", "czeka na dewirtualizację", "esperando por desvirtualização", "in attesa di devirtualizzazione"));
            // Every column ends on a colon or on 'in' ('retour des signes vitaux:', 'lifesigns
            // return in'), so the text is complete only with a value after it, unlike the bloc
            // rows around it.
            Rows.Add(new WordsRow("blocInconscient", "retour des signes vitaux:", "lifesigns return in", "signos vitales vuelven en:", "powrót funkcji życiowych za:", "sinais vitais retornam em:", "ritorno dei segni vitali in:"));
            Rows.Add(new WordsRow("blocInElevator", "attend dans l'ascenseur", "waits in elevator", "espera en el ascensor", "czeka w windzie", "esperando no elevador", "aspetta nell'ascensore"));
            Rows.Add(new WordsRow("blocExchangeDNA", "participe à un échange adn", "is exchanging dna", "está intercambiando datos", "wymienia dna", "trocando DNA", "sta scambiando il dna"));
            Rows.Add(new WordsRow("blocWaitExchangeDNA", "attends un autre LyokoGuerrier pour échanger son ADN", "waits an other LyokoWarrior to exchange DNA", "está esperando a otro Guerrero de Lyoko para intercambiar ADN", "czeka na innego Wojownika Lyoko, aby przeprowadzić wymianę DNA", "esperando outro Guerreiro de Lyoko para troca de DNA", "in attesa di un altro guerriero Lyoko per scabiare il DNA"));
            Rows.Add(new WordsRow("alreadyOccupiedExchange", "tour déjà occupée par : échange adn", "tower is already occupied with: dna exchange", "la torre ya está ocupada con un intercambio de ADN", "wieża jest już zajęta: wymiana DNA", "torre já ocupada com: troca de DNA", "la torre sta lavorando attualmente a: scambio dna"));
            Rows.Add(new WordsRow("alreadyOccupiedRepair", "tour déjà occupée par : réparation adn", "tower is already occupied with: dna repair", "la torre ya está ocupada con una corrección de ADN", "wieża jest już\u00A0zajęta: naprawa DNA", "torre já ocupada com: reparo de DNA", "la torre sta lavorando attualmente a: riparazione dna"));
            Rows.Add(new WordsRow("blocWaitForOtherLG_DNA", "attends l'autre Lyokoguerrier affecté par le même problème ADN", "waits for the other Lyokowarrior affected by the same DNA problem", "está esperando a otro Guerrero de Lyoko afectado con el mismo problema de ADN", "czeka na innego Wojownika Lyoko dotkniętego tym samym problemem z DNA", "está esperando por outro Guerreiro de Lyoko afetado com o mesmo problema de DNA", "in attesa dell'altro Guerriero Lyoko affetto dallo stesso problema di DNA"));
            // Its English text, 'DNA being fixed', is identical to that of DNA_beingFixed further
            // down, and its French text, 'correction ADN', is also the French text of dna_repair.
            // The keys stay separate even where their texts match.
            Rows.Add(new WordsRow("blocRepairsDNA", "correction ADN", "DNA being fixed", "ADN en corrección", "DNA jest naprawiane", "DNA sendo corrigido", "Il DNA è stato corretto"));
            Rows.Add(new WordsRow("blocRetrieveData", "récupère des données", "retrieves data", "recupera datos", "odzyskuje dane", "recuperando dados", "recupera dati"));
            Rows.Add(new WordsRow("blocIncreaseVehicleRegen", "accélèration de la recompilation des overvehicules", "increasing overvehicles recompilation", "acelera recompilación vehículos", "przyspiesza rekompilację pojazdów", "aumentando a recompilação dos veículos", "aumentando il riassemblaggio dei veicoli"));
            Rows.Add(new WordsRow("blocGetMaterCode", "récupération des codes de materialisation", "retrieving materialization codes", "recupera códigos de materialización", "odzyskuje kody materializacyjne", "recuperando códigos de materialização", "recuperando i codici di materializzazione"));
            Rows.Add(new WordsRow("blocDecypherDiary", "decrypte le journal", "decrypts the journal", "desencripta el diario", "odszyfrowywuje dziennik", "está descriptografando o diário", "sta decifrando il diario"));
            Rows.Add(new WordsRow("blocEnterCodeLyoko", "entre le code lyoko", "enters the code lyoko", "introduce el Código Lyoko", "wprowadza kod lyoko", "está introduzindo o Código Lyoko", "sta inserendo il Codice Lyoko"));
            Rows.Add(new WordsRow("blocRunningAway", "tente de sortir du labyrinthe", "getting out of the maze", "saliendo del laberinto", "wychodzi z labiryntu", "está saindo do labirinto", "sta uscendo dal labirinto"));
            Rows.Add(new WordsRow("blocUtiliseInterface", "utilise l'interface", "use the interface", "utiliza la interfaz", "używa interfejsu", "está utilizando a interface", "sta usando l'interfaccia"));
            Rows.Add(new WordsRow("DNA_beingFixed", "ADN en correction", "DNA being fixed", "ADN en corrección", "DNA w trakcie korekcji", "DNA a ser corrigido", "DNA in correzione"));
            Rows.Add(new WordsRow("cancelCorrection", "annuler correction", "cancel correction", "cancelar la corrección", "anuluj korekcję", "cancelar correção", "annullare correzione"));
            Rows.Add(new WordsRow("cancelExchange", "annuler échange", "cancel exchange", "cancelar el intercambio", "anuluj wymianę", "cancelar troca", "annullare scambio"));
            Rows.Add(new WordsRow("stopRetrieveData", "arrêter récupération", "stop retrieving", "parar la recuperación", "anuluj odzyskiwanie", "parar recuperação", "arresto recupero"));
            Rows.Add(new WordsRow("stopDecryptDiary", "arrêter decryptage", "stop decyphering", "parar la desencriptación", "anuluj deszyfrowanie", "parar a descriptografia", "arresto decriptaggio"));
            // The English and Polish texts end in '...', while the French, Spanish, Portuguese and
            // Italian ones do not. The dots are part of the stored string in those two columns.
            Rows.Add(new WordsRow("rassemblementAC", "rassemblement des cartes com", "gathering com cards...", "reuniendo tarjetas com", "zbieranie komunikatorów...", "reunindo cartões de com.", "raccolta comcard"));
            Rows.Add(new WordsRow("lockAC", "accrochage des cartes com", "attaching com cards...", "bloqueando tarjetas com", "łączenie komunikatorów...", "anexando cartões de com.", "collegando le comcard"));
            // English, French and Polish name the place in parentheses ('(tower)', '(tour)',
            // '(wieża)'), while Spanish, Portuguese and Italian work it into the phrase ('salir de
            // torre'). The entrer rows and useTunnel below are written the same way.
            Rows.Add(new WordsRow("sortirT", "sortir (tour)", "get out (tower)", "salir de torre", "wyjdź (wieża)", "sair da torre", "esci dalla torre"));
            Rows.Add(new WordsRow("sortirC", "sortir (coeur)", "get out (core)", "salir del núcleo", "wyjdź (rdzeń)", "sair do núcleo", "esci dal cuore "));
            Rows.Add(new WordsRow("entrerT", "entrer (tour)", "get in (tower)", "entrar en torre", "wejdź (wieża)", "entrar na torre", "entra nella torre"));
            Rows.Add(new WordsRow("entrerL", "entrer (labyrinthe)", "get in (maze)", "entrar al laberinto", "wejdź (labirynt)", "entrar no labirinto", "entra nel labirinto "));
            Rows.Add(new WordsRow("entrerC", "entrer (coeur)", "get in (core)", "entrar al núcleo", "wejdź (rdzeń)", "entrar no núcleo", "entra nel cuore"));
            Rows.Add(new WordsRow("useInterface", "utiliser interface", "use interface", "utilizar interfaz", "użyj interfejsu", "utilizar interface", "usa l'interfaccia "));
            Rows.Add(new WordsRow("useTunnel", "entrer (tunnel)", "get in (tunnel)", "entrar al túnel", "wejdź (tunel)", "entrar no túnel", "entra nel tunnel "));
            Rows.Add(new WordsRow("stopInterface", "arrêter interface", "shutdown interface", "detener interfaz", "wyłącz interfejs", "desligar interface", "disattivazione dell'interfaccia"));
            Rows.Add(new WordsRow("activerClef", "activer clef", "activate key", "activar llave", "aktywuj klucz", "ativar chave", "attivazione della chiave"));
            Rows.Add(new WordsRow("extremeTerritoire", "limite", "sector's end", "límite del sector", "kraniec sektora", "limite do setor", "limite del settore"));
            Rows.Add(new WordsRow("coreIsUnderAttack", "le coeur est attaqué", "the core is under attack", "el núcleo está siendo atacado", "rdzeń jest atakowany", "o núcleo está sob ataque", "il cuore è sotto attacco"));
            Rows.Add(new WordsRow("coreContainsMonsters", "monstres détectés dans la salle du coeur", "monsters detected in core room", "monstruos detectados en la sala del núcleo", "wykryto potwory w komorze rdzenia", "monstros detectados no coração de Lyoko", "rilevati mostri nella stanza del cuore"));
            Rows.Add(new WordsRow("noLwSelected", "aucun LyokoGuerrier selectionné", "no lyokowarrior selected", "ningún Guerrero de Lyoko seleccionado", "nie wybrano wojownika lyoko", "nenhum Guerreiro de Lyoko selecionado", "Nessun guerriero Lyoko selezionato"));
            Rows.Add(new WordsRow("noTowerSelected", "aucune tour selectionnée", "no tower selected", "ninguna torre seleccionada", "nie wybrano\u00A0wieży", "nenhuma torre selecionada", "nessuna torre selezionata"));
            Rows.Add(new WordsRow("towerActivationNeeded", "activation de la tour nécessaire", "tower activation needed", "es necesario activar la torre", "wymagana aktywacja wieży", "é necessário ativar a torre", "attivazione torre necessaria"));
            Rows.Add(new WordsRow("noScannerAvailable", "aucun scanner utilisable", "no scanner enabled", "ningún escáner disponible", "żaden skaner nie jest włączony", "nenhum scanner ativado", "nessuno scanner abilitato"));
            Rows.Add(new WordsRow("noScannerSelected", "aucun scanner selectionné", "no scanner selected", "ningún escáner seleccionado", "żaden skaner nie został wybrany", "nenhum scanner selecionado", "nessuno scanner selezionato"));
            Rows.Add(new WordsRow("depowerScannerImpoPeople", "une personne est assignée au scanner", "a person is assigned to the scanner", "una persona está asignada al escáner", "osoba jest przydzielona do skanera", "uma pessoa está atribuída ao scanner", "una persona è assegna allo scanner"));
            // Pairs with depowerScanner next. The Polish texts differ more than the others
            // ('uruchomiony' against 'wyłączony'), so the pair is told apart by key, not by a
            // shared stem.
            Rows.Add(new WordsRow("powerScanner", "scanner chargé", "scanner loaded", "escáner cargado", "skaner uruchomiony", "scanner carregado", "scanner caricato"));
            Rows.Add(new WordsRow("depowerScanner", "scanner déchargé", "scanner unloaded", "escáner descargado", "skaner wyłączony", "scanner descarregado", "scanner scaricato"));
            Rows.Add(new WordsRow("territoireDejaCree", "territoire déjà créé", "sector already created", "el sector ya está creado", "sektor już utworzony", "setor já criado", "settore già creato"));
            Rows.Add(new WordsRow("manqueEnergieProgOFF", "manque d'énergie - désactivation programmes...", "lack of energy - programs disabled...", "falta energía - programas desactivados...", "niedobór energii - programy wyłączone...", "falta de energia - programas desativados...", "mancanza di energia\u00A0 - disattivazione programma..."));
            Rows.Add(new WordsRow("energieRestante", "énergie restante", "remaining energy", "energía restante", "pozostała energia", "energia restante", "energia rimanente"));
            Rows.Add(new WordsRow("pasAssezEnergie", "pas assez d'énergie", "not enough energy", "energía insuficiente", "niewystarczająca ilość energii", "energia insuficiente", "energia insufficiente"));
            Rows.Add(new WordsRow("configTransfertTour", "ciblage transfert énergie - tour", "target to transfer energy - tower", "objetivo de la transmisión - torre", "cel do transferu energii - wieża", "alvo da tranferência de energia - torre", "bersaglio del trasferimento di energia - torre"));
            Rows.Add(new WordsRow("noEnergyToRecup", "pas d'énergie à extraire", "no energy to extract", "no hay energía para extraer", "brak energii do przesłania", "não há energia para extrair", "niente energia da estrarre"));
            Rows.Add(new WordsRow("transmissionMode", "mode de transmission", "transmission mode", "modo de transmisión", "tryb przesyłu", "modo de transmissão", "modo di trasmissione"));
            // Pairs with extraction. The French and English words are spelled the same
            // ('injection', 'extraction'), while Polish uses 'dostarczanie' and 'odbieranie'.
            Rows.Add(new WordsRow("injection", "injection", "injection", "inyección", "dostarczanie", "injeção", "iniezione"));
            Rows.Add(new WordsRow("extraction", "extraction", "extraction", "extracción", "odbieranie", "extração", "estrazione"));
            Rows.Add(new WordsRow("planifReconstruction", "reconstruction planifiée", "planned reconstruction", "reconstrucción planificada", "planowana rekonstrukcja", "reconstrução planejada", "ricostruzione pianificata"));
            Rows.Add(new WordsRow("ImpoplanifReconstructionAbsente", "planification de reconstruction absente", "absent reconstruction planning", "no hay planos de reconstrucción", "brak planów rekonstrukcji", "não há planos de reconstrução", "pianificazione ricostruzione assente"));
            Rows.Add(new WordsRow("debutReconstructionLyoko", "début reconstruction virtuelle", "beginning virtual reconstruction", "comenzando reconstrucción virtual", "rozpoczynam wirtualną rekonstrukcję", "começando reconstrução virtual", "avvio ricostruzione virtuale"));
            Rows.Add(new WordsRow("reconstr", "reconstruction virtuelle terminée", "virtual reconstruction completed", "reconstrucción virtual completada", "wirtualna rekonstrukcja zakończona", "reconstrução virtual completa", "ricostruzione virtuale completata"));
            Rows.Add(new WordsRow("configConsoleCodeImpo", "console code config impossible", "console code config unavailable", "configuración de la consola de código no disponible", "konfiguracja kodu konsoli niedostępna", "Configuração do código da consola indisponível", "il codice della console non è disponibile"));
            Rows.Add(new WordsRow("decryptDejaEffect", "décryptage déjà effectué", "decyphering already done", "descodificación hecha", "deszyfrowanie już ukończone", "decodificação bem sucedida", "decriptaggio già effettuato"));
            Rows.Add(new WordsRow("aucuneTourForDecrypt", "aucune tour activée pour décrypter le journal", "no tower activated to decrypt diary", "ninguna torre activada para descodificar el diario", "brak aktywowanej wieży do deszyfrowania dziennika", "nenhuma torre ativada para decodificação do diário", "nessuna torre attivata per decriptare il diario"));
            Rows.Add(new WordsRow("journalPasPret", "fichiers du journal en ouverture...", "diary files opening...", "abriendo archivos del diario...", "otwieranie plików dziennika...", "abrindo arquivos do diário...", "apertura file di log..."));
            // Close to tourutilisee further down ('another tower already activated' against 'a
            // tower is already activated'), but the two are separate keys and do not share text.
            Rows.Add(new WordsRow("doubleActivationImpo", "une autre tour est déjà activée", "another tower already activated", "ya se ha activado otra torre", "inna wieża już została aktywowana", "já há uma torre ativada", "un'altra torre è già stata attivata"));
            Rows.Add(new WordsRow("xanadesactive", "xana a désactivé la tour", "tower deactivated by xana", "torre desactivada por xana", "wieża zdezaktywowana przez Xanę", "torre desativada por xana", "torre disattivata da xana"));
            Rows.Add(new WordsRow("tour_control_SansAelita", "reprise de contrôle d'une tour activée impossible sans Aelita à l'intérieur", "impossible to regain control of a tower without Aelita turned inside", "toma de control de una torre imposible sin Aelita dentro de ella", "niemożliwe jest odzyskanie kontroli nad wieżą bez Aelity w środku", "impossível readquirir o controlo da torre sem Aelita dentro dela", "impossibile riprendere il controllo di una torre senza che ci sia\u00A0Aelita"));
            Rows.Add(new WordsRow("intelligence", "intelligence", "intelligence", "inteligencia", "inteligencja", "inteligência", "intelligenza"));
            Rows.Add(new WordsRow("idUniversel", "ID universel", "universal ID", "ID universal", "uniwersalne ID", "ID universal", "ID universale"));
            Rows.Add(new WordsRow("limitedAccess", "accès limité", "limited access", "acceso limitado", "ograniczony dostęp", "acesso limitado", "accesso limitato"));
            Rows.Add(new WordsRow("passage", "passage", "way", "paso", "przejście", "passagem", "passaggio"));
            Rows.Add(new WordsRow("affReseauImpo", "carte non correspondante", "map not matching", "el mapa no coincide", "mapa nie pasuje", "o mapa não coincide", "mappa non corrispondente"));
            // devMortelle1 next is not a second wording of this row but a different message ('code
            // terre oblig.', 'earthcode.needed'). The suffix 1 only keeps the keys apart.
            Rows.Add(new WordsRow("devMortelle", "devirt. mortelle", "deadly devirt", "desvirt. mortal", "śmiertelna dewirt.", "desvirt. mortal", "devirt. letale"));
            Rows.Add(new WordsRow("devMortelle1", "code terre oblig.", "earthcode.needed", "código tierra necesario", "potrz. kod ziemia", "código terra necessário", "codice terra nec."));
            Rows.Add(new WordsRow("connexionLyokoNeeded", "connexion lyoko nécessaire", "lyoko connexion needed", "conex. lyoko necesaria", "wymagane połączenie z Lyoko", "conexão com lyoko necessária", "connessione a lyoko necessaria"));
            Rows.Add(new WordsRow("impoInDestruct", "territoire en destruction..", "sector in destruction..", "sector en proceso de destrución...", "kasowanie sektora w toku...", "setor em destruição...", "settore in distruzione..."));
            Rows.Add(new WordsRow("impomonterVehicule_carTour", "le Lyokoguerrier est dans une tour", "Lyokowarrior is in a tower", "el Guerrero de Lyoko está dentro de una torre", "Wojownik Lyoko jest w wieży", "o Guerreiro de Lyoko está em uma torre", "il guerriero lyoko è dentro a una torre"));
            Rows.Add(new WordsRow("impomonterVehicule_carBougeTour", "le Lyokoguerrier est en train de sortir ou de rentrer dans la tour", "Lyokowarrior is getting out or entering in a tower", "el Guerrero de Lyoko está saliendo de una torre o entrando en ella", "Wojownik Lyoko wychodzi lub wchodzi do wieży", "o Guerreiro de Lyoko está saindo ou entrando em uma torre", "il guerriero lyoko sta entrando o uscendo da una torre"));
            Rows.Add(new WordsRow("vehiculesTousPris", "tout les overvehicules sont utilisés", "all overvehicles are used", "todos los vehículos están siendo utilizados", "wszystkie pojazdy są w użyciu", "todos os veículos estão em uso", "tutti i veicoli sono in uso"));
            // Label row whose long text is under backUpVehicleDESCR. This list names such partners
            // with either a DESCR suffix (backUpVehicleDESCR, comboUltimeDESCR, sacrificeDESCR) or
            // a _description suffix (envoyerVisuel_description, att_normale_description), so each
            // partner key has to be written out as it stands.
            Rows.Add(new WordsRow("backUpVehicle", "retour sur le terrain", "go back on terrain", "volver arriba", "wróć na powierzchnię", "voltar para a superfície", "torna sul terreno"));
            // The Spanish and Portuguese columns quote 'aéreo' with escaped double quotes
            // (\"aéreo\"), the other columns with single quotes. Inside a C# string literal a
            // double quote has to stay escaped as \", or the literal ends early.
            Rows.Add(new WordsRow("backUpVehicleDESCR", "remonter vers le chemin 'aérien' ou vers la tour non xanatifiée la plus proche", "get back to closest 'aerial' ground or closest nonXana tower", "volver al suelo \"aéreo\" o a la torre que no esté activada por Xana más cercanos", "wróć na najbliższą stabliną powierchnię lub do najbliższej nieaktywowanej wieży", "volte ao solo \"aéreo\" ou uma torre que não está ativada por xana mais próxima", "torna al più vicino terreno 'aereo' o alla torre NonX.A.N.A. più vicina"));
            Rows.Add(new WordsRow("descendre", "descendre", "get out", "bajar", "wyjdź", "sair", "scendi"));
            Rows.Add(new WordsRow("monter", "monter", "ride", "montar", "jedź", "conduzir", "sali"));
            Rows.Add(new WordsRow("countdownStopped", "compte à rebours stoppé", "countdown stopped", "cuenta atrás detenida", "odliczanie zatrzymane", "contagem regressiva parada", "conto alla rovescia fermato"));
            // The maze rows name similar states. mazeClosing holds the closed state ('labyrinthe
            // fermé', 'maze closed'), and mazeIsClosing further on holds the closing one ('maze is
            // closing'). Choose by text, not by how close the keys sound.
            Rows.Add(new WordsRow("mazeStarted", "labyrinthe enclenché", "maze started", "empieza el laberinto", "labirynt otwarty", "labirinto iniciado", "labirinto avviato"));
            Rows.Add(new WordsRow("mazeClosing", "labyrinthe fermé", "maze closed", "laberinto cerrado", "labirynt zamknięnty", "labirinto fechado", "labirinto chiuso"));
            Rows.Add(new WordsRow("mazeResolved", "labyrinthe résolu", "maze resolved", "laberinto resuelto", "labirynt rozwiązany", "labirinto resolvido", "labirinto risolto"));
            Rows.Add(new WordsRow("mazeIsClosing", "labyrinthe en fermeture", "maze is closing", "laberinto cerrándose", "labirynt się zamyka", "labirinto sendo fechado", "labirinto in chiusura"));
            Rows.Add(new WordsRow("estArriveClef", "est arrivé(e) devant la clef", "is arrived in front of key", "ha llegado enfrente de una llave", "dotrał/dotarła przed klucz", "chegou na frente da chave", "è arrivato di fronte alla chiave"));
            Rows.Add(new WordsRow("activeClef", "a activé(e) la clef", "has activated the key", "ha activado la llave", "aktywował/aktywowała klucz", "ativou a chave", "ha attivato la chiave"));
            Rows.Add(new WordsRow("clefImpo", "ne peut activer la clef - compte à rebours écoulé", "can't activate the key - countdown passed", "no se ha podido activar la llave - cuenta atrás excedida", "nie można aktywować klucza - odliczanie zakończone", "não pode ativar a chave - contagem regressiva esgotada", "non può attivare la chiave - conto alla rovescia concluso"));
            Rows.Add(new WordsRow("estArriveInterface", "est arrivé(e) devant l'interface de Carthage", "is arrived in front of Carthage's Interface", "ha llegado a la interfaz del sector 5", "dotrał/dotarła przed interfejs Kartaginy", "chegou na frente da interface da Área 5", "è arrivato(a) di fronte all'Interfaccia del settore 5"));
            Rows.Add(new WordsRow("interrompreInterface", "interrompre connexion", "interrupt connection", "interrumpir conexión", "przerwij połączenie", "interromper conexão", "connessione interrotta"));
            Rows.Add(new WordsRow("connexionInterface", "interface Carthage : connexion initialisée", "carthage's interface: connection initialized", "interfaz del sector 5: conexión inicializada", "interfejs Kartaginy: połączenie zainicjowane", "interface da área 5: conexão iniciada", "interfaccia del settore 5 : connessione inizializzata"));
            Rows.Add(new WordsRow("interruptionInterface", "interface Carthage : connexion interrompue", "carthage's interface: connection interrupted", "interfaz del sector 5: conexión interrumpida", "interfejs Kartaginy: połączenie przerwane", "interface da área 5: conexão interrompida", "interfaccia del settore 5: connessione interrotta"));
            Rows.Add(new WordsRow("terminerInterface", "interface Carthage : connexion terminée", "carthage's interface: connection terminated", "interfaz del sector 5: conexión finalizada", "interfejs Kartaginy: połączenie zakończone", "interface da área 5: conexão encerrada", "interfaccia del settore 5: connessione terminata"));
            Rows.Add(new WordsRow("impoInterfaceUtilisation", "interface de Carthage utilisée", "carthage's Interface is used", "interfaz del sector 5: en uso", "interfejs Kartaginy jest używany", "interface da área 5: em uso", "l'Interfaccia del settore 5 è in uso"));
            Rows.Add(new WordsRow("carthageVirtLimit", "choix de tour indisponible pour carthage", "tower choice unavailable for carthage", "selección de torre no disponible para el sector 5", "wybór wieży jest niedostępny dla Kartaginy", "seleção de torre indisponível na área 5", "torre selezionata non disponibile per il settore 5"));
            Rows.Add(new WordsRow("tourSuperscan_noConnect_Carthage", "superscan ne pouvant localiser la tour - connexion au cinquième territoire manquante", "superscan cannot locate tower - missing fifth sector connexion", "el superescáner no puede localizar la torre - conexión al Sector 5 no establecida", "superskan nie może zlokalizować wieży - brak połączenia z sektorem piątym", "o superscan não consegue localizar a torre - necessária coneção ao sector 5", "il superscan non può localizzare la torre - connessione con il settore 5 mancante"));
            // Ends on 'from' ('de' in French, 'z' in Polish). The next two rows hold the closing
            // words 'stolen' and 'retrieved', so all three need translations that read correctly
            // as parts of one phrase.
            Rows.Add(new WordsRow("codesADNvol", "séquences ADN de", "DNA sequences from", "secuencias de ADN de", "sekwencje DNA z", "sequências de DNA de", "sequenza di DNA da"));
            Rows.Add(new WordsRow("codesADNvolSuite", "volés", "stolen", "robados", "skradzione", "roubados", "rubato"));
            Rows.Add(new WordsRow("codesADNrecupere", "récupérés", "retrieved", "recuperados", "odzyskane", "recuperados", "recuperato"));
            // Ends on 'on' in English ('sur', 'en', 'su', 'em' elsewhere), but the Polish column
            // ends on 'skonfigurowany'. Most languages therefore need a value after it to read as
            // a sentence.
            Rows.Add(new WordsRow("tunneldef", "flux de données configuré sur", "data flux configured on", "flujo de datos configurado en", "strumień danych skonfigurowany", "fluxo de dados configurado em", "flusso di dati configurato su"));
            Rows.Add(new WordsRow("tunnelpasdef", "flux de données non configuré", "data flux not configured", "flujo de datos no configurado", "strumień danych nieskonfigurowany", "fluxo de dados não configurado", "flusso di dati non configurato"));
            // The next two texts do not follow their keys: ouvertImpossibleCouloir holds the
            // labyrinth message, and ouvertImpossibleLabyrinthe holds the corridor-and-arena
            // message. Pick each by its text.
            Rows.Add(new WordsRow("ouvertArenaImpo", "ouverture arena indisponible", "arena opening unavailable", "apertura de la arena no disponible", "otwieranie areny niedostępne", "abertura da arena indisponível", "apertura arena non disponibile"));
            Rows.Add(new WordsRow("ouvertImpossibleCouloir", "Lyokoguerrier dans le labyrinthe", "Lyokowarrior in the labyrinth", "Guerrero de Lyoko en el laberinto", "Wojownik Lyoko jest w labiryncie", "Guerreiro de Lyoko no labirinto", "guerriero lyoko nel labirinto"));
            Rows.Add(new WordsRow("ouvertImpossibleLabyrinthe", "Lyokoguerrier entre le couloir et l'aréna", "Lyokowarrior between the corridor and the arena", "Guerrero de Lyoko entre pasillo y la arena", "Wojownik Lyoko jest pomiędzy korytarzem i areną", "Guerreiro de Lyoko entre o corredor e a arena", "guerriero lyoko tra il corridoio e l'arena"));
            Rows.Add(new WordsRow("fermeAutoFconnexioncvLink", "fermeture fenêtres connectées à Carthage", "closing all windows linked to Carthage", "cerrando todas las ventanas del sector 5", "zamykanie wszystkich okien powiązanych z Kartaginą", "fechando todas as janelas ligadas à Área 5", "chiusura di tutte le finestre collegate al settore 5"));
            Rows.Add(new WordsRow("tourutilisee", "une tour est déjà activée", "a tower is already activated", "ya hay una torre activada", "wieża jest już aktywowana", "uma torre já está ativada", "è già attiva una torre"));
            Rows.Add(new WordsRow("materCodesObtained", "carthage/5e territoire - mater codes obtenus", "carthage/5th sector - mater codes obtained", "Sector 5 - códigos de materialización obtenidos", "kartagina/sektor piąty - uzyskano kody materializacyjne", "Setor 5 - códigos de materialização obtidos", "cartagine/settore 5 - codice di materializzazione ottenuto"));
            Rows.Add(new WordsRow("materCodesGeneration", "génération des mater codes", "generating matercodes", "generando códigos de materialización", "generowanie kodów materializacyjnych", "gerando códigos de mater.", "Generazione del codice di materializzazione"));
            Rows.Add(new WordsRow("programNotCompiledBefore", "recompilation du programme en cours", "program recompilation in progress", "recompilación del programa en curso", "program w trakcie rekompilacji", "recompilação do programa em progresso", "ricompilazione del programma in corso "));
            // Every column ends with a colon, and only French puts a space before it ('temps
            // restant :' against 'time left:').
            Rows.Add(new WordsRow("timeleft", "temps restant :", "time left:", "tiempo restante:", "pozostały czas:", "tempo restante:", "tempo rimanente:"));
            Rows.Add(new WordsRow("kiwi_help", "aide / lisez-moi", "help / readme", "ayuda / léeme", "pomoc / readme", "ajuda / leia-me", "aiuto / leggimi"));
            Rows.Add(new WordsRow("kiwi_news", "news", "news", "noticias", "wiadomości", "notícias", "news"));
            // The English, Spanish, Polish and Portuguese texts say the forum is French. The
            // French and Italian texts are just 'forum', the same as the forum row further down.
            Rows.Add(new WordsRow("kiwi_forumfr", "forum", "french forum", "foro francés", "francuskie forum", "fórum francês", "forum"));
            Rows.Add(new WordsRow("kiwi_fb", "page facebook", "facebook page", "página de Facebook", "strona na facebook'u", "página do Facebook", "pagina facebook"));
            Rows.Add(new WordsRow("kiwi_ask", "posez vos questions", "ask your questions", "pregúntame", "zadaj pytanie", "pergunte-me", "poni le tue domande"));
            Rows.Add(new WordsRow("kiwi_videos", "playlist videos", "video playlist", "Lista YouTube", "playlista wideo", "playlist de video", "playlist video"));
            Rows.Add(new WordsRow("kiwi_faq", "foire aux questions", "frequently asked questions", "preguntas frecuentes", "często zadawane pytania", "perguntas frequentes", "domande comuni"));
            Rows.Add(new WordsRow("kiwi_bugreport", "signaler des bugs", "report bugs", "informar de bug", "raportuj błędy", "reportar bugs", "riporta i bug"));
            Rows.Add(new WordsRow("loading", "chargement", "loading", "cargando", "ładowanie", "carregando", "caricamento"));
            Rows.Add(new WordsRow("creerPar", "créé par", "created by", "creado por", "stworzone przez", "criado por", "creato da"));
            Rows.Add(new WordsRow("credits_createdBy", "un jeu créé par", "a fangame created by", "un juego creado por", "fanowska gra stworzona przez", "um fanjogo criado por", "un fan-game creato da:"));
            Rows.Add(new WordsRow("credits_production", "temps de production", "production time", "tiempo de producción", "czas produkcji", "tempo de produção", "tempo di produzione"));
            Rows.Add(new WordsRow("credits_basedOn", "designs originaux", "original designs", "diseños originales", "oryginalny projekt", "design original", "Designers originali"));
            Rows.Add(new WordsRow("credits_LeadTester", "testeur en chef", "lead tester", "probador principal", "główny tester", "testador príncipal", "Testatori principali"));
            Rows.Add(new WordsRow("credits_thanksEarly", "early testeurs", "early testers", "probadores \"early\"", "betatesterzy", "testadores da 'early'", "testatori della versione 'early' "));
            Rows.Add(new WordsRow("credits_thanksTranslators", "traducteurs", "translators", "traductores", "tłumacze", "tradutores", "tradotto da:"));
            Rows.Add(new WordsRow("credits_thanksAnonymous", "et merci aux nombreux anonymes qui ont aussi participé et supporté le jeu !", "and thanks to the tons of anonymous who also participated and supported the game!", "¡Y gracias también a todas las personas anónimas que también han participado y apoyado el juego!", "dziękuję\u00A0również masie anonimowych osób, które brały udział i wspierały w tworzeniu gry!", "obrigado também à todas as pessoas anônimas que participaram e ajudaram o jogo!", "grazie anche al grande numero di anonimi che ha partecipato e supportato il gioco!"));
            Rows.Add(new WordsRow("credits_thanksSpecial", "remerciements particuliers", "special thanks", "agradecimientos especiales", "specjalne podziękowania", "agradecimentos especias a:", "Ringraziamenti speciali"));
            Rows.Add(new WordsRow("credits_staffCL", "et l'équipe de codelyoko.fr", "& codelyoko.fr staff", "y el equipo de codelyoko.fr", "oraz zespół codelyoko.fr", "e a equipe(a) de codelyoko.fr", "& lo staff di codelyoko.fr"));
            Rows.Add(new WordsRow("credits_voice", "comédien de doublage officiel", "official voice actor", "doblador oficial", "oficjalny aktor głosowy", "com a participação do dublador/dobrador oficial:", "Ufficiale doppiatore vocale "));
            Rows.Add(new WordsRow("newspage", "page de news", "news page", "página de noticias", "newsy", "página de notícias", "pagina news"));
            Rows.Add(new WordsRow("facebookpage", "facebook page", "facebook page", "página de Facebook", "strona na facebook'u", "página do facebook", "pagina facebook"));
            Rows.Add(new WordsRow("trailer", "bande annonce", "trailer", "tráiler", "trailer", "trailer", "trailer"));
            Rows.Add(new WordsRow("socialNetwork", "réseau social", "social network", "red social", "portale społecznościowe", "rede social", "social network"));
            Rows.Add(new WordsRow("quality", "qualité", "quality", "calidad", "jakość", "qualidade", "qualità"));
            Rows.Add(new WordsRow("motionBlur", "flou de mouvement", "motion blur", "desenfoque de movimiento", "rozmycie ruchu", "borrão de movimento", "motion blur"));
            Rows.Add(new WordsRow("subtitles", "sous-titres", "subtitles", "subtítulos", "napisy", "legendas", "sottotitoli"));
            Rows.Add(new WordsRow("voicesLangage", "voix", "voices", "voces", "głosy", "vozes", "voci"));
            Rows.Add(new WordsRow("camSensibility", "sensibilité caméra", "camera sensitivity", "sensibilidad de cámara", "czułość kamery", "sensibilidade da câmera", "sensibilità di camera"));
            Rows.Add(new WordsRow("holomapNoise", "son holomap (interface)", "holomap noise (interface)", "ruido del holomapa (interfaz)", "dźwięk holomapy (interfejs)", "barulho do holomapa (interface)", "rumore dell'holomappa (interfaccia)"));
            Rows.Add(new WordsRow("musicVolume", "volume musique", "music volume", "volumen música", "głośność muzyki", "volume da música", "volume musica "));
            Rows.Add(new WordsRow("sfxVolume", "volume effets sonores", "sfx volume", "volumen sfx", "głośność efektów", "volume sfx", "volume effetti sonori "));
            Rows.Add(new WordsRow("voiceVolume", "volume voix", "voice volume", "volumen voces", "głośność głosów", "volume das vozes", "volume voce "));
            Rows.Add(new WordsRow("audio", "audio", "audio", "audio", "audio", "áudio", "audio"));
            Rows.Add(new WordsRow("alarmSet", "alarme définie", "alarm configured", "alarma configurada", "alarm skonfigurowany", "alarme configurado", "allarme configurato"));
            // The same upper time limit is written into every column. If the limit changes, all
            // six strings carry it and need the edit.
            Rows.Add(new WordsRow("alarmCanNotBeOver", "l'alarme ne peut être définie au delà de 23h59", "alarm can't be set over 23h59", "la alarma no se puede configurar sobre 23h59", "alarm nie może być ustawiony powyżej 23h59m", "o alarme não pode ser configurado após 23h59", "l'allarme non può essere settato oltre 23h59m"));
            Rows.Add(new WordsRow("resetAll", "remise à zéro", "reset all", "reestablecer", "zresetuj wszystko", "reiniciar tudo", "reset totale"));
            Rows.Add(new WordsRow("screenFolder", "captures d'écran", "screenshots", "pantallazos", "screenshoty", "capturas de tela", "screenshots"));
            Rows.Add(new WordsRow("screenshot", "screenshot", "screenshot", "pantallazo", "screenshot", "captura de tela", "screenshot"));
            // The ferme rows give closing messages. The first two say why a window cannot close;
            // fermeTransportAuto and fermeLinkAuto report an automatic close. Each case has its
            // own key.
            Rows.Add(new WordsRow("fermeImpoDevirtEnCours", "fermeture indisponible : Lyokoguerriers en devirt manuelle", "closing unavailable: Lyokowarriors in manual devirt", "cierre no disponible: los Guerreros de Lyoko están en proceso de desvirtualización manual", "zamykanie niedostępne: Wojownicy Lyoko w trakcie ręcznej dewirtualizacji", "impossível fechar: Guerreiro de Lyoko em desvirt. manual", "chiusura non disponibile: guerrieri lyoko in devirtualizzazione manuale"));
            Rows.Add(new WordsRow("fermeTransportImpo", "fermeture indisponible : transporteur en utilisation", "closing unavailable: transporter is used", "cierre no disponible: transportador en uso", "zamykanie niedostępne: transporter w użyciu", "impossível fechar: transportador em uso", "chiusura non disponibile: trasportatore in uso"));
            Rows.Add(new WordsRow("fermeTransportAuto", "auto fermeture f. transporteur", "auto closing transp. window", "cierre automático de la ventana del transportador", "automatyczne zamykanie okna transportera", "fechando automaticamente janela do transportador", "chiusura automatica finestra trasportatore"));
            Rows.Add(new WordsRow("fermeLinkAuto", "auto fermeture f.liaison", "auto closing link window", "cierre automático de la ventana de transición", "automatyczne zamykanie okna połączenia", "fechando automaticamente janela de link", "auto-chiusura finestra link"));
            Rows.Add(new WordsRow("transpImpoSurface", "transp indisponible : aucun Lyokoguerrier aux limites des territoires de surface", "transp unavailble: no Lyokowarrior at surface sectors limits", "transp no disponible: no hay Guerreros de Lyoko en el límite de los sectores", "transporter niedostępny: żaden z Wojowników Lyoko nie stoi na krawędzi sektora", "transportador indisponível: não há Guerreiros de Lyoko nos limites do setores", "trasportatore non disponibile: nessun guerriero lyoko al limite del settore"));
            Rows.Add(new WordsRow("transpImpoCarthage", "transp indisponible : aucun Lyokoguerrier dans l'arena", "transp unavailble: no Lyokowarrior in the arena", "transp no disponible: no hay Guerreros de Lyoko en la arena", "transporter niedostępny: brak Wojowników Lyoko w arenie", "transportador indisponível: não há Guerreiros de Lyoko na arena", "trasportatore non disponibile: nessun guerriero lyoko nell'arena"));
            Rows.Add(new WordsRow("noSurfaceSectorAvailable", "aucun territoire de surface disponible", "no surface sector available", "ningún sector superficial disponible", "żaden sektor na powierzchni nie jest dostępny", "nenhuma superfície de setor disponível", "superficie del settore non disponibile "));
            // First of the ADNstate rows. Each holds a state name without a gender marker
            // ('empoisonné', 'gelé'), unlike matching bloc rows above that add one, such as
            // blocGel with 'gelé(e)'.
            Rows.Add(new WordsRow("ADNstate_supersmoke", "supersmoke", "supersmoke", "superhumo", "superdym", "superfumo(aça)", "superfumo"));
            Rows.Add(new WordsRow("ADNstate_poison", "empoisonné", "poisoned", "envenenado", "zatruty", "envenenado", "avvelenato"));
            Rows.Add(new WordsRow("ADNstate_gel", "gelé", "frozen", "congelado", "zamrożony", "congelado", "congelato"));
            Rows.Add(new WordsRow("ADNstate_confus", "confus", "confused", "confuso", "zdezorientowany", "confuso", "confuso"));
            // Despite the key, every column names the paralysed state ('paralysé', 'paralyzed',
            // 'paralizado'). blocParalysie words the same state with a gender marker, and
            // att_speciale_ulrich_description describes causing it.
            Rows.Add(new WordsRow("ADNstate_triplicata", "paralysé", "paralyzed", "paralizado", "sparaliżowany", "paralisado", "paralizzato"));
            Rows.Add(new WordsRow("state_inconscient", "inconscient", "unconscious", "inconsciente", "nieprzytomny", "inconsciente", "incosciente"));
            // Like localImpo and reducImpo, this Impo row holds the 'unavailable' form of a label;
            // the bare label is in the row that follows.
            Rows.Add(new WordsRow("supervitesseImpo", "supervitesse indisponible", "superspeed unavailable", "supervelocidad no disponible", "superprędkość niedostępna", "supervelocidade indisponível", "supervelocità non disponibile"));
            Rows.Add(new WordsRow("supervitesse", "supervitesse", "superspeed", "supervelocidad", "superprędkość", "supervelocidade", "supervelocità"));
            Rows.Add(new WordsRow("conducteur", "conducteur", "driver", "conductor", "kierowca", "condutor", "conduttore"));
            Rows.Add(new WordsRow("passager", "passager", "passenger", "pasajero", "pasażer", "passagueiro", "passeggero"));
            Rows.Add(new WordsRow("pasapas", "pas à pas", "step by step", "paso a paso", "krok po kroku", "passo a passo", "passo\u00A0a passo"));
            Rows.Add(new WordsRow("victoire", "victory", "victory", "victoria", "zwycięstwo", "vitória", "vittoria"));
            Rows.Add(new WordsRow("defaite", "defaite", "defeat", "derrota", "przegrana", "derrota", "sconfitta"));
            Rows.Add(new WordsRow("egalite", "égalité", "equality", "empate", "remis", "empate", "equalità"));
            Rows.Add(new WordsRow("combat", "combat", "battle", "combate", "walka", "batalha", "battaglia"));
            Rows.Add(new WordsRow("attenteTour", "attend la prochaine opportunité pour agir", "waiting for next turn", "esperando al siguiente turno", "czeka na następny ruch", "esperando o próximo turno", "aspettando il prossimo turno"));
            Rows.Add(new WordsRow("attenteCombat", "se prépare pour le prochain combat", "waiting for the next fight", "esperando al siguiente combate", "czeka na następną walkę", "esperando a próxima batalha", "aspettando il prossimo turno di combattimento"));
            Rows.Add(new WordsRow("debutCombat", "début tour de combat", "start of a new battle turn", "comienzo de turno de combate", "początek kolejnej walki", "começo de um novo turno de batalha", "inizio di un nuovo turno di combattimento"));
            Rows.Add(new WordsRow("tempsCombat", "temps tour de combat écoulé", "battle turn's time finished", "tiempo de turno de combate finalizado", "czas tury zakończony", "tempo do turno de batalha finalizado", "tempo del turno di combattimento terminato"));
            Rows.Add(new WordsRow("codeLyoko", "code lyoko", "code lyoko", "código lyoko", "kod lyoko", "código lyoko", "codice lyoko"));
            // Same French text as earthCode above ('code terre'), but the English puts the words
            // in the other order ('code earth').
            Rows.Add(new WordsRow("codeEarth", "code terre", "code earth", "código tierra", "kod ziemia", "código terra", "codice terra"));
            Rows.Add(new WordsRow("retrieveData", "récupérer données", "retrieve data", "recuperar datos", "odzyskaj dane", "recuperar dados", "recupera dati"));
            Rows.Add(new WordsRow("recompileOverV", "recompiler overv.", "recompile overv.", "recompilar vehículo", "rekompiluj pojazdy", "recompilar overv.", "veicolo riassembl."));
            Rows.Add(new WordsRow("recompiled", "recompilé", "recompiled", "recompilado", "skompilowano", "recompilado", "riassemblato"));
            Rows.Add(new WordsRow("decypherDiary", "décrypter journal", "decrypt diary", "desencriptar diario", "odszyfruj dziennik", "descriptografar diário", "decifrare diario"));
            Rows.Add(new WordsRow("connectData", "connecter données", "connect data", "conectar datos", "połącz dane", "conectar dados", "connetti dati"));
            Rows.Add(new WordsRow("analyzeDNA", "analyser l'ADN", "analyze DNA", "analizar ADN", "analizuj DNA", "analisar DNA", "analizzare DNA"));
            Rows.Add(new WordsRow("exchangeDNA", "échanger l'ADN", "exchange DNA", "intercambiar ADN", "wymień DNA", "trocar DNA", "scambiare DNA"));
            Rows.Add(new WordsRow("repairDNA", "réparer l'ADN", "repair DNA", "reparar ADN", "napraw DNA", "reparar DNA", "riparare DNA"));
            Rows.Add(new WordsRow("repairEarthCode", "réparer le code terre", "repair Earth Code", "reparar Código Tierra", "napraw Kod Ziemia", "reparar Código Terra", "riparare Codice Terra"));
            Rows.Add(new WordsRow("dnaAnalyzed", "ADN analysé, infos débloquées", "DNA analyzed, infos unlocked", "ADN analizado, información desbloqueada", "DNA zanalizowane, informacje dostępne", "DNA analisado, informações desbloqueadas", "DNA analizzato, info disponibili"));
            Rows.Add(new WordsRow("notSafeOut", "lyokoguerriers en dehors des tours de lyoko", "lyokowarriors outside lyoko tower", "guerreros de lyoko fuera de una torre de lyoko", "wojownicy lyoko na zewnątrz wieży", "guerreiros de lyoko fora da torre de lyoko", "guerrieri Lyoko al di fuori dalla torre di Lyoko"));
            Rows.Add(new WordsRow("destroySector", "détruire territoire", "destroy sector", "destruir sector", "usuń sektor", "destruir setor", "distruggi settore"));
            // Several keys extend this one: envoyerVisuel_description,
            // envoyerVisuel_unstableMovement and envoyerVisuel_unstableUnconscious. reloadAP and
            // its description sit between them, so rows that belong together are not next to each
            // other here.
            Rows.Add(new WordsRow("envoyerVisuel", "envoyer visuel", "send visual", "enviar visual", "podeślij obraz", "mandar imagem", "manda visuale"));
            Rows.Add(new WordsRow("envoyerVisuel_description", "aelita doit être seule sur un territoire ou une tour pour maintenir le signal", "aelita needs to be alone in a sector or a tower to maintain the signal", "Aelita debe estar sola en el sector o en la torre para mantener la señal", "aelita musi być w wieży lub sektorze sama, aby utrzymać sygnał", "a aelita precisa estar sozinha em um setor para manter o sinal", "aelita deve essere sola nel settore o nella torre per mantenere il segnale"));
            Rows.Add(new WordsRow("reloadAP", "recharger PA", "reload AP", "recargar PA", "przeładuj PA", "recarregar PA", "ricarica PA"));
            Rows.Add(new WordsRow("reloadAP_description", "recharge légèrement les points d'actions", "refills a bit the action points", "recupera algunos Puntos de Acción", "uzupełnia kilka punktów akcji", "recarrega um pouco os pontos de ação", "ricarica un pò di PA"));
            Rows.Add(new WordsRow("envoyerVisuel_unstableMovement", "mouvement trop instable", "unstable movement", "movimiento inestable", "niestabliny ruch", "movimento instável", "Movimento instabile"));
            Rows.Add(new WordsRow("envoyerVisuel_unstableUnconscious", "aelita est inconsciente", "aelita is unconscious", "aelita está inconsciente", "aelita jest nieprzytomna", "aelita está inconsciente", "Aelita è incosciente"));
            Rows.Add(new WordsRow("visuelAelitaImpo", "la connexion à la vision d'Aelita n'est pas stable", "connexion with aelita's vision cannot be sustained", "no se pudo mantener conexión con la visión de Aelita", "połączenie z podglądem aelity nie może zostać utrzymane", "conexão com a visão da aelita não pode ser mantida", "la connessione con la visuale di aelita non può essere mantenuta"));
            // Pairs with decryptDejaEffect earlier: this row says the work has started ('already
            // started'), that one that it is done ('already done').
            Rows.Add(new WordsRow("decryptDejaStart", "decryptage déjà commencé", "decyphering already started", "desencriptado ya comenzado", "deszyfrowanie już rozpoczęte", "descriptografia já iniciada", "Decryptazione già avviata"));
            Rows.Add(new WordsRow("materialiserCocon", "materialiser cocon", "materialize cocoon", "materializar capullo", "materializuj kokon", "materializar casulo", "materializza una difesa"));
            Rows.Add(new WordsRow("materialiserCocon_description", "créer un cocon pour se protéger des ennemis (sauf méduse)", "create a cocoon to be protected from enemies (except scyphozoa)", "crear un capullo para protegerse de los enemigos (excepto de la scyphozoa)", "utwórz kokon, aby chronić się przed przeciwnikami (z wyjątkiem scyfozoi)", "criar casulo para se proteger de inimigos (com excessão da Scyphozoa)", "crea una difesa per proteggersi dai nemici (eccetto Scyphozoa)"));
            Rows.Add(new WordsRow("materialiserPlateforme", "materialiser plateforme", "materialize platform", "materializar plataforma", "materializuj platformę", "materializar plataforma", "materializza una piattaforma"));
            Rows.Add(new WordsRow("materialiserPlateforme_description", "créer une plateforme pour sauver d'une chute mortelle", "create a plateform to save from a deadly fall", "crear una plataforma para salvar de una caída mortal", "utwórz platformę, aby uchronić się przed śmiertelnym upadkiem", "criar uma plataforma para se salvar de uma queda mortal", "crea una piattaforma per salvare dalla caduta nel mare digitale"));
            Rows.Add(new WordsRow("modeAutoDefense", "mode auto défense", "self defense mode", "modo de autodefensa", "tryb samoobrony", "modo de auto-defesa", "modalità di auto-difesa"));
            Rows.Add(new WordsRow("modeAutoDefense_description", "aelita gèle le prochaine ennemi qu'elle rencontre", "aelita will freeze the next enemy she encounters", "Aelita congelará al próximo enemigo que se encuentre", "aelita zamrozi kolejnego napotkanego przeciwnika", "aelita irá congelar o próximo inimigo que encontrar", "aelita congelerà il prossimo nemico che incontra"));
            Rows.Add(new WordsRow("devImpoAelita", "indisponible : la procédure cdprog de materialisation n'est pas lancée", "unavailable: the cdprog materialization program isn´t launched", "no disponible: el programa de materialización no ha sido iniciado", "niedostępne: program materializacji nie został załadowany z dysku", "indisponível: o programa de materialização não foi iniciado", "non disponibile: il programma di materializzazione dal cd\u00A0non è avviato"));
            Rows.Add(new WordsRow("testDejaCommencer", "indisponible : programme déjà lancé", "unavailable: program already launched", "no disponible: el programa ya se ha iniciado", "niedostępne: program już uruchomiony", "indisponível: programa já iniciado", "non disponibile: programma già lanciato"));
            Rows.Add(new WordsRow("changeS", "changer territoire", "change sector", "cambiar de sector", "zmień sektor", "mudar de setor", "cambio settore"));
            Rows.Add(new WordsRow("monterT", "monter (tour)", "go up (tower)", "ir arriba", "idź wyżej (wieża)", "subir (torre)", "sali (torre)"));
            Rows.Add(new WordsRow("descendreT", "descendre (tour)", "go down (tower)", "ir abajo", "idź niżej (wieża)", "descer (torre)", "scendi (torre)"));
            Rows.Add(new WordsRow("trackLost", "trace de l'élément perdue", "element track lost", "rastro del elemento perdido", "utracono ślad obiektu", "rasto de elemento perdido", "traccia dell'elemento persa"));
            Rows.Add(new WordsRow("emplacements", "emplacements", "locations", "localizaciones", "lokacje", "lugares", "luoghi"));
            Rows.Add(new WordsRow("entities", "entités", "entities", "entidades", "podmioty", "entidades", "entità"));
            Rows.Add(new WordsRow("overvehicule", "overvehicules", "overvehicles", "vehículos", "pojazdy", "veículos", "veicoli"));
            Rows.Add(new WordsRow("strategies", "stratégies", "strategies", "estrategias", "strategie", "estratégias", "strategie"));
            Rows.Add(new WordsRow("avoidfights", "éviter combats", "avoid fights", "evitar combates", "unikaj walk", "evitar lutas", "evita combattimento"));
            Rows.Add(new WordsRow("actions", "actions", "actions", "acciones", "akcje", "ações", "azione"));
            Rows.Add(new WordsRow("noAction", "aucune action", "no action", "sin acciones", "brak akcji", "sem ações", "nessuna azione"));
            Rows.Add(new WordsRow("exeAction", "exécuter action", "execute actions", "ejecutar acción", "wykonaj akcje", "executar ações", "esegui azione"));
            Rows.Add(new WordsRow("agirTourImpoIsKo", "action indisponible : tour en régénération", "action unavailable: tower in regeneration", "acción no disponible: torre en proceso de regeneración", "akcja niedostępna : wieża w trakcie regeneracji", "ação indisponível: torre em regeneração", "azione impossibile : torre in rigenerazione"));
            // The abbreviation in parentheses matches each column's actionPoint text ('PA', 'AP',
            // 'PA', 'PA', 'PA', 'PA'). Changing the abbreviation in one language means editing
            // both rows.
            Rows.Add(new WordsRow("manqueAP", "pas assez de points d'action (PA)", "not enough action points (AP)", "puntos de acción (PA) insuficientes", "za mało punktów akcji (PA)", "pontos de ação (PA) insuficientes", "punti azione non sufficienti (PA)"));
            Rows.Add(new WordsRow("manqueChargement", "action de combat non chargée complètement", "battle action not fully loaded yet", "acción no cargada aún", "akcja nie jest jeszcze załadowana", "ação de batalha carregada ainda", "azione del combattimento caricata non completamente"));
            // The abbreviation is 'PA' in every column except English 'AP'. healPoint next varies
            // more: 'PV' in French, Portuguese and Italian, 'HP' in English and Polish, 'PS' in
            // Spanish.
            Rows.Add(new WordsRow("actionPoint", "PA", "AP", "PA", "PA", "PA", "PA"));
            Rows.Add(new WordsRow("healPoint", "PV", "HP", "PS", "HP", "PV", "PV"));
            Rows.Add(new WordsRow("devierAtk", "défense ultime", "ultimate defense", "defensa definitiva", "nieskończona obrona", "defesa suprema", "ultima difesa"));
            Rows.Add(new WordsRow("att_normale_name", "attaque normale", "normal attack", "ataque normal", "normalny atak", "ataque normal", "attacco normale"));
            Rows.Add(new WordsRow("att_puissante_name", "attaque puissante", "powerful attack", "ataque potente", "mocny atak", "ataque poderoso", "attacco potente"));
            Rows.Add(new WordsRow("att_massive_name", "attaque massive", "massive attack", "ataque masivo", "potężny atak", "ataque massivo", "attacco di massa"));
            // The note in parentheses, '(autocharge)', is part of the stored name in every column
            // ('(self-load)', '(autocarga)').
            Rows.Add(new WordsRow("att_speciale_name", "pouvoir spécial (autocharge)", "special power (self-load)", "ataque especial (autocarga)", "atak specjalny (auto-ładowanie)", "poder especial (autocarga)", "attacco speciale (autoricarica)"));
            Rows.Add(new WordsRow("att_normale_description", "dégâts normaux sur un ennemi", "normal damages on one enemy", "daño normal a un enemigo", "normalne obrażenia na jednym przeciwniku", "dano normal à um inimigo", "danno normale ad un nemico"));
            Rows.Add(new WordsRow("att_puissante_description", "dégâts élevés sur un ennemi", "high damages on one enemy", "grandes daños a un enemigo", "wysokie obrażenia na jednym przeciwniku", "dano alto à um inimigo", "danno elevato ad un nemico"));
            // The text ties the cost to the number of enemies (cost=number of enemies), so by its
            // wording three enemies cost 3 and one enemy costs 1.
            Rows.Add(new WordsRow("att_massive_description", "dégâts normaux sur tout les ennemis (coût=nombre d'ennemis)", "normal damage on each enemy (cost=enemy number)", "daño normal en cada enemigo (coste = número de enemigos)", "normalne obrażenia rozdzielone na każdego z przeciwików (koszt=ilość przeciwników)", "dano normal em cada inimigo", "danno normale ad ogni nemico (costo=numero nemici)"));
            Rows.Add(new WordsRow("att_normale_aelita", "champ de force", "energy field", "campo de energía", "pole energii", "campo de força", "campo di forza"));
            Rows.Add(new WordsRow("att_massive_aelita", "frappe angélique", "angelic strikes", "golpes angelicales", "anielskie skrzydła", "golpes angelicais", "colpo angelico"));
            Rows.Add(new WordsRow("att_speciale_aelita", "synthétisation", "creativity", "sintetización", "kreatywność", "criatividade", "creazione"));
            // The amount of 10 is written as a digit into each column. If it changes, all six
            // texts need the new value.
            Rows.Add(new WordsRow("att_speciale_aelita_description", "rend insensible aux dégâts et rend 10 PV", "makes it immune to damages and gives back 10 HP", "se hace inmune y recupera 10 PS", "czyni odpornym na ataki i przywraca 10 HP", "fica imune a danos e recupera 10 PV", "la rende immune ai danni e guadagna 10 HP"));
            Rows.Add(new WordsRow("att_normale_odd", "flèche laser", "laser arrow", "flecha láser", "laserowa strzała", "flecha laser", "freccia laser"));
            Rows.Add(new WordsRow("att_massive_odd", "tir en rafale", "long burst", "ráfaga flechas", "seria strzał", "rajada longa", "tempesta di frecce laser"));
            Rows.Add(new WordsRow("att_speciale_odd", "bouclier", "shield", "escudo", "tarcza", "escudo", "scudo"));
            // By the text's rule, half of each hit goes back to the opponent, so a hit of 20 sends
            // back 10. Only the wording is stored here.
            Rows.Add(new WordsRow("att_speciale_odd_description", "pour tout dégât reçu, la moitié est renvoyée à l'adversaire", "for any damage received, half of it is send back to the opponent", "devuelve al oponente la mitad del daño recibido", "połowa otrzymanych obrażeń rani również przeciwnika", "devolva ao oponente metade do dano recebido", "per ogni danno ricevuto, la metà è restituito al mittente"));
            Rows.Add(new WordsRow("att_normale_ulrich", "impact", "impact", "impacto", "uderzenie", "impacto", "impatto"));
            Rows.Add(new WordsRow("att_massive_ulrich", "triangulaire", "triangulate", "triangular", "triangulacja", "triangular", "triangolarizzazione"));
            Rows.Add(new WordsRow("att_speciale_ulrich", "triplicata", "triplicate", "triplicar", "triplikacja", "triplicar", "triplicazione"));
            // The count of 3 turns appears as a digit in every column.
            Rows.Add(new WordsRow("att_speciale_ulrich_description", "paralyse l'ennemi le plus puissant pour les 3 prochains tours", "paralyze most powerful enemy for next 3 turns", "paraliza al enemigo más potente durante los 3 próximos turnos", "sparaliżuj najsilniejszego przeciwnika na kolejne 3 tury", "paralisa o inimigo mais forte por 3 turnos", "paralizza il nemico più forte per i prossimi 3 turni"));
            Rows.Add(new WordsRow("att_normale_yumi", "lancer d'éventail", "fans", "abanicos", "rzut wachlarzem", "leques", "lancio del ventaglio"));
            Rows.Add(new WordsRow("att_massive_yumi", "télékinésie", "telekinesis", "telequinesis", "telekineza", "telecinésia", "telecinesi"));
            Rows.Add(new WordsRow("att_speciale_yumi", "effort d'équipe", "team effort", "apoyo de equipo", "współpraca drużyny", "apoio da equipa/e", "supporto del team"));
            // The refill of 2 appears as a digit in every column, followed by that column's
            // abbreviation, the same one actionPoint uses ('PA', 'AP').
            Rows.Add(new WordsRow("att_speciale_yumi_description", "redonne 2 PA à tous les autres Lyokoguerriers dans le combat", "gives back 2 AP to all others lyokowarriors in battle", "devuelve 2 PA a todos los Guerreros de Lyoko en combate", "przywraca 2 PA wszystkim pozostałym Wojownikom Lyoko w walce", "devolve 2 PA todos os outros Guerreiros de Lyoko em batalha", "restituisce 2 PA a tutti gli altri guerrieri lyoko in battaglia"));
            Rows.Add(new WordsRow("att_normale_william", "charge", "charge", "carga", "szarża", "carregar", "carica"));
            Rows.Add(new WordsRow("att_massive_william", "onde de choc", "shockwave", "onda de choque", "fala uderzeniowa", "onda de choque", "onda shock"));
            Rows.Add(new WordsRow("att_speciale_william", "aveuglement", "blindness", "cegar", "oślepienie", "cegueira", "cecità"));
            Rows.Add(new WordsRow("att_speciale_william_description", "dégats légers sur tous les ennemis et réduit leur attaque", "minimal damages on all enemies and reduce their attack power", "causa daños leves a todos los enemigos y les reduce su ataque durante un turno", "zadaje lekkie obrażenia wszystkim przeciwnikom i zmniejsza ilość zadawanych przez nich obrażeń przez jedną turę", "dano mínimo em todos os inimigos e reduz seu poder de ataque por 1 turno", "danno minimo a tutti i nemici e riduce il loro attacco per 1 turno"));
            // The same texts recur in the normal-attack rows of kankrelat, block, manta,
            // manta_noire and rampant, whose English reads 'lazer shot'. frolion's normal attack
            // reads 'laser shot', so those rows match in five columns but not in English.
            Rows.Add(new WordsRow("att_normale_krabe", "tir laser", "lazer shot", "láser", "strzał z lasera", "laser", "colpo laser"));
            // All six of its texts reappear under att_massive_tarentule and att_massive_rampant.
            // They are still three separate keys, and an edit to one leaves the others unchanged.
            Rows.Add(new WordsRow("att_massive_krabe", "rafale de tirs", "multi lazer", "ráfaga láser", "multilaser", "rajada de laser", "raffica di colpi"));
            Rows.Add(new WordsRow("att_speciale_krabe", "laser ventral", "ventral lazer", "láser ventral", "laser z korpusu", "laser abdominal", "ventaglio laser"));
            Rows.Add(new WordsRow("att_normale_kankrelat", "tir laser", "lazer shot", "láser", "strzał z lasera", "laser", "colpo laser"));
            Rows.Add(new WordsRow("att_massive_kankrelat", "tir multiple", "multiple lazer", "láser múltiple", "wielokrotny laser", "laser múltiplo", "colpo laser multiplo"));
            Rows.Add(new WordsRow("att_normale_megatank", "tir vertical", "vertical shot", "disparo vertical", "strzał pionowy", "disparo vertical", "colpo verticale"));
            Rows.Add(new WordsRow("att_massive_megatank", "tir horizontal", "horizontal shot", "disparo horizontal", "strzał poziomy", "disparo horizontal", "colpo orizzontale"));
            Rows.Add(new WordsRow("att_normale_frolion", "tir laser", "laser shot", "láser", "strzał z lasera", "laser", "colpo laser"));
            Rows.Add(new WordsRow("att_massive_frolion", "jet d'acide", "jet acid", "ácido", "kwas", "ácido", "getto acido"));
            Rows.Add(new WordsRow("att_normale_block", "tir laser", "lazer shot", "láser", "strzał z lasera", "laser", "colpo laser"));
            Rows.Add(new WordsRow("att_massive_block", "anneaux de feu", "fire rings", "anillos de fuego", "ogniste pierścienie", "anéis de fogo", "anello di fuoco"));
            Rows.Add(new WordsRow("att_speciale_block", "laser glaçant", "ice shot", "rayo congelador", "lodowy promień", "raio de gelo", "laser ghiacciante"));
            Rows.Add(new WordsRow("att_normale_tarentule", "double tir", "double shot", "disparo doble", "podwójny strzał", "disparo duplo", "doppio colpo"));
            Rows.Add(new WordsRow("att_massive_tarentule", "rafale de tirs", "multi lazer", "ráfaga láser", "multilaser", "rajada de laser", "raffica di colpi"));
            Rows.Add(new WordsRow("att_normale_manta", "tir laser", "lazer shot", "láser", "strzał z lasera", "laser", "colpo laser"));
            Rows.Add(new WordsRow("att_puissante_manta", "tir concentré", "concentrated fire", "láser cargado", "skoncentrowany ogień", "disparo concentrado", "fuoco concentrato"));
            // Identical in all six columns to att_massive_manta_noire two rows down.
            Rows.Add(new WordsRow("att_massive_manta", "mines flottantes", "floating mines", "minas flotantes", "latające miny", "minas voadoras", "mine fluttuanti"));
            Rows.Add(new WordsRow("att_normale_manta_noire", "tir laser", "lazer shot", "láser", "strzał z lasera", "laser", "colpo laser"));
            Rows.Add(new WordsRow("att_massive_manta_noire", "mines flottantes", "floating mines", "minas flotantes", "latające miny", "minas voadoras", "mine fluttuanti"));
            Rows.Add(new WordsRow("att_normale_rampant", "tir laser", "lazer shot", "láser", "strzał z lasera", "laser", "colpo laser"));
            Rows.Add(new WordsRow("att_massive_rampant", "rafale de tirs", "multi lazer", "ráfaga láser", "multilaser", "rajada de laser", "raffica di colpi"));
            Rows.Add(new WordsRow("att_normale_kolosse", "martèlement", "pounding", "porrazo", "łomotanie", "martelamento", "martellamento"));
            Rows.Add(new WordsRow("att_puissante_kolosse", "écrasement", "squashing", "aplastar", "zgniatanie", "esmagamento", "schiacciamento"));
            Rows.Add(new WordsRow("att_massive_kolosse", "balayage", "swipe", "barrido", "zepchnięcie", "pancada forte", "trascinamento"));
            Rows.Add(new WordsRow("att_speciale_kolosse", "carapace(régénère)", "shell(regenerate)", "escudo (regeneración)", "powłoka(regeneracja)", "carcaça(regeneração)", "scudo(rigenerazione)"));
            // Every column holds only '-', as do att_puissante_franz, att_massive_franz and
            // att_speciale_franz_description. For these rows the chosen language makes no
            // difference.
            Rows.Add(new WordsRow("att_normale_franz", "-", "-", "-", "-", "-", "-"));
            Rows.Add(new WordsRow("att_puissante_franz", "-", "-", "-", "-", "-", "-"));
            Rows.Add(new WordsRow("att_massive_franz", "-", "-", "-", "-", "-", "-"));
            Rows.Add(new WordsRow("att_speciale_franz", "regain", "regain", "recuperar", "odzyskaj", "recuperar", "recuperare"));
            Rows.Add(new WordsRow("att_speciale_franz_description", "-", "-", "-", "-", "-", "-"));
            Rows.Add(new WordsRow("att_supersmokenest", "voile de supersmoke", "supersmoke nest", "cama de superhumo", "klatka z superdymu", "teia de superfumo", "Nido di superfumo"));
            Rows.Add(new WordsRow("att_invocation", "invocation", "summon", "invocación", "wezwij", "invocação", "invocazione"));
            Rows.Add(new WordsRow("att_soutien", "soutien", "support", "apoyo", "wspieraj", "apoio", "supporto "));
            // Label row whose long text is comboUltimeDESCR next, which uses the DESCR suffix, not
            // _description.
            Rows.Add(new WordsRow("comboUltime", "combo ultime", "ultimate combo", "combo final", "ostateczne kombo", "combo supremo", "combo finale"));
            // Every column ends on 'with' ('avec', 'con', 'z', 'com'), so the sentence is complete
            // only with the required item after it.
            Rows.Add(new WordsRow("comboUltimeDESCR", "attaque sur un type de monstre - nécessite deux LG avec", "one monster type attack - needs 2 LW with", "ataque a todos los monstruos de un tipo - necesita dos GL con", "typ ataku na jednego potwora - wymaga 2 WL z", "ataque a todos os monstros de um tipo - precisa de 2 GL com", "tipo di attacco di un mostro - necessita di 2 GL con"));
            // Every column ends with a colon, so the text reads complete only with a target after
            // it.
            Rows.Add(new WordsRow("comboDegats", "dégâts élevés sur :", "high damages on:", "daños graves a:", "wysokie obrażenia na:", "altos danos em:", "elevato danno critico su:"));
            Rows.Add(new WordsRow("coupCritique", "coup critique", "critical hit", "golpe crítico", "trafienie krytyczne", "golpe crítico", "colpo critico"));
            Rows.Add(new WordsRow("bonusDegats", "dégâts critiques bonus", "critical damages bonus", "bonus de daño crítico", "bonus trafień krytycznych", "bônus de dano crítico", "danni critici bonus"));
            Rows.Add(new WordsRow("sacrifice", "sacrifice", "sacrifice", "sacrificio", "poświęć", "sacrifício", "sacrificio"));
            // The number of turns given, 2, appears as a digit in every column.
            Rows.Add(new WordsRow("sacrificeDESCR", "sacrifie le lyokoguerrier pour donner 2 tours à un autre", "sacrifice the lyokowarrior to give 2 turns to another", "sacrifica un Guerrero de Lyoko para darle 2 turnos a otro", "poświęć jednego wojownika lyoko, aby dać innemu 2 tury więcej", "sacrifique um Guerreiro de Lyoko para dar 2 turnos a outro", "sacrifica un guerriero lyoko per dare 2 turni ad un altro"));
            Rows.Add(new WordsRow("noTowerActionOnFollow", "actions indisponibles en suivant un lyokoguerrier dans une tour", "tower actions unavailable while following lyokowarrior in the tower", "acciones de torre no disponibles al seguir a un Guerrero de Lyoko al interior de una torre", "akcje wieży niedostępne, kiedy jest w niej następujący Wojownik Lyoko", "ações de torre indisponíveis enquanto estiver seguindo um Guerreiro de Lyoko no interior de uma torre", "azione impossibile finché i seguenti guerrieri lyoko sono nella torre"));
            Rows.Add(new WordsRow("stopFollow2", "arrêter de suivre", "stop following", "no seguir a", "przestań podążać", "parar de seguir", "smetti di seguire"));
            Rows.Add(new WordsRow("rttpTooClose", "le compte à rebours du rvlp est trop avançé", "rttp countdown is too advanced", "la cuenta atrás de la vuelta al pasado está demasiado avanzada", "zostało zbyt mało czasu przed PDP", "a contagem regressiva do regresso ao passado está muito avançada", "il timer del ritorno al passato è troppo elevato"));
            Rows.Add(new WordsRow("lastAttackNotResolved", "l'attaque précédente n'est pas complètement résolue", "previous attack isn't completely resolved", "el último ataque no ha sido resuelto completamente", "poprzedni atak nie został całkowicie zneutralizowany", "o último ataque não foi completamente resolvido", "il precedente attacco non è stato completamente risolto"));
            Rows.Add(new WordsRow("xanaCannotAttackYet", "xana ne peut pas attaquer pour le moment", "xana cannot attack yet", "xana aún no puede atacar", "xana nie może jeszcze zaatakować", "a XANA ainda não pode atacar", "X.A.N.A. non può ancora attaccare"));
            Rows.Add(new WordsRow("coreNotFound", "coeur virtuel introuvable", "virtual core cannot be found", "no se puede encontrar el núcleo virtual", "nie można znaleźć wirtualnego rdzenia", "o coração virtual não pode ser encontrado", "Il cuore virtuale non può essere localizzato"));
            Rows.Add(new WordsRow("puissanceSpectre", "puissance", "power", "potencia", "moc", "poder", "energia"));
            Rows.Add(new WordsRow("etatSpectre", "état", "condition", "estado", "stan", "condição", "condizione spettro"));
            // The three state rows are numbered 1 to 3 in key order and read dangerous, slowed
            // down and locked; etatSpectre above heads them.
            Rows.Add(new WordsRow("etat1Spectre", "dangereux", "dangerous", "peligroso", "niebezpieczny", "perigoso", "pericoloso"));
            Rows.Add(new WordsRow("etat2Spectre", "ralenti", "slowed down", "ralentizado", "spowolniony", "lento", "rallentato(a)"));
            Rows.Add(new WordsRow("etat3Spectre", "bloqué", "locked", "bloqueado", "zablokowany", "bloqueado", "bloccato(a)"));
            Rows.Add(new WordsRow("seuilDegats", "dégâts", "damages", "daño causado", "zniszczenia", "dano causado", "danno causato"));
            Rows.Add(new WordsRow("spectredetect", "spectre terrestre détecté", "terrestrial spectrum detected", "espectro terrestre detectado", "naziemne spektrum wykryte", "espectro terrestre detectado", "rilevato spettro terrestre"));
            Rows.Add(new WordsRow("tooMuchDamages", "trop de dégâts", "too much damages", "demasiados daños", "zbyt duże zniszczenia", "muitos danos", "troppi danni"));
            // Each column holds three '$' marks, giving four parts per language; in French these
            // are 'estimation des degats indisponible', 'vérifie la fenêtre TV', 'désactive la
            // tour' and 'utilise le retour vers le passé'. A translation has to keep exactly three
            // marks so that the fourth part lines up in every language.
            Rows.Add(new WordsRow("damagesIndispo", "estimation des degats indisponible$vérifie la fenêtre TV$désactive la tour$utilise le retour vers le passé", "damages evaluation unavailable$check the TV window$deactivate the tower$use the return to the past", "evaluación de daños no disponible$comprueba la TV$desactiva la torre$usa la vuelta al pasado", "diagnoza zniszczeń niedostępna$sprawdź okno TV$dezaktywuj wieżę$użyj powrotu do przeszłości", "avaliaçãos de danos indisponível$verifique a janela de TV$desative a torre$use um retorno no tempo", "stima dei danni non disponibile$controlla la finestra della TV$disattiva la torre$usa il ritorno al passato"));
            // Many of these xana rows share a suffix with a tv row further down (xanaMIB and
            // tvMIB, xanaMeteore and tvMeteore, xanaRats and tvRats). xanaMonsterMat,
            // xanaHumanXanatif, xanaNonHumanXanatif, xanaPolymorphicClone, xanaPoltergeist,
            // xanaZombification and xanaClouds have no tv row with the same suffix.
            Rows.Add(new WordsRow("xanaMIB", "homme en noir xanatifié", "xanafied man in black", "hombre de negro xanificado", "sxanafikowany agent", "homem de preto xanificado", "uomo in nero xanificato"));
            Rows.Add(new WordsRow("xanaTeacher", "professeur xanatifié", "xanafied teacher", "profesor xanificado", "sxanafikowany nauczyciel", "professor xanificado", "professore xanificato"));
            Rows.Add(new WordsRow("xanaStudent", "élève xanatifié", "xanafied student", "estudiante xanificado", "sxanafikowany uczeń", "estudante xanificado", "studente xanificato"));
            Rows.Add(new WordsRow("xanaCriminal", "criminel xanatifié", "xanafied criminal", "criminal xanificado", "sxanafikowany przestępca", "criminoso xanificado", "criminale xanificato"));
            Rows.Add(new WordsRow("xanaCrows", "corbeaux xanatifiés", "xanafied crows", "cuervos xanificados", "sxanafikowane tłumy", "corvos xanificados", "corvi xanificati"));
            Rows.Add(new WordsRow("xanaRats", "rats xanatifiés", "xanafied rats", "ratas xanificadas", "sxanafikowane szczury", "ratos xanificicados", "topi xanificati"));
            Rows.Add(new WordsRow("xanaWolves", "loups xanatifiés", "xanafied wolves", "lobos xanificados", "sxanafikowane wilki", "lobos xanificados", "lupi xanificati"));
            Rows.Add(new WordsRow("xanaHornets", "frelons xanatifiées", "xanafied hornets", "avispas xanificadas", "sxanafikowane szerszenie", "vespas xanificadas", "calabroni xanificati"));
            Rows.Add(new WordsRow("xanaMonsterMat", "monstre materialisé", "monster materialized", "monstruo materializado", "potwór zmaterializowany", "monstro materializado", "mostri materializzati"));
            Rows.Add(new WordsRow("xanaMilitaryLaserSat", "satellite - laser", "satellite - lazer", "satélite - láser", "satelita - laser", "satélite - laser", "satellite - laser"));
            Rows.Add(new WordsRow("xanaMeteore", "satellite - meteorite", "satellite - meteor", "satélite - meteorito", "satelita - meteoryt", "satélite - meteoro", "satellite - meteorite"));
            Rows.Add(new WordsRow("xanaHumanXanatif", "xanatif. humaine", "human xanafic.", "xanificación humana", "xanafikacja ludzi", "xanificação humana", "xanificaz. umana"));
            Rows.Add(new WordsRow("xanaNonHumanXanatif", "xanatif. non-humaine", "non human xanafic.", "xanificación no humana", "xanafikacja nie-ludzi", "xanificação não humana", "xanificaz. non umana"));
            Rows.Add(new WordsRow("xanaPolymorphicClone", "clone polymorphe", "polymorphic clone", "clon polimórfico", "polimorficzny klon", "clone polimórfico", "clone polimorfo"));
            Rows.Add(new WordsRow("xanaPoltergeist", "esprit frappeur", "poltergeist", "poltergeist", "zjawa", "assombração", "spettro"));
            Rows.Add(new WordsRow("xanaZombification", "zombification", "zombification", "zombificación", "zombifikacja", "zumbificação", "zombificazione"));
            Rows.Add(new WordsRow("xanaWeatherDisaster", "désastres météo.", "weather disaster", "desastres meteorológicos", "katastrofa naturalna", "desastre climático", "disastro ambientale"));
            Rows.Add(new WordsRow("xanaElectricSphere", "sphère électrique", "electric sphere", "esfera eléctrica", "elektryczna sfera", "esfera elétrica", "sfera elettrica"));
            Rows.Add(new WordsRow("xanaClouds", "nuage électrique", "electric cloud", "nube eléctrica", "elektryczna chmura", "nuvem elétrica", "nuvola elettrica"));
            Rows.Add(new WordsRow("xanaToxicGaz", "gaz toxique", "toxic gas", "gas tóxico", "toksyczny gaz", "gás tóxico", "gas tossico"));
            Rows.Add(new WordsRow("xanaMagneticFieldOverload", "champ magnétique", "magnetic field", "campo magnético", "pole magnetyczne", "campo magnético", "sovraccarico magnetico"));
            Rows.Add(new WordsRow("xanaPowerPlantOverload", "centrale élec.", "power plant", "central eléctrica", "elektrownia", "central elétrica", "sovraccarico dell'impianto elettrico"));
            Rows.Add(new WordsRow("editionSpeciale", "Edition Spéciale", "Special Edition", "Edición Especial", "Wydanie Specjalne", "Edição Especial", "Edizione Speciale"));
            // Holds only '-' in every column, as the franz rows do. The tv rows from tvPaco to
            // tvStreets have no xana row with a matching suffix.
            Rows.Add(new WordsRow("tvClassic", "-", "-", "-", "-", "-", "-"));
            Rows.Add(new WordsRow("tvMeteore", "Meteore VG747 détourné intentionellement pour s'écraser sur terre", "Meteor VG747 intentionally diverted to collide on earth", "Meteorito VG747 desviado intencionadamente en dirección a La Tierra", "Meteor VG747 celowo skierowany na kolizję z Ziemią", "Meteoro VG747 intencionalmente redirecionado para colidir com a Terra", "Meteorite VG747 intenzionalmente dirottato verso la terra"));
            Rows.Add(new WordsRow("tvWeatherDisaster", "Tempête glaçiaire catastrophique dans la ville", "Catastrophic snowstorm in town", "Catastrófica tormenta de nieve en la ciudad", "Katastrofalna zamieć śnieżna w mieście", "Nevasca catastrófica na cidade", "Bufera catastrofica in città"));
            Rows.Add(new WordsRow("tvElectricSphere", "Phénomène de la sphère électrique - trois blessés", "Electrical sphere phenomenom - three people injured", "Fenómeno de esfera eléctrica - tres heridos", "Zjawisko elektrycznej sfery - trzy osoby ranne", "Fenômeno da esfera elétrica - três pessoas em estado grave", "Fenomeno della sfera elettrica - tre persone ferite"));
            Rows.Add(new WordsRow("tvToxicGaz", "Attaque bactériologique en cours", "Bacteriologic attack in town", "Ataque bacteriológico en la ciudad", "Atak bakteriologiczny w mieście", "Ataque bactereológico na cidade", "Attacco batteriologico in città"));
            Rows.Add(new WordsRow("tvPowerPlantOverload", "Surcharge énergétique inquiétante à la centrale électrique", "Worrying energy overload at local power plant", "Sobrecarga preocupante de la central energética local", "Niepokojące przeciążenie lokalnej elektrowni", "Sobrecarga preocupante na central energética local", "Preoccupante sovraccarico energetico all'impianto elettrico locale"));
            Rows.Add(new WordsRow("tvMIB", "Investigation d'agents fédéraux sur un adolescent hacker à Kadic", "State agents investigating teenage hacker in Kadic", "La policía investiga al hacker adolescente de Kadic", "Agenci federalni przesłuchują nastoletniego hakera z Kadic", "A polícia está a investigar um hacker adolescente do colégio Kadic", "Gli agenti statali stanno investigando su un ragazzo hacker al Kadic"));
            Rows.Add(new WordsRow("tvTeacher", "Adolescents kidnappés par le proviseur de Kadic", "Kadic Principal kidnaps teenagers", "Director de kadic rapta a alumnos", "Dyrektor Kadic porywa nastolatków", "o Diretor do colégio Kadic sequestra alunos", "Il preside del Kadic rapisce gli studenti"));
            Rows.Add(new WordsRow("tvStudent", "Violences étudiantes au collège-lyçée Kadic", "Student violences at Kadic school", "Alumnos muestran conductas violentas en Kadic", "Przemoc wśród uczniów szkoły Kadic", "Alunos do colégio Kadic demonstram um comportamento violento", "Violenze tra studenti alla scuola Kadic"));
            Rows.Add(new WordsRow("tvCriminal", "Le criminel Pierre Nanquin en fuite", "Criminal mastermind Peter Duncan on the run", "El criminal Peter Duncan se fuga de prisión", "Niebezpieczny przestępca Peter Duncan na wolności", "O violento criminoso Peter Duncan fugiu", "Il boss criminale Peter Duncan è in fuga"));
            Rows.Add(new WordsRow("tvCrows", "Attaques de corbeaux à Kadic - Enquête en cours", "Crows attacks at Kadic - investigation in progress", "Ataques de cuervos en Kadic - investigación en curso", "Ataki kruków w Kadic - śledztwo w toku", "Ataque de corvos no Kadic - investigação em andamento", "I corvi attaccano il Kadic - investigazioni in corso"));
            Rows.Add(new WordsRow("tvWolves", "Loups repérés près de la forêt de Boulogne Billancourt", "Wolves seen near Boulogne Billancourt forest", "Lobos avistados cerca del bosque de Boulogne Billancourt", "Wilki widziane niedaleko lasu Boulogne Billancourt", "Lobos foram vistos perto da floresta de Boulogne Billancourt", "Avvistati lupi vicino alla foresta di Boulogne Billancourt"));
            Rows.Add(new WordsRow("tvRats", "Inquiétante prolifération de rats dans les égoûts de la ville", "Worrying rats proliferation in city's sewers", "Preocupante proliferación de ratas en el alcantarillado de la ciudad", "Niepokojący przyrost liczby szczurów w miejskich kanałach", "Proliferação preocupante de ratos nos esgotos da cidade", "Preoccupante proliferazione di ratti nelle fogne della città"));
            Rows.Add(new WordsRow("tvHornets", "Attaques de frêlons à Kadic - Enquête en cours", "Hornets attacks at Kadic - investigation in progress", "Ataques de avispas en kadic - investigación en curso", "Ataki szerszeni w Kadic - śledztwo w toku", "Ataque de vespas no colégio Kadic - investigação em andamento", "Calabroni attaccano il Kadic - investigazione in corso"));
            Rows.Add(new WordsRow("tvLyokomonsters", "Animaux dangereux repérés dans la ville", "Dangerous animals seen in town", "Animales peligrosos avistados en la ciudad", "Niebezpieczne zwierzęta widziane w mieście", "Animais perigosos foram avistados na cidade", "Animali pericolosi avvistati in città"));
            // The Spanish, Polish and Portuguese columns quote the satellite name with escaped
            // double quotes (\"...\"), the others with single quotes. The escape keeps the double
            // quote inside the C# literal.
            Rows.Add(new WordsRow("tvMilitaryLaserSat", "Perte de contrôle du satellite Militaire français 'Mirage'", "Control lost on French Military satellite 'Mirage'", "Se pierde el control del Satélite Militar Francés \"Mirage\"", "Utracono kontrolę nad francuskim satelitą militarnym \"Mirage\"", "O controlo sobre o Satélite Militar Francês \"Mirage\" foi perdido", "Perso il controllo del satellite militare francese 'Mirage'"));
            Rows.Add(new WordsRow("tvMagneticFieldOverload", "Surcharge magnétiques surnaturelles autour de Kadic", "Paranormal magnetic overload around Kadic", "Sobrecarga magnética paranormal en Kadic", "Nienaturalne przeciążenia magnetyczne wokół Kadic", "Sobrecarga magnética paranormal nos arredores do colégio Kadic", "Sovraccarico energetico paranormale intorno al Kadic"));
            Rows.Add(new WordsRow("tvPaco", "Paco le roi du disco est de retour avec un nouvel album", "Paco the king of disco is back with a new album", "Paco el Rey de la Disco vuelve con un nuevo álbum", "Paco król disco powraca z nowym albumem", "Paco, O Rei do Disco está de volta com um novo álbum", "Paco il re della disco è tornato con un nuovo album"));
            Rows.Add(new WordsRow("tvCanteen", "Scandale sur les budgets des cantines d'école secondaires", "Scandal on high school canteen budgets", "Escándalo en presupuestos de comedor escolar", "Skandal w sprawie budżetów szkolnych stołówek", "Escândalo na escolas devido ao orçamento nas cantina", "Scandalo sui budgets della mensa delle scuole superiori"));
            Rows.Add(new WordsRow("tvPills", "Réforme sur les coûts des médicaments", "Reform on generic medicine costs", "Reforma en costes de medicina general", "Reforma listy leków refundowanych", "Reforma nos custos de remédios genéricos", "Riforma sui costi delle medicine generiche"));
            Rows.Add(new WordsRow("tvJournal", "Grand coucours du journalisme des écoles", "Big contest of in-school journalism", "Gran concurso de periodismo interescolar", "Wielki konkurs wewnątrzszkolnego dziennikarstwa", "Grande concurso de jornalismo nas escolas", "Grande concorso di giornalismo della scuola"));
            Rows.Add(new WordsRow("tvFoot", "Nouveau classement pour la finale de Ligue 1", "New ranking for the Champions League Final", "Nueva clasificación para la Final de la Champions League", "Nowy ranking na finał Ligii Mistrzów", "Novo ranking para a Liga Final dos Campeões", "Nuova classifica per la finale della Champions League"));
            Rows.Add(new WordsRow("tvWeather", "Une semaine ensoleillée pour tout le territoire", "A sunny week for the whole country", "Semana soleada en todo el país", "Słoneczny tydzień w całym kraju", "Uma semana ensolarada em todo o país", "Una settimana di sole per tutto il paese"));
            Rows.Add(new WordsRow("tvMoney", "Les petites épargnes menaçées cette année", "Small savings to be threathened this year", "Pequeños ahorros amenzados este año", "Drobne oszczędności są w tym roku zagrożone", "Pequenas economias para se preocupar este ano", "I piccoli risparmi devono essere trattenuti per quest'anno"));
            Rows.Add(new WordsRow("tvConcert", "Subdigitals en concert toute la semaine", "Subdigitals live concert all the week", "Subdigitales en concierto toda la semana", "Subdigitals na żywo przez cały tydzień", "Concerto ao vivo dos Subdigitais durante toda a semana", "Subdigitals in concerto per tutta la settimana"));
            Rows.Add(new WordsRow("tvFiremen", "Les exploits des pompiers célébrés dans le quartier nord", "Firemen achievements celebrated in north district", "Logros del cuerpo de bomberos celebrados en el distrito norte", "Świętowanie osiągnięć\u00A0strażaków w północnej dzielnicy", "Conquistas do Corpo de Bombeiros celebradas no distrito Norte", "Traguardo dei pompieri festeggiato nel quartiere nord"));
            Rows.Add(new WordsRow("tvPolice", "Enquête sur les nouvelles gendarmeries", "Investigation on the new police stations", "Investigación sobre las nuevas comisarías", "Śledztwo w sprawie nowych komisariatów", "Investigações das Novas Estações de Polícia", "Indagini sulla nuova stazione di polizia"));
            Rows.Add(new WordsRow("tvPhones", "Une couverture téléphonique doublée d'ici 2 ans", "The phone coverage doubled within the next two years", "La cobertura telefónica se doblará en los próximos dos años", "Zasięg telefonii komórkowej podwoi się w ciągu dwóch lat", "A cobertura telefônica aumentou nesses últimos dois anos", "La copertura telefonica sarà raddoppiata nei prossimi due anni"));
            Rows.Add(new WordsRow("tvForest", "La préservation des bois de Boulogne à l'honneur", "Spotlight on preserving the Boulogne forest", "La conservación del bosque de Boulogne en el punto de mira", "Rzucamy światło na sprawę\u00A0ratowania lasu w Boulogne", "A preservação da floresta Boulogne está a ser um sucesso", "Presentazione della conservazione della foresta di Boulogne"));
            Rows.Add(new WordsRow("tvFood", "Les dangers de la malbouffe pointés du doigt", "The dangers of junk food highlighted", "Los peligros de la comida basura", "Demaskujemy niebezpieczeństwa śmieciowego jedzenia", "Os perigos das comidas gordurosas", "I pericoli di cibo spazzatura in evidenza"));
            Rows.Add(new WordsRow("tvTrainStation", "Renovations de la gare du nord", "North train Station under renovations", "Reformas de la estación del norte", "Północna stacja kolejowa w remoncie", "A Estação de trem do Norte está em reforma", "Restauro della stazione nord"));
            Rows.Add(new WordsRow("tvHospital", "Le personnel des hopitaux sous la pression", "Hospital staff under major pressure", "Personal del hospital bajo presión", "Personel szpitala pod dużą presją", "Administração do hospital está sob pressão", "Personale dell'ospedale sotto pressione"));
            Rows.Add(new WordsRow("tvBus", "Grêve des transports reconduite", "Bus and Car company strikes extended", "Huelgas de transportes prolongadas", "Strajk pracowników komunikacji miejskiej przedłużony", "Greve de transportes públicos foi extendida", "Scioperi delle compagnie di Bus e Auto"));
            Rows.Add(new WordsRow("tvSwimmingPool", "Reouverture de la piscine du Grand Parc", "Reopening of Big Park's swimming pool", "Reapertura de la piscina del Parque Mayor", "Ponowne otwarcie pływalni Big Park", "Reabertura da piscina do Parque Maior", "Riapertura della piscina di Big Park"));
            Rows.Add(new WordsRow("tvSpace", "Un nouveau satellite opérationnel cette année", "A new satelite operational this year", "Nuevo satélite operativo este año", "Nowy satelita w użytku już od tego roku", "Novo satélite em operação este ano", "Un nuovo satellite operativo quest'anno"));
            Rows.Add(new WordsRow("tvStreets", "Concours des noms de rue les plus originaux", "Contest of most original streets names", "Concurso de nombres de calles más originales", "Konkurs ulic z najoryginalniejszymi nazwami", "Concurso de nomes de ruas mais originais", "Concorso di strade con nomi più originali"));
            Rows.Add(new WordsRow("attackInProgress", "attaque en cours", "attack in progress", "ataque en curso", "w trakcie ataku", "ataque em progresso", "Attacco in corso"));
            Rows.Add(new WordsRow("xanaCanAttack", "xana peut attaquer", "xana can attack", "XANA puede atacar", "xana może zaatakować", "a XANA pode atacar", "XANA può attaccare"));
            // Every column holds the verb 'share' ('partager', 'compartir', 'udostępnij').
            // stopFollow two rows down stops sharing a destination, while stopFollow2 earlier
            // stops following; their texts differ.
            Rows.Add(new WordsRow("follower", "partager", "share", "compartir", "udostępnij", "compartilhar", "condividere"));
            Rows.Add(new WordsRow("destination", "destinations", "destinations", "destinos", "cele podróży", "destinos", "destinazioni"));
            Rows.Add(new WordsRow("stopFollow", "arrêter de partager la destination", "stop sharing destination", "dejar de compartir destino", "przestań udostępniać cel podróży", "parar de compartilhar destino", "interruzione condivisione della destinazione"));
            Rows.Add(new WordsRow("blocageInfo", "utilise la voix de quelqu'un pouvant le/la convaincre de relâcher le lyokoguerrier", "use the voice of someone that can convince him/her to release the lyokowarrior", "utiliza la voz de alguien que pueda convencer al bloqueador para que libere al Guerrero de Lyoko", "użyj głosu osoby, która może ją/jego przekonać, aby wypuścić Wojownika Lyoko", "usar a voz de alguém que o(a) convença a libertar o Guerreiro de Lyoko", "usa la voce di qualcuno che possa convincerlo/a a lasciar andare il guerriero lyoko"));
            // Ends with a colon in every column ('retenu par :', 'held by:'), with a space before
            // it only in French, like timeleft.
            Rows.Add(new WordsRow("blocageInfoBase", "retenu par :", "held by:", "bloqueado por:", "zatrzymany przez:", "mantido por:", "trattenuto da:"));
            Rows.Add(new WordsRow("liberation", "liberation", "freeing", "liberando", "uwolnienie", "libertando", "liberando"));
            Rows.Add(new WordsRow("phoneBlock_chantage", "chantage", "blackmail", "chantaje", "szantaż", "chantagem", "ricatto"));
            Rows.Add(new WordsRow("phoneBlock_heuredecolle", "heure de colle", "hour of detention", "hora de castigo", "godzina szlabanu", "hora de detenção", "ora di punizione"));
            Rows.Add(new WordsRow("phoneBlock_potdecolle", "pot-de-colle", "clingy", "incordio", "czepialstwo", "seguindo", "lo/la sta seguendo"));
            Rows.Add(new WordsRow("phoneBlock_convocation", "convocation", "meeting", "reunión", "spotkanie", "reunião", "convocazione"));
            Rows.Add(new WordsRow("phoneBlock_sortiescolaire", "sortie scolaire", "school trip", "excursión", "wycieczka szkolna", "excursão", "gita scolastica"));
            Rows.Add(new WordsRow("phoneBlock_partVacances", "part en vacances", "prepare for vacation", "de vacaciones", "jedzie na wakacje", "preparando-se para as férias", "preparazione per le vacanze"));
            Rows.Add(new WordsRow("phoneBlock_corveesmaison", "corvées de nettoyage", "clean-up chores", "tareas de limpieza", "obowiązek sprzątania", "tarefas de limpeza", "pulizia della stanza"));
            // A one-word form of the power plant label: French 'centrale' here against 'centrale
            // élec.' under xanaPowerPlantOverload.
            Rows.Add(new WordsRow("oneWordPowerPlant", "centrale", "powerplant", "central", "elektrownia", "central", "centrale"));
            Rows.Add(new WordsRow("earthAttackMinimum", "Au moins un type d'attaque terrestre de Xana doit être selectionné", "At least one xana earth-attack type must be selected", "Debe seleccionarse al menos un tipo de ataque terrestre de XANA", "Musi zostać wybrany przynajmniej jeden typ ataku xany na ziemię", "pelo menos um ataque da xana na Terra deve ser selecionado", "deve essere selezionato almeno un tipo di attacco di X.A.N.A. sulla terra"));
            // The French, English, Spanish and Italian columns all hold the same English text,
            // 'progression log'; only Polish and Portuguese differ.
            Rows.Add(new WordsRow("progressionlog", "progression log", "progression log", "progression log", "dziennik postępów", "Progressos diários", "progression log"));
            Rows.Add(new WordsRow("forum", "forum", "forum", "foro", "forum", "fórum", "forum"));
            Rows.Add(new WordsRow("autoDiary", "journal automatisé", "automated diary", "diario automatizado", "automatyczny dziennik", "diário automático", "diario automatico"));
            Rows.Add(new WordsRow("audioRecordings", "enregistrements audio", "audio recordings", "grabaciones de audio", "nagrania audio", "gravações de audio", "Registrazioni"));
            // As in rttpInProgress, French abbreviates with 'rvlp' and English with 'rttp', and
            // here the Polish column also uses 'rttp'.
            Rows.Add(new WordsRow("rvlpInUse", "rvlp en cours d'utilisation", "rttp is being used", "vuelta al pasado en uso", "używane jest rttp", "regresso ao passado em uso", "Il ritorno al passato sta venendo usato"));
            Rows.Add(new WordsRow("carthageNeedsToBeCreatedInSameTime", "le 5e territoire doit être créé en même temps", "5th sector must be created in the same time", "el Sector 5 ha de ser creado en la misma línea temporal", "sektor 5. musi zostać stworzony w tym samym czasie", "setor 5 deve ser criado ao mesmo tempo", "Il settore 5 deve essere creato nello stesso tempo"));
            Rows.Add(new WordsRow("hint", "Un conseil de", "Some advice from", "Un consejo de", "Rada od", "Um conselho de", "Un suggerimento da"));
            Rows.Add(new WordsRow("loadingComplete", "chargement terminé", "loading complete", "carga completada", "ładowanie zakończone", "carregamento completo", "caricamento completo"));
            Rows.Add(new WordsRow("clickToContinue", "cliquez pour continuer", "click to continue", "haz click para continuar", "kliknij, aby kontynuować", "clique para continuar", "clicca per continuare"));
            Rows.Add(new WordsRow("targetUnreacheable", "la cible n'est pas atteignable", "the target cannot be reached", "el objetivo no se puede alcanzar", "cel nie może zostać osiągnięty", "não é possível alcançar o alvo", "L'obiettivo non può essere raggiunto"));
            // coeur and core both have the French text 'coeur', but the English differs ('heart'
            // here, 'core' there), as does the Italian ('nucleo' against 'cuore'). Each key has to
            // stay with the place its text names.
            Rows.Add(new WordsRow("coeur", "coeur", "heart", "núcleo", "serce", "núcleo", "nucleo"));
            Rows.Add(new WordsRow("domeBridge", "pont", "bridge", "puente", "most", "ponte", "ponte"));
            Rows.Add(new WordsRow("domeVoid", "vide", "void", "vacío", "przepaść", "vazio", "vuoto"));
            Rows.Add(new WordsRow("domeBridge_old", "voute céleste", "celestial dome", "cúpula celestial", "kopuła", "cúpula celestial", "cupola celeste"));
            Rows.Add(new WordsRow("domeVoid_old", "vide céleste", "celestial void", "vacío celestial", "przepaść w kopule", "vazio celestial", "vuoto celeste"));
            Rows.Add(new WordsRow("garageSkid", "garage skid", "skid garage", "hangar del skid", "garaż skida", "hangar do Skid", "hangar della skid"));
            Rows.Add(new WordsRow("arena", "arena", "arena", "arena", "arena", "arena", "arena"));
            Rows.Add(new WordsRow("clef", "clef", "key", "llave", "klucz", "chave", "chiave"));
            // coreLyoko_old names the whole core, while coreLyoko adds '(upper)' and pairs with
            // coreDown's '(down)'. The _old suffix is part of the key string.
            Rows.Add(new WordsRow("coreLyoko_old", "coeur de lyoko", "core of Lyoko", "núcleo de Lyoko", "serce Lyoko", "núcleo de Lyoko", "cuore di lyoko"));
            Rows.Add(new WordsRow("core", "coeur", "core", "núcleo", "rdzeń", "núcleo", "cuore"));
            Rows.Add(new WordsRow("coreLyoko", "coeur (haut)", "core (upper)", "núcleo (arriba)", "rdzeń (wyżej)", "núcleo (acima)", "cuore (superiore) "));
            Rows.Add(new WordsRow("coreDown", "coeur (bas)", "core (down)", "núcleo (abajo)", "rdzeń (niżej)", "núcleo (abaixo)", "cuore (inferiore) "));
            Rows.Add(new WordsRow("coreTeleporter", "téléporteur", "teleporter", "transportador", "transporter", "transportador", "teletrasporto"));
            Rows.Add(new WordsRow("interfaceXana", "interface", "interface", "interfaz", "interfejs", "interface", "interfaccia"));
            Rows.Add(new WordsRow("poleSud", "pôle sud", "south pole", "polo sur", "biegun południowy", "polo sul", "polo sud"));
            Rows.Add(new WordsRow("poleNord", "pôle nord", "north pole", "polo norte", "biegun północny", "polo norte", "polo nord"));
            Rows.Add(new WordsRow("elevator", "ascenseur", "elevator", "ascensor", "winda", "elevador", "ascensore"));
            // French says 'monte-charges' here, in elevatorLocked and in elevatorAlreadyAtLevel,
            // while the elevator row itself reads 'ascenseur'.
            Rows.Add(new WordsRow("elevatorMoving", "monte-charges en mouvement", "elevator is moving", "ascensor en movimiento", "winda jest w ruchu", "elevador em movimento", "ascensore in movimento"));
            Rows.Add(new WordsRow("elevatorLocked", "monte-charges bloqué", "elevator locked", "ascensor bloqueado", "winda jest zablokowana", "elevador bloqueado", "ascensore bloccato"));
            Rows.Add(new WordsRow("elevatorDoor_AlreadyInUse", "porte déjà en utilisation", "door already in use", "puerta ya en uso", "drzwi już w użyciu", "a porta está em uso", "porta già in uso"));
            Rows.Add(new WordsRow("doorAreOpened", "portes ouvertes", "doors are opened", "la puerta está abierta", "drzwi już otwarte", "portas estão abertas", "le porte sono aperte "));
            Rows.Add(new WordsRow("elevatorAlreadyAtLevel", "monte-charges déjà à ce niveau", "elevator already at this level", "ascensor ya en la planta", "winda jest już na tym poziomie", "elevador já está no nível", "L'elevatore è già su questo piano "));
            Rows.Add(new WordsRow("tunnelTerritoire", "tunnel", "tunnel", "túnel", "tunel", "túnel", "tunnel"));
            // Same message as newVersionAV earlier except for the closing '!' and, in Spanish, the
            // added '¡' and capital letter. The two keys are separate rows, so editing one leaves
            // the other unchanged.
            Rows.Add(new WordsRow("newVersion", "nouvelle version disponible!", "new version available!", "¡Nueva versión disponible!", "dostępna jest nowa wersja!", "nova versão disponível!", "nuova versione disponibile!"));
            Rows.Add(new WordsRow("newPictures", "nouvelles images disponibles!", "new pictures available!", "¡Nuevas imágenes disponibles!", "dostępne są\u00A0nowe obrazki!", "novas imagens disponíveis!", "nuove immagini disponibili!"));
            Rows.Add(new WordsRow("newVideo", "nouvelle vidéo disponible!", "new video available!", "¡Nuevo vídeo disponible!", "dostępne jest nowe wideo!", "novo vídeo disponível!", "nuovo video disponibile!"));
            Rows.Add(new WordsRow("newArticle", "nouvel article disponible!", "news available!", "¡Nuevas noticias disponibles!", "wiadomości dostępne!", "novas notícias disponíveis!", "nuovi articoli disponibili!"));
            // The language names from english to polish are translated in each column, so the
            // english row reads 'anglais' in French and 'inglés' in Spanish. Their order here
            // (english, french, italian, spanish, portuguese, polish) is not the constructor's
            // column order (French, English, Spanish, Polish, Portuguese, Italian), so a row's
            // position gives no column index.
            Rows.Add(new WordsRow("english", "anglais", "english", "inglés", "angielski", "inglês", "inglese"));
            Rows.Add(new WordsRow("french", "français", "french", "francés", "francuski", "francês", "francese"));
            Rows.Add(new WordsRow("italian", "italien", "italian", "italiano", "włoski", "italiano", "italiano"));
            Rows.Add(new WordsRow("spanish", "espagnol", "spanish", "español", "hiszpański", "espanhol", "spagnolo"));
            Rows.Add(new WordsRow("portuguese", "portugais", "portuguese", "portugués", "portugalski", "português", "portoghese"));
            Rows.Add(new WordsRow("polish", "polonais", "polish", "polaco", "polski", "polonês/polaco", "polacco"));
            // From here to the end, each row holds one language's own name in all six columns
            // ('english' six times here, 'polski' six times in the last row), so the text does not
            // change with the chosen language, unlike the translated names just above. The short
            // keys follow the same en, fr, it, es, pt, pl order as those rows.
            Rows.Add(new WordsRow("en", "english", "english", "english", "english", "english", "english"));
            Rows.Add(new WordsRow("fr", "français", "français", "français", "français", "français", "français"));
            Rows.Add(new WordsRow("it", "italiano", "italiano", "italiano", "italiano", "italiano", "italiano"));
            Rows.Add(new WordsRow("es", "español", "español", "español", "español", "español", "español"));
            Rows.Add(new WordsRow("pt", "português", "português", "português", "português", "português", "português"));
            // Last Add call. Its key is also the last entry of rowNames, and it brings the list to
            // 818 rows, the array's length.
            Rows.Add(new WordsRow("pl", "polski", "polski", "polski", "polski", "polski", "polski"));
        }
    }
}
