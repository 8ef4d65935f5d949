/*
 * Drives the in-game phone window. Keypad presses arrive as button indices in telephone_boutonNum,
 * which plays a tone, hands a digit or symbol to VarG.telephoneindic and lets adjusttelephone
 * append it with dash formatting. Pressing call (index 12) runs decroche, which matches the typed
 * text against LyokoGuerrier.liste; if that character can answer, it is stored in appel and
 * appelLG and its portrait and action card are shown, and raccrocher undoes all of this.
 * updateTimers keeps the destination or liberation panel in step with the call, and
 * UpdateTimersFast replays a queued number one key per tick before pressing call. Initialisation
 * must run first because it sets graph, which most other methods use.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ActionsTelephone : ActionsF
{
    /// <summary>
    /// Jammer flag, flipped by switcherbrouilleur; the noise overlay only picks it up in
    /// OnOpenStarted.
    /// </summary>
    public bool brouilleur;

    public FTelephonePrefab graph;

    /// <summary>
    /// Name of the character currently on the line, or empty when there is no call; set by decroche
    /// and cleared by raccrocher.
    /// </summary>
    public string appel = string.Empty;

    public LyokoGuerrier appelLG;

    public VoixAppel imitationVoix;

    /// <summary>
    /// Characters still to be dialled by UpdateTimersFast, consumed from the front one per timer
    /// tick.
    /// </summary>
    public string autoComposeNumber = string.Empty;

    public MainTimer autoCompose = new MainTimer(0.1f);

    /// <summary>
    /// Set while the voice-card init animation runs, so changeVoix refuses a second voice until
    /// setVoicePortrait_fromAnim clears it.
    /// </summary>
    public bool voiceLoad;

    public bool readyTofree;

    public ActionsTelephone(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void OnOpenStarted()
    {
        telephone.graph.audioSources[0].mute = true;
        autoCompose.Stop();
        procedureLink.initialiser();
        // A duration of 0 snaps the number list to its hidden position at once, the same spot
        // desaffListe slides it to over 0.1.
        graph.annexeListeContent.transform.DOLocalMoveX(-179.46f, 0, false);
        graph.annexeListe.SetActive(false);
        // Cards left open by an earlier session are reset to their empty animation pose before
        // being hidden, so they start closed on reopening.
        if (graph.annexeMvoix.gameObject.activeSelf)
        {
            graph.annexeMvoix.anim.Play("annexeCarteEmpty", 0, 1f);
            graph.annexeMvoix.gameObject.SetActive(false);
            graph.mvoix_wave02.SetActive(false);
            graph.mvoix_wave03.SetActive(false);
        }

        if (graph.annexeCaction.gameObject.activeSelf)
        {
            graph.annexeCaction.anim.Play("annexeCarteEmpty", 0, 1f);
            graph.annexeCaction.gameObject.SetActive(false);
        }

        graph.animator.Play("PhoneIdle");
        // Applies the jammer state to the noise overlay; switcherbrouilleur changes only the flag,
        // so a toggle shows up here on the next open.
        if (brouilleur)
        {
            graph.noise.gameObject.SetActive(true);
        }
        else
        {
            graph.noise.gameObject.SetActive(false);
        }

        graph.txtnumero.text = string.Empty;
    }

    private void affListeNomVoix()
    {
        voiceDoc.ExecuteOrClose();
    }

    public void mVoix(bool auto = true, bool onOFF = false)
    {
        // Acts only while the phone window is open; otherwise it shows a message and leaves the
        // card unchanged.
        if (telephone.etat == (uint)FCState.open)
        {
            // With auto set, onOFF is ignored and the card toggles. For example, a closed card
            // gives onOFF = true and opens it.
            if (auto)
            {
                onOFF = !graph.annexeMvoix.gameObject.activeSelf;
            }

            if (onOFF)
            {
                if (!graph.annexeMvoix.gameObject.activeSelf)
                {
                    graph.annexeMvoix.gameObject.SetActive(true);
                    graph.annexeMvoix.anim.Play("annexeCarteOpen");
                    GameScene.gProcedures.modif_voix.initialiser();
                    deleteImitation();
                }
                else
                {
                    // Asking to open a card that is already open only shows the procedure's
                    // "already initialised" message.
                    GameScene.gProcedures.modif_voix.msg_deja_init();
                }
            }
            else
            {
                if (graph.annexeMvoix.gameObject.activeSelf)
                {
                    deleteImitation();
                    graph.annexeMvoix.anim.Play("annexeCarteClose");
                    GameScene.gProcedures.modif_voix.terminer(true);
                }
            }
        }
        else
        {
            MSG.aff("phoneNotOpen", MSGcolor.grey);
        }
    }

    /// <summary>
    /// Appends the pending key from VarG.telephoneindic, then clears it so a later call adds
    /// nothing. A dash follows at lengths 2, 5, 8 and 11, giving the 14-character form
    /// "12-34-56-78-90". One more digit makes length 15, and Remove keeps only the last character,
    /// so "12-34-56-78-901" becomes "1" and a new number starts.
    /// </summary>
    public void adjusttelephone()
    {
        graph.txtnumero.text = graph.txtnumero.text + VarG.telephoneindic;
        VarG.telephoneindic = string.Empty;
        if (
            graph.txtnumero.text.Length == 2 ||
            graph.txtnumero.text.Length == 5 ||
            graph.txtnumero.text.Length == 8 ||
            graph.txtnumero.text.Length == 11
        )
        {
            graph.txtnumero.text = graph.txtnumero.text + "-";
        }

        if (graph.txtnumero.text.Length > 14)
        {
            graph.txtnumero.text = graph.txtnumero.text.Remove(0, graph.txtnumero.text.Length - 1);
        }
    }

    public void changeVoix(VoixAppel voix)
    {
        // The previous imitation is always cleared first, so even a refused or null voice leaves
        // the card empty.
        deleteImitation();
        // A second voice is refused while voiceLoad is set. The flag is cleared by
        // setVoicePortrait_fromAnim at the end of the init animation, or when idle replaces it.
        if ((voix != null) && !voiceLoad)
        {
            imitationVoix = voix;
            voiceLoad = true;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceNext);
            graph.mvoix_animator.Play("mvoix_init");
        }
        else
        {
            graph.mvoix_animator.Play("mvoix_idle");
            voiceLoad = false;
        }
    }

    /// <summary>
    /// Hangs up only when the transferred character is the one currently on the line.
    /// </summary>
    public void OnTransferEvent(string nomLG)
    {
        if (appel == nomLG)
        {
            raccrocher();
        }
    }

    /// <summary>
    /// Hangs up and clears the display, then queues the number for UpdateTimersFast. The string
    /// must hold only decimal digits, since each character is turned into a key index with
    /// int.Parse.
    /// </summary>
    public void autoComposer(string a)
    {
        raccrocher();
        graph.txtnumero.text = string.Empty;
        autoComposeNumber = a;
        autoCompose.Reset();
    }

    public override void OnOpenCall()
    {
        telephone.graph.audioSources[0].mute = true;
    }

    public override void OnCloseFinished()
    {
        raccrocher();
        deleteImitation();
        procedureLink.terminer(true);
    }

    public override void OnOpenFinished()
    {
    }

    private void desaffListe()
    {
        if (graph.annexeListe.activeSelf)
        {
            // The list is deactivated in desaffComplete only after the slide ends, so it stays
            // visible while moving.
            graph.annexeListeContent.transform.DOLocalMoveX(-179.46f, 0.1f, false).OnComplete(desaffComplete);
        }
    }

    public void updateActionCard(bool onOFF)
    {
        if (onOFF)
        {
            // The action card opens only when appel names a known LyokoGuerrier; both location
            // panels are hidden first and updateTimers shows the right one again.
            if (LyokoGuerrier.IsLyokoGuerrier(appel))
            {
                if (!graph.annexeCaction.gameObject.activeSelf)
                {
                    graph.phoneDestinationSystem.gameObject.SetActive(false);
                    graph.phoneLiberationSystem.gameObject.SetActive(false);
                    graph.annexeCaction.gameObject.SetActive(true);
                    graph.annexeCaction.anim.Play("annexeCarteOpen");
                }
            }
        }
        else
        {
            if (graph.annexeCaction.gameObject.activeSelf)
            {
                // Turning the card off only plays its close animation; the object is not
                // deactivated here.
                graph.annexeCaction.anim.Play("annexeCarteClose");
            }
        }
    }

    /// <summary>
    /// Runs only while the window is open. A call target with a blocker shows the liberation panel;
    /// otherwise the destination panel is shown. Initialiser runs only on the tick where that panel
    /// goes from hidden to shown, not every tick. With no call target, both panels are hidden and
    /// the locate label is emptied.
    /// </summary>
    public override void updateTimers()
    {
        if (!IsOpen(false))
        {
            return;
        }

        if (telephone.appelLG != null)
        {
            if (telephone.appelLG.getBloqueur() != null)
            {
                graph.phoneDestinationSystem.gameObject.SetActive(false);
                graph.phoneLiberationSystem.gameObject.SetActive(true);
            }
            else
            {
                if (graph.phoneLiberationSystem.gameObject.activeSelf)
                {
                    graph.phoneLiberationSystem.gameObject.SetActive(false);
                }

                if (!graph.phoneDestinationSystem.gameObject.activeSelf)
                {
                    graph.phoneDestinationSystem.gameObject.SetActive(true);
                    graph.phoneDestinationSystem.Initialiser();
                }
            }

            graph.locateTxt.text = MSG.GetWord("verbelocaliser");
        }
        else
        {
            if (graph.phoneDestinationSystem.gameObject.activeSelf)
            {
                graph.phoneDestinationSystem.gameObject.SetActive(false);
            }

            if (graph.phoneLiberationSystem.gameObject.activeSelf)
            {
                graph.phoneLiberationSystem.gameObject.SetActive(false);
            }

            graph.locateTxt.text = string.Empty;
        }
    }

    public void MAJphone()
    {
        if (appel != string.Empty)
        {
        }
    }

    /// <summary>
    /// Resets the voice card to its empty portrait, name and idle canvas, hides both extra waves
    /// and mutes the first audio source. Any imitation animation still running will then find
    /// imitationVoix null.
    /// </summary>
    public void deleteImitation()
    {
        readyTofree = false;
        imitationVoix = null;
        graph.mvoix_portrait.sprite =
            SpriteSheet.getByName(GameScene.telephoneMvoices_sp, "sps_telephoneMvoices_empty", true);
        graph.mvoix_nameTxt.text = string.Empty;
        graph.mvoix_toile.GetComponent<Animator>().Play("idleToile");
        graph.mvoix_wave02.SetActive(false);
        graph.mvoix_wave03.SetActive(false);
        telephone.graph.audioSources[0].mute = true;
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
        // The phone procedure is bound here and later started in OnOpenStarted and ended in
        // OnCloseFinished.
        procedureLink = GameScene.gProcedures.phone;
        graph.annexeListe.SetActive(true);
        graph.annexeListeTxt.text = string.Empty;
        graph.buttonHover.SetActive(false);
        graph.annexeMvoix.setOrigins(this, graph.gameObject.transform);
        graph.annexeCaction.setOrigins(this, graph.gameObject.transform);
        graph.phoneDestinationSystem.gameObject.SetActive(false);
        graph.phoneLiberationSystem.gameObject.SetActive(false);
    }

    private void desaffComplete()
    {
        graph.annexeListe.SetActive(false);
    }

    /// <summary>
    /// Indices 0 to 9 are digits and go through VarG.telephoneindic. Higher indices are commands:
    /// 10 and 11 add "#" or "*", 12 calls, 13 erases, 14 hangs up, 15 toggles the jammer, 16 to 18
    /// handle the lists and 20 locates the caller. adjusttelephone runs after every key, so a digit
    /// is appended and formatted only at the end.
    /// </summary>
    public void telephone_boutonNum(int a = 0, bool forceSelect = false)
    {
        if (a < 10)
        {
            VarG.telephoneindic = a.ToString();
        }

        switch (a)
        {
            case 0:
            case 4:
            case 8:
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip1);
                break;
            case 1:
            case 5:
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip2);
                break;
            case 2:
            case 6:
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip3);
                break;
            case 3:
            case 9:
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip4);
                break;
            case 10:
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                VarG.telephoneindic = "#";
                adjusttelephone();
                break;
            case 11:
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                VarG.telephoneindic = "*";
                adjusttelephone();
                break;
            case 12:
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                decroche();
                break;
            case 13:
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                // Erase removes two characters when that also removes a trailing dash or takes the
                // text back below one. For example "12-3" (length 4) becomes "12", and the closing
                // adjusttelephone call re-adds the dash to give "12-".
                var lastIndexTelephoneText = graph.txtnumero.text.Length;
                if (
                    lastIndexTelephoneText == 3 || lastIndexTelephoneText == 4 ||
                    lastIndexTelephoneText == 6 || lastIndexTelephoneText == 7 ||
                    lastIndexTelephoneText == 9 || lastIndexTelephoneText == 11 ||
                    lastIndexTelephoneText == 12
                )
                {
                    graph.txtnumero.text = graph.txtnumero.text.Substring(0, graph.txtnumero.text.Length - 2);
                }
                else if (lastIndexTelephoneText > 0)
                {
                    graph.txtnumero.text = graph.txtnumero.text.Substring(0, graph.txtnumero.text.Length - 1);
                }

                break;
            case 14:
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                raccrocher();
                break;
            case 15:
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                switcherbrouilleur();
                break;
            case 16:
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneDisplayList);
                affListeNumeros();
                break;
            case 17:
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
                affListeNomVoix();
                break;
            case 18:
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneHideList);
                desaffListe();
                break;
            // Locate needs a character on the line and an active city map. The first press starts
            // the phone search, and once it is running, the next press clicks the map portrait of
            // the current caller.
            case 20:
                if (appelLG != null)
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
                    if (GameScene.gProcedures.carteville.etat)
                    {
                        if (!GameScene.gProcedures.cartevilleRecherchePhone.etat)
                        {
                            carteVille.recherche_telephones();
                        }
                        else
                        {
                            foreach (PortraitPhoneLoc portraitPhoneLoc in PortraitPhoneLoc.liste)
                            {
                                if (portraitPhoneLoc.lg == appelLG)
                                {
                                    portraitPhoneLoc.OnClick();
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        GameScene.gProcedures.carteville.msg_pas_init();
                    }
                }

                break;
        }

        // forceSelect highlights the pressed button; UpdateTimersFast uses it so auto-dialled keys
        // are shown as pressed.
        if (forceSelect)
        {
            graph.buttonList[a].GetComponent<Button>().Select();
        }

        adjusttelephone();
    }

    private void affListeNumeros()
    {
        graph.annexeListe.SetActive(true);
        graph.annexeListeTxt.text = string.Empty;
        graph.annexeListeContent.transform.DOLocalMoveX(15.9f, 0.2f, false);
        // Only characters with missionDisponible are listed, each as the upper-cased name, its
        // number and a blank line.
        foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
        {
            if (guerrier.missionDisponible)
            {
                graph.annexeListeTxt.text += guerrier.nom.ToUpper() + "\n" + guerrier.telephoneNum + "\n\n";
            }
        }
    }

    public override void OnCloseStarted()
    {
        readyTofree = false;
        if (graph.annexeMvoix.gameObject.activeSelf)
        {
            graph.annexeMvoix.anim.Play("annexeCarteClose");
        }

        if (graph.annexeCaction.gameObject.activeSelf)
        {
            graph.annexeCaction.anim.Play("annexeCarteClose");
        }

        desaffListe();
        GameScene.gProcedures.modif_voix.terminer(true);
    }

    /// <summary>
    /// Clears the previous target, then compares the displayed text, dashes included, with each
    /// character's number. A match answers only if the character is not lost, at the front,
    /// transferring or scanning and is in the factory or the city; otherwise a "no answer" message
    /// is shown. No match leaves the call empty.
    /// </summary>
    public void decroche()
    {
        appel = string.Empty;
        appelLG = null;
        foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
        {
            if (graph.txtnumero.text == guerrier.telephoneNum)
            {
                if (
                    !guerrier.isPerdu() &&
                    !guerrier.isFront() &&
                    !guerrier.isTransf() &&
                    !guerrier.isScann() &&
                    (
                        (guerrier.world == WorldType.factory) ||
                        (guerrier.world == WorldType.city)
                    )
                )
                {
                    appel = guerrier.nom;
                    appelLG = guerrier;
                    graph.slidePortrait.transform.DOLocalMoveY(0, 0.3f, false);
                    graph.slidePortrait.GetComponent<Image>().sprite =
                        SpriteSheet.getByName(GameScene.telephoneFaces_sp, "sps_telephoneFaces_" + guerrier.nom, true);
                    updateActionCard(true);
                    graph.animator.Play("PhoneHoverBipping");
                }
                else
                {
                    MSG.aff("noreponse", MSGcolor.grey);
                    updateActionCard(false);
                }
            }
        }

        if (graph.phoneDestinationSystem.gameObject.activeSelf)
        {
            telephone.graph.phoneDestinationSystem.Update_QuickPhoneBtns();
        }

        // Refreshes the location panels at once so they match the new call without waiting for the
        // next tick.
        updateTimers();
    }

    public void switcherbrouilleur()
    {
        if (!brouilleur)
        {
            MSG.aff("brouillagePhone", MSGcolor.blue);
        }
        else
        {
            MSG.aff("debrouillagePhone", MSGcolor.blue);
        }

        brouilleur = !brouilleur;
    }

    /// <summary>
    /// Sets the voice portrait from animation.
    /// </summary>
    public void setVoicePortrait_fromAnim()
    {
        // The voice was deleted before the init animation finished; the error is logged and the
        // card stays empty.
        if (imitationVoix == null)
        {
            Debug.LogError("erreur anim, la voix à été supprimée avant la fin de l'anim");
        }
        else
        {
            // The sprite name is the voice name plus a suffix: "S3" by default, and "S4" when the
            // voice has more than one costume and costume 1 is in use.
            string payload = "S3";
            if (!imitationVoix.uniqueCostume && LyokoGuerrier.costumeID == 1)
            {
                payload = "S4";
            }

            graph.mvoix_portraitNoSpriteAnm.sprite =
                SpriteSheet.getByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + payload, true);
            graph.mvoix_portraitAdd.sprite =
                SpriteSheet.getByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + payload, true);
            graph.mvoix_nameTxt.text = imitationVoix.nomTraduit;
        }

        // Cleared in both branches, so a failed animation never blocks later voices.
        voiceLoad = false;
    }

    public void raccrocher()
    {
        graph.txtnumero.text = string.Empty;
        appel = string.Empty;
        appelLG = null;
        // Slides the portrait back up to 85, the reverse of the move to 0 in decroche.
        graph.slidePortrait.transform.DOLocalMoveY(85, 0.3f, false);
        graph.animator.Play("PhoneIdle");
        // mVoix(false) forces the voice card closed instead of toggling it.
        mVoix(false);
        updateActionCard(false);
    }

    public override void UpdateTimersFast()
    {
        // On each tick, pops the first queued character and presses that key. Once the queue is
        // empty, it stops the timer and presses call (12), so "1234" takes four ticks of digits
        // and a fifth to dial.
        if (autoCompose.incrementReach())
        {
            if (autoComposeNumber.Length > 0)
            {
                var autoComposeChar = autoComposeNumber.Substring(0, 1);
                autoComposeNumber = autoComposeNumber.Remove(0, 1);
                telephone_boutonNum(int.Parse(autoComposeChar), true);
            }
            else
            {
                autoCompose.Stop();
                telephone_boutonNum(12);
            }
        }
    }
}
