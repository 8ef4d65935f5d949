/*
 * Receives animation events: each public method is meant to be named by an event on an animation
 * clip, so Unity calls it on this component when the clip reaches that frame. The method then
 * forwards to the matching window held in the static ActionsF fields, or plays a sound from
 * BanqueSonore.Instance. Several handlers first check GameScene.initEnd, so events fired while the
 * scene is still initialising are dropped instead of reaching windows that may not be set up yet.
 * Most sound handlers also check the state of their window, so an animation still running after a
 * mode change or a close stays silent.
 */
using UnityEngine;

/// <summary>
/// On instancie ce script dans les prefabs pour assurer la jointure entre les shell animations et les fonctions de code
/// </summary>
public class AnimationEvents : MonoBehaviour
{
    /// <summary>
    /// Ouvre les module internes secteurs de la carte virtuelle quand l'anim qui appelle cette méthode se termine
    /// </summary>
    public void locChangeSectorSigle(string a)
    {
        // The sector string is passed unchanged to the locator, and the whole event is ignored
        // until initialisation has ended.
        if (GameScene.initEnd)
        {
            ActionsF.carteVirtuelle.graph.rawLocator.locChangeSectorSigle(a);
        }
    }

    public void tvUpdateTXT()
    {
        // Unlike the guarded handlers, this one forwards even before GameScene.initEnd is set.
        ActionsF.television.updateTXT();
    }

    public void callVirtIllumination()
    {
        if (GameScene.initEnd)
        {
            ActionsF.transition.CallVirtIllumination();
        }
    }

