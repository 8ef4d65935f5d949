/*
 * Drives a window that shows a live 3D camera feed following the guide `g` that `VarG.aelita`
 * provides, either over its territory or inside a tower interior. Each fast tick, UpdateTimersFast
 * calls canOpen, which refreshes `g`, runs the gating checks and either picks the camera culling
 * mask or writes the failure reason into the unstable box. SetVisual then switches the feed on or
 * off with fades, sounds and camera reparenting. UpdateTimerFromLG keeps the `cg` map values and
 * the tower state in sync. Initialisation must run first because every other method dereferences
 * `graph`.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Window state is split between instance fields (actif, annexeClose, lastSectorName) and statics
/// (rotateUp, towerState, isFading), which every instance shares.
/// </summary>
public class ActionsVisuelUHD : ActionsF {
    /// <summary>
    /// Filled in Initialisation from the window prefab; its camera and pivot are then replaced by
    /// the shared scene objects from GameScene.
    /// </summary>
    public FVisuelUHDPrefab graph;
    public int avancement;
    public bool appel_1_fois_par_virt;
    /// <summary>
    /// True while the feed is on; SetVisual uses it so the on and off transitions run once per
    /// change rather than on every tick.
    /// </summary>
    public bool actif;
    /// <summary>
    /// Cached territory name so the camera background colour is reapplied only when the territory
    /// changes; SetVisual(false) clears it so the next switch-on reapplies the colour.
    /// </summary>
    public string lastSectorName;
    private CarteGraph cg;
    public static bool rotateUp = false;
    /// <summary>
    /// Last tower state that setTowerInterior applied; it is compared against the requested state
    /// to skip repeated work.
    /// </summary>
    private static bool towerState = false;
    public LyokoGuide g;
    /// <summary>
    /// Set during an animated colorFadeTransition so overlapping fade requests are ignored until
    /// completerFade clears it.
    /// </summary>
    private static bool isFading = false;
    /// <summary>
    /// True when the annex panel is closed or closing; flipping it alongside each animation keeps
    /// the same clip from replaying on every tick.
    /// </summary>
    private bool annexeClose = true;

    public float originalYScale = 1f;

    public ActionsVisuelUHD(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
    }

    /// <summary>
    /// Closes the annex if it is open, then turns the feed off without andClose, so the mask fades
    /// to 0.85 and the culling mask ends at zero.
    /// </summary>
    public override void OnCloseStarted() {
        if (!annexeClose) {
            annexeClose = true;
            graph.annexe.anim.Play("annexeCarteClose");
        }

        SetVisual(false);

        rotateUp = false;
    }

    /// <summary>
    /// Hides the annex and restores its scale; UpdateTimersFast reactivates it later if the guide
    /// lacks a com card.
    /// </summary>
    public override void OnOpenFinished()
    {
        graph.annexe.gameObject.SetActive(false);
        graph.annexe.transform.localScale = new Vector3(1, 1, 1);
        graph.carteanim.SetLGref(VarG.aelita);
    }

    /// <summary>
    /// Forcing towerState to true before calling setTowerInterior(false) makes the states differ,
    /// so when `g` is set towerState is reset to false without positioning the tower. When `g` is
    /// null it stays true.
    /// </summary>
    public override void OnOpenStarted() {
        towerState = true;
        setTowerInterior(false);
        graph.camPivot.SetActive(true);
        graph.maskComplet.DOFade(0.85f, 0f);
        audioSourceFenetre.loop = false;
        // Normalized time 1 starts the clip on its last frame.
        graph.annexe.anim.Play("annexeCarteEmpty", 0, 1f);
    }

    /// <summary>
    /// When switching to true, positions TowerInterior3D up or down from the vehicle's upTour if a
    /// vehicle is present, else from the guide's upTour. Switching to false only records the state.
    /// </summary>
    public void setTowerInterior(bool onOff) {
        if (g) {
            // && binds tighter than ||, so this runs on a state change, or whenever the camera
            // mask is neither the tower nor the territory mask.
            if (onOff != towerState || graph.camVisuel.cullingMask != graph.towerInteriorUHD && graph.camVisuel.cullingMask != graph.territoireUHD) {
                towerState = onOff;
                if (towerState) {
                    if (g._currentVehicule) {
                        if (g._currentVehicule.upTour) {
                            TowerInterior3D.SetUp(false);
                        } else {
                            TowerInterior3D.SetDown(false);
                        }
                    }else if(g.upTour) {
                        TowerInterior3D.SetUp(false);
                        
                    }else {
                        TowerInterior3D.SetDown(false);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Pushes PV, AP and ModeDefense to the map only while open. It then takes tower state from the
    /// vehicle's inTour if there is a vehicle, else from the guide's. A missing or recyclable guide
    /// is reacquired from VarG.aelita, or set to null if that is not virtualised.
    /// </summary>
    public void UpdateTimerFromLG() {
        if (IsOpen(false) && cg && g) {
            cg.maj(g.PV, g.AP, g.ModeDefense);
        }

        if (g && !g.recyclable) {
            if (g._currentVehicule) {
                if (g._currentVehicule.inTour) {
                    setTowerInterior(true);
                } else {
                    setTowerInterior(false);
                }
            } else {
                if (g.inTour) {
                    setTowerInterior(true);
                } else {
                    setTowerInterior(false);
                }
            }
        } else {
            if (VarG.aelita.IsVirt()) {
                g = VarG.aelita.GetGuide();
            } else {
                g = null;
            }
        }
    }

    /// <summary>
    /// canOpen runs first on every tick and also refreshes `g`. Repeated SetVisual(true) calls stay
    /// cheap because of the actif guard.
    /// </summary>
    public override void UpdateTimersFast() {
        if (canOpen()) {
            if (IsOpen(false) && !g.recyclable) {
                SetVisual(true, false, false);
                // The annex follows the com card only once the window is fully open: it closes
                // when the guide has a card and opens when it has none.
                if (etat == (uint)FCState.open) {
                    if (g.HasComCard()) {
                        if (!annexeClose) {
                            annexeClose = true;
                            graph.annexe.anim.Play("annexeCarteClose");
                        }
                    } else {
                        if (annexeClose) {
                            annexeClose = false;
                            if (!graph.annexe.gameObject.activeSelf) {
                                graph.annexe.gameObject.SetActive(true);
                            }
                            graph.annexe.anim.Play("annexeCarteOpen");
                        }
                    }
                }

                // overwing and overbike lower the camera to 1.4; every other case uses 1.5.
                if (g._currentVehicule) {
                    if (g._currentVehicule.nom == "overwing" || g._currentVehicule.nom == "overbike") {
                        graph.camPivot.transform.localPosition = new Vector3(0, 1.4f, -0.5f);
                    } else {
                        graph.camPivot.transform.localPosition = new Vector3(0, 1.5f, -0.5f);
                    }
                } else {
                    graph.camPivot.transform.localPosition = new Vector3(0, 1.5f, -0.5f);
                }

            }
        } else {
            SetVisual(false, false, false);
            if (!VarG.aelita.IsVirt()) {
                g = null;
                Fermer();
            }
        }
    }

    /// <summary>
    /// Checks run in order and the first one that fails writes its message and returns false. Only
    /// some failure branches also blank the culling mask; the Carthage-outside-tower branches
    /// change only the text. Its side effects (`g`, mask, TowerInterior3D) happen even when called
    /// from tryToOpen.
    /// </summary>
    private bool canOpen() {
        if (!VarG.aelita.IsVirt()) {
            return false;
        }
        g = VarG.aelita.GetGuide();
        if (VarG.aelita.IsUnconscious()) {
            graph.camVisuel.cullingMask = graph.nothing;
            graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_unstableUnconscious");
            return false;
        }

        // A guide on Carthage is allowed only inside a tower.
        if (g.GetTerritoire() == VarG.carthage && !g.inTour) {
            graph.unstableBoxTXT2.text = MSG.GetWord("indispoVersion");
            return false;
        }

        if (VarG.aelita.controleXana || g.nestedIN != null && g.nestedIN.nom == "franz") {
            graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_unstableMovement");
            return false;
        }

        // Outside a tower the guide must be alone on the sector, and inside one it must be alone
        // in the tower. Tower and territory transitions report movement, while every other cause
        // reports the generic description.
        if (g.lgTransition == LgTransitions.waitInSeaForHopper || g.lgTransition == LgTransitions.tour || g.GetTerritoire().GetStatus() != VirtualBuildStatus.created || g.lgTransition == LgTransitions.tourUp || g.lgTransition == LgTransitions.territoire || VarG.aelita.IsInTransporteur() || g.enCreationDestruction || g.T_chute.IsRunning() || (!g.inTour && !VarG.aelita.IsAloneOnSector(false, true) || g.inTour && !VarG.aelita.IsAloneInTower())) {
            graph.camVisuel.cullingMask = graph.nothing;

            if (g.lgTransition == LgTransitions.tour || g.lgTransition == LgTransitions.tourUp || g.lgTransition == LgTransitions.territoire) {
                graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_unstableMovement");
                return false;
            }
            graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_description");
            return false;

        }

        Debug.Log("TEST!g.inTour " + !g.inTour);
        Debug.Log("TEST!VarG.aelita.IsAloneOnSector(false) " + !VarG.aelita.IsAloneOnSector(false, false));
        // The same gating repeated for the vehicle. A vehicle on Carthage inside a tower with no
        // transition or fall still fails, with "visuelAelitaImpo".
        if (g._currentVehicule) {
            if (g._currentVehicule.lgTransition == LgTransitions.tour ||
                g._currentVehicule.lgTransition == LgTransitions.territoire ||
                g._currentVehicule.T_chute.IsRunning() || g._currentVehicule.GetTerritoire() == VarG.carthage) {
                if (g._currentVehicule.GetTerritoire() == VarG.carthage && !g._currentVehicule.inTour) {
                    graph.unstableBoxTXT2.text = MSG.GetWord("indispoVersion"); 
                    return false;
                }
                graph.camVisuel.cullingMask = graph.nothing;

                if (g._currentVehicule.lgTransition == LgTransitions.tour || g._currentVehicule.lgTransition == LgTransitions.territoire) {
                    graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_unstableMovement");
                    return false;
                }

                if (g._currentVehicule.T_chute.IsRunning()) {
                    graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_unstableMovement");
                    return false;
                }

                graph.unstableBoxTXT2.text = MSG.GetWord("visuelAelitaImpo");
                return false;

            }
        }

        // On success the tower interior is pointed at the vehicle's or guide's enterable tower,
        // and the mask is set only when no transition is active. Otherwise the previous mask
        // stays.
        if (towerState) {
            if (g._currentVehicule) {
                TowerInterior3D.SetTo(Tour.getByID(g._currentVehicule.id_UNIV_tourEntrable));
            } else {
                TowerInterior3D.SetTo(Tour.getByID(g.id_UNIV_tourEntrable));
            }


            // Reads as (vehicle present and idle) or (no vehicle and guide idle).
            if (g._currentVehicule && g._currentVehicule.lgTransition == LgTransitions.nothing || g._currentVehicule == null && g.lgTransition == LgTransitions.nothing) {
                graph.camVisuel.cullingMask = graph.towerInteriorUHD;
            }
        } else {
            if (g._currentVehicule && g._currentVehicule.lgTransition == LgTransitions.nothing || g._currentVehicule == null && g.lgTransition == LgTransitions.nothing) {
                graph.camVisuel.cullingMask = graph.territoireUHD;
            }

        }

        return true;
    }

    /// <summary>
    /// Switching on parents the pivot to the guide so the camera follows it. It enables the
    /// territory's UHD elements, fades the mask to 0 over 3 s after a 0.5 s delay, plays the start
    /// sound and then loops the idle clip, and fades the unstable box out before disabling it.
    /// </summary>
    public void SetVisual(bool toON, bool direct = false, bool andClose = false) {
        if (toON) {
            if (!actif) {
                actif = true;
                graph.camPivot.SetActive(true);
                graph.camPivot.transform.SetParent(g.transform);
                graph.camPivot.transform.DORotate(new Vector3(0, 0, 0), 0.01f);
                rotateUp = false;
                if (g.GetTerritoire().elementTerritoiresUHD) {
                    g.GetTerritoire().elementTerritoiresUHD.gameObject.SetActive(true);
                }

                graph.scanLineJitterAnm.Play("visuelUHD_in", -1, 0);
                // Stops any running mask fade so the new one does not fight it.
                graph.maskComplet.DOKill();
                graph.maskComplet.DOFade(0f, 3f).SetDelay(0.5f);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                audioSourceFenetre.loop = true;
                audioSourceFenetre.clip = BanqueSonore.Instance.sonVisuelIdle;
                audioSourceFenetre.Play();
                graph.unstableBox.SetActive(true);
                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(0, 0.2f).onComplete = disableAfterFade;
            }
            if (lastSectorName != g.GetTerritoire().GetNom()) {
                graph.camVisuel.backgroundColor = g.GetTerritoire().BgVisuelColor;
                lastSectorName = g.GetTerritoire().GetNom();
            }
        } else {
            // Switching off fades the mask to 1 and then calls Fermer if andClose is set.
            // Otherwise it fades to 0.85 and then clears the culling mask. The pivot is reparented
            // to the 3D stage, detaching it from the guide.
            if (actif) {
                actif = false;
                graph.scanLineJitterAnm.Play("visuelUHD_out", -1, 0);
                audioSourceFenetre.loop = false;
                audioSourceFenetre.Stop();
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                graph.maskComplet.DOKill();
                if (andClose) {
                    graph.maskComplet.DOFade(1f, 0.1f).onComplete = Fermer;
                } else {
                    graph.maskComplet.DOFade(0.85f, 0.1f).onComplete = cullingToZero;
                }

                graph.camPivot.transform.SetParent(GameScene.stage3D.transform);
            }

            // Fades the unstable box back in from alpha 0 when it is hidden, so the failure text
            // becomes visible.
            if (!graph.unstableBox.activeSelf) {
                graph.unstableBox.GetComponent<CanvasGroup>().alpha = 0;
                graph.unstableBox.SetActive(true);
                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(1, 0.2f);
            }
            lastSectorName = null;
        }
    }

    /// <summary>
    /// Mask 0 renders no layers; this runs as a tween callback after the switch-off fade.
    /// </summary>
    private void cullingToZero() {
        graph.camVisuel.cullingMask = 0;
    }

    /// <summary>
    /// Already open gives an info message. Otherwise canOpen gates opening, and a failure raises
    /// the "visuelAelitaImpo" anomaly.
    /// </summary>
    public void tryToOpen() {
        if (IsOpen(false)) {
            MSG.affDEJAinit(MSG.getWName("visuelAelita"), MSGcolor.blue);
        } else {
            if (canOpen()) {
                Execution(true);
            } else {
                ActionsAnomalie.ExecutionMultiple("visuelAelitaImpo");
            }
        }
    }

    #region FENETRESTUFF
    /// <summary>
    /// Hides the fader only after a removal, and always unlocks further fades.
    /// </summary>
    private void completerFade(bool isRemoving = false) {
        if (isRemoving) {
            graph.transitionFader.gameObject.SetActive(false);
        }
        isFading = false;
    }

    /// <summary>
    /// Acts only when no fade is running and the fader's visibility fits the request: adding needs
    /// it hidden and removing needs it visible. The direct path completes at once. The animated
    /// path keeps isFading true until the 0.4 s tween finishes.
    /// </summary>
    private void colorFadeTransition(bool direct = false, bool isRemoving = false, bool isWhite = false) {
        if (!isFading) {
            if (!isRemoving && !graph.transitionFader.gameObject.activeSelf || isRemoving && graph.transitionFader.gameObject.activeSelf) {
                if (!isRemoving) {
                    if (isWhite) {
                        graph.transitionFader.color = Color.white;
                    } else {
                        graph.transitionFader.color = Color.black;
                    }
                }
                graph.transitionFader.gameObject.SetActive(true);
                if (direct) {
                    if (isRemoving) {
                        graph.transitionFader.CrossFadeAlpha(0f, 0f, true);
                        completerFade(isRemoving);
                    } else {
                        graph.transitionFader.CrossFadeAlpha(1f, 0f, true);
                        completerFade(isRemoving);
                    }
                } else {
                    isFading = true;
                    if (isRemoving) {
                        graph.transitionFader.CrossFadeAlpha(0f, 0f, true);
                        graph.transitionFader.DOFade(0f, 0.4f).onComplete = () => completerFade(isRemoving);
                    } else {
                        graph.transitionFader.CrossFadeAlpha(0f, 0f, true);
                        graph.transitionFader.DOFade(1f, 0.4f).onComplete = () => completerFade(isRemoving);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Tween callback that leaves the unstable box inactive once its fade-out ends.
    /// </summary>
    private void disableAfterFade() {
        graph.unstableBox.SetActive(false);
    }

    /// <summary>
    /// Ignored while the feed is off, so camera control keeps whatever state it had.
    /// </summary>
    public void LockCamControl(bool onOff) {
        if (actif) {
            graph.camControl.enabled = !onOff;
        }
    }


    /// <summary>
    /// Disables UHD elements on every territory, not just the current one, since the guide may have
    /// changed territory while open.
    /// </summary>
    public override void OnCloseFinished() {
        actif = false;
        foreach (Territoire t in Territoire.listeAllTerritoires) {
            if (t.elementTerritoiresUHD) {
                t.elementTerritoiresUHD.gameObject.SetActive(false);
            }
        }

        graph.annexe.gameObject.SetActive(false);
        graph.camPivot.SetActive(false);
    }

    /// <summary>
    /// Binds the shared scene camera, pivot and animator into `graph`, registers this action on it
    /// and creates `cg`, and leaves the pivot, annex and unstable box hidden.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject) {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVisuelUHDPrefab>();
        graph.transitionFader.gameObject.SetActive(false);



        // Captured before anything else changes the container's scale.
        originalYScale = graph.rawImageContainer.transform.localScale.y;
        graph.camPivot = GameScene.camPivotVisuel;
        graph.camVisuel = GameScene.camVisuel;
        graph.af = this;
        cg = graph.addCG();
        graph.scanLineJitterAnm = GameScene.camVisuel.GetComponent<Animator>();
        graph.camPivot.SetActive(false);
        graph.maskComplet.gameObject.SetActive(true);
        graph.maskComplet.DOFade(0.85f, 0f);
        // With actif false only the unstable box part of the off branch runs. The lines after it
        // then hide the box again and zero its alpha, so it starts hidden.
        SetVisual(false, true, false);
        graph.annexe.gameObject.SetActive(false);
        graph.unstableBox.SetActive(false);
        graph.unstableBox.GetComponent<CanvasGroup>().alpha = 0;
        graph.unstableBoxTXT.text = MSG.GetWord("connexionEchec");
        graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_description");
        graph.unstableBoxTXT3.text = string.Empty;
    }
    #endregion
}
