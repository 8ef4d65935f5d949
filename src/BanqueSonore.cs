/*
 * Acts as a scene singleton that holds the main AudioMixer, several AudioSources and a large set
 * of AudioClips assigned in the Inspector, and offers static helpers that other code calls to play
 * and mute sounds. Awake publishes the component through Instance, and every helper except Play
 * reaches the mixer or a source through it. The two window-muting helpers each save the mixer's
 * "VolumeFenetres" level in their own static field before tweening it down to -80 dB. When turned
 * off, they tween it back to the level they saved. Play puts a clip on any given source and can
 * fade the volume in.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BanqueSonore : MonoBehaviour {
    /// <summary>
    /// Set in Awake, so the static helpers that read it throw a NullReferenceException if they are
    /// called before any BanqueSonore has awoken. If two instances exist, the one that awoke last
    /// wins.
    /// </summary>
    public static BanqueSonore Instance;

    /// <summary>
    /// Must expose a parameter named "VolumeFenetres", because both window-muting helpers read and
    /// tween it by that exact name.
    /// </summary>
    public AudioMixer mainAudioMixer;

    /// <summary>
    /// Only sourceBruitagesMenu is used by this class's own code, in muteMenuBruitages. The other
    /// sources are public so callers can hand them to Play.
    /// </summary>
    [Header("audio sources")] public AudioSource sourceBruitagesMenu;
    public AudioSource sourceBruitagesInterface;
    public AudioSource sourceWholeGame;
    public AudioSource sourceMusic;
    public AudioSource sourceElevatorLoop;

    /// <summary>
    /// The clip fields are only references. Nothing in this class plays them by name, so callers
    /// pick a clip here and pass it to Play or to their own source.
    /// </summary>
    [Header("real sounds")] public AudioClip scannerOuverture;
    public AudioClip scannerFermeture;
    public AudioClip pointerClick;
    public AudioClip ffxChest;
    public AudioClip elevatorPushButtonBox;
    public AudioClip elevatorPasswordBox;
    public AudioClip elevatorOpenBox;
    public AudioClip chairTurn;

    public AudioClip rttp_orange;
    public AudioClip rttp_blue;
    public AudioClip rttp;

    public AudioClip elevator_startMove;
    public AudioClip elevator_loopMove;
    public AudioClip elevator_endMove;
    public AudioClip elevator_doorSlide;
    public AudioClip factory_doorOpen;
    public AudioClip factory_shutter;

    public AudioClip holomapActivated;
    public AudioClip holomapDeactivated;
    public AudioClip hololighterActivated;
    public AudioClip hololighterDeactivated;
    public AudioClip scannerInteriorTransfer;

    [Header("musiques")] public AudioClip musicMenuScene;
    public AudioClip musicIntroScene;
    public AudioClip musicFlashback;

    public AudioClip musicFactoryCool;
    public AudioClip musicFrontier;
    public AudioClip musicScannersDiscovery;

    [Header("endgame")] public AudioClip sonResultReussi;
    public AudioClip sonResultGameOver;

    [Header("interface")] public AudioClip sonCategoryChoice;
    public AudioClip sonCategoryChoiceLG;
    public AudioClip sonUpperButton;
    public AudioClip sonTakeScreenshot;
    public AudioClip sonKadikeonButton;
    public AudioClip sonBarreTransfertButton;
    public AudioClip sonBarreTransfertSlideIn;
    public AudioClip sonBarreTransfertSlideOut;
    public AudioClip sonCarteScanConfirm;
    public AudioClip sonCarteScanVirt;
    public AudioClip sonCarteScanDevirt;
    public AudioClip carteScanAppearTransition;
    public AudioClip sonFirewall;
    public AudioClip sonEnergyMonte;
    public AudioClip sonEnergyDescend;
    public AudioClip sonEnergyTransfertZoom;

    [Header("frontiere")] public AudioClip sonFrontiereCharge;
    public AudioClip sonFrontiereConfirm;

    public AudioClip sonLyokoGuideBip;
    public AudioClip sonLyokoGuideChute;

    public AudioClip sonXanaCode;
    public AudioClip sonXanaTakeControl;

    public AudioClip sonInitInterface;
    public AudioClip sonHelpKiwiBark;
    public AudioClip sonIntroBtnConfirm;

    [Header("fenetres")] public AudioClip sonFenetreMinimiser;
    public AudioClip sonFenetreMaximiser;
    public AudioClip sonFenetreReduire;
    public AudioClip sonFenetreAgrandir;

    public AudioClip buildCodeSwap;
    public AudioClip buildWaitForConfirmFading;
    public AudioClip buildStartCompiling;

    public AudioClip sonButtonSatWeb;
    public AudioClip sonOuvertureSatWeb;
    public AudioClip sonFermetureSatWeb;

    public AudioClip sonOuvertureSupers;
    public AudioClip sonFermetureSupers;

    [Header("phone")] public AudioClip sonOuverturePhone;
    public AudioClip sonFermeturePhone;
    public AudioClip sonPhoneDisplayList;
    public AudioClip sonPhoneHideList;
    public AudioClip sonPhoneBip1;
    public AudioClip sonPhoneBip2;
    public AudioClip sonPhoneBip3;
    public AudioClip sonPhoneBip4;
    public AudioClip sonPhoneBip5;
    public AudioClip sonPhoneBip6;
    public AudioClip sonMvoiceNext;
    public AudioClip sonMvoiceSelected;
    public AudioClip sonMvoiceLoop;

    public AudioClip sonPhoneCallFollower;
    public AudioClip sonPhoneStartFollow;
    public AudioClip sonPhoneStopFollow;

    public AudioClip sonPhoneLiberateBlip;

    [Header("autres")] public AudioClip sonOuvertureLecteurCD;
    public AudioClip sonFermetureLecteurCD;
    public AudioClip sonOuvertureAnomalie;

    public AudioClip sonOuvertureFenetre;
    public AudioClip sonFermetureFenetre;

    public AudioClip sonRebootShutdown;
    public AudioClip sonRebootRelance;
    public AudioClip sonRebootCharge;
    public AudioClip sonRebootDistorsion;
    public AudioClip sonRebootWave;

    [Header("journalFh")] public AudioClip journalFH_decryptAudio_confirm;

    public AudioClip journalFH_decryptAudio_letterMoves;

    public AudioClip journalFH_decryptAudio_moveBox;

    public AudioClip journalFH_decryptAudio_zoom;

    public AudioClip sonJournalJ_headAppear;

    public AudioClip filesJ_fileAppear;

    public AudioClip sonjournalFranzDecrypt_unlockCadenas;
    public AudioClip sonjournalFranzDecrypt_unlockCadenas2;

    public AudioClip sonJournalFH_decryptOpen;
    public AudioClip sonJournalFH_openButLocked;
    public AudioClip sonJournalFH_zoomCode;
    public AudioClip sonJournalFH_revelationFichiers;
    public AudioClip sonJournalFH_zoomFichiers;
    public AudioClip sonJournalFH_openFile;
    public AudioClip sonJournalFH_openFileLocked;

    [Header("superscan")] public AudioClip sonSuperscan_UpTower;
    public AudioClip sonSuperscan_DownTower;

    [Header("menu")] public AudioClip sonMenuBtnSelect;
    public AudioClip sonMenuBtnRetour;
    public AudioClip sonMenuBtnOptionSelect;


    [Header("scanners")] public AudioClip scannerIndivLoad;
    public AudioClip sonDevirtScanners;
    public AudioClip sonConfirmSector;

    [Header("transf")] public AudioClip sonTransfChoixFin;
    public AudioClip sonTransfDebut;
    public AudioClip sonTransfChoixLost;
    public AudioClip sonTransfEnd;

    [Header("comcards")] public AudioClip sonComCardQTE;
    public AudioClip sonComCardChoose;
    public AudioClip sonComCardConfirm;
    public AudioClip sonComCardSlideIn;
    public AudioClip sonComCardSlideOut;
    public AudioClip sonComCardDismiss;


    [Header("combat")] public AudioClip sonCombatCarteTourne;
    public AudioClip sonCombatCarteTourne360;
    public AudioClip sonCombatSacrifice;
    public AudioClip sonCombatTourSupp;
    public AudioClip sonCombatCarteDeplacement;
    public AudioClip sonCombatCarteDeplacementXana;

    public AudioClip sonCombatCarteEngagement;

    public AudioClip sonCombatCarteEngagementXana;
    public AudioClip sonCombatCarteDesengagement;
    public AudioClip sonCombatCarteDesengagementXana;
    public AudioClip sonCombatCarteSelection;

    [Header("carte virtuelle")] public AudioClip sectorDestructionConclusion;
    public AudioClip sonCarteVirtuelleTourne;

    [Header("elevateur")] public AudioClip elevator2D_levelChange;

    public AudioClip elevator2D_lock;

    public AudioClip elevator2D_unlock;

    public AudioClip elevator2D_focus;

    public AudioClip elevator2D_unfocus;

    public AudioClip sonFCharge;
    public AudioClip sonFConfirm;

    public AudioClip sonMissionConditionOK;
    public AudioClip sonMissionEtapeOK;

    [Header("terminal")] public AudioClip sonEnter;
    public AudioClip sonConfigToucheF;

    public AudioClip superscanBip;
    public AudioClip superscanRecherche;
    public AudioClip superscanRechercheStart;
    public AudioClip superscanFound;
    public AudioClip superscanPreAlarm;
    public AudioClip sonTour_priseDeControleAdverse;
    public AudioClip sonTourDesactivation;

    public AudioClip sonConsoleCodeInit;

    public AudioClip sonLocateBip;
    public AudioClip sonCibleOver;
    public AudioClip sonBipaAlerteOvervehicle;
    public AudioClip sonOvervMater;
    public AudioClip sonOvervDemater;

    public AudioClip sonVirt;
    public AudioClip sonVirtDiffered;

    [Header("citymap")] public AudioClip citymapGyroBip;
    public AudioClip citymapGyroSuperBip;
    public AudioClip cityMapPhoneBarAppear;
    public AudioClip cityMapPhoneAppear;

    public AudioClip cityMapZoom;
    public AudioClip cityMapUnzoom;
    public AudioClip cityMapZoom2;
    public AudioClip cityMapUnzoom2;

    [Header("adn")] public AudioClip sonDnaConfusionIntro;

    public AudioClip sonDnaMixIntro;

    public AudioClip sonDnaSpecialIntro;

    public AudioClip sonDnaAnalysisIntro;

    public AudioClip sonDnaMixSuite;
    public AudioClip sonDnaMixEnd;
    public AudioClip sonDnaAnalysisSuite;

    public AudioClip sonDnaAnalysisEnd_prb;
    public AudioClip sonDnaAnalysisEnd_ok;

    public AudioClip sonDnaMaterCodePasse;
    public AudioClip sonDnaMaterCodeMiniPasse;

    public AudioClip sonDnaExchangeBlip;
    public AudioClip sonDnaConfusionBlip;
    public AudioClip sonDnaFusionBlip;
    public AudioClip sonDnaCorrectionBlip;

    public AudioClip sonDnaIntroSupplement;
    public AudioClip sonDnaResolve;

    [Header("inhibiteurs")] public AudioClip sonInhibitorsStart;
    public AudioClip sonInhibitorsStartAlreadyFix;
    public AudioClip sonInhibitorsCorrection;
    public AudioClip sonDiffVirtEnd;

    [Header("mater aelita")] public AudioClip sonMaterAelitaEchec;
    public AudioClip sonMaterAelitaReussite;
    public AudioClip sonMaterAelitaTest;
    public AudioClip sonMaterAelitaConfirmBip;
    public AudioClip sonMaterAelitaConfirmSlide;

    [Header("satellite")] public AudioClip sonSatControlDebloq;
    public AudioClip sonSatControlChoice;
    public AudioClip sonSatControlMove;
    public AudioClip sonSatPlanifZoom;
    public AudioClip sonSatPlanifMeteore;

    [Header("crypto")] public AudioClip sonCryptoInit;
    public AudioClip sonCryptoBip;
    public AudioClip sonCryptoConfirm;
    public AudioClip sonCryptoConfirmCompleted;

    [Header("room")] public AudioClip sonImmuMove;

    public AudioClip sonImmuCONFIRM;

    [Header("visuel")] public AudioClip sonVisuelIdle;

    public AudioClip sonVisuelStartEnd;

    [Header("climsc")] public AudioClip sonClimscIdle;

    public AudioClip sonClimscOn;

    public AudioClip sonClimscOff;

    [Header("autres")] public AudioClip sonSpectreEnd;
    public AudioClip sonReload;
    public AudioClip sonReloadCharge;

    public AudioClip sonTerminalButton;

    public AudioClip sonAnnexe;

    public AudioClip sonAnalyseSector;

    [Header("start")] public AudioClip sonCharge;
    public AudioClip sonPauseStart;
    public AudioClip sonPauseReprise;

    [Header("connexionLyoko")] public AudioClip sonConnectLyoko;
    public AudioClip sonConnectLyokoBoucle;
    public AudioClip sonConnectLyokoBip;
    public AudioClip sonDeconnectLyoko;

    [Header("clonage")] public AudioClip sonClonageConfirm;

    [Header("scanners")] public AudioClip sonScannerON;
    public AudioClip sonScannerOFF;
    public AudioClip sonScannerSELECT;

    [Header("reseau électrique")] public AudioClip bipReseauElectrique;
    public AudioClip bipReseauElectriqueInvert;


    [Header("memoire")] public AudioClip sonMemoireInit;

    public AudioClip sonMemoireCalcul;

    public AudioClip sonMemoireEnd;

    public AudioClip sonPolymorphAudioClip;

    [Header("tunnel")] public AudioClip sonTunnelOpenCircle;

    public AudioClip sonTunnelSelect;
    public AudioClip sonTunnelZoom;
    public AudioClip sonTunnelUnzoom;
    public AudioClip sonTunnelBlip;

    [Header("carthage")] public AudioClip sonCarthageSensors_ToBigger;

    public AudioClip sonCarthageSensors_Win;
    public AudioClip sonCarthageSensors_Fail;
    public AudioClip sonCarthageSensors_Zoom;

    public AudioClip sonCarthageSensors_Move;

    public AudioClip sonCarthageLabyrinthe;
    public AudioClip sonCarthageLabyrintheEnd;

    public AudioClip sonScipioBip;
    public AudioClip sonScipioConfirmation;
    public AudioClip sonScipioWheel;
    public AudioClip sonScipioEnd;
    public AudioClip sonScipioError;

    [Header("transporteur")] public AudioClip sonTransporterGrab;
    public AudioClip sonTransporterLand;
    public AudioClip sonShieldDown;

    [Header("autres")] public AudioClip sonEasterEggMenuAudioClip;
    public AudioClip sonMMenu;
    public AudioClip sonTir1;
    public AudioClip sonTirmegatank;

    [Header("tv")] public AudioClip musicJT;

    /// <summary>
    /// Kept separate from the wait-mode value so that each mute path restores the level it saved
    /// itself. Being static, the value outlives the component and scene loads.
    /// </summary>
    private static float volumeFenetreBeforePauseMute;
    private static float volumeFenetreBeforeWaitMute;

    /// <summary>
    /// Assigns without checking for an existing instance, so a later BanqueSonore replaces the
    /// earlier one as the target of every static helper.
    /// </summary>
    private void Awake() {
        Instance = this;
    }

    /// <summary>
    /// Calls must pair on and off. A second "on" before its "off" reads the level that is already
    /// lowered or still tweening, and that becomes the value restored later.
    /// </summary>
    public static void MuteFenetresViaPause(bool onOff) {
        if (onOff) {
            // Reads the current level into the static field before it is changed, for example -10
            // dB, so that the "off" call can tween back to -10 dB.
            Instance.mainAudioMixer.GetFloat("VolumeFenetres", out volumeFenetreBeforePauseMute);
            // Tweens over 0.1 s down to -80 dB, the Unity mixer's lowest level, which silences the
            // group instead of cutting it instantly.
            Instance.mainAudioMixer.DOSetFloat("VolumeFenetres", -80f, 0.1f);
        }
        else {
            // Restores the value saved by the last "on" call. If the wait-mode mute lowered the
            // level before pausing began, the saved value is already -80 dB, and this stays
            // silent.
            Instance.mainAudioMixer.DOSetFloat("VolumeFenetres", volumeFenetreBeforePauseMute, 0.1f);
        }
    }

    /// <summary>
    /// Works the same way as the pause variant, but uses its own saved field. The level it restores
    /// is therefore whatever the mixer held when wait mode began, even if pausing had already
    /// lowered it.
    /// </summary>
    public static void MuteFenetresViaWaitMode(bool onOff) {
        if (onOff) {
            // The level is read at the moment wait mode starts. If a pause tween is still running,
            // this captures a value partway through it.
            Instance.mainAudioMixer.GetFloat("VolumeFenetres", out volumeFenetreBeforeWaitMute);
            Instance.mainAudioMixer.DOSetFloat("VolumeFenetres", -80f, 0.1f);
        }
        else {
            // Tweens back over 0.1 s to the level saved by the matching "on" call.
            Instance.mainAudioMixer.DOSetFloat("VolumeFenetres", volumeFenetreBeforeWaitMute, 0.1f);
        }
    }

    /// <summary>
    /// Does not use Instance, so it works on any AudioSource even before the singleton exists.
    /// </summary>
    public static void Play(AudioSource asource, AudioClip aclip, bool fadeIn = false) {
        // Replaces whatever clip the source held, so a sound still playing on this source is cut
        // off when Play restarts it.
        asource.clip = aclip;
        if (fadeIn) {
            // Setting the volume to 0 first makes the tween start from silence. The fade always
            // ends at full volume 1, not at the volume the source had before.
            asource.volume = 0;
            // Fades in over 0.5 s. Without fadeIn, the volume is left as it was, so a source that
            // was faded down earlier plays at that lower level.
            asource.DOFade(1, 0.5f);
        }

        // Starts playback immediately, while the fade is only beginning, so the clip is audible as
        // soon as the volume rises.
        asource.Play();
    }

    /// <summary>
    /// Mute silences the source without stopping it, so a clip keeps advancing and is heard again
    /// from its current point when unmuted.
    /// </summary>
    public static void muteMenuBruitages(bool onOff) {
        Instance.sourceBruitagesMenu.mute = onOff;
    }

    public static void checkSuperC_noise() {
        // Only acts while the active scene is named "GameScene", since RealWorldStage.instance is
        // dereferenced only there. In any other scene the call does nothing.
        if (SceneManager.GetActiveScene().name == "GameScene") {
            // Forwards to the holo manager of the current RealWorldStage. Its effect depends on
            // Update_HoloMapInterfaceSound.
            RealWorldStage.instance.holoManager.Update_HoloMapInterfaceSound();
        }
    }
}