    public void locBlip()
    {
        // The blip is suppressed while the virtual map window is closing, so a locator animation
        // that outlives the close does not keep beeping.
        if (GameScene.initEnd && ActionsF.carteVirtuelle.etat != (uint)FCState.closing)
        {
            ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLocateBip);
        }
    }

    public void journalFranz_CallDisplayFiles()
    {
        // Chains a second animation: when the current clip reaches this event, the journal
        // animator jumps straight to the journalFranzActions_displayFiles state.
        ActionsF.journalFranz.graph.GetComponent<Animator>().Play("journalFranzActions_displayFiles");
    }

    public void superscanEndSwitch()
    {
        ActionsF.superscan.endSwitch();
    }

    public void tvCorrespondanceTXT()
    {
        ActionsF.television.correspondanceTXT();
    }

    public void transitionCompleteCarreau(int index)
    {
        // The index comes from the event's int parameter set on the clip, so each keyframe can
        // complete a different entry of carreauxSept.
        if (GameScene.initEnd)
        {
            ActionsF.transition.graph.virtFond.carreauxSept.CompleteCarreau(index);
        }
    }

    public void matAelitaRazCarreau(int index)
    {
        // Takes the same index as matAelitaCompleteCarreau below; unlike the transition version,
        // neither of these checks GameScene.initEnd.
        ActionsF.matAelita.graph.carreauxSept.RazCarreau(index);
    }

    public void matAelitaCompleteCarreau(int index)
    {
        ActionsF.matAelita.graph.carreauxSept.CompleteCarreau(index);
    }

    public void anmEndGameEnd()
    {
        // Reaches the transition through FiltresSystem.instance rather than ActionsF, requesting
        // the gameToResultGameOver transition type.
        FiltresSystem.instance._fTransition.endXana(TransitionType.gameToResultGameOver);
    }

    public void mVoixEnableToile()
    {
        // Both steps run in the same event call, so the completed Toile and the unmuted first
        // telephone audio source take effect on the same frame.
        ActionsF.telephone.graph.mvoix_toile.GetComponent<Toile>().Complete(true);
        ActionsF.telephone.graph.audioSources[0].mute = false;
    }

    public void superscanFin()
    {
        ActionsF.superscan.scannFin();
    }

    public void superscanRechercheSon()
    {
        ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.superscanRecherche);
    }

    public void locEnded()
    {
        if (GameScene.initEnd)
        {
            ActionsF.carteVirtuelle.graph.rawLocator.locEnded();
        }
    }

    public void mVoixEnableWaves()
    {
        ActionsF.telephone.graph.mvoix_wave02.SetActive(true);
        ActionsF.telephone.graph.mvoix_wave03.SetActive(true);
        // readyTofree is set only after the two wave objects are shown, so the telephone is
        // flagged ready only once the animation reaches this point.
        ActionsF.telephone.readyTofree = true;
    }

    public void mVoixConfirmPortrait()
    {
        // The portrait is set before the confirmation sound and the switch to mvoix_set, so that
        // state starts with the chosen portrait already in place.
        ActionsF.telephone.setVoicePortrait_fromAnim();
        ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceSelected);
        ActionsF.telephone.graph.mvoix_animator.Play("mvoix_set");
    }

    public void endChangeSector()
    {
        if (GameScene.initEnd)
        {
            ActionsF.transition.EndChangeSector();
        }
    }

    public void endStartSector()
    {
        // Unlike endChangeSector above, this handler calls the transition without waiting for
        // GameScene.initEnd.
        ActionsF.transition.EndStartSector();
    }

    public void endDnaSolved()
    {
        ActionsF.transition.ForceUpdateCaseVirt();
    }

    public void journalFranz_ZoomFichiers()
    {
        ActionsF.journalFranz.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_zoomFichiers);
    }

    public void activeFalse()
    {
        // Deactivating the GameObject also disables the Animator on it, so the animation that
        // fired this event stops with it.
        this.gameObject.SetActive(false);
    }

    public void superscanFoundSon()
    {
        // An IDUniv_tour_aff of -1 skips the found sound; any other value plays it.
        if (ActionsF.superscan.IDUniv_tour_aff != -1)
        {
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.superscanFound);
        }
    }

    public void chuteProgsTower()
    {
        TowerInterior3D.chuteProgsTower();
    }

    public void citymap_gyroSoundBase()
    {
        // The gyro bip only sounds while the city map reports itself open through IsOpen(false),
        // so an animation still running after closing stays silent.
        if (ActionsF.carteVille.IsOpen(false))
        {
            ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.citymapGyroBip);
        }
    }

    public void citymap_gyroSoundEnd()
    {
        if (ActionsF.carteVille.IsOpen(false))
        {
            ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.citymapGyroSuperBip);
        }
    }

    public void onAnimEndedWebSat()
    {
        ActionsF.satWeb.ScrollAutoDown();
    }

    public void onAnim_3DcamAnalysis()
    {
        // The analysis start animation is triggered only while the transition window is open.
        if (ActionsF.transition.IsOpen(false))
        {
            ActionsF.transition.graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisStart");
        }
    }

    public void changeSectorByAnim()
    {
        ActionsF.transition.ChangeSectorByAnim();
    }

    public void onAnimEndedAnalysis()
    {
        ActionsF.transition.EndAnalysis();
    }

    public void setAnimatorOFF()
    {
        // Stops the Animator from updating, so no further clips or events run on this object until
        // it is re-enabled.
        this.GetComponent<Animator>().enabled = false;
    }

    public void destroySelf()
    {
        Debug.Log("destroySelf animation event");
        // Unity destroys the object after the current frame's update, so the rest of this call
        // still runs.
        Destroy(this.gameObject);
    }

    public void journalFranz_ZoomCodeSound()
    {
        ActionsF.journalFranz.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_zoomCode);
    }

    public void endAnimDevirt()
    {
        if (GameScene.initEnd)
        {
            ActionsF.transition.EndAnimDevirt();
        }
    }

    public void endAnimVirt()
    {
        if (GameScene.initEnd)
        {
            ActionsF.transition.EndAnimVirt();
        }
    }

    public void VmapDestroyFilterComplete()
    {
        // The null check guards the status read below; with no secteurAff the event does nothing.
        if (ActionsF.carteVirtuelle.secteurAff != null)
        {
            // OnDestroyFilterComplete runs only for a sector in destruction or not created; any
            // other status ignores the event.
            if (ActionsF.carteVirtuelle.secteurAff.status == VirtualBuildStatus.inDestruction || ActionsF.carteVirtuelle.secteurAff.status == VirtualBuildStatus.notCreated)
            {
                ActionsF.carteVirtuelle.OnDestroyFilterComplete();
            }
        }
    }

    public void callHoloMap_FromHoloLighter()
    {
        // The holomap is activated with false only while etatConnexion is true; otherwise the
        // event is dropped.
        if (ActionsF.connexionLyoko.etatConnexion)
            RealWorldStage.instance.holoManager.ActiverHolomap(false);
    }

    public void inhib_callEndObj()
    {
        // The three inhib handlers forward to the graph without checking GameScene.initEnd or any
        // window state.
        ActionsF.inhibiteurs.graph.callEndObj();
    }

    public void inhib_callNextLink()
    {
        ActionsF.inhibiteurs.graph.callNextLink();
    }

    public void inhib_callNextObj()
    {
        ActionsF.inhibiteurs.graph.callNextObj();
    }

    public void dnaPlaySound_materCode_passe()
    {
        // Each DNA sound handler plays only when dnaMode matches its own mode and the DNA view is
        // displayed, so events from a clip whose mode is no longer active make no sound.
        if (ActionsF.transition.dnaMode == DnaModes.bugEarthCode && ActionsF.transition.isDnaCurrentlyDisplayed)
        {
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMaterCodePasse);
        }
    }

    public void dnaPlaySound_materCode_miniPasse()
    {
        if (ActionsF.transition.dnaMode == DnaModes.bugEarthCode && ActionsF.transition.isDnaCurrentlyDisplayed)
        {
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMaterCodeMiniPasse);
        }
    }

    public void dnaPlaySound_mixIntro()
    {
        // Mix intro, suite and end all require DnaModes.melange, while passe and miniPasse above
        // require bugEarthCode.
        if (ActionsF.transition.dnaMode == DnaModes.melange && ActionsF.transition.isDnaCurrentlyDisplayed)
        {
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixIntro);
        }
    }

    public void dnaPlaySound_mixSuite()
    {
        if (ActionsF.transition.dnaMode == DnaModes.melange && ActionsF.transition.isDnaCurrentlyDisplayed)
        {
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixSuite);
        }
    }

    public void dnaPlaySound_mixEnd()
    {
        if (ActionsF.transition.dnaMode == DnaModes.melange && ActionsF.transition.isDnaCurrentlyDisplayed)
        {
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixEnd);
        }
    }

    public void dnaPlaySound_confusionBlip()
    {
        if (ActionsF.transition.dnaMode == DnaModes.confusion && ActionsF.transition.isDnaCurrentlyDisplayed)
        {
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaConfusionBlip);
        }
    }

    public void dnaPlaySound_introSupplement()
    {
        // Checked against DnaModes.fusion, the same mode as the fusion blip below.
        if (ActionsF.transition.dnaMode == DnaModes.fusion && ActionsF.transition.isDnaCurrentlyDisplayed)
        {
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaIntroSupplement);
        }
    }

    public void dnaPlaySound_fusionBlip()
    {
        if (ActionsF.transition.dnaMode == DnaModes.fusion && ActionsF.transition.isDnaCurrentlyDisplayed)
        {
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaFusionBlip);
        }
    }

    public void finAnimModele()
    {
        ActionsF.matAelita.finAnimModele();
    }

    public void callSoundEncrypt(string a)
    {
        // The event's string parameter selects the clip; matching is exact and case-sensitive, and
        // any other string falls through the switch and plays nothing.
        switch (a)
        {
            case "zoom":
                {
                    ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_zoom);
                    return;
                }
            case "moveBox":
                {
                    ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_moveBox);
                    return;
                }
            case "letter":
                {
                    ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_letterMoves);
                    return;
                }
            case "confirm":
                {
                    ActionsF.hopperEncrypt.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.journalFH_decryptAudio_confirm);
                    return;
                }
        }
    }
}
