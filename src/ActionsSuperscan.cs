/*
 * Runs the superscan window, which picks a tower by universal ID, plays a search animation with
 * random scrolling digits, and then shows the tower's coordinates, controlling camp, energy shares
 * and HP. A tower is chosen through DisplayTowerCamp or DisplayTower. If the window is closed they
 * open it (ExecuteWithPreAlarm); if it is open they call switcherTour, whose Desaff leads to
 * endSwitch, which restarts the search. When scannFin is called at the end of a search, it either
 * confirms the tower or closes the window. IDUniv_tour_aff (-1 means no tower),
 * recherche_en_cours, animVoid and animEnded are shared flags that gate most methods. Auto mode
 * draws a maintenance cost from jeremie's energy manager and picks the first detectable active
 * tower among xana, franz and jeremie.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ActionsSuperscan : ActionsF
{
    public ActionsSuperscan(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    /// <summary>
    /// The -1 test comes first so that GetAffTower is never reached without a tower; the sound
    /// plays only when the shown tower has blipPriseDeControle set.
    /// </summary>
    public void callSonPriseControle()
    {
        if (this.IDUniv_tour_aff != -1 && this.GetAffTower().blipPriseDeControle)
        {
            this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTour_priseDeControleAdverse);
        }
    }

    public void callAnimPriseControleON()
    {
        Debug.Log("callAnimPriseControleON");
        // While the window is closed, the call does not animate and becomes a request to open the
        // window instead.
        if (this.IsOpen(false))
        {
            // Any one of these cancels the animation: hidden window, no tower, search still
            // running, scan not yet ended by scannFin, or no takeover blip on the tower.
            if (!this.isVisible() || this.IDUniv_tour_aff == -1 || this.recherche_en_cours || !this.animEnded || !this.GetAffTower().blipPriseDeControle)
            {
                return;
            }
            // If the dominant energy camp differs from the camp that activated the tower, the
            // dominant camp's colour is used; otherwise the minor camp's colour is used.
            if (this.GetAffTower().energieProfile.getCampDominant_name() != this.GetAffTower().activation)
            {
                this.graph.Tour3D.setUpcomingColor(this.getCampDominant().towerColorSuperscan);
            }
            else
            {
                this.graph.Tour3D.setUpcomingColor(this.getCampMineur().towerColorSuperscan);
            }
            this.graph.Tour3D.animActivation();
        }
        else
        {
            this.ExecuteWithPreAlarm();
        }
    }

    public void callAnimPriseControleOFF()
    {
        // Same guards as callAnimPriseControleON, but when the window is closed this does nothing
        // instead of opening it; it animates back to the activating camp's colour.
        if (this.isVisible() && this.IDUniv_tour_aff != -1 && !this.recherche_en_cours && this.GetAffTower().blipPriseDeControle && this.animEnded)
        {
            this.graph.Tour3D.setUpcomingColor(Camps.getByName(this.GetAffTower().activation).towerColorSuperscan);
            this.graph.Tour3D.animDesactivation();
        }
    }

    public void DisplayTowerCamp(string camp = "")
    {
        // Three spellings are folded into "jeremie" so that the Tour lookups below use one camp
        // name.
        if (camp == "jérémie" || camp == "jérèmie" || camp == "jeremy")
        {
            camp = "jeremie";
        }
        this.graph.Tour3D.Raz();
        if (Tour.isThereActive(camp))
        {
            // Only the first active tower of the camp is considered; IsTowerDetectable rejects it
            // only for Carthage without virtual access.
            if (this.IsTowerDetectable(Tour.ReturnActiveTowers(camp)[0].GetTerritoire()))
            {
                this.IDUniv_tour_aff = Tour.ReturnActiveTowers(camp)[0].ID_universel;
            }
            else
            {
                if (Tour.ReturnActiveTowers(camp)[0].GetTerritoire().tType == TerritoireType.carthage)
                {
                    ActionsAnomalie.ExecutionMultiple("tourSuperscan_noConnect_Carthage");
                }
                this.IDUniv_tour_aff = -1;
            }
        }
        else
        {
            this.IDUniv_tour_aff = -1;
        }
        // After this method sets -1, DisplayTower(-1) skips its own checks and switches the
        // display to no tower.
        this.DisplayTower(this.IDUniv_tour_aff);
    }

    /// <summary>
    /// With a == -1, IDUniv_tour_aff is left unchanged, so calling DisplayTower() with no argument
    /// redisplays the current tower. An unavailable tower gives -1; any non-surface territory needs
    /// virtualAccess.etat, which is wider than IsTowerDetectable's Carthage-only test.
    /// </summary>
    public void DisplayTower(int a = -1)
    {
        Debug.Log("DisplayTower " + a);
        if (a != -1)
        {
            if (!Tour.getByID(a).GetIndispo())
            {
                if (Tour.getByID(a).GetTerritoire().tType != TerritoireType.surface)
                {
                    if (GameScene.gProcedures.virtualAccess.etat)
                    {
                        this.IDUniv_tour_aff = a;
                    }
                    else
                    {
                        ActionsAnomalie.ExecutionMultiple("tourSuperscan_noConnect_Carthage");
                        this.IDUniv_tour_aff = -1;
                    }
                }
                else
                {
                    this.IDUniv_tour_aff = a;
                }
            }
            else
            {
                this.IDUniv_tour_aff = -1;
            }
        }
        // When the window is closed, the selected ID survives opening: OnOpenFinished starts the
        // search for it because OnOpenCall sets animVoid to true.
        if (this.IsOpen(false))
        {
            this.switcherTour(this.IDUniv_tour_aff, false);
        }
        else
        {
            this.ExecuteWithPreAlarm();
        }
    }

    public void DoAutoSuperscanOnConnect()
    {
        // Has an effect only while auto mode is on, because ChooseTowerAutomatically checks
        // autoSuperscanEnabled.
        this.ChooseTowerAutomatically();
    }

    /// <summary>
    /// Three-way toggle. Enabling moves the maintien amount from jeremie's energy manager into this
    /// window's energieProfile, and disabling returns it through rendreEnergie. Enabling when
    /// already on, or disabling when already off, only reports testDejaCommencer unless sansMessage
    /// is set. Enabling does not choose a tower by itself.
    /// </summary>
    public void DoAutoSuperscan(bool activer = false, bool sansMessage = false)
    {
        if (activer && !this.autoSuperscanEnabled)
        {
            if (this.AskForEnergy())
            {
                Camps.jeremie.energyManager.SendTo(this.energieProfile, DepensesEnergy.autoSuperscan.maintien, false);
                if (!sansMessage)
                {
                    MSG.affMultiple("auto" + MSG.GetWord("autosps") + " on", MSGcolor.blue);
                }
                this.autoSuperscanEnabled = true;
            }
            else if (!sansMessage)
            {
                MSG.aff("pasAssezEnergie", MSGcolor.grey);
            }
        }
        else if (!activer && this.autoSuperscanEnabled)
        {
            this.energieProfile.rendreEnergie(true, true);
            if (!sansMessage)
            {
                MSG.affMultiple("auto" + MSG.GetWord("autosps") + " off", MSGcolor.blue);
            }
            this.autoSuperscanEnabled = false;
        }
        else if (!sansMessage)
        {
            MSG.affMultiple("testDejaCommencer", MSGcolor.blue);
        }
    }

    public override bool AskForEnergy()
    {
        // Tests the same maintien amount that DoAutoSuperscan then sends, so the check and the
        // transfer match.
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.autoSuperscan.maintien);
    }

    public Tour GetAffTower()
    {
        // The lookup still runs after the error is logged, so the -1 check belongs before the
        // call, as callSonPriseControle and MAJ_info do.
        if (this.IDUniv_tour_aff == -1)
        {
            Debug.LogError("no towerID found");
        }
        return Tour.getByID(this.IDUniv_tour_aff);
    }

    private void ChooseTowerAutomatically()
    {
        if (this.autoSuperscanEnabled)
        {
            // Order sets priority: the first camp that has an active tower on a detectable
            // territory wins, and the loop stops there. If no camp qualifies, nothing changes.
            string[] array = new string[]
            {
                "xana",
                "franz",
                "jeremie"
            };
            foreach (string camp in array)
            {
                if (Tour.isThereActive(camp) && this.IsTowerDetectable(Tour.ReturnActiveTowers(camp)[0].GetTerritoire()))
                {
                    // Goes through the static ActionsF.superscan instance, which leads on to
                    // DisplayTower and then switcherTour.
                    ActionsF.superscan.DisplayTowerCamp(camp);
                    this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.superscanRechercheStart);
                    return;
                }
            }
        }
    }

    public override void updateTimers()
    {
        // majInfosTimer is started in terminer_animchiffres and stopped in switcherTour and on
        // close, so refreshes happen only after a tower has been confirmed.
        if (!this.IsOpen(false))
        {
            return;
        }
        if (this.majInfosTimer.incrementReach())
        {
            this.MAJ_info();
        }
    }

    public void MAJ_info()
    {
        // Skipped during a search, in pause, when the window is not fully open, or while the info
        // text object is inactive.
        if (!this.recherche_en_cours && !VarG.modePause && base.etat == (uint)FCState.open && this.graph.infoTourTXT.IsActive())
        {
            if (this.IDUniv_tour_aff != -1)
            {
                Tour tour = this.GetAffTower();
                // The universal ID is shown one-based: ID 0 displays as 1.
                string text = string.Concat(new object[]
                {
                    MSG.GetWord("idUniversel"),
                    " : ",
                    tour.ID_universel + 1,
                    "\n",
                    MSG.getWName("inhibitors"),
                    ": ",
                    this.TranslateOnOff(tour.inhbiteursActifs),
                    "\n"
                });
                // The controlling camp is listed only when the tower is not activated by "lyoko";
                // each camp's energy share below is listed only when it is above zero.
                if (!tour.IsActivatedBy("lyoko"))
                {
                    text = text + "\n" + MSG.GetWord("controle") + ": " + tour.activation;
                }
                if (tour.energieProfile.getTauxByName("xana") > 0)
                {
                    text = text + "\nxana : " + tour.energieProfile.getTauxByName("xana");
                }
                if (tour.energieProfile.getTauxByName("jeremie") > 0)
                {
                    text = string.Concat(new object[]
                    {
                        text,
                        " \n",
                        MSG.getName("jeremie"),
                        ": ",
                        tour.energieProfile.getTauxByName("jeremie")
                    });
                }
                if (tour.energieProfile.getTauxByName("franz") > 0)
                {
                    text = string.Concat(new object[]
                    {
                        text,
                        " \n",
                        MSG.getName("franz"),
                        ": ",
                        tour.energieProfile.getTauxByName("franz")
                    });
                }
                if (tour.energieProfile.getTauxByName("neutre") > 0)
                {
                    text = text + " \nDEBUG NEUTRE: " + tour.energieProfile.getTauxByName("neutre");
                }
                if (this.IsExchangingDNA())
                {
                    text = text + "\n" + MSG.GetWord("dnaBeingExchanged");
                }
                if (this.IsRepairingEarthCode())
                {
                    text = text + "\n" + MSG.GetWord("bugEarthCodeBeingFixed");
                }
                if (this.IsRepairingDNA())
                {
                    text = text + "\n" + MSG.GetWord("dnaBeingRepaired");
                }
                if (this.IsActionInterface(ActionInterface.retrieveData))
                {
                    text = text + "\n" + MSG.GetWord("dataBeingRetrieved");
                }
                if (this.IsDecryptingJournal())
                {
                    text = text + "\n" + MSG.GetWord("decryptage") + ": " + ActionsF.journalDecrypt.graph.decryptageTaux;
                }
                if (tour.IsActivatedBy("xana"))
                {
                    text = text + "\n" + MSG.GetWord("limitedAccess") + " : " + this.TranslateOnOff(true);
                }
                if (tour.GetPassage() != null)
                {
                    // The passage is shown as its translated territory name plus its one-based
                    // sector: sector index 2 shows as 3.
                    text = text + "\n" + MSG.GetWord("passage") + " : " + tour.GetPassage().GetTerritoire().GetNomTraduit() + " " + (tour.GetPassage().ID_de_secteur + 1);
                }
                // An empty text means RAZinfoTour has cleared the panel and parked it 40 units
                // above rest. Here it fades from 0 to 1 and slides down to posInfoTour.y over one
                // second.
                if (this.graph.infoTourTXT.text == string.Empty)
                {
                    this.RAZinfoTour();
                    ShortcutExtensions46.DOFade(this.graph.infoTourTXT, 1f, 1f);
                    ShortcutExtensions.DOLocalMoveY(this.graph.infoTourTXT.transform, this.posInfoTour.y, 1f, false);
                }
                this.graph.infoTourTXT.text = text;
                // HP is stepped here as well as on every UpdateTimersFast tick.
                this.updateTauxHP();
            }
            else
            {
                // Without a tower, both bars and the HP text are emptied; the fade-out and 30-unit
                // slide start only when the info text is already empty.
                this.graph.etatTourCadre.fillAmount = 0f;
                this.graph.etatTour.fillAmount = 0f;
                this.graph.tauxHP.text = string.Empty;
                if (this.graph.infoTourTXT.text == string.Empty)
                {
                    ShortcutExtensions46.DOFade(this.graph.infoTourTXT, 0f, 1f);
                    TweenSettingsExtensions.OnComplete<Tweener>(ShortcutExtensions.DOLocalMoveY(this.graph.infoTourTXT.transform, this.posInfoTour.y - 30f, 1f, false), new TweenCallback(this.RAZinfoTour));
                }
            }
        }
    }

    public string TranslateOnOff(bool a)
    {
        // Returns the localized "oui" word for true and "non" for false.
        return !a ? MSG.GetWord("non") : MSG.GetWord("oui");
    }

    /// <summary>
    /// Hides the text at once with a zero-duration fade, clears it and the HP text, and parks it 40
    /// units above rest for the next drop-in in MAJ_info. It is also used as the OnComplete
    /// callback of the slide-out tweens.
    /// </summary>
    public void RAZinfoTour()
    {
        ShortcutExtensions46.DOFade(this.graph.infoTourTXT, 0f, 0f);
        this.graph.infoTourTXT.text = string.Empty;
        this.graph.tauxHP.text = string.Empty;
        this.graph.infoTourTXT.transform.localPosition = new Vector2(this.posInfoTour.x, this.posInfoTour.y + 40f);
    }

    public void suiteX()
    {
        // Removes the xana sigil, then animates the tower to its activating camp's colour with the
        // deactivation animation and sound.
        this.graph.xanasigle.Effacer(false);
        this.graph.Tour3D.setUpcomingColor(Camps.getByName(this.GetAffTower().activation).towerColorSuperscan);
        this.graph.Tour3D.animDesactivation();
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTourDesactivation);
    }

    public void alertedesactivation(int IDtour_se_desactivant)
    {
        // Reacts only if the deactivating tower is the one shown, the window is not closed, no
        // search is running, and a scan has ended.
        if (base.etat != (uint)FCState.closed && this.IDUniv_tour_aff == IDtour_se_desactivant && !this.recherche_en_cours && this.animEnded)
        {
            this.suiteX();
        }
    }

    public void changerchiffres()
    {
        // Called from UpdateTimersFast each time chiffretour fires, every 0.02 time units; while a
        // search runs it fills the fields with random digits.
        if (this.IsOpen(false) && this.recherche_en_cours)
        {
            // The int overload of Random.Range excludes its upper bound, so the coordinates span 0
            // to 1000 and the territory digits span 0–9, 0–10 and 0–10.
            this.graph.coordonnees.text = string.Format("{0:0000} | {1:0000}", UnityEngine.Random.Range(0, 1001), Mathf.FloorToInt(UnityEngine.Random.Range(0, 1001)));
            this.graph.territoire_monde.text = string.Concat(new object[]
            {
                UnityEngine.Random.Range(0, 10),
                ":",
                string.Format("{0:00}", UnityEngine.Random.Range(0, 11)),
                ":<size=40>",
                string.Format("{0:00}", UnityEngine.Random.Range(0, 11)),
                "</size>"
            });
        }
    }

    public void terminer_animchiffres()
    {
        // Stops the digit scroll first so that changerchiffres cannot overwrite the real values
        // written below.
        this.chiffretour.Stop();
        if (this.IDUniv_tour_aff != -1)
        {
            RaycastHit raycastHit;
            // The ray starts one unit above the tower and travels down at most 30 units; if it
            // hits nothing, raycastHit stays default, so the Z coordinate shows 0000.
            Physics.Raycast(this.GetAffTower().transform.position + Vector3.up, Vector3.down, out raycastHit, 30f);
            Debug.Log("hitpoint " + raycastHit.point);
            this.graph.coordonnees.text = string.Format("{0:0000} | {1:0000}", Mathf.FloorToInt(this.GetAffTower().transform.localPosition.x), Mathf.FloorToInt(raycastHit.point.z));
            // Format is sectorID:sector:world; the sector is one-based and padded, so index 2
            // shows "03".
            this.graph.territoire_monde.text = this.GetAffTower().GetTerritoire().sectorID + ":" + string.Format("{0:00}", this.GetAffTower().ID_de_secteur + 1) + ":<size=40>" + string.Format("{0:00}", this.GetAffTower().Numero_de_Monde) + "</size>";
            if (this.GetAffTower().activation != "lyoko")
            {
                MSG.affMultiple(MSG.GetWord("tourActivePar") + " " + this.GetAffTower().activation + " " + MSG.GetWord("localisee"), MSGcolor.blue);
            }
            else
            {
                MSG.affMultiple(MSG.GetWord("tour") + " " + this.GetAffTower().activation + " " + MSG.GetWord("localisee"), MSGcolor.blue);
            }
            // Starts the info refresh cycle that MAJ_info depends on.
            if (!this.majInfosTimer.IsRunning())
            {
                this.majInfosTimer.Start();
            }
        }
        else
        {
            this.graph.coordonnees.text = string.Format("{0:0000} | {1:0000}", 0, 0);
            MSG.aff("pasTourReperee", MSGcolor.blue);
        }
    }

    public void rechercheChiffresStart()
    {
        // Both steps go together: changerchiffres scrolls only while recherche_en_cours is true
        // and chiffretour is running.
        this.recherche_en_cours = true;
        this.chiffretour.Start();
    }

    /// <summary>
    /// scannFin calls this with the same ID already held, so terminer_animchiffres, which reads
    /// IDUniv_tour_aff before it is reassigned, still sees the right tower.
    /// </summary>
    public void confirmer(int bb)
    {
        this.animVoid = false;
        this.terminer_animchiffres();
        this.recherche_en_cours = false;
        this.graph.Tour3D.contourCligne();
        this.IDUniv_tour_aff = bb;
        this.graph.Tour3D.setUpcomingColor(this.getCampDominant().towerColorSuperscan);
        this.graph.Tour3D.animActivation();
        // Bars restart from zero at alpha 0.45, so updateTauxHP fills them in 0.01 steps up to the
        // tower's HP.
        this.graph.etatTourCadre.fillAmount = 0f;
        this.graph.etatTour.fillAmount = 0f;
        this.graph.tauxHP.text = string.Empty;
        ShortcutExtensions46.DOFade(this.graph.etatTour, 0.45f, 0f);
        ShortcutExtensions46.DOFade(this.graph.etatTourCadre, 0.45f, 0f);
        ShortcutExtensions46.DOFade(this.graph.tauxHP, 1f, 1f);
        // The xana sigil is shown only for a tower activated by xana.
        if (this.GetAffTower().activation == "xana")
        {
            this.graph.xanasigle.Afficher(false);
        }
        else
        {
            this.graph.xanasigle.Effacer(false);
        }
        Debug.Log(string.Concat(new object[]
        {
            "superscan: ID_de_secteur ",
            this.IDUniv_tour_aff + 1,
            "| ID Univ ",
            this.GetAffTower().ID_de_secteur,
            "| Camp Dominant ",
            this.getCampDominant().nom
        }));
    }

    private void Desaff()
    {
        // recherche_en_cours is set before the fade so that the animation-end callback (endSwitch)
        // restarts the search. When closing, it is left false, so endSwitch only sets animVoid.
        this.recherche_en_cours = base.etat != (uint)FCState.closing;
        // When animVoid is true nothing is on screen, so the fades are skipped and endSwitch runs
        // directly.
        if (!this.animVoid)
        {
            ShortcutExtensions46.DOFade(this.graph.etatTour, 0f, 0.5f);
            ShortcutExtensions46.DOFade(this.graph.etatTourCadre, 0f, 0.5f);
            ShortcutExtensions46.DOFade(this.graph.tauxHP, 0f, 0.5f);
            ShortcutExtensions46.DOFade(this.graph.infoTourTXT, 0f, 0.5f);
            TweenSettingsExtensions.OnComplete<Tweener>(ShortcutExtensions.DOLocalMoveY(this.graph.infoTourTXT.transform, this.posInfoTour.y - 30f, 0.5f, false), new TweenCallback(this.RAZinfoTour));
            this.graph.anim.CrossFade("superscanFinish", 0.1f);
        }
        else
        {
            this.endSwitch();
        }
    }

    public void scannFin()
    {
        // Tower IDs are matched against list indices. Example: with ID 3 and 5 towers, i reaches 3
        // and confirmer(3) runs, unless the selected tower is in creation or destruction, which
        // closes the window at i = 0. With ID 5 or higher, neither branch fires.
        for (int i = 0; i < Tour.liste.Count; i++)
        {
            if (i == this.IDUniv_tour_aff && this.IDUniv_tour_aff != -1 && Tour.getByID(this.IDUniv_tour_aff).status != VirtualBuildStatus.inDestruction && Tour.getByID(this.IDUniv_tour_aff).status != VirtualBuildStatus.inCreation)
            {
                this.confirmer(i);
                break;
            }
            // The check `i == Tour.liste.Count` can never be true inside the loop. The real exits
            // are: no tower selected, or the selected tower being destroyed or created. With an
            // empty Tour.liste neither branch runs, and only animEnded is set.
            if (this.IDUniv_tour_aff == -1 || i == Tour.liste.Count || (Tour.getByID(i) != null && (Tour.getByID(this.IDUniv_tour_aff).status == VirtualBuildStatus.inDestruction || Tour.getByID(this.IDUniv_tour_aff).status == VirtualBuildStatus.inCreation)))
            {
                Debug.Log("superscan: aucune tour repérée");
                this.IDUniv_tour_aff = -1;
                this.recherche_en_cours = false;
                this.Fermer();
                break;
            }
        }
        // animEnded is only ever assigned true, here; it unlocks the takeover animations,
        // alertedesactivation and updateTauxHP.
        this.animEnded = true;
    }

    public void remplissageImmediatHP(float speed)
    {
        // fastUpdateHPtext stops updateTauxHP from stepping until the main bar's tween completes
        // and end clears the flag.
        this.fastUpdateHPtext = true;
        // The frame bar finishes 0.2 time units before the main bar; both aim at hp/100.
        ShortcutExtensions46.DOFillAmount(this.graph.etatTourCadre, this.GetAffTower().hp / 100f, speed - 0.2f);
        TweenSettingsExtensions.OnComplete<Tweener>(ShortcutExtensions46.DOFillAmount(this.graph.etatTour, this.GetAffTower().hp / 100f, speed), new TweenCallback(this.end));
    }

    private void end()
    {
        this.fastUpdateHPtext = false;
    }

    public void updateTauxHP()
    {
        // Skipped during a fast fill, before the first scan has ended, or with no tower.
        if (this.fastUpdateHPtext || !this.animEnded || this.IDUniv_tour_aff == -1)
        {
            return;
        }
        // Moves the bar 0.01 per call toward hp/100, with hp on a 0–100 scale: from 0.40 toward hp
        // 43, it takes about three calls.
        if (this.graph.etatTour.fillAmount > this.GetAffTower().hp / 100f)
        {
            this.graph.etatTour.fillAmount -= 0.01f;
        }
        if (this.graph.etatTour.fillAmount < this.GetAffTower().hp / 100f)
        {
            this.graph.etatTour.fillAmount += 0.01f;
        }
        // The frame bar mirrors the main bar, and the text shows the floor of fill × 100, so 0.5
        // reads "50%".
        this.graph.etatTourCadre.GetComponent<Image>().fillAmount = this.graph.etatTour.fillAmount;
        this.graph.tauxHP.text = Mathf.FloorToInt(this.graph.etatTour.fillAmount * 100f) + "%";
    }

    public override void UpdateTimersFast()
    {
        // While open, each fast tick steps the HP bar and advances the digit-scroll timer.
        if (this.IsOpen(false))
        {
            this.updateTauxHP();
            if (this.chiffretour.incrementReach())
            {
                this.changerchiffres();
            }
        }
    }

    public void switcherTour(int a, bool start = false)
    {
        Debug.Log("tentative de switch vers tour " + a);
        // start = true leaves the inhibitor window alone and skips Desaff, so no new search is
        // triggered from here.
        if (ActionsF.inhibiteurs.IsOpen(false) && !start)
        {
            ActionsF.inhibiteurs.closeIfPossible();
        }
        // Stopped so that MAJ_info cannot redraw the old tower's panel during the switch.
        this.majInfosTimer.Stop();
        this.graph.territoire_monde.text = "0:00:<size=40>00<size>";
        this.graph.coordonnees.text = string.Format("{0:0000} | {1:0000}", 0, 0);
        this.graph.xanasigle.Effacer(false);
        ShortcutExtensions46.DOFade(this.graph.etatTour, 0f, 0.5f);
        ShortcutExtensions46.DOFade(this.graph.etatTourCadre, 0f, 0.5f);
        ShortcutExtensions46.DOFade(this.graph.tauxHP, 0f, 0.5f);
        ShortcutExtensions46.DOFade(this.graph.infoTourTXT, 0f, 1f);
        // The info text fades over one second while sliding 30 units down, then RAZinfoTour parks
        // it for the next reveal.
        TweenSettingsExtensions.OnComplete<Tweener>(ShortcutExtensions.DOLocalMoveY(this.graph.infoTourTXT.transform, this.posInfoTour.y - 30f, 1f, false), new TweenCallback(this.RAZinfoTour));
        if (SuperscanTowerField3D.isZoomed())
        {
            SuperscanTowerField3D.SetTowerZoomedMode(true, true);
            SuperscanTowerField3D.instance.animator.Play("towerField_BackToLoop");
        }
        else
        {
            SuperscanTowerField3D.SetTowerZoomedMode(true, false);
        }
        // Set before Desaff so that the search endSwitch restarts is for the new tower.
        this.IDUniv_tour_aff = a;
        if (!start)
        {
            this.Desaff();
        }
    }

    public void localiserTour()
    {
        // Does nothing without a tower; otherwise it opens the virtual map, locates the tower's
        // one-based sector, and brings the map to the front.
        if (this.IDUniv_tour_aff != -1)
        {
            Tour tour = this.GetAffTower();
            ActionsF.carteVirtuelle.Execution(false);
            ActionsF.carteVirtuelle.LocStart(CRDManager.c(tour.GetTerritoire(), tour.ID_de_secteur + 1));
            ActionsF.carteVirtuelle.pushFront(false);
        }
    }

    public void ExecuteWithPreAlarm()
    {
        // Opens nothing if the window is already open or the Lyoko connection is down.
        if (this.IsOpen(false))
        {
            return;
        }
        if (!ActionsF.connexionLyoko.etatConnexion)
        {
            return;
        }
        // For a xana-activated tower, a pre-alarm sound plays and GameScene invokes
        // "InvokeSuperscanExecution" one second later; any other case executes at once.
        if (this.IDUniv_tour_aff != -1 && Tour.getByID(this.IDUniv_tour_aff).IsActivatedBy("xana"))
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.superscanPreAlarm);
            GameScene.Instance.Invoke("InvokeSuperscanExecution", 1f);
        }
        else
        {
            this.Execution(true);
        }
    }

    public void endSwitch()
    {
        // Clears the 3D tower, then restarts the search only if Desaff set recherche_en_cours;
        // otherwise it marks the display empty so a later Desaff skips its fades.
        this.graph.Tour3D.Raz();
        if (this.recherche_en_cours)
        {
            this.animVoid = false;
            this.graph.anim.Play("superscanChercheTour", -1, 0f);
            this.rechercheChiffresStart();
        }
        else
        {
            this.animVoid = true;
        }
    }

    /// <summary>
    /// Must run before the other methods, since graph, energieProfile, Tour3D and posInfoTour are
    /// set here. posInfoTour is the prefab's starting position, and every info-text slide is
    /// measured from it.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSuperscanPrefab>();
        this.energieProfile = new EnergieNeeder(DepensesEnergy.autoSuperscan, 0, string.Empty);
        this.graph.Tour3D = GameObject.Find("TourSuperscan").GetComponent<TourSuperscan>();
        this.posInfoTour = this.graph.infoTourTXT.transform.localPosition;
    }

    public override void OnOpenCall()
    {
        // Opening shows the tower field unzoomed and resets animVoid and the search flag, so
        // OnOpenFinished starts a fresh search for any preset tower.
        SuperscanTowerField3D.Display(true);
        SuperscanTowerField3D.SetTowerZoomedMode(false, false);
        this.animVoid = true;
        this.recherche_en_cours = false;
    }

    public override void OnOpenStarted()
    {
        this.graph.anim.Play("superscanIdleVide");
        this.graph.xanasigle.gameObject.SetActive(false);
        this.graph.territoire_monde.text = "0:00:<size=40>00<size>";
        this.graph.etatTour.fillAmount = 0f;
        this.graph.etatTourCadre.fillAmount = 0f;
        this.graph.tauxHP.text = string.Empty;
        this.graph.coordonnees.GetComponent<Text>().text = string.Format("{0:0000} | {1:0000}", 0, 0);
        this.graph.xanasigle.Effacer(false);
        this.RAZinfoTour();
        // Clears every field to zero or empty before the open animation finishes, then initializes
        // the superscan procedure.
        GameScene.gProcedures.superscan.initialiser();
    }

    public override void OnOpenFinished()
    {
        SuperscanTowerField3D.SetTowerZoomedMode(false, false);
        if (this.IDUniv_tour_aff != -1)
        {
            // With a preset tower the search starts only if nothing is shown yet; without one, the
            // automatic choice opens a tower through DisplayTowerCamp.
            if (this.animVoid)
            {
                this.animVoid = false;
                this.graph.anim.Play("superscanChercheTour", -1, 0f);
                SuperscanTowerField3D.SetTowerZoomedMode(true, false);
                this.rechercheChiffresStart();
            }
            ShortcutExtensions46.DOFade(this.graph.tauxHP, 1f, 1f);
            ShortcutExtensions46.DOFade(this.graph.etatTour, 0.45f, 0f);
            ShortcutExtensions46.DOFade(this.graph.etatTourCadre, 0.45f, 0f);
        }
        else
        {
            this.ChooseTowerAutomatically();
        }
        // Cancelling first keeps repeated openings from stacking several blipRegulier repeats at
        // 3-unit intervals.
        this.graph.CancelInvoke("blipRegulier");
        this.graph.InvokeRepeating("blipRegulier", 0f, 3f);
    }

    public override void OnCloseStarted()
    {
        ActionsF.inhibiteurs.closeIfPossible();
        this.graph.CancelInvoke("blipRegulier");
        this.majInfosTimer.Stop();
        this.graph.xanasigle.Effacer(false);
        this.chiffretour.Stop();
        // Clearing the search flag and stopping both timers before Desaff keeps endSwitch from
        // starting a new search during the close.
        this.recherche_en_cours = false;
        this.Desaff();
    }

    public override void OnCloseFinished()
    {
        this.graph.Tour3D.Raz();
        this.fastUpdateHPtext = false;
        this.majInfosTimer.Stop();
        this.chiffretour.Stop();
        GameScene.gProcedures.superscan.terminer(true);
        // Resets to no tower, so reopening starts empty unless DisplayTower sets an ID first.
        this.IDUniv_tour_aff = -1;
        SuperscanTowerField3D.Display(false);
    }

    public Camps getCampDominant()
    {
        // Depends on GetAffTower, so a valid tower must be selected; the same holds for
        // getCampMineur.
        return Camps.getByName(this.GetAffTower().energieProfile.getCampDominant_name());
    }

    public Camps getCampMineur()
    {
        return Camps.getByName(this.GetAffTower().energieProfile.getCampMineur_name());
    }

    public bool IsTowerDetectable(Territoire t)
    {
        // Only the Carthage territory needs virtual access; every other territory is always
        // detectable.
        return t != VarG.carthage || (t == VarG.carthage && GameScene.gProcedures.virtualAccess.etat);
    }

    public bool IsDecryptingJournal()
    {
        // True only while journal decryption targets the shown tower and its decryption timer is
        // running.
        return ActionsF.journalDecrypt.tourDecryptage != null && ActionsF.journalDecrypt.tourDecryptage.ID_universel == this.IDUniv_tour_aff && ActionsF.journalDecrypt.TDecryptage.IsRunning();
    }

    public bool IsRepairingDNA()
    {
        foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
        {
            // Matches warriors with an available mission who are virtualized and whose guide's
            // enterable tower is the shown one. The bugEarthCode state splits a repair between
            // this method and IsRepairingEarthCode.
            if (lyokoGuerrier.missionDisponible && lyokoGuerrier.IsVirt() && lyokoGuerrier.GetGuide().id_UNIV_tourEntrable == this.IDUniv_tour_aff && lyokoGuerrier.dna_isRepairing && lyokoGuerrier.Dna_getState() != DnaModes.bugEarthCode)
            {
                return true;
            }
        }
        return false;
    }

    public bool IsRepairingEarthCode()
    {
        foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
        {
            if (lyokoGuerrier.missionDisponible && lyokoGuerrier.IsVirt() && lyokoGuerrier.GetGuide().id_UNIV_tourEntrable == this.IDUniv_tour_aff && lyokoGuerrier.dna_isRepairing && lyokoGuerrier.Dna_getState() == DnaModes.bugEarthCode)
            {
                return true;
            }
        }
        return false;
    }

    public bool IsExchangingDNA()
    {
        foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
        {
            // Unlike the repair checks, this needs no dna_isRepairing flag, only the exchange DNA
            // state.
            if (lyokoGuerrier.missionDisponible && lyokoGuerrier.IsVirt() && lyokoGuerrier.GetGuide().id_UNIV_tourEntrable == this.IDUniv_tour_aff && lyokoGuerrier.Dna_getState() == DnaModes.exchange)
            {
                return true;
            }
        }
        return false;
    }

    public bool IsActionInterface(ActionInterface aa)
    {
        foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
        {
            // Generic check of the guide's current interface action; MAJ_info uses it with
            // retrieveData.
            if (lyokoGuerrier.missionDisponible && lyokoGuerrier.IsVirt() && lyokoGuerrier.GetGuide().id_UNIV_tourEntrable == this.IDUniv_tour_aff && lyokoGuerrier.GetGuide().currentActionInterface == aa)
            {
                return true;
            }
        }
        return false;
    }

    public FSuperscanPrefab graph;

    /// <summary>
    /// -1 means no tower; any other value is a universal ID, which scannFin also treats as an index
    /// into Tour.liste.
    /// </summary>
    public int IDUniv_tour_aff = -1;

    /// <summary>
    /// Interval for the random digit scroll during a search, ticked from UpdateTimersFast.
    /// </summary>
    private MainTimer chiffretour = new MainTimer(0.02f);

    /// <summary>
    /// Interval between MAJ_info refreshes, ticked from updateTimers.
    /// </summary>
    public MainTimer majInfosTimer = new MainTimer(0.05f);

    public bool autoSuperscanEnabled;

    public EnergieNeeder energieProfile;

    /// <summary>
    /// Stays false until scannFin first runs, which blocks HP stepping and the takeover animations.
    /// </summary>
    private bool animEnded;

    /// <summary>
    /// True while nothing is displayed; Desaff then skips the fades and OnOpenFinished starts a
    /// search.
    /// </summary>
    public bool animVoid = true;

    /// <summary>
    /// True from the moment a search is requested until confirmer or scannFin ends it.
    /// </summary>
    public bool recherche_en_cours;

    public bool fastUpdateHPtext;

    /// <summary>
    /// Rest position of the info text, captured in Initialisation; the tweens slide 40 above and 30
    /// below it.
    /// </summary>
    private Vector3 posInfoTour;
}
