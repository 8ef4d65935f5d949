/*
 * A code-entry window tied to one virtual world through graph.linkedVirtualWorld; every instance
 * is kept in the static liste, which the static helpers walk to bind, open, reset or pick a window
 * per world. Opening first checks energy, and the energy cost is booked once opening finishes; it
 * is handed back when closing starts. While a window is open and not connected, each fast update
 * submits the input when six characters are in the field or Enter is pressed. A wrong code plays
 * the ScipioScroll animation and EndScroll moves it into a two-line history. The right code plays
 * ScipioConfirm; EndConfirm, ScaleUpWindow, ScaleUpWindow_CONTINUE and ScaleDownWindow then resize
 * the window, ending in AfterWindows.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ActionsVirtualHeart : ActionsF {

    /// <summary>
    /// Registration order decides each window's hue in Initialisation and which window SetFromMV
    /// binds first.
    /// </summary>
    public static List<ActionsVirtualHeart> liste = new List<ActionsVirtualHeart>();

    public FVirtualHeartPrefab graph;
    /// <summary>
    /// lastCodeSubmittedUpper holds the previous submission and lastCodeSubmitted the newest;
    /// EndScroll shifts them down one step, and both feed the first two lines of textField.
    /// </summary>
    private string lastCodeSubmittedUpper = string.Empty;
    private string lastCodeSubmitted = string.Empty;
    /// <summary>
    /// Stays true from OnOpenCall until the first EndScroll, so an empty input during the opening
    /// scroll is not shown as underscores.
    /// </summary>
    public bool openScroll = true;

    public EnergieNeeder energieProfile;

    public bool autoConnexion;
    /// <summary>
    /// Set by TryFastConnexion and read once by OnOpenStarted to skip code entry; it is cleared
    /// there and again when closing starts.
    /// </summary>
    public bool fastCO;
    [HideInInspector]
    public GameObject upperTitle;
    public bool isScrolling;
    public bool isConnected;
    public bool isAnimatingSizes;

    public ActionsVirtualHeart(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
    }

    public override void Initialisation(FContentPrefab fenetreGameObject) {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVirtualHeartPrefab>();
        graph.SetActionParent(this);
        energieProfile = new EnergieNeeder(DepensesEnergy.connexionCarthage, 0, string.Empty);

        // The Contains guard makes a repeated Initialisation harmless. The hue comes from the
        // count before adding: the first window gets 0, the third 145, the sixth 330, and from the
        // seventh on the hue is left as it was.
        if (!liste.Contains(this)) {
            switch (liste.Count) {
                case 0:
                    foreach (var item in graph.elementToColor) {
                        item.GetComponent<_2dxFX_ColorChange>()._HueShift = 0;
                    }
                    break;
                case 1:
                    foreach (var item in graph.elementToColor) {
                        item.GetComponent<_2dxFX_ColorChange>()._HueShift = 50;
                    }
                    break;
                case 2:
                    foreach (var item in graph.elementToColor) {
                        item.GetComponent<_2dxFX_ColorChange>()._HueShift = 145;
                    }
                    break;
                case 3:
                    foreach (var item in graph.elementToColor) {
                        item.GetComponent<_2dxFX_ColorChange>()._HueShift = 190;
                    }
                    break;
                case 4:
                    foreach (var item in graph.elementToColor) {
                        item.GetComponent<_2dxFX_ColorChange>()._HueShift = 263;
                    }
                    break;
                case 5:
                    foreach (var item in graph.elementToColor) {
                        item.GetComponent<_2dxFX_ColorChange>()._HueShift = 330;
                    }
                    break;
                default:
                    break;
            }
            liste.Add(this);
        }
    }

    public void AfterWindows() {
        GameScene.gProcedures.virtualAccess.initialiser();
        isAnimatingSizes = false;
        // The superscan shows the first Carthage tower only when auto-superscan is on and that
        // tower is not activated by "lyoko".
        if (superscan.autoSuperscanEnabled && !VarG.carthage.listeTours[0].IsActivatedBy("lyoko")) {
            superscan.DisplayTower(VarG.carthage.listeTours[0].ID_universel);
        }
    }

    private void CloseLinkedWindows() {
        // Only the window linked to VarG.MV_lyoko closes the Carthage windows; for any other world
        // this method does nothing.
        if (graph.linkedVirtualWorld == VarG.MV_lyoko) {
            carthageCoreStatus.Fermer();
            carthageCountdown.Fermer();
            carthageDataFlux.Fermer();
            carthageSensors.Fermer();
            carthageTunnel.Fermer();
            foreach (ActionsComCarte a in ActionsComCarte.liste) {
                if (a.IsOpen(false) && a.guideCibleOrVehicle != null && a.guideCibleOrVehicle.GetTerritoire() == VarG.carthage) {
                    a.Fermer();
                }
            }
        }
    }

    public override void OnCloseStarted() {
        // Hides the title bar text over half a second; OnOpenStarted kills this tween if the
        // window is reopened.
        upperTitle.transform.DOScaleY(0, 0.5f);
        energieProfile.rendreEnergie(true, true);
        MSG.aff("fermeAutoFconnexioncvLink", MSGcolor.blue);
        // These checks compare against VarG.carthage whatever world this window is linked to, so
        // closing any instance closes these Carthage views.
        if (ActionsF.carteVirtuelle.etat == (uint)FCState.open || ActionsF.carteVirtuelle.etat == (uint)FCState.opening) {
            if (ActionsF.carteVirtuelle.secteurAff == VarG.carthage) {
                ActionsF.carteVirtuelle.Fermer();
            }
        }
        foreach (ActionsComCarte a in ActionsComCarte.liste) {
            if (a.etat == (uint)FCState.open || a.etat == (uint)FCState.opening) {
                // Unlike CloseLinkedWindows, this reads guideCible and indexes liste by numero.
                if (a.guideCible != null && a.guideCible.GetTerritoire() == VarG.carthage) {
                    ActionsComCarte.liste[a.numero].Fermer();
                }
            }
        }
        if (ActionsF.superscan.etat == (uint)FCState.open || ActionsF.superscan.etat == (uint)FCState.opening) {
            if (ActionsF.superscan.IDUniv_tour_aff == VarG.carthage.listeTours[0].ID_universel) {
                ActionsF.superscan.Fermer();
            }
        }
        if (ActionsF.transporteur.IsOpen(false)) {
            ActionsF.transporteur.Fermer();
        }
        GameScene.gProcedures.virtualAccess.terminer(true);
        fastCO = false;
        // CloseLinkedWindows runs here and again in OnCloseFinished, so it runs twice per close.
        CloseLinkedWindows();
    }

    public override void OnCloseFinished() {
        graph.inputField.text = string.Empty;
        isConnected = false;
        isAnimatingSizes = false;
        KillWindowTweenCarthage();
        CloseLinkedWindows();
    }

    public void Execution() {
        // Opens only from the closed state. Any other state shows the already-open message, and a
        // lack of energy shows a grey message instead of opening.
        if (etat == (uint)FCState.closed) {
            if (AskForEnergy()) {
                ouvrir(false);
            } else {
                MSG.aff("pasAssezEnergie", MSGcolor.grey);
            }
        } else {
            MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
        }
    }

    public override bool AskForEnergy() {
        // Only checks the upkeep amount; the energy is booked later, in OnOpenFinished, through
        // SendTo on energieProfile.
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.connexionCarthage.maintien);
    }

    public override void OnOpenStarted() {
        upperTitle.transform.DOKill();
        upperTitle.transform.DOScaleY(1, 1);
        // A fast connection jumps ScipioBigOpening to normalized time 1, its final frame, and runs
        // AfterWindows at once, skipping both the code prompt and the resize steps.
        if (fastCO) {
            isConnected = true;
            fastCO = false;
            graph.animator.Play("ScipioBigOpening", -1, 1);
            AfterWindows();
        } else {
            graph.animator.Play("ScipioScroll", -1, 0);
        }
    }

    /// <summary>
    /// Resize chain: 350x470 with the title hidden, then the waitMore coroutine, then
    /// ScaleUpWindow_CONTINUE stops it and widens the window to 610x470. ScaleDownWindow returns to
    /// 350x200, shows the title and runs AfterWindows.
    /// </summary>
    public void ScaleUpWindow() {
        upperTitle.transform.DOScaleY(0, 1);
        ChangerTailleOriginelle(350f, 470f, false, false);
        graph.StartCoroutine("waitMore");
    }

    public void ScaleUpWindow_CONTINUE() {
        graph.StopCoroutine("waitMore");
        ChangerTailleOriginelle(610f, 470f, false, false);
    }

    public void ScaleDownWindow() {
        ChangerTailleOriginelle(350f, 200f, false, false);
        upperTitle.transform.DOScaleY(1, 0.5f);
        AfterWindows();
    }

    public override void OnOpenFinished() {
        GameScene.UpdateFocus();
        Camps.jeremie.energyManager.SendTo(energieProfile, DepensesEnergy.connexionCarthage.maintien, false);
    }

    public override void OnOpenCall() {
        // Returns early once the title exists, so the steps below run only on the first open of
        // each instance.
        if (upperTitle != null) { return; }
        isAnimatingSizes = false;
        upperTitle = graph.GenerateTitle();
        upperTitle.gameObject.transform.SetParent(GetBarreHaute().transform);
        upperTitle.gameObject.transform.localScale = Vector3.one;
        upperTitle.GetComponent<RectTransform>().localPosition = new Vector3(77.4f, 21.2f, 0);
        upperTitle.GetComponent<RectTransform>().offsetMin = new Vector2(0, 0);
        upperTitle.GetComponent<RectTransform>().offsetMax = new Vector2(0, 20);
        // Scaling to zero at once keeps the title hidden until OnOpenStarted grows it to full
        // height.
        upperTitle.transform.DOScaleY(0, 0);
        upperTitle.GetComponentInChildren<Text>().text = graph.linkedVirtualWorld.core.nom.ToUpper();
        // Layout: previous code, newest code, a blank line, then two placeholder lines.
        graph.textField.text = lastCodeSubmittedUpper + "\n" + lastCodeSubmitted + "\n\n______\n______";
        openScroll = true;
    }

    public override void UpdateTimersFast() {
        if (!VarG.modePauseRebootRVLP && !VarG.modePause && IsOpen(false) && !isConnected && !isScrolling) {
            // Auto-submits when inputField_textParameters holds exactly six characters; otherwise
            // only Return or keypad Enter submits.
            if (graph.inputField_textParameters.text.Length == 6) {
                CallEnter();
            } else if (Input.GetKeyDown(KeyCode.Return)  || Input.GetKeyDown(KeyCode.KeypadEnter)) {
                CallEnter();
            }
            graph.underscores.text = string.Empty;
            // Pads the display to six slots; for example, two typed characters give four
            // underscores, and six or more give none.
            for (int i = 6; i > graph.inputField.text.Length; i--) {
                graph.underscores.text += "_";
            }
        }
    }

    public static void UpdateTimersFastAll() {
        foreach (ActionsVirtualHeart a in liste) {
            a.UpdateTimersFast();
        }
    }

    public void GiveFocus() {
        // Focus is refused while the window is scrolling, so typing cannot change the field during
        // the error animation.
        if (!IsOpen(true) || isScrolling) { return; }
        graph.inputField.readOnly = false;
        graph.inputField.ActivateInputField();
        graph.inputField.Select();
        GameScene.focusOn = this;
    }

    public void MoveCaretToEnd() {
        if (!IsOpen(true) || isScrolling) { return; }
        graph.inputField.DeactivateInputField();
        graph.inputField.MoveTextEnd(false);
        graph.inputField.MoveTextStart(false);
        graph.inputField.MoveTextEnd(false);
        graph.inputField.ActivateInputField();
    }

    public void KillFocus() {
        graph.inputField.readOnly = true;
        graph.inputField.DeactivateInputField();
        GameScene.focusOn = null;
    }

    public static void KillFocusAll() {
        foreach (ActionsVirtualHeart a in liste) {
            a.KillFocus();
        }
    }

    public void CenterText() {
        // Strips underscores from the input, clears the padding and centres the remaining text.
        graph.inputField.text = graph.inputField.text.Replace("_", string.Empty);
        graph.underscores.text = string.Empty;
        graph.inputField_textParameters.alignment = TextAnchor.MiddleCenter;
    }

    public void CallEnter() {
        // The comparison ignores case, so "SCIPIO" is accepted; anything else, including an empty
        // field, plays the error scroll.
        if (graph.inputField.text.ToLower() == "scipio") {
            CodeConfirmed();
        } else {
            CallScroll();
        }
    }

    public void CallScroll() {
        isScrolling = true;
        graph.animator.Play("ScipioScroll", -1, 0);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioError);
    }

    public void EndScroll() {
        // Example: with "abc" newest and "xyz" just submitted, the history becomes "abc" above
        // "xyz". An empty submission after the opening scroll shows as "______".
        lastCodeSubmittedUpper = lastCodeSubmitted;
        lastCodeSubmitted = graph.inputField.text;
        if (lastCodeSubmitted == string.Empty && !openScroll) {
            lastCodeSubmitted = "______";
        }
        graph.textField.text = lastCodeSubmittedUpper + "\n" + lastCodeSubmitted + "\n\n______\n______";
        graph.inputField.text = string.Empty;
        graph.underscores.text = "______";
        graph.inputField_textParameters.alignment = TextAnchor.MiddleLeft;
        isScrolling = false;
        openScroll = false;
        GameScene.UpdateFocus();
    }

    public void CodeConfirmed() {
        // Setting isConnected stops the code checks in UpdateTimersFast and stops pushFront from
        // taking focus.
        isAnimatingSizes = true;
        graph.animator.Play("ScipioConfirm", -1, 0);
        isConnected = true;
        GameScene.UpdateFocus();
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioConfirmation);
    }

    public void OnMainSectorDestruction() {
        Fermer();
    }

    public void EndConfirm() {
        graph.animator.Play("ScipioBigOpening", -1, 0);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOuvertureFenetre);
        ScaleUpWindow();
    }

    public override void pushFront(bool callFromWindow = false)
    {
        base.pushFront(false);
        // A connected window comes to the front without taking keyboard focus, because it no
        // longer accepts codes.
        if (isConnected) { return; }
        Debug.Log("pushFront");
        GiveFocus();
    }

    public void TryFastConnexion() {
        // Fast connection is attempted only for the window linked to Lyoko, and only once that
        // world's status is created.
        if (GetByMV(VarG.MV_lyoko).autoConnexion && VarG.MV_lyoko.status == VirtualBuildStatus.created) {
            fastCO = true;
            Execution();
        }
    }

    public static void ExecutionMultiple(MondeVirtuel v) {
        foreach (ActionsVirtualHeart a in liste) {
            if (a.graph.linkedVirtualWorld == v) {
                // A world that is neither created nor being created opens an anomaly window
                // instead, once for each window linked to it.
                if (v.status == VirtualBuildStatus.created || v.status == VirtualBuildStatus.inCreation) {
                    a.Execution();
                } else {
                    ActionsAnomalie.ExecutionMultiple("coreNotFound");
                }
            }
        }
    }

    public static ActionsVirtualHeart GetByMV(MondeVirtuel v) {
        foreach (ActionsVirtualHeart a in liste) {
            if (a.graph.linkedVirtualWorld == v) {
                return a;
            }
        }
        return null;
    }

    /// <summary>
    /// If a window is already linked to v, nothing changes; otherwise the first unlinked window in
    /// registration order takes v. If every window is linked, v stays unbound.
    /// </summary>
    public static void SetFromMV(MondeVirtuel v) {
        foreach (ActionsVirtualHeart a in liste) {
            if (a.graph.linkedVirtualWorld == v) {
                return;
            }
        }
        foreach (ActionsVirtualHeart a in liste) {
            if (a.graph.linkedVirtualWorld == null) {
                a.graph.linkedVirtualWorld = v;
                return;
            }
        }
    }

    /// <summary>
    /// Clears the connection and the code history; virtualAccess.terminer gets false here, while
    /// OnCloseStarted passes true.
    /// </summary>
    public override void RazFrom_Restart() {
        isConnected = false;
        lastCodeSubmitted = string.Empty;
        lastCodeSubmittedUpper = string.Empty;
        GameScene.gProcedures.virtualAccess.terminer(false);
    }

    /// <summary>
    /// Resets each window but keeps them registered, unlike ActionsResolve.RazALL, which empties
    /// its list.
    /// </summary>
    public static void RazALL() {
        foreach (ActionsVirtualHeart a in liste) {
            a.RazFrom_Restart();
        }
    }

}
