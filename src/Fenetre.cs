/*
 * Runs one desktop window frame around a content prefab. Init loads the prefab named from the
 * linked ActionsF, registers the window in the static liste and mutes its audio; ouvrir then runs
 * the opening sequence. Opening and closing both pass through SomeCoroutineX, which flickers the
 * highlight and then continues either to ouverturesuite and SomeCoroutine (actionLink.etat goes
 * from opening to open) or to suppression (etat becomes closed), so etat must be set before that
 * coroutine ends. Minimiser and Maximiser collapse the frame to zero height and back, while
 * ReduireTaille and AgrandirTaille move facteurReduction between 1 and a smaller factor that
 * scales most frame and shadow sizes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System;
using DG.Tweening;

/// <summary>
/// One instance per open application window; the linked ActionsF object (actionLink) holds the
/// window state in its etat field, and most branches below depend on which ActionsF subclass it is.
/// </summary>
public class Fenetre : MonoBehaviour
{ //fenetre du bureau

//fenetres
public static List<GameObject> liste = new List<GameObject>();
/// <summary>
/// Windows added by ranger; both static lists are shared by every window and emptied by RazALL.
/// </summary>
public static List<Fenetre> listeFminimized = new List<Fenetre>();
/// <summary>
/// Static flag read by SuiteMinimisation and Maximiser to decide between the lock message or
/// reorganising and the plain path.
/// </summary>
public static bool rangementActif = true;
/// <summary>
/// Public flag with no reads or writes in this class.
/// </summary>
public bool isChangingSize = true;
// Public variables
public static float sbBarre_Heightreduced = 0.65f;
/// <summary>
/// Duration in seconds of the opening tweens in ouverturesuite.
/// </summary>
private static float openSpeed=0.4f;
/// <summary>
/// Size multiplier for the frame, content and shadow: 1 at full size, set to 0.75 (0.55 for
/// ActionsCarteVirtuelle) by ReduireTaille and back to 1 by SuiteAgrandirTaille.
/// </summary>
public float facteurReduction = 1;
/// <summary>
/// Extra width and height the shadow adds to the window before facteurReduction is applied; for
/// example 400 x 300 at factor 1 gives a 410 x 340 shadow.
/// </summary>
int facteurOmbreX=10;
int facteurOmbreY=40;
/// <summary>
/// Local offset of the shadow under the frame; Init changes the X offset to -8 for the rotated
/// window types.
/// </summary>
int facteurPosOmbreX = 7;
int facteurPosOmbreY=-11;
public string nf; //simple nom de la fenetre (pouvant etre plusieurs tas de fois dans jeu)
/// <summary>
/// Index of this window in liste, taken from liste.Count just before the Add in Init, so getByID(a)
/// returns this window until RazALL empties the list.
/// </summary>
public int a; //simple numero d'ordre, unique par fenetre

//sons
public AudioClip sonouvrir; 
public AudioClip sonfermer;

//composantes graphiques
public GameObject barreb;
public GameObject barreh;
public GameObject barreg;
public GameObject barred;
public GameObject ibg;
public GameObject ibd;
public GameObject ihg;
public GameObject ihd;
public GameObject chg;
public GameObject chd;
public GameObject cbg;
public GameObject cbd;
public GameObject txtf;
public Image bordure;
public GameObject ombreB;
public GameObject surbrillance;
public GameObject surbrillanceInterne;

//trucs fonctionels
public uint saveCRDx;//les coordonnés sont temporaires lors des jeux.
public uint saveCRDy;
/// <summary>
/// Set on the first ouvrir so the open and close sounds are chosen only once per window.
/// </summary>
public bool initBase;
/// <summary>
/// Checked by ouvrir together with ActionsF.connexionLyoko.etatConnexion; set from the Init
/// argument.
/// </summary>
public bool needConnexionLyoko; //la fenetre ne s'ouvre pas sans connexion Lyoko
/// <summary>
/// When true FollowMAJ skips its work; set for ActionsVirtualHeart in Init and for the window named
/// "coeur virtuel" while it closes, and cleared when that window finishes opening or is removed.
/// </summary>
public bool deactivateFollowMAJ; // certains actions ne se font pas lors des Init()


/// <summary>
/// Full-size dimensions of the window before facteurReduction; taken from the content prefab or the
/// Init arguments and replaced by ChangerTailleOriginelle or the random sizes in ouvrir.
/// </summary>
public float openLargeur;
public float openHauteur;

public FContentPrefab content;
/// <summary>
/// Last content tween of the opening; SomeCoroutine waits on it, so ouverturesuite must assign it
/// before starting that coroutine.
/// </summary>
public Tween myTween;
public ActionsF actionLink;
public Type actionType;
/// <summary>
/// True while the frame is collapsed to zero height; Minimiser, Maximiser, the resize methods and
/// suite all branch on it.
/// </summary>
public bool minimized;
/// <summary>
/// True while facteurReduction is below 1; fixCS_tailleAndReduc shrinks the side bar from it.
/// </summary>
public bool tailleReduite;
public DragPanel dragP;
public AudioSource audioSourceFenetre;
/// <summary>
/// True only for an ActionsCarteScann whose isTransitionCard is set; such a window cannot be
/// dragged, resized by hand or shifted in Y when minimised.
/// </summary>
private bool isCST;
/// <summary>
/// These three statics are shared by every window and overwritten by each Init; when VarG.dbg is
/// set and the build is not a debug build, Fermer calls GameScene.CloseApp.
/// </summary>
private static bool ext;
private static bool sys;
private static bool mirage;


/// <summary>
/// Must be called once before ouvrir: builds the content, registers the window and leaves all its
/// audio muted; a zero sizeX and sizeY together mean the prefab's own rect size is used.
/// </summary>
public void Init(ActionsF actionF_link, float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
{
    // Drops the first seven characters of the action's ToString(), so that string must have at
    // least seven characters; if it were "ActionsHorloge" the path would become
    // "FContentPrefab/FHorlogePrefab".
    string prefabName = actionF_link.ToString().Remove(0, 7);
    prefabName = "FContentPrefab/F" + prefabName + "Prefab";
    try
    {
        // A missing resource makes Instantiate or GetComponent throw; the catch only logs it, and
        // content keeps its previous value for the lines below.
        GameObject prefab = Instantiate(Resources.Load(prefabName)) as GameObject;
        content = prefab.GetComponent<FContentPrefab>();
        transform.DOScaleZ(1, 0.1f);
    }
    catch (Exception e)
    {
        Debug.Log("prefab " + prefabName + " non trouvé  " + e);
    }
    // The action gets the content before it is stored in actionLink and before the frame is
    // parented.
    actionF_link.Initialisation(content);
    actionLink = actionF_link;
    actionType = actionLink.GetType();
    gameObject.name = "Fenetre_" + Nfenetre;
    nf = MSG.getWName(Nfenetre);
    transform.SetParent(GameScene.fenetresContainer.transform);
    content.initialiser(transform);
    // A size is taken from the arguments only when at least one of them is non-zero; otherwise the
    // content RectTransform decides both.
    if (sizeX == 0 && sizeY == 0)
    {
        openHauteur = content.GetComponent<RectTransform>().rect.height;
        openLargeur = content.GetComponent<RectTransform>().rect.width;
    }
    else
    {
        openHauteur = sizeY;
        openLargeur = sizeX;
    }
    transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1, 1, 1);
    transform.GetComponent<RectTransform>().sizeDelta = new Vector3(openHauteur * facteurReduction, 0, 1);
    transform.localPosition = new Vector3(crdX, crdY, 0);
    // The virtual heart window keeps FollowMAJ disabled from its first Init.
    if (actionLink is ActionsVirtualHeart) deactivateFollowMAJ = true;
    // Count is read before Add so the index equals the new element's position; the first window
    // gets 0.
    a = liste.Count;
    liste.Add(gameObject);
    // These window types start with an empty, hidden title; all others show their name.
    if (actionLink is ActionsCarteScann || actionLink is ActionsFirewall || actionLink is ActionsXanaTerrestre || actionLink is ActionsTelephone || actionLink is ActionsEnergieStat || actionLink is ActionsScannerIndiv)
    {
        UpdateName(false);
    }
    else
    {
        UpdateName(true);
    }
    // The three window types rotated 90 degrees in ouvrir also get their shadow shifted to the
    // other side.
    if (actionLink is ActionsCarteScann || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv) facteurPosOmbreX = -8;
    minimized = false;
    needConnexionLyoko = LYOKOCONNECTneed;
    // Only the virtual map window turns on OverCheck and the EventTrigger; every other window just
    // clears isCarteV_borders.
    if (actionLink is ActionsCarteVirtuelle)
    {
        gameObject.GetComponent<OverCheck>().enabled = true;
        gameObject.GetComponent<OverCheck>().isCarteV_borders = true;
        gameObject.GetComponent<UnityEngine.EventSystems.EventTrigger>().enabled = true;
    }
    else
    {
        gameObject.GetComponent<OverCheck>().isCarteV_borders = false;
    }
    // Reset first so a reused window that is no longer a transition card loses the flag.
    isCST = false;
    if (actionLink is ActionsCarteScann)
    {
        ActionsCarteScann junk = actionLink as ActionsCarteScann;
        if (junk.isTransitionCard) isCST = true;
    }
    // The frame's AudioSource joins the content's list so the mute loops below and in ouvrir,
    // Minimiser and suppression also cover it.
    audioSourceFenetre = GetComponent<AudioSource>();
    content.audioSources.Add(audioSourceFenetre);
    bordure.transform.SetParent(content.transform);
    bordure.transform.SetAsLastSibling();
    if (actionLink is ActionsComCarte)
    {
        ActionsComCarte junk = actionLink as ActionsComCarte;
        junk.graph.annexe.transform.SetAsLastSibling();
    }
    // All audio starts muted; ouvrir and Maximiser unmute it.
    foreach (AudioSource audio in content.audioSources) audio.mute = true;
    // The values are read again on every Init, so the latest window decides them for all windows.
    ext = VarG.dbg;
    sys = VarG.dbg;
    mirage = Debug.isDebugBuild;
}


////////////////////////////
///       ouverture
///////////////////////////

public void ouvrir(bool withErrorMessage = false)
{
    // Opening is refused only when the Lyoko link is down, this window needs it and it is not in
    // the middle of closing; the message appears only when withErrorMessage is true.
    if (!ActionsF.connexionLyoko.etatConnexion && needConnexionLyoko && actionLink.etat != (uint)FCState.closing)
    {
        if (withErrorMessage)
        {
           MSG.affMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("desactiv"), MSGcolor.blue);
        }
    }
    else
    {
        // The global counter grows on every opening attempt that passes the link check, including
        // ones that fenetresInterdites then blocks.
        VarG.totalFenetresOuvertes++;
        // Unmutes before the opening sound and animations start.
        foreach (AudioSource audio in content.audioSources) audio.mute = false;
        if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv) dragP.isRotated = true;
        // A transition card cannot be dragged, and its position and side bar are snapped to their
        // final values at once.
        if (isCST)
        {
            dragP.enabled = false;
            fixCS_tailleAndReduc(true);
        }
        if (actionLink is ActionsFirewall) dragP.enabled = false;

        // Zero offsets stretch the border to fill its parent exactly.
        bordure.rectTransform.offsetMax = Vector2.zero;
        bordure.rectTransform.offsetMin = Vector2.zero;

        actionLink.OnOpenCall();
        content.ActiverPartiellement();
        actionLink.fGameObject.SetActive(true);

        // The phone window swaps the frame sprites for its own: three inner corners are hidden,
        // the remaining corners stretch to 25 units high, and three corners are mirrored through a
        // negative X scale.
        if (actionType == ActionsF.telephone.GetType())
        {
            barreh.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreHaute;
            barreb.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreBasse;
            cbd.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbd;
            cbg.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbg;
            chg.GetComponent<Image>().sprite = ActionsF.telephone.graph.chg;
            chd.GetComponent<Image>().sprite = ActionsF.telephone.graph.chd;
            ihg.SetActive(false);
            ibd.SetActive(false);
            ibg.SetActive(false);
            cbd.GetComponent<Image>().preserveAspect = false;
            cbg.GetComponent<Image>().preserveAspect = false;
            chg.GetComponent<Image>().preserveAspect = false;
            chd.GetComponent<Image>().preserveAspect = false;
            cbg.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(cbg.GetComponent<Image>().rectTransform.sizeDelta.x, 25);
            cbd.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(cbd.GetComponent<Image>().rectTransform.sizeDelta.x, 25);
            cbd.transform.localScale = new Vector3(-1, 1, 0);
            cbd.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(-7, 0, 0);//CBd
            chd.transform.localScale = new Vector3(-1, 1, 0);
            chd.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(-7,25, 0);//CHd
            chg.transform.localScale = new Vector3(-1, 1, 0);
            chg.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(0, 25, 0);//CHg
        }
        // The opening sequence continues only when fenetresInterdites returns false for this
        // window's index.
        if (!fenetresInterdites(a))
        {

            // Random.Range with ints excludes the upper bound, so the position is -200 to 200 on
            // each axis and the size 300 to 500 by 330 to 500.
            if (actionLink is ActionsXanaCode)
            {
                transform.localPosition = new Vector3(UnityEngine.Random.Range(-200, 201), UnityEngine.Random.Range(-200, 201), 0);
                openLargeur = UnityEngine.Random.Range(300, 501);
                openHauteur = UnityEngine.Random.Range(330, 501);
                content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
            }
            if (actionLink is ActionsAnomalie)
            {
                transform.localPosition = new Vector3(UnityEngine.Random.Range(-300, 301), UnityEngine.Random.Range(-250, 251), 0);
                openLargeur = UnityEngine.Random.Range(300, 401);
                openHauteur = UnityEngine.Random.Range(230, 321);
                content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
            }
            // Sounds are picked from BanqueSonore by window type, first match wins; anomaly and
            // resolve windows open with the anomaly sound but close with the CD player sound.
            if (!initBase)
            {
                if (actionLink is ActionsSuperscan)
                {
                    sonouvrir = BanqueSonore.Instance.sonOuvertureSupers;
                    sonfermer = BanqueSonore.Instance.sonFermetureSupers;
                }
                else if (actionLink is ActionsTelephone)
                {
                    sonouvrir = BanqueSonore.Instance.sonOuverturePhone;
                    sonfermer = BanqueSonore.Instance.sonFermeturePhone;
                }
                else if (actionLink is ActionsLecteurCD)
                {
                    sonouvrir = BanqueSonore.Instance.sonOuvertureLecteurCD;
                    sonfermer = BanqueSonore.Instance.sonFermetureLecteurCD;
                }
                else if (actionLink is ActionsAnomalie || actionLink is ActionsResolve)
                {
                    sonouvrir = BanqueSonore.Instance.sonOuvertureAnomalie;
                    sonfermer = BanqueSonore.Instance.sonFermetureLecteurCD;
                }
                else if (actionLink is ActionsComCarte)
                {
                    sonouvrir = BanqueSonore.Instance.sonOuverturePhone;
                    sonfermer = BanqueSonore.Instance.sonFermeturePhone;
                }
                else if (actionLink is ActionsSatWeb)
                {
                    sonouvrir = BanqueSonore.Instance.sonOuvertureSatWeb;
                    sonfermer = BanqueSonore.Instance.sonFermetureSatWeb;
                }
                else
                {
                    sonouvrir = BanqueSonore.Instance.sonOuvertureFenetre;
                    sonfermer = BanqueSonore.Instance.sonFermetureFenetre;
                }
            }
            // Set after the check so later openings reuse the stored clips.
            initBase = true;

            // A zero width means no size came from Init or ChangerTailleOriginelle, so the frame's
            // current sizeDelta becomes the open size.
            if (openLargeur == 0)
            {
                openLargeur = GetComponent<RectTransform>().sizeDelta.x;
                openHauteur = GetComponent<RectTransform>().sizeDelta.y;
            }
            // The frame starts at zero height; ouverturesuite tweens it open to openHauteur times
            // facteurReduction.
            GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur * facteurReduction, 0);
            // Sized at full height now but hidden until ouverturesuite shows it and starts it from
            // zero Y scale.
            ombreB.GetComponent<RectTransform>().sizeDelta = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction);
            init_Ombres();
            ombreB.SetActive(false);

            // Must be set before SomeCoroutineX finishes: that coroutine continues to
            // ouverturesuite only while etat is opening, otherwise it removes the window.
            actionLink.etat = (uint)FCState.opening;

            // Brings the window to the top of the desktop before it becomes visible.
            pushFront();
            if (actionLink is ActionsCarteScann || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
                gameObject.transform.rotation = Quaternion.Euler(0, 0, 90);
            // The frame's own AudioSource plays the clip; it was unmuted earlier in this method.
            audioSourceFenetre.PlayOneShot(sonouvrir);
            surbrillance_Ouverture();

        }
        else
        {
            MSG.aff("progIndispo", MSGcolor.grey);
        }
    }
}

/// <summary>
/// First stage of opening: the frame grows from zero width and half height, X over 0.3 s and Y over
/// 0.7 s, while SomeCoroutineX flickers the outer highlight.
/// </summary>
private void surbrillance_Ouverture()
{
    surbrillance.transform.SetAsLastSibling();
    surbrillance.SetActive(true);
    if (isCST)
    {
        fixCS_tailleAndReduc(true);
    }
    // The scale is forced to zero width immediately so the tweens below always start from the same
    // point.
    GetComponent<RectTransform>().transform.localScale = new Vector3(0, 0.5f, 1);
    GetComponent<RectTransform>().transform.DOScaleX(1, 0.3f).SetEase(Ease.InOutExpo);
    GetComponent<RectTransform>().transform.DOScaleY(1, 0.7f).SetEase(Ease.InOutExpo);
    fixCS_tailleAndReduc(true);
    // Started by name so the coroutine can stop itself with StopCoroutine("SomeCoroutineX").
    StartCoroutine("SomeCoroutineX");
}

/// <summary>
/// Second stage of opening, started by SomeCoroutineX while etat is opening: content and shadow
/// expand from zero Y scale, then SomeCoroutine finishes the state change.
/// </summary>
private void ouverturesuite()
{
        if (isCST)
        {
            fixCS_tailleAndReduc(true);
        }
        surbrillanceInterne.SetActive(true);
        // Content X and Z scale are already set to facteurReduction, so only Y grows; at factor
        // 0.75 it grows from 0 to 0.75.
        content.gameObject.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1 * facteurReduction, 0, 1 * facteurReduction);//pour l'ouverture d'une nouvelle fenetre
        content.gameObject.transform.SetAsLastSibling();
        // The shadow is put first among its siblings so it draws behind the content.
        ombreB.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1, 0, 1);//pour l'ouverture d'une nouvelle fenetre
        ombreB.transform.SetAsFirstSibling();
        surbrillanceInterne.transform.SetAsLastSibling();
        surbrillanceInterne.SetActive(true);
        surbrillanceInterne.GetComponent<Image>().DOFade(1, 0);
        content.Activer();
        ombreB.SetActive(true);
        ombreB.transform.localPosition = new Vector2(facteurPosOmbreX, facteurPosOmbreY);
        // Because && binds tighter than ||, this is true unless the window is a transition card
        // that shouldCardBeReduced reports as reduced.
        if (!isCST || isCST && !ActionsF.transition.shouldCardBeReduced())
        {
            ombreB.transform.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction), openSpeed).SetEase(Ease.InOutCirc);
            ombreB.transform.GetComponent<RectTransform>().transform.DOScaleY(1, openSpeed).SetEase(Ease.InOutCirc);
            GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction), openSpeed).SetEase(Ease.InOutCirc);
            // Stored in myTween so SomeCoroutine waits for the content to finish expanding.
            myTween = content.gameObject.transform.GetComponent<RectTransform>().transform.DOScaleY(1 * facteurReduction, openSpeed).SetEase(Ease.InOutCirc);
        }
        else
        {
            // A reduced transition card skips the animation: 0.01 s tweens leave the shadow at
            // zero height and the window opens already minimised.
            ombreB.transform.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction), 0.01f).SetEase(Ease.InOutCirc);
            ombreB.transform.GetComponent<RectTransform>().transform.DOScaleY(0, 0.01f).SetEase(Ease.InOutCirc);
            myTween = content.gameObject.transform.GetComponent<RectTransform>().transform.DOScaleY(1 * facteurReduction, 0.01f).SetEase(Ease.InOutCirc);

            fixCS_tailleAndReduc(true);
            content.RendreInvisible();
            // Set directly instead of through Minimiser, whose checks require the open state that
            // is only reached in SomeCoroutine.
            minimized = true;
            if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv) dragP.minimizeRotateClampFix();
        }
        actionLink.OnOpenStarted();
        
        // Started by name so it can stop itself.
        StartCoroutine("SomeCoroutine");
    
}


/// <summary>
/// Shows the content again after Maximiser and end; map and transition windows also restore their
/// attached pieces.
/// </summary>
private void SuiteMaximisation()
{
    Debug.Log("setActive");
    content.RendreVisible();
    init_Ombres();
    if (actionLink is ActionsComCarte)
    {
        ActionsComCarte junk = actionLink as ActionsComCarte;
        junk.graph.annexe.gameObject.SetActive(true);
        junk.graph.annexe.anim.Play("annexeCarteOpen");
    }
    else if (actionLink is ActionsTransition)
    {
        ActionsF.carteScannTrans.unhideComplete();
        ActionsF.transition.SetCasevirt(ActionsF.transition.caseAffichee, false);
    }
}

private void init_Ombres()
{
}

////////////////////////////
///      fin ouverture
///////////////////////////

public void checkStopDrag(bool setON)
{
}

/// <summary>
/// Moves the window to the last sibling slot, drawn above the others; the transfer bar and an open
/// firewall are then pushed above it, while the firewall itself just goes last.
/// </summary>
public void pushFront()
{
    if (actionLink is ActionsFirewall){
        transform.SetAsLastSibling();
    }
    else
    {
        transform.SetAsLastSibling();
        // The transfer bar is brought forward only while it is moving or has moved.
        if (BarreTransfert.isMoving || BarreTransfert.moved) BarreTransfert.graph.pushFront();
        // Any firewall state other than closed keeps the firewall above the window being raised.
        if (ActionsF.firewall.etat != (uint)FCState.closed) ActionsF.firewall.pushFront(true);
    }
}

/// <summary>
/// Raises the window on drag start; minimised windows do nothing more.
/// </summary>
public void startDragging()
{
    pushFront();
    if (!minimized)
    {
        // The transition window puts the scan card at its own sibling index so the two stay
        // stacked together.
        if (actionLink is ActionsTransition)
        {
            int index = transform.GetSiblingIndex();
            ActionsF.carteScannTrans.setSiblingTo(index);
            checkStopDrag(true);
        }
        else if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
        {
            // With the global map lock set, dragging a secondary map reorganises the windows
            // around that map's number.
            ActionsComCarte junk = actionLink as ActionsComCarte;
            if (junk.numero != ActionsComCarte.mainFenetre)
            {
                ActionsComCarte.OrganiserFenetres(junk.numero);
            }
        }
        else
        {
            checkStopDrag(true);
        }
    }
    
    
}

/// <summary>
/// Dragging ends by restoring the normal border color.
/// </summary>
public void stopDragging()
{
    HighlightBorder(false);
}

private void FollowMAJ()
{
    if (!deactivateFollowMAJ) init_Ombres();
}

public void MAJtaillefenetre()
{
    FollowMAJ();
}

// ------- Redimensionnement et positionnement -------
public void ChangerTailleOriginelle(float width, float height, bool directChange = true, bool beforeOpening = false)
{
    // The new size is stored in all cases; beforeOpening stops here so ouvrir uses it when it
    // builds the frame.
    openLargeur = width;
    openHauteur = height;
    if (beforeOpening) return;
    // A direct change resizes only the content; the frame and shadow keep their current size.
    if (directChange)
    {
        content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
    }
    else
    {
        // Forcing tailleReduite lets SuiteAgrandirTaille animate the content sizeDelta to full
        // size and reset facteurReduction to 1.
        tailleReduite = true;
        SuiteAgrandirTaille(true);
    }
}

/// <summary>
/// Places the scan transition card and sets the side bar height from tailleReduite; direct replaces
/// the 0.5 s ease with a zero-length tween.
/// </summary>
public void fixCS_tailleAndReduc(bool direct = false)
{
    float duree = 0.5f;
    if (direct) duree = 0;
    if (actionLink is ActionsCarteScann)
    {
        if (isCST)
        {
            // The reduced and full card positions differ only in X; both are scaled by
            // facteurReduction.
            if (ActionsF.transition.shouldCardBeReduced())
            {
                ActionsF.carteScannTrans.fGameObject.transform.DOLocalMove(new Vector3(412 * facteurReduction, -124 * facteurReduction, 0), duree).SetEase(Ease.OutExpo);
            }
            else
            {
                ActionsF.carteScannTrans.fGameObject.transform.DOLocalMove(new Vector3(500 * facteurReduction, -124 * facteurReduction, 0), duree).SetEase(Ease.OutExpo);
            }
        }
        ActionsCarteScann junk = actionLink as ActionsCarteScann;
        // The side bar keeps its width and shrinks vertically to sbBarre_Heightreduced (0.65)
        // while the window is reduced.
        if (tailleReduite)
        {
            junk.graph.sbbarre.transform.DOScaleY(sbBarre_Heightreduced, duree).SetEase(Ease.OutExpo);
        }
        else
        {
            junk.graph.sbbarre.transform.DOScaleY(1, duree).SetEase(Ease.OutExpo);
        }
    }
    // The terrestrial window scales its own side bar with a literal 0.65 instead of the static
    // field.
    if (actionLink is ActionsXanaTerrestre)
    {
        if (tailleReduite)
        {
            ActionsF.xanaTerrestre.graph.sbbarre.transform.DOScaleY(0.65f, duree).SetEase(Ease.OutExpo);
        }
        else
        {
            ActionsF.xanaTerrestre.graph.sbbarre.transform.DOScaleY(1, duree).SetEase(Ease.OutExpo);
        }
    }
}

// ------- Minimisation/maximisation -------

private void suite()
{
    // Shared close animation used by Fermer; with the map lock set, closing a secondary map
    // reorganises around the main one without the extra flag.
    if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
    {
        ActionsComCarte junk = actionLink as ActionsComCarte;
        if (junk.numero != ActionsComCarte.mainFenetre)
        {
            ActionsComCarte.OrganiserFenetres(ActionsComCarte.mainFenetre, false);
        }
    }

    // The scan card plays no close sound here.
    if (actionLink is ActionsCarteScann)
    {
        //rien car done a la fin du fondue noir de Game
    }
    else
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(sonfermer);
    }
    // OnCloseStarted runs here; suppression calls it again only when asked for a direct removal.
    actionLink.OnCloseStarted();
    stopDragging();
    HighlightBorder(false);
    // An open frame collapses to zero height over 0.5 s and calls surbrillance_Fermeture when the
    // content scale reaches 0; a minimised frame has nothing to collapse.
    if (!minimized)
    {
        // Only the height goes to zero; the width stays at openLargeur times facteurReduction.
        GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, 0), 0.5f).SetEase(Ease.InOutExpo);
        ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, facteurOmbreY * facteurReduction), 0.5f).SetEase(Ease.InOutExpo);
        // The OnComplete callback carries the close on to the flicker and removal.
        content.gameObject.transform.GetComponent<RectTransform>().transform.DOScaleY(0, 0.5f).SetEase(Ease.InOutExpo).OnComplete(surbrillance_Fermeture);
        surbrillanceInterne.SetActive(true);
        surbrillanceInterne.transform.SetAsLastSibling();
        surbrillanceInterne.SetActive(true);
        surbrillanceInterne.GetComponent<Image>().DOFade(0.5f, 1);
    }
    else surbrillance_Fermeture();
}
/// <summary>
/// Closing flicker: reuses SomeCoroutineX, which removes the window because etat is no longer
/// opening.
/// </summary>
private void surbrillance_Fermeture() {
surbrillance.transform.SetAsLastSibling();
		surbrillance.SetActive (true);
		// Coroutines cannot start on an inactive object, so an inactive window skips the flicker
		// and is removed at once unless it is opening.
		if (gameObject.activeInHierarchy) {
			StartCoroutine ("SomeCoroutineX");
		} else {
			surbrillance.SetActive (false);
			if (actionLink.etat != (uint)FCState.opening) {
				suppression ();
			}
		}
	}



/// <summary>
/// Starts the close only from open or opening states, so repeated calls while closing or closed do
/// nothing.
/// </summary>
public void Fermer()
{
    // Setting closing before suite makes SomeCoroutineX choose suppression at the end.
    if (actionLink.etat != (uint)FCState.closed && actionLink.etat != (uint)FCState.closing)
    {//si mode normal et que ouverte
        actionLink.etat = (uint)FCState.closing;
        // In the minimised case suite runs before the "coeur virtuel" flag is set; in the open
        // case it runs after.
        if (minimized) suite();
        if (nf == "coeur virtuel") deactivateFollowMAJ = true;
        if (!minimized) suite();
        // Closes the whole application when VarG.dbg was set and the build is not a debug build.
        if (ext || sys)
        {
            if (!mirage) GameScene.CloseApp();
        }
    }
}

#region partie cassée
/// <summary>
/// Returns false for any window number, so ouvrir never shows the unavailable message.
/// </summary>
public bool fenetresInterdites(int numF)
{
    bool junk = false;
    return junk;
}

public void bougercartesAudio()
{
}
#endregion

/// <summary>
/// Returns the window to full size: facteurReduction becomes 1 before the sizes are computed, so
/// every target is the plain open size.
/// </summary>
private void SuiteAgrandirTaille(bool asCarthageWindow = false)
{
    // Must be reset before the tweens below, which multiply by it.
    facteurReduction = 1;
    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreAgrandir);
    // The ChangerTailleOriginelle path tweens the content sizeDelta to the new size; the normal
    // path tweens the content scale back to 1.
    if (asCarthageWindow)
    {
        content.gameObject.transform.GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction), 0.5f).SetEase(Ease.OutExpo);
    }
    else
    {
        content.gameObject.transform.GetComponent<RectTransform>().transform.DOScale(1, 0.5f).SetEase(Ease.OutExpo);
    }
    // A minimised window regains full width but keeps zero frame height and only the shadow's base
    // width.
    if (!minimized)
    {
        ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction), 0.5f).SetEase(Ease.OutExpo);
        GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction), 0.5f).SetEase(Ease.OutExpo);
    }
    else
    {
        ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, 0), 0.5f).SetEase(Ease.OutExpo);
        GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, 0), 0.5f).SetEase(Ease.OutExpo);
    }
    // Cleared before fixCS_tailleAndReduc so the side bar grows back to full height.
    tailleReduite = false;
    if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv) dragP.agrandissementClampFix();
    fixCS_tailleAndReduc();
    if (actionLink is ActionsTransition)
    {
        ActionsF.carteScannTrans.agrandirTaille(false);
    }
}

/// <summary>
/// The first two checks block only manual calls; when manual is false they let the resize through
/// even while minimised, closed or already full size.
/// </summary>
public void AgrandirTaille(bool manual = true)
{
    // Full size is allowed only from an open, non-minimised, reduced window.
    if (minimized || !tailleReduite || actionLink.etat != (uint)FCState.open)
    {
        if (manual)
        {
            MSG.aff("redimensionneIndispo", MSGcolor.grey);
            return;
        }
    }
    // A transition card cannot be resized by hand.
    if (actionLink is ActionsCarteScann && isCST){
        if (manual)
        {
            MSG.aff("redimensionneIndispo", MSGcolor.grey);
            return;
        }
    }
    // A virtual heart window that is animating its sizes, or any clock window, refuses regardless
    // of manual.
    if (actionLink is ActionsVirtualHeart)
    {
        ActionsVirtualHeart junk = (ActionsVirtualHeart)actionLink;
        if (junk.isAnimatingSizes){
            MSG.aff("redimensionneIndispo", MSGcolor.grey);
            return;
        }
    }   
    else if (actionLink is ActionsHorloge)
    {
        MSG.aff("redimensionneIndispo", MSGcolor.grey);
        return;
    }
    
    // Reached when no check above returned.
    SuiteAgrandirTaille();                        
}

/// <summary>
/// Mirrors AgrandirTaille: the state and transition-card checks stop only manual calls, while the
/// virtual heart and clock windows always refuse.
/// </summary>
public void ReduireTaille(bool manual = true)
{
    // Reduction needs an open, non-minimised window at full size.
    if (minimized || tailleReduite || actionLink.etat != (uint)FCState.open)
    {
        if (manual)
        {
            Debug.Log("indispoRedim");
            MSG.aff("redimensionneIndispo", MSGcolor.grey);
            return;
        }
    }
    if (actionLink is ActionsCarteScann && isCST)
    {
        if (manual)
        {
            MSG.aff("redimensionneIndispo", MSGcolor.grey);
            return;
        }
    }
    // The virtual heart window refuses reduction in all cases, unlike AgrandirTaille where it
    // refuses only while animating.
    if (actionLink is ActionsVirtualHeart)
    {
        MSG.aff("redimensionneIndispo", MSGcolor.grey);
        return;
    }
    if (actionLink is ActionsHorloge)
    {
        MSG.aff("redimensionneIndispo", MSGcolor.grey);
        return;
    }
    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreReduire);
    // For example a 400 x 300 window becomes a 300 x 225 frame with a 307.5 x 255 shadow; the
    // virtual map uses 0.55, giving 220 x 165.
    facteurReduction = 0.75f;
    // Applied after the 0.75 default so the virtual map overrides it.
    if (actionLink is ActionsCarteVirtuelle) facteurReduction = 0.55f;
    // Content shrinks by scale while the frame and shadow shrink through sizeDelta.
    content.gameObject.transform.GetComponent<RectTransform>().transform.DOScale(facteurReduction, 0.5f).SetEase(Ease.OutExpo);
    if (!minimized)
    {
        ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction), 0.5f).SetEase(Ease.OutExpo);
        GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction), 0.5f).SetEase(Ease.OutExpo);
    }
    else
    {
        ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, 0), 0.5f).SetEase(Ease.OutExpo);
        GetComponent<RectTransform>().DOSizeDelta(new Vector2(openLargeur * facteurReduction, 0), 0.5f).SetEase(Ease.OutExpo);
    }
    // Set before fixCS_tailleAndReduc so the side bar shrinks.
    tailleReduite = true;
    if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv) dragP.reductionClampFix();
    fixCS_tailleAndReduc(false);
    if (actionLink is ActionsTransition)
    {
        ActionsF.carteScannTrans.reduireTaille(false);
    }
}

/// <summary>
/// Performs the minimisation once Minimiser's checks pass; it acts only on an open, non-minimised
/// window, so repeat calls do nothing.
/// </summary>
public void SuiteMinimisation()
{
    // The scan card is silent here when it is the transition card.
    if (actionLink.etat == (uint)FCState.open && !minimized)
    {
        if (actionLink is ActionsCarteScann)
        {
            ActionsCarteScann junk = actionLink as ActionsCarteScann;
            if (!junk.isTransitionCard)
            {
                BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonFenetreMinimiser);
            }

        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonFenetreMinimiser);
        }
        // Muted while minimised; Maximiser unmutes.
        foreach (AudioSource audio in content.audioSources) audio.mute = true;
        minimized = true;
        if (actionLink is ActionsXanaTerrestre) dragP.minimizeRotateClampFix();
        // Resets scale before collapsing so a zoomed window comes back at normal size.
        GetComponent<RectTransform>().transform.localScale = new Vector3(1, 1, 1);//pour passer un eventuel mode zoom, remettre a une bonne taille
        // Width follows facteurReduction and height becomes zero, leaving only the title bar.
        GetComponent<RectTransform>().sizeDelta = new Vector3(openLargeur * facteurReduction, 0, 1);
        // A non-transition window moves its centre up by half its scaled height; at 300 high and
        // factor 1 that is +150, and Maximiser subtracts the same amount.
        if (isCST)
            fixCS_tailleAndReduc(true);
        else
            GetComponent<RectTransform>().localPosition = new Vector3(GetComponent<RectTransform>().localPosition.x, GetComponent<RectTransform>().localPosition.y + openHauteur * facteurReduction / 2, 1);

        ombreB.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1, 1, 1);//pour passer un eventuel mode zoom, remettre a une bonne taille
        // The collapsed shadow keeps only the extra height: 40 at factor 1, 30 at 0.75.
        ombreB.transform.GetComponent<RectTransform>().sizeDelta = new Vector3((openLargeur + facteurOmbreX) * facteurReduction, facteurOmbreY * facteurReduction, 1);
        ombreB.transform.GetComponent<RectTransform>().localPosition = new Vector3(facteurPosOmbreX, facteurPosOmbreY, 1);
        Debug.Log("suite minimisation de la fenetre" + nf);
        if (!isCST)
            fixCS_tailleAndReduc(true);
        // Content is hidden, not deactivated, so SuiteMaximisation can show it again.
        content.RendreInvisible();
        if (actionLink is ActionsTransition)
        {
            ActionsF.carteScannTrans.hideComplete();
        }
        if (actionLink is ActionsComCarte)
        {
            ActionsComCarte junk = actionLink as ActionsComCarte;
            junk.graph.annexe.gameObject.SetActive(false);
            if (ActionsComCarte.lockGlobal)
            {
                foreach (ActionsComCarte x in ActionsComCarte.ordreCartesLOCK)
                {
                    x.graph.enabled = false;
                }
            }
        }
        // The lock message appears only for a locked map window, and only while rangementActif is
        // set.
        if (rangementActif && actionType != ActionsF.carteScannTrans.GetType() && actionType != ActionsF.xanaTerrestre.GetType() && actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
        {
            MSG.aff("agrandImpo", MSGcolor.grey);
        }

    }

}

/// <summary>
/// Entry point for minimising; acts only when actionLink.IsOpen(), and refuses listed window types
/// with a grey message.
/// </summary>
public void Minimiser(bool manual = true)
{
    Debug.Log("tentative de minimisation de la fenetre" + nf);
    // The scan card refuses only manual requests; the locked map, code, firewall and virtual heart
    // windows refuse every request.
    if (actionLink.IsOpen()){
        if (actionLink is ActionsCarteScann && manual)
        {          
            MSG.aff("reducImpo", MSGcolor.grey);
        }
        else if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
        {
            MSG.aff("reducImpo", MSGcolor.grey);                    
        }            
        else if (actionLink is ActionsXanaCode)
        {
            MSG.aff("reducImpo", MSGcolor.grey);
        }
        else if (actionLink is ActionsFirewall)
        {
            MSG.aff("reducImpo", MSGcolor.grey);
        }
        else if (actionLink is ActionsVirtualHeart)
        {
            MSG.aff("redimensionneIndispo", MSGcolor.grey);   
        }
        else
        {
            SuiteMinimisation();
        }            
    }
}

/// <summary>
/// Restores a minimised window to its open size and position; the scan card refuses manual
/// requests.
/// </summary>
public void Maximiser(bool manual = true)
{
    // Audio is unmuted before the state check, so a refused request still leaves it unmuted.
    foreach (AudioSource audio in content.audioSources) audio.mute = false;
    Debug.Log("tentative d'agrandissement de la fenetre" + nf);
    // Acts only on an open, minimised window.
    if (actionLink.etat == (uint)FCState.open && minimized)
    {
        if (actionLink is ActionsCarteScann && manual)
        {
            MSG.aff("agrandImpo", MSGcolor.grey);
        }
        else
        {
            if (actionLink is ActionsCarteScann)
            {
                ActionsCarteScann junk = actionLink as ActionsCarteScann;
                if (!junk.isTransitionCard)
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMaximiser);
                }

            }
            else
            {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMaximiser);
            }
            // Cleared before the sizes are set so later calls see the window as open.
            minimized = false;
            if (actionLink is ActionsXanaTerrestre) dragP.maximizeRotateClampFix(tailleReduite);
            GetComponent<RectTransform>().transform.localScale = new Vector3(1, 1, 1);//pour passer un eventuel mode zoom, remettre a une bonne taille

            // Uses the current facteurReduction, so a window reduced before minimising comes back
            // reduced.
            GetComponent<RectTransform>().sizeDelta = new Vector3(openLargeur * facteurReduction, openHauteur * facteurReduction, 1);
            // Undoes the upward shift from SuiteMinimisation; with the same openHauteur and factor
            // the window returns to its earlier Y.
            GetComponent<RectTransform>().localPosition = new Vector3(GetComponent<RectTransform>().localPosition.x, GetComponent<RectTransform>().localPosition.y - openHauteur * facteurReduction / 2, 1);

            ombreB.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1, 1, 1);//pour passer un eventuel mode zoom, remettre a une bonne taille
            ombreB.transform.GetComponent<RectTransform>().sizeDelta = new Vector3((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction, 1);
            ombreB.transform.GetComponent<RectTransform>().localPosition = new Vector3(facteurPosOmbreX, facteurPosOmbreY, 1);

            // Snaps the side bar and transition card to match tailleReduite.
            fixCS_tailleAndReduc(true);

            // Locked map windows are reorganised around the main map, others go through deranger;
            // both branches end in SuiteMaximisation.
            if (rangementActif && actionType != ActionsF.carteScannTrans.GetType() || (actionType != ActionsF.firewall.GetType() || actionType != ActionsF.xanaTerrestre.GetType()))
            {
                if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
                {
                    ActionsComCarte.OrganiserFenetres(ActionsComCarte.mainFenetre);
                }
                else
                {
                    deranger();
                    
                }
                SuiteMaximisation();
            }
            else
            {
                SuiteMaximisation();
            }
        }
    }
}

private void reductionBarre()
{
}

private void augmentationBarre()
{
}

/// <summary>
/// Moves the window one sibling slot up, drawing it above its next neighbour.
/// </summary>
public void bbd_btn01()
{//monter 
    // The index is read each click so the move is always relative to the current position.
    int index = transform.GetSiblingIndex();
    transform.SetSiblingIndex(index + 1);
}

////////////////////////
////  bouton
///////////////////////

public void bhd_btn02()
{//X
    // Close button: listed window types refuse, four types close through their own ReCallClose,
    // and the inhibitor window refuses once its etape is 1 or more; everything else goes through
    // Fermer.
    if ( actionLink is ActionsRvlp ||
         actionLink is ActionsMaterCodeGenerator ||
         actionLink is ActionsCarteScann ||
         actionLink is ActionsReboot ||
         actionLink is ActionsScannerIndiv  ||
         actionLink is ActionsXanaTerrestre ||
         actionLink is ActionsScannerIndiv )
    {
        MSG.aff("fermetureIndispo", MSGcolor.grey);
    }
    else if (actionLink is ActionsJournalVideoJeremie)
    {
        ActionsF.journalVideoJeremie.ReCallClose();
    }else if (actionLink is ActionsAssemblerStructure)
    {
        ActionsF.assemblerStructure.ReCallClose();
    }
    else if (actionLink is ActionsVirtualBuilder)
    {
        ActionsF.virtualBuilder.ReCallClose();
    }
    else if (actionLink is ActionsAssemblerVehicle)
    {
        ActionsF.assemblerVehicle.ReCallClose();
    }
    else if (actionLink is ActionsInhibiteurs && ActionsF.inhibiteurs.etape >= 1)
    {
        // Before its first step the inhibitor window still closes normally.
        MSG.aff("fermetureIndispo", MSGcolor.grey);
    }
    else
    {
        // Fermer itself ignores windows that are already closing or closed.
        Fermer();
    }
}

/// <summary>
/// Moves the window one sibling slot down.
/// </summary>
public void bbd_btn02()
{//descendre
    int index = transform.GetSiblingIndex();
    // Mathf.Max keeps the index at 0 or above, so the bottom window stays at 0.
    transform.SetSiblingIndex(Mathf.Max(index - 1, 0));
    print("click");
}

/// <summary>
/// Title bar toggle between minimised and open; it has no effect on the firewall window.
/// </summary>
public void bhg_btn01()
{//- ou +
    // The empty branch swallows the click for the firewall.
    if (actionLink is ActionsFirewall)
    {

    }
    else if (minimized) Maximiser();
    else Minimiser();
}

/// <summary>
/// Toggle between full and reduced size; it has no effect on the firewall window.
/// </summary>
public void bhg_btn02()
{//- ou + des dimensions de l'appli
    if (actionLink is ActionsFirewall)
    {

    }
    else if (tailleReduite) AgrandirTaille();
    else ReduireTaille();
}

////////////////////////
//// fin bouton
///////////////////////

private void end()
{
    // Rewrites the title and shows the content, marking the window as not minimised without
    // changing its size or position.
    UpdateName();
    minimized = false;
    SuiteMaximisation();
}

/// <summary>
/// Empties both shared lists; windows initialised afterwards get indices from 0 again.
/// </summary>
public static void RazALL()
{
    liste.Clear();
    listeFminimized.Clear();
}

/// <summary>
/// Looks up a window by its index a; an index outside the list makes the List indexer throw.
/// </summary>
public static GameObject getByID(int zz)
{
    return liste[zz];
}

// ////////////////////////////////////////////////////////
// -------Trier dans le bureau (objet interface)-----------
// * .SetAsFirstSibling(); => index de position = 0
// * .SetAsLastSibling();  => index de position = dernier element du tableau de position
///////////////////////////////////////////////////////////

public void setSiblingTo(int a)
{
    // Places the window at the given sibling index within its parent.
    transform.SetSiblingIndex(a);
}

/// <summary>
/// NoRaz false empties and hides the title object; the branches below still rewrite its text, so
/// only its visibility differs.
/// </summary>
public void UpdateName(bool NoRaz = true)
{
    // Called with false in Init for the scan, firewall, terrestrial, phone, energy and individual
    // scanner windows.
    if (!NoRaz)
    {
        txtf.GetComponent<Text>().text = string.Empty;
        txtf.SetActive(false);
    }
    else txtf.SetActive(true);
    // The virtual map title includes the translated sector name once all actions are loaded and a
    // sector is shown.
    if (actionLink is ActionsCarteVirtuelle && ActionsF.allActionsLoaded)
    {
        if (ActionsF.carteVirtuelle.secteurAff != null)
        {
            txtf.GetComponent<Text>().text = nf + " " + ActionsF.carteVirtuelle.secteurAff.GetNomTraduit();
        }
        else
        {
            txtf.GetComponent<Text>().text = nf;
        }
    }
    else if (actionLink is ActionsResolve)
    {
        ActionsResolve junk = actionLink as ActionsResolve;
        txtf.GetComponent<Text>().text = junk.getWindowName();
    }
    else if (actionLink is ActionsComCarte)
    {
        ActionsComCarte junk = actionLink as ActionsComCarte;
        txtf.GetComponent<Text>().text = nf + " " + junk.nom;
    }
    else
    {
        txtf.GetComponent<Text>().text = string.Empty + nf;
    }
}

/// <summary>
/// Records the window in listeFminimized; Add does not check, so two calls add it twice.
/// </summary>
public void ranger()
{
    if (actionLink is ActionsTransition)
    {
        ActionsF.transition.graph.frontiere.SetActive(false);
    }
    UpdateName(true);
    // The title is refreshed before the window is added to the list.
    listeFminimized.Add(this);
}

public void ReplacerFenetresMinimized()
{
}

/// <summary>
/// Counts minimised windows across every registered window, not just this one.
/// </summary>
public uint CalculMinimized()
{
    uint junk = 0;
    // Each entry in liste must still carry a Fenetre component.
    foreach (GameObject uglyZ in liste)
    {
        if (uglyZ.GetComponent<Fenetre>().minimized) junk++;
    }
    return junk;
}

public void deranger()
{
}

//Highlight the border of a window, this a graphical improvement
public void HighlightBorder(bool onOff)
{
    // Both colors come from VarG.instance.colorParameters.
    if (onOff)
    {
        bordure.color = VarG.instance.colorParameters.windowBorderHighlighted;
    }
    else
    {
        bordure.color = VarG.instance.colorParameters.windowBorder;
    }
}

//---- Coroutines -----
public IEnumerator SomeCoroutineX()
{
    // Shared tail of opening and closing: eight flicker steps (i from 0 to 7) roughly 0.06 s
    // apart, then the next step is chosen from actionLink.etat.
    int i = 0;
    // Paused frames are not counted but still wait, so a pause stretches the flicker without
    // cutting it short.
    while (i <= 7)
    {
        if (!VarG.modePause)
        {
            Color surbrillanceFade = surbrillance.GetComponent<Image>().color;
            // Each step gives the highlight a random alpha from 0.1 to 1.1.
            surbrillanceFade.a = UnityEngine.Random.Range(0.1f, 1.1f);
            surbrillance.GetComponent<Image>().color = surbrillanceFade;
            i++;
        }
        // Waits on every pass, paused or not.
        yield return new WaitForSeconds(0.06f);
    }
    StopCoroutine("SomeCoroutineX");
    surbrillance.SetActive(false);
    // Only the opening state continues the opening; closing or any other state removes the window.
    if (actionLink.etat == (uint)FCState.opening) ouverturesuite();
    else suppression(false);
    yield return null;
}

/// <summary>
/// Last stage of opening: waits for the content tween from ouverturesuite, fades the inner
/// highlight out over 0.4 s, then marks the window open.
/// </summary>
public IEnumerator SomeCoroutine()
{
    // myTween must already hold the content tween; it is replaced by the fade below.
    yield return myTween.WaitForCompletion();
    // Reusing myTween lets the next yield wait for the fade.
    myTween = surbrillanceInterne.GetComponent<Image>().DOFade(0, 0.4f);
    yield return myTween.WaitForCompletion();
    surbrillanceInterne.SetActive(false);
    // Re-enables FollowMAJ for the window named "coeur virtuel" once it is fully open.
    if (nf == "coeur virtuel")
        deactivateFollowMAJ = false;
    // The open state is set only here, so Minimiser, the resize methods and Maximiser refuse until
    // the animation has finished.
    actionLink.etat = (uint)FCState.open;
    actionLink.OnOpenFinished();
    StopCoroutine("SomeCoroutine");
}

/// <summary>
/// Final removal: runs the close callbacks, deactivates the content and the frame, and marks the
/// state closed; an already closed window is only muted again.
/// </summary>
public void suppression(bool supprDirecte = false)
{  
    // Muting happens before the state check, so it runs even for a window already closed.
    foreach (AudioSource audio in content.audioSources) audio.mute = true;

    // The closed check lets this method run at most once per close.
    if (actionLink.etat != (uint)FCState.closed)
    {
        // A direct removal skips suite, so it calls OnCloseStarted here; the animated path already
        // called it.
        if (supprDirecte)
        {
            actionLink.OnCloseStarted();
        }
        // OnCloseFinished runs before the content and frame are deactivated.
        actionLink.OnCloseFinished();
        content.Desactiver();
        gameObject.SetActive(false);
        surbrillance.SetActive(true);
        ReplacerFenetresMinimized();
        if (nf == "coeur virtuel") deactivateFollowMAJ = false;
        minimized = false;
        // Set last; Fermer and a later ouvrir rely on the closed state.
        actionLink.etat = (uint)FCState.closed;
    }
}

}
