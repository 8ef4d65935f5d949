/*
 * Keeps a static registry of window controllers. Each controller wraps a Fenetre built from the
 * "Autres/Fenetre" prefab and forwards open, close, size, order and visibility calls to it. Every
 * instance declared below adds itself to liste from its constructor. createAll then walks that
 * list, instantiates and initialises one window per entry from the values kept in the reset_
 * fields, and leaves it inactive and closed, so any instance method that reaches fenetre needs
 * createAll to have run first. Opening goes through Execution, the Lyoko-connection check,
 * suiteExecution and then Fenetre.ouvrir. Static helpers act on the whole list, including a reboot
 * cycle where closeAllByReboot records open windows and reboot_reOpenUpdate reopens them one at a
 * time on a timer.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;


public partial class ActionsF {
    
    /// <summary>
    /// Set true by createAll when it reaches the entry named "xanat", and never set back to false
    /// in this code.
    /// </summary>
    static public bool allActionsLoaded = false;
/// <summary>
/// Set true when an instance named "xanat" is constructed, which here happens during the static
/// field initialisers below.
/// </summary>
static public bool firstLoadReady = false;
static public bool firstLoadConfirmed = false;
/// <summary>
/// Cleared at the start of createAll and set again at its "xanat" entry, so it reads false while
/// windows are being rebuilt.
/// </summary>
static public bool allCreated = false;
/// <summary>
/// Registry of every instance in construction order; GetByID indexes it and every static loop walks
/// it. The instance fields below add themselves to it from their constructors, so it must be
/// initialised before them and has to stay declared above them.
/// </summary>
static private List<ActionsF> liste = new List<ActionsF>();


/// <summary>
/// Paces reboot_reOpenUpdate: each time incrementReach reports true, at most one window is
/// reopened.
/// </summary>
static private MainTimer T_reOpenAll = new MainTimer(0.5f); // fonction utilisée 2 par sec
/// <summary>
/// Windows recorded by closeAllByReboot; reopened through ouvrir(true) in liste order, all before
/// any com card.
/// </summary>
static List<ActionsF> reopenOnReboot = new List<ActionsF>();
/// <summary>
/// Com cards kept by name and reopened through ActionsComCarte.openFor once reopenOnReboot is
/// empty; closeAllByReboot does not clear this list before filling it.
/// </summary>
static List<string> reopenOnReboot_comCards = new List<string>(); // juste noms


/// <summary>
/// Six anomaly windows with identical arguments; each still gets its own Fenetre, because createAll
/// builds one per registered instance.
/// </summary>
public static ActionsAnomalie anomalie0 = new ActionsAnomalie( 0f, 0f, "anomaly", false );
public static ActionsAnomalie anomalie1 = new ActionsAnomalie( 0f, 0f, "anomaly", false );
public static ActionsAnomalie anomalie2 = new ActionsAnomalie( 0f, 0f, "anomaly", false );
public static ActionsAnomalie anomalie3 = new ActionsAnomalie( 0f, 0f, "anomaly", false );
public static ActionsAnomalie anomalie4 = new ActionsAnomalie( 0f, 0f, "anomaly", false );
public static ActionsAnomalie anomalie5 = new ActionsAnomalie( 0f, 0f, "anomaly", false );


/// <summary>
/// The first two arguments step by 5 from -20 to 25 on both axes, so the ten viewers sit along a
/// diagonal instead of stacking exactly.
/// </summary>
public static ActionsPictureViewer pictureViewer0 = new ActionsPictureViewer( -20, -20, "pictureViewer", false );
public static ActionsPictureViewer pictureViewer1 = new ActionsPictureViewer( -15, -15, "pictureViewer", false );
public static ActionsPictureViewer pictureViewer2 = new ActionsPictureViewer( -10, -10, "pictureViewer", false );
public static ActionsPictureViewer pictureViewer3 = new ActionsPictureViewer( -5, -5, "pictureViewer", false );
public static ActionsPictureViewer pictureViewer4 = new ActionsPictureViewer( 0, 0, "pictureViewer", false );
public static ActionsPictureViewer pictureViewer5 = new ActionsPictureViewer( 5, 5, "pictureViewer", false );
public static ActionsPictureViewer pictureViewer6 = new ActionsPictureViewer( 10, 10, "pictureViewer", false );
public static ActionsPictureViewer pictureViewer7 = new ActionsPictureViewer( 15, 15, "pictureViewer", false );
public static ActionsPictureViewer pictureViewer8 = new ActionsPictureViewer( 20, 20, "pictureViewer", false );
public static ActionsPictureViewer pictureViewer9 = new ActionsPictureViewer( 25, 25, "pictureViewer", false );


public static ActionsFirewall firewall = new ActionsFirewall( 40f, 55f, "firewall", false );


public static ActionsCarteScann carteScannTrans = new ActionsCarteScann( 200, 0, "scancard" );

/// <summary>
/// Each trio of cards gets distinct coordinates, so the copies don't open on top of one another.
/// </summary>
public static ActionsCarteScann carteScannDiffer0 = new ActionsCarteScann( 100, 60, "diffvirt", true );
public static ActionsCarteScann carteScannDiffer1 = new ActionsCarteScann( 340, -20, "diffvirt", true );
public static ActionsCarteScann carteScannDiffer2 = new ActionsCarteScann( 580, -100, "diffvirt", true );

public static ActionsCarteScann carteDevirt0 = new ActionsCarteScann( -200, 150, "devirt", true );
public static ActionsCarteScann carteDevirt1 = new ActionsCarteScann( 0, 100, "devirt", true );
public static ActionsCarteScann carteDevirt2 = new ActionsCarteScann( 200, 70, "devirt", true );


public static ActionsCamUsine camerasUsine = new ActionsCamUsine( 50f, 50f, "cam", false );


public static ActionsCarteVirtuelle carteVirtuelle = new ActionsCarteVirtuelle( 0f, 0f, "virtualmap", true );
public static ActionsCarteVille carteVille = new ActionsCarteVille( -100f, -100f, "citymap", false );
public static ActionsClimSc climSc = new ActionsClimSc( 0f, 0f, "climsc", false );
public static ActionsClonageLG clonageLG = new ActionsClonageLG( -200f, 80f, "cloneae", true );
/// <summary>
/// Five combat windows, each offset by 10 on both axes from the previous one.
/// </summary>
public static ActionsCombat combat0 = new ActionsCombat( 100, 90, "combat", true );
public static ActionsCombat combat1 = new ActionsCombat( 110, 100, "combat", true );
public static ActionsCombat combat2 = new ActionsCombat( 120, 110, "combat", true );
public static ActionsCombat combat3 = new ActionsCombat( 130, 120, "combat", true );
public static ActionsCombat combat4 = new ActionsCombat( 140, 130, "combat", true );
public static ActionsComCarte comCarte0 = new ActionsComCarte( -600f, 180f, "com", true );
public static ActionsComCarte comCarte1 = new ActionsComCarte( -635f, 200f, "com", true );
public static ActionsComCarte comCarte2 = new ActionsComCarte( -640f, 220f, "com", true );
public static ActionsComCarte comCarte3 = new ActionsComCarte( -645f, 240f, "com", true );
public static ActionsComCarte comCarte4 = new ActionsComCarte( -650f, 260f, "com", true );

public static ActionsTerminal terminal = new ActionsTerminal( 500f, 200f, "console", false );
public static ActionsConnexionLyoko connexionLyoko = new ActionsConnexionLyoko( 200f, -54f, "lyokoconnect", false );
public static ActionsConsoleCode consoleCode = new ActionsConsoleCode( -150, -50, "consolecode", false );
public static ActionsCryptoSmasher cryptoSmasher = new ActionsCryptoSmasher( 90, 90, "cryptosmasher", false );
public static ActionsDebug debug = new ActionsDebug( 41, -29, "debug", false );
public static ActionsEnergieStat energieStat = new ActionsEnergieStat( -200, 50, "statsenergy", false );
public static ActionsEnergieTransfert energieTransfert = new ActionsEnergieTransfert( 200, 150, "transfenergy", true );
public static ActionsReloadLw reloadLw = new ActionsReloadLw(70, 50, "reloadLw", true);
public static ActionsJeremification jeremification = new ActionsJeremification(25, 30, "jeremification", true);
public static ActionsHelp help = new ActionsHelp( 20, -50, "help", false );
public static ActionsKiwi kiwi = new ActionsKiwi( -20, -50, "kiwi", false );
public static ActionsFranzEncrypt hopperEncrypt = new ActionsFranzEncrypt( 80f, 50f, "encryptaudio", false );
public static ActionsFranzState hopperState = new ActionsFranzState( 70f, 70f, "franzStatus", false );
public static ActionsHorloge horloge = new ActionsHorloge( 490, -300, "horloge", false );
public static ActionsInhibiteurs inhibiteurs = new ActionsInhibiteurs( 200f, 20f, "inhibitors", true );
public static ActionsJournalDecrypt journalDecrypt = new ActionsJournalDecrypt( 20, 50, "journaldecrypt", false );
public static ActionsJournalFranz journalFranz = new ActionsJournalFranz( 20f, 50f, "journalFranz", false);
public static ActionsFichiersJeremie fichiersJeremie = new ActionsFichiersJeremie(50f, 60f, "fichiersJeremie", false);
public static ActionsJournalVideoFranz journalVideoFranz = new ActionsJournalVideoFranz( 20f, 50f, "journalVideoFranz", false );
public static ActionsJournalVideoJeremie journalVideoJeremie = new ActionsJournalVideoJeremie( -220, 120, "journalVideoJeremie", false );
public static ActionsKadikeon kadikeon = new ActionsKadikeon( -400, -300, "kadikeon", false );
public static ActionsLegend legend = new ActionsLegend( 0, 0, "legend", false );
public static ActionsLecteurCD lecteurCD = new ActionsLecteurCD( 70f, 70f, "cdplayer", true );
public static ActionsLiaison liaison = new ActionsLiaison( 0f, 0f, "immusroom", false );
public static ActionsMatAelita matAelita = new ActionsMatAelita( 20, 20, "mataelita", true );


/// <summary>
/// Six resolve windows sharing the same name and coordinates; they differ only as separate entries
/// in liste.
/// </summary>
public static ActionsResolve resolve0 = new ActionsResolve( 0f, 0f, "resolve", false );
public static ActionsResolve resolve1 = new ActionsResolve( 0f, 0f, "resolve", false );
public static ActionsResolve resolve2 = new ActionsResolve( 0f, 0f, "resolve", false );
public static ActionsResolve resolve3 = new ActionsResolve( 0f, 0f, "resolve", false );
public static ActionsResolve resolve4 = new ActionsResolve( 0f, 0f, "resolve", false );
public static ActionsResolve resolve5 = new ActionsResolve( 0f, 0f, "resolve", false );

public static ActionsReseauElec reseauElectrique = new ActionsReseauElec( 50f, -90f, "reseauelec", false );
public static ActionsMarabounta marabounta = new ActionsMarabounta( 20, 60, "marabounta", true );

public static ActionsMemoireLG memoireLG = new ActionsMemoireLG( 66, 38, "memoirelg", true );
public static ActionsElevator elevator = new ActionsElevator( 65, 90, "elevatorlock", false );

public static ActionsOvervehicule overbike = new ActionsOvervehicule( -500f, -100f, "overbike", true );
public static ActionsOvervehicule overboard = new ActionsOvervehicule( -550f, -150f, "overboard", true );
public static ActionsOvervehicule overwing = new ActionsOvervehicule( -600f, -250f, "overwing", true );


public static ActionsRvlp rvlp = new ActionsRvlp( 50f, 50f, "rvlp", false );
public static ActionsWhiteboard whiteboard = new ActionsWhiteboard( 50f, 50f, "whiteboard", false );
public static ActionsReboot reboot = new ActionsReboot( 100, 80, "reboot", false );


public static ActionsScannerIndiv scannerIndivClonage = new ActionsScannerIndiv( 100, 200, "scannerindiv", true );
public static ActionsScannerIndiv scannerIndivMarabounta = new ActionsScannerIndiv( 100, 200, "scannerindiv", true );
public static ActionsScannerIndiv virtualBuildSimulator = new ActionsScannerIndiv( 100, 200, "vbuildSim", true );
public static ActionsScanners scanners = new ActionsScanners( -100, -150, "scanners", false );
public static ActionsSatControl satControl = new ActionsSatControl( 100f, 0, "satcontrol", false );
public static ActionsSatPlanif satPlanif = new ActionsSatPlanif( 100f, 0, "satplanif", false );
public static ActionsConnexionWeb web = new ActionsConnexionWeb( 100f, 0, "connexionWeb", false );
public static ActionsSatWeb satWeb = new ActionsSatWeb( 100f, 0, "satweb", false );
public static ActionsSuperscan superscan = new ActionsSuperscan( 20, 100, "superscan", true );
public static ActionsTelephone telephone = new ActionsTelephone( 20f, -10f, "telephone", false );
public static ActionsTelevision television = new ActionsTelevision( 30, 0, "tv", false );
public static ActionsTransition transition = new ActionsTransition( -200, 0, "transition", true );
public static ActionsTransporteur transporteur = new ActionsTransporteur( 66, 38, "transporter", true );
public static ActionsCarthageDataFlux carthageDataFlux = new ActionsCarthageDataFlux( 45f, 67f, "carthageDataFlux", true );
public static ActionsCarthageCountdown carthageCountdown = new ActionsCarthageCountdown( -100f, 100f, "carthageCountdown", true );
public static ActionsCarthageSensors carthageSensors = new ActionsCarthageSensors( 0f, 0f, "carthageSensors", true );
public static ActionsCarthageTunnel carthageTunnel = new ActionsCarthageTunnel( 0f, 0f, "carthageTunnel", true );
public static ActionsCarthageCoreStatus carthageCoreStatus = new ActionsCarthageCoreStatus( 0f, 0f, "carthageCoreStatus", true );
public static ActionsVirtualBuilder virtualBuilder = new ActionsVirtualBuilder( 0f, 0f, "virtualBuilder", true );
public static ActionsAssemblerStructure assemblerStructure = new ActionsAssemblerStructure( 183, 43, "structureCompiler", true );
public static ActionsAssemblerVehicle assemblerVehicle = new ActionsAssemblerVehicle( 230, 250, "vehicleCompiler", false );
public static ActionsVirtualHeart virtualHeart0 = new ActionsVirtualHeart( 600, -20, "virtualHeart", true );
public static ActionsVirtualHeart virtualHeart1 = new ActionsVirtualHeart( 600, -25, "virtualHeart", true );
public static ActionsVirtualHeart virtualHeart2 = new ActionsVirtualHeart( 600, -25, "virtualHeart", true );
public static ActionsVirtualHeart virtualHeart3 = new ActionsVirtualHeart( 600, -25, "virtualHeart", true );
public static ActionsVirtualHeart virtualHeart4 = new ActionsVirtualHeart( 600, -25, "virtualHeart", true );
public static ActionsDigitalSeaSensors digitalSeaSensors = new ActionsDigitalSeaSensors( -100f, 100f, "digitalSeaSensors", true );
public static ActionsSkidEmbarquement skidEmbarquement = new ActionsSkidEmbarquement( 240, 310, "skidEnergyze", false );
public static ActionsSkidControl skidControl = new ActionsSkidControl( 200, 250, "skidControl", false );
public static ActionsTranslationMap translationMap = new ActionsTranslationMap( 0, 0, "translationMap", true );
public static ActionsReplikaMap replikaMap = new ActionsReplikaMap( 0, 0, "replikaMap", true );
public static ActionsRennoRix rennoRix = new ActionsRennoRix( 0, 0, "rennoRix", true );
public static ActionsHyperscan hyperscan = new ActionsHyperscan( 0, 0, "hyperscan", false );
public static ActionsMultiscan multiscan = new ActionsMultiscan( 0, 0, "multiscan", false );
public static ActionsChat chat = new ActionsChat( 0, 0, "chat", false );
public static ActionsVoiceDoc voiceDoc = new ActionsVoiceDoc( -150, 20, "voicelegend", false );
public static ActionsVisuelUHD visuelUHD = new ActionsVisuelUHD( 0, 0, "visuelAelita", true );
public static ActionsXanaCode xanaCode = new ActionsXanaCode( 82, 52, "xanac", true );
/// <summary>
/// The instance named "xanat" sets firstLoadReady when constructed, and createAll marks allCreated
/// on reaching it. materCodeGenerator below is registered after it, so its window is built later in
/// the same createAll pass.
/// </summary>
public static ActionsXanaTerrestre xanaTerrestre = new ActionsXanaTerrestre( 298, 211, "xanat", true );
public static ActionsMaterCodeGenerator materCodeGenerator = new ActionsMaterCodeGenerator( 298, 211, "materCodeGen", true );

/// <summary>
/// When false, Execution does nothing while VarG.isFl is true. SetAllFlashBackFalse clears it on
/// every window, and nothing here sets it back.
/// </summary>
public bool isFlEnabled = true;


/// <summary>
/// Compared against FCState values cast to uint; createAll resets it to closed.
/// </summary>
public uint etat;
public int etape;
public bool indispo;
/// <summary>
/// Optional; when set, suiteExecution calls its msg_deja_init after showing the already-open
/// message.
/// </summary>
public Procedure procedureLink;
/// <summary>
/// Null until createAll instantiates the prefab; every forwarding method below dereferences it.
/// </summary>
private Fenetre fenetre;
public GameObject fGameObject;
/// <summary>
/// Copied from reset_LYOKOCONNECTneed in createAll, not in the constructor; read by Execution and
/// closeByLyokoDeconnexion.
/// </summary>
private bool needLyokoConnect;
public AudioSource audioSourceFenetre;
/// <summary>
/// Constructor arguments kept so that every createAll call can rebuild the window from the same
/// values.
/// </summary>
private string reset_Nfenetre = string.Empty;
private float reset_crdX, reset_crdY;
private bool reset_LYOKOCONNECTneed;
private int reset_sizeX, reset_sizeY;

/// <summary>
/// Only stores the arguments and registers the instance; no GameObject exists until createAll runs.
/// </summary>
public ActionsF(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) {
    reset_crdX = crdX;
    reset_crdY = crdY;
    reset_Nfenetre = Nfenetre;
    reset_LYOKOCONNECTneed = LYOKOCONNECTneed;
	reset_sizeX = sizeX;
    reset_sizeY = sizeY;
    // Adds this instance to liste, which is how createAll and the other static loops reach it.
    liste.AddMany(new[] { this });
    if (Nfenetre == "xanat") {
        ActionsF.firstLoadReady = true;
    }
}

 /// <summary>
 /// hide and unhide change only the content's visibility, while hideComplete and unhideComplete
 /// switch the whole window GameObject on or off.
 /// </summary>
 public void unhide() { fenetre.content.RendreVisible(); }
 public void hide() { fenetre.content.RendreInvisible(); }

 public void unhideComplete() {
    this.fenetre.gameObject.SetActive(true);
}
 public void hideComplete() {
    this.fenetre.gameObject.SetActive(false);
}

 public void UpdateName() {
    this.fenetre.UpdateName(true);
}

 /// <summary>
 /// Overrides receive the content prefab; the base call is what links the prefab back to this
 /// controller through logicAction.
 /// </summary>
 public virtual void Initialisation(FContentPrefab fenetreGameObject) {
    fenetreGameObject.logicAction = this;
}

 /// <summary>
 /// Empty hooks for subclasses: in the base class, resets, timer ticks, scanner completion and the
 /// open/close stages all do nothing.
 /// </summary>
 public virtual void RazFrom_Rvlp() {
}
 public virtual void RazFrom_Restart() {
}
 public virtual void updateTimers() {
}
 public virtual void UpdateTimersFast() {
}
 public virtual void OnCompleteScannerIndiv() {
}
 public virtual void OnOpenCall() {
}
 public virtual void OnOpenStarted() {
}
 public virtual void OnOpenFinished() {
}
 public virtual void OnCloseStarted() {
}
 public virtual void OnCloseFinished() {
}

public virtual void Execution(bool withErrorMessage = true) {
    // Flashback gate: the call is dropped with no message when VarG.isFl is true and this window
    // has isFlEnabled cleared.
    if ((VarG.isFl == true) && (isFlEnabled == false)) {
        return;
    }
    // Example: a window flagged for Lyoko, with connexionLyoko.etatConnexion false, shows
    // "connexionLyokoNeeded" only when withErrorMessage is true; with false, the call does nothing
    // at all.
    if (needLyokoConnect) {
        if (connexionLyoko.etatConnexion) {
            this.suiteExecution(withErrorMessage);
        } else if (withErrorMessage) {
            MSG.aff("connexionLyokoNeeded", MSGcolor.grey);
        }
    } else {
        this.suiteExecution(withErrorMessage);
    }
}
     /// <summary>
     /// Acts as a toggle. Only a window exactly in the open state is closed; a window still opening
     /// goes to Execution, which reports it as already open because it is not closed.
     /// </summary>
     public void ExecuteOrClose() {
        if (this.etat == (uint)FCState.open)
        {
            this.Fermer();
        }
        else
        {
            this.Execution(true);
        }
    } 

 /// <summary>
 /// Opens only from the closed state. Any other state, opening included, either reports "already
 /// open" or, when withErrorMessage is false, does nothing.
 /// </summary>
 public virtual void suiteExecution(bool withErrorMessage = true) {
    if (this.etat == (uint)FCState.closed) {
        this.fenetre.ouvrir(withErrorMessage);
    } else if (withErrorMessage) {
        MSG.affDEJAouvert(this.fenetre.nf, MSGcolor.blue);
        if (this.procedureLink != null) {
            this.procedureLink.msg_deja_init();
        }
    }
}
 /// <summary>
 /// Reopen path used after a reboot; it calls Fenetre.ouvrir(false) directly, bypassing the
 /// flashback and Lyoko checks. With fromReboot set, memoireLG stays closed when LwSelected is
 /// null, and reboot_reOpenUpdate has already removed it from the list.
 /// </summary>
 public void ouvrir(bool fromReboot = false) {
    if (fromReboot && (this == memoireLG)) {
        if (memoireLG.LwSelected != null) {
            this.fenetre.ouvrir(false);
        }
    } else {
        this.fenetre.ouvrir(false);
    }
}
 public void Fermer() {
    this.fenetre.Fermer();
}

 public void bhd_btn02() {
    this.fenetre.bhd_btn02();
}

 public void Minimiser(bool manual = true) {
    this.fenetre.Minimiser(manual);
}
 public void Maximiser(bool manual = true) {
    this.fenetre.Maximiser(manual);
}
 public bool isMinimized() {
    return this.fenetre.minimized;
}

 public void reduireTaille(bool manual = true) {
    this.fenetre.ReduireTaille(manual);
}
 public void agrandirTaille(bool manual = true) {
    this.fenetre.AgrandirTaille(manual);
}
 public bool isTailleReduite() {
    return this.fenetre.tailleReduite;
}

 /// <summary>
 /// Reads the content's visibility flag, which hide and unhide change; it does not reflect whether
 /// the GameObject is active.
 /// </summary>
 public bool isVisible() { // actif visuellement
    return this.fenetre.content.visible;
}
 

 /* AUTRES CONDITIONS */
 public bool IsOpen(bool completely = false) {
    // With completely true, only the open state counts; otherwise opening counts too, which is the
    // form closeAllByReboot uses, so windows in mid-animation are recorded as well.
    if (completely) {
        if (this.etat == (uint)FCState.open) {
            return true;
        } else {
            return false;
        }
    } else {
        if ((this.etat == (uint)FCState.open) || (this.etat == (uint)FCState.opening)) {
            return true;
        } else {
            return false;
        }
    }
} 

 public virtual bool AskForEnergy() // marche sans wait (seulement pour les fenetres)
{
    // Base windows never ask for energy; subclasses override this.
    return false;
}
    /* FIN AUTRES CONDITIONS */
 public virtual void pushFront(bool callFromWindow = false) {
    // With callFromWindow true the base does nothing; only false forwards to Fenetre.pushFront.
    if (callFromWindow == false) {
        this.fenetre.pushFront();
    }
}
 public void setSiblingTo(int a) {
    this.fenetre.setSiblingTo(a);
}
 public void ChangerTailleOriginelle(float width, float height, bool directChange = true, bool beforeOpening = false) { // ne marche pas sur les fenêtres spécifiques
    this.fenetre.ChangerTailleOriginelle(width, height, directChange, beforeOpening);
}

 /// <summary>
 /// Stops any running size tween and snaps the window to fixed Carthage dimensions.
 /// </summary>
 public void KillWindowTweenCarthage() {
    RectTransform contentRect = this.fenetre.content.gameObject.transform.GetComponent<RectTransform>();
    RectTransform fenetreRect = this.fenetre.GetComponent<RectTransform>();
    // DOKill(false) stops the tweens without jumping them to their end values, so the sizes
    // assigned below are not overwritten afterwards.
    contentRect.DOKill(false);
    contentRect.transform.DOKill(false);
    fenetreRect.DOKill(false);
    // The open target becomes 350 wide by 200 high; the content takes that size at once, while the
    // window frame is set to 350 by 0, collapsed vertically.
    this.fenetre.openHauteur = 200f;
    this.fenetre.openLargeur = 350f;
    contentRect.sizeDelta = new Vector2(350f, 200f);
    fenetreRect.sizeDelta = new Vector2(350f, 0f);
}

 public void rotate90() {
    // Sets an absolute rotation, so repeated calls leave the window at 90 degrees rather than
    // adding to it.
    this.fenetre.gameObject.transform.rotation = Quaternion.Euler(0f, 0f, 90f);
}

 /// <summary>
 /// Rebuilds every registered window. Each entry gets etape 0, the closed state and a fresh prefab
 /// instance, initialised from the reset_ values and left inactive.
 /// </summary>
 public static void createAll(bool fromRestart = false) {
    allCreated = false;
    foreach (ActionsF AF in liste) {
        AF.etape = 0;
        AF.etat = (uint)FCState.closed;
		
		// A new prefab copy is loaded and instantiated for each entry on every call.
		AF.fGameObject = Object.Instantiate(Resources.Load("Autres/Fenetre")) as GameObject; //OBLIGATOIRE !!!
		
		AF.fenetre = AF.fGameObject.GetComponent<Fenetre>();
        AF.fenetre.Init(AF, AF.reset_crdX, AF.reset_crdY, AF.reset_Nfenetre, AF.reset_LYOKOCONNECTneed, AF.reset_sizeX, AF.reset_sizeY);
        // Left inactive so that nothing is shown until the window is opened.
        AF.fGameObject.SetActive(false);
        AF.needLyokoConnect = AF.reset_LYOKOCONNECTneed;
        // Cached so that freezeSounds can reach the source without going through fenetre.
        AF.audioSourceFenetre = AF.fenetre.audioSourceFenetre; // cache
        // Both flags turn true on the "xanat" entry, even if entries registered after it are still
        // to be created in this same loop.
        if (AF.reset_Nfenetre == "xanat") {
            allActionsLoaded = true;
            allCreated = true;
        }
    }
}
 public static void instancierF(GameObject f, string _nomPrefab, float _crdX, float _crdY, string _nom, bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) {
}

 public static void closeAll() {
    // Calls Fermer on every window, whatever its current state.
    foreach (ActionsF AF in liste) {
        AF.Fermer();
    }
}
 public static void closeAll_FromRvlp() {
    // Starts at index 1, so the first registered entry is never processed. Debug, Kadikeon,
    // Terminal and Horloge windows are kept, and in mission mode every window is skipped, so none
    // is removed.
    for (int i=1; i<liste.Count; i++) {
        if ((liste[i] is ActionsDebug) || (liste[i] is ActionsKadikeon) || (liste[i] is ActionsTerminal) || (liste[i] is ActionsHorloge)) {
            continue;
        }
        if (VarG.ModeMission == true) {
            continue;
        }
        liste[i].fenetre.suppression(true);
    }
    // After the loop, kadikeon and terminal are restored if they were minimized; this runs in
    // mission mode too.
    if (ActionsF.kadikeon.fenetre.minimized == true) {
        ActionsF.kadikeon.Maximiser(true);
    }
    if (ActionsF.terminal.fenetre.minimized == true) {
        ActionsF.terminal.Maximiser(true);
    }
}
 public static void executeAll() {
    // Runs Execution with messages on every window, so ones already open, or blocked by Lyoko or
    // flashback, report or return instead of opening.
    foreach (ActionsF AF in liste) {
        AF.Execution(true);
    }
}

 public static void SetAllFlashBackFalse() {
    foreach (ActionsF AF in liste) {
        AF.isFlEnabled = false;
    }
}

 public static void closeByLyokoDeconnexion() {
    foreach (ActionsF AF in liste) {
        // exclusion
        if (AF == ActionsF.terminal) {
            continue;
        }
        // Only windows flagged as needing the Lyoko connection are closed, and the terminal is
        // always excluded. The ModeMission test picks between two branches that both call Fermer.
        if (AF.needLyokoConnect == false) {
            continue;
        }
        // fin
        if (VarG.ModeMission == true) {
            AF.Fermer();
        } else {
            AF.Fermer();
        }
    }
}

 public static void openAllByReboot() { // démarre le timer seulement
    // Reopening itself happens in reboot_reOpenUpdate, which has to keep being called after this
    // for the recorded windows to come back.
    T_reOpenAll.Start();
}
 /// <summary>
 /// Records, then closes, every window that is open or opening. Com cards are saved by name; scan
 /// cards only when isTransitionCard is false, so a transition card is closed but never reopened;
 /// all others are saved directly. Only reopenOnReboot is cleared first.
 /// </summary>
 public static void closeAllByReboot() {
    reopenOnReboot.Clear();
    foreach (ActionsF AF in liste) {
        if (AF.IsOpen(false) == true) {
            if (AF is ActionsComCarte) {
                ActionsComCarte AF_comCard = (ActionsComCarte)AF;
                reopenOnReboot_comCards.Add(AF_comCard.nom);
            } else if (AF is ActionsCarteScann) {
                ActionsCarteScann AF_carteScann = (ActionsCarteScann)AF;
                if (AF_carteScann.isTransitionCard == false) {
                    reopenOnReboot.Add(AF); // DIRECT les L.W. spéciales (pas la transition)
                }
            } else {
                reopenOnReboot.Add(AF);
            }
            AF.Fermer();
        }
    }
}

 static public void reboot_reOpenUpdate() {
    // Example: two saved windows and one com card take three timer hits to reopen, one per hit,
    // windows first; a fourth hit finds both lists empty and stops the timer.
    if (T_reOpenAll.incrementReach()) {
        if (reopenOnReboot.Count >= 1) {
            reopenOnReboot[0].ouvrir(true);
            reopenOnReboot.RemoveAt(0);
        } else {
            reopenOnReboot.Clear();
            if (reopenOnReboot_comCards.Count >= 1) {
                ActionsComCarte.openFor(reopenOnReboot_comCards[0], true);
                reopenOnReboot_comCards.RemoveAt(0);
            } else {
                reopenOnReboot_comCards.Clear();
                ActionsF.T_reOpenAll.Stop();
            }
        }
    }
    // Runs on every call, whether the timer fired or not, and keeps the visible reboot window in
    // front of the windows being reopened.
    if (reboot.isVisible()) { // juste pour mettre à niveau et avoir la bonne taille, pas besoin d'être optimisé
        reboot.pushFront(false);
    }
}
 public static void razTimerReOpen() {
    // Resets T_reOpenAll through MainTimer.Reset.
    T_reOpenAll.Reset();
}

 /// <summary>
 /// Pauses, or with false resumes, the cached audio source of every window, so createAll must have
 /// filled audioSourceFenetre first.
 /// </summary>
 public static void freezeSounds(bool onOFF) // cache juste
{
    foreach (ActionsF AF in liste) {
        if (onOFF == true) {
            AF.audioSourceFenetre.Pause();
        } else {
            AF.audioSourceFenetre.UnPause();
        }
    }
}
 public void repositionner(Vector2 av) {
    // The Vector2 is converted to a Vector3 with z set to 0.
    this.fGameObject.transform.localPosition = av; // localPosition poue que les fenetres de par défaut à 0,0 soit correct
}


 public EventTrigger GetEventTrigger() {
    return this.fGameObject.GetComponent<EventTrigger>();
}
 /// <summary>
 /// Indexes liste in construction order; an index outside 0..Count-1 throws
 /// ArgumentOutOfRangeException.
 /// </summary>
 public static ActionsF GetByID(int a) {
    return liste[a];
}
 /// <summary>
 /// Return the window's top and bottom bar objects from Fenetre.
 /// </summary>
 public GameObject GetBarreHaute() {
    return this.fenetre.barreh;
}
 public GameObject GetBarreBasse() {
    return this.fenetre.barreb;
}

}
