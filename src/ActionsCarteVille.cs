/*
 * Drives the city-map window: it switches the 3D city camera between zoom targets, swaps the
 * opening gyro locator view for the 3D view, and runs the phone search bar. Each zoom method fades
 * out the locator if it is still fully shown, checks that the window is open, records the new
 * zoomType, and passes a callback to CityMapObjects.freeCamOFF; that callback later crossfades the
 * camera animator to the matching state. The open and close overrides reset the gyro view, start
 * and stop the map procedure, and close the power-grid window. The phone search fills locateLISTE
 * with the warriors whose missionDisponible is set and reveals their portraits through
 * phoneLoc_nextPortrait.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class ActionsCarteVille : ActionsF
{
    public ActionsCarteVille(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public void afficher_District()
    {
        // The locator is hidden only once, the first time it is fully opaque. The 3D camera is
        // enabled at once while the fade runs, and the gyro objects are turned off only when the
        // fade completes.
        if (this.graph.rawLocator.alpha >= 1f)
        {
            this.graph.rawLocator.DOFade(0f, 1f).OnComplete(delegate
            {
                this.disableGyro();
                return;
            });
            GameScene.cityMap3DCam.SetActive(true);
        }
        if (ActionsF.carteVille.IsOpen(false))
        {
            // A repeated request for the current zoom does nothing, so the sound and camera move
            // are not replayed.
            if (this.zoomType != zoomOnType.district)
            {
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapUnzoom);
                this.zoomType = zoomOnType.district;
                this.KillPhoneResearch(false);
                // The camera crossfade happens in afficher_Districtend, which runs once
                // CityMapObjects has left free-camera mode.
                CityMapObjects.Instance.freeCamOFF(new CityMapObjects.afficher_Zoom(this.afficher_Districtend));
            }
        }
        else
        {
            GameScene.gProcedures.carteville.msg_pas_init();
        }
    }

    public void afficher_Global()
    {
        // The open test here compares etat with closed instead of calling IsOpen. Any state other
        // than closed passes.
        if (ActionsF.carteVille.etat != (uint)FCState.closed)
        {
            PortraitPhoneLoc.deselectAny();
            if (this.graph.rawLocator.alpha >= 1f)
            {
                this.graph.rawLocator.DOFade(0f, 1f).OnComplete(delegate
                {
                    this.disableGyro();
                    return;
                });
                GameScene.cityMap3DCam.SetActive(true);
            }
            if (this.zoomType != zoomOnType.@global)
            {
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapUnzoom2);
                this.zoomType = zoomOnType.@global;
                this.KillPhoneResearch(false);
                CityMapObjects.Instance.freeCamOFF(new CityMapObjects.afficher_Zoom(this.afficher_Globalend));
            }
        }
        else
        {
            GameScene.gProcedures.carteville.msg_pas_init();
        }
    }

    public void afficher_Kadic()
    {
        PortraitPhoneLoc.deselectAny();
        if (this.graph.rawLocator.alpha >= 1f)
        {
            this.graph.rawLocator.DOFade(0f, 1f).OnComplete(delegate
            {
                this.disableGyro();
                return;
            });
            GameScene.cityMap3DCam.SetActive(true);
        }
        // The zoom sound plays even when Kadic is already the current zoom. Only the camera switch
        // is skipped.
        if (this.IsOpen(false))
        {
            this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapZoom);
            if (this.zoomType != zoomOnType.kadic)
            {
                this.zoomType = zoomOnType.kadic;
                // The phone procedure is stopped directly rather than through KillPhoneResearch,
                // so the phone bar is not faded here.
                GameScene.gProcedures.cartevilleRecherchePhone.stopper(true);
                CityMapObjects.Instance.freeCamOFF(new CityMapObjects.afficher_Zoom(this.afficher_Kadicend));
            }
        }
        else
        {
            GameScene.gProcedures.carteville.msg_pas_init();
        }
    }

    public void afficher_Powerplant()
    {
        PortraitPhoneLoc.deselectAny();
        // When the locator is still shown, the power-grid window opens only after the 1-second
        // fade. Otherwise it opens at once. The gyro is disabled immediately rather than in the
        // fade callback.
        if (this.graph.rawLocator.alpha >= 1f)
        {
            this.graph.rawLocator.DOFade(0f, 1f).OnComplete(delegate
            {
                ActionsF.reseauElectrique.Execution(false);
            });
            this.disableGyro();
            GameScene.cityMap3DCam.SetActive(true);
        }
        else
        {
            ActionsF.reseauElectrique.Execution(false);
        }
        if (ActionsF.carteVille.etat != (uint)FCState.closed)
        {
            if (this.zoomType != zoomOnType.powerplant)
            {
                this.zoomType = zoomOnType.powerplant;
                this.KillPhoneResearch(false);
                CityMapObjects.Instance.freeCamOFF(new CityMapObjects.afficher_Zoom(this.afficher_PowerPlantend));
            }
            else
            {
                // Selecting the power plant while already zoomed on it shows an "already" message
                // instead of moving the camera again.
                MSG.affMultiple(MSG.GetWord("affichagePetro") + " " + MSG.GetWord("deja") + " " + MSG.GetWord("init"), MSGcolor.blue);
            }
        }
        else
        {
            GameScene.gProcedures.carteville.msg_pas_init();
        }
    }

    public void disableGyro()
    {
        this.graph.rawLocator.gameObject.SetActive(false);
        GameScene.cityMapGyro.SetActive(false);
        GameScene.cityMapGyroCam.SetActive(false);
    }

    public override void OnOpenStarted()
    {
        // Each opening starts from the gyro locator view: gyro objects on, 3D camera off, locator
        // fully opaque. The next zoom call will fade it out again.
        GameScene.cityMapGyro.SetActive(true);
        GameScene.cityMapGyroCam.SetActive(true);
        GameScene.cityMap3DCam.SetActive(false);
        // Resetting to nothing lets the first zoom request after opening always go through.
        this.zoomType = zoomOnType.nothing;
        this.graph.rawLocator.gameObject.SetActive(true);
        this.graph.rawLocator.alpha = 1f;
        // direct = true gives a zero-length fade, so the phone bar left over from a previous
        // session disappears immediately.
        this.KillPhoneResearch(true);
    }

    public override void OnOpenFinished()
    {
        GameScene.gProcedures.carteville.initialiser();
    }

    public override void OnCloseStarted()
    {
        // The power-grid window depends on this map, so it is closed along with it.
        if (ActionsF.reseauElectrique.IsOpen(false))
        {
            ActionsF.reseauElectrique.Fermer();
        }
        GameScene.gProcedures.carteville.stopper(true);
    }

    public override void OnCloseFinished()
    {
        this.disableGyro();
        GameScene.cityMap3DCam.SetActive(false);
    }

    public void KillPhoneResearch(bool direct = false)
    {
        // A 1-second fade normally, or 0 seconds when direct is set.
        int num = 1;
        if (direct)
        {
            num = 0;
        }
        // Kills any running fade on the bar, such as the fade-in from recherche_telephones, so
        // that two fades do not run against each other.
        this.graph.phoneBar.gameObject.GetComponent<Image>().DOKill(false);
        this.graph.phoneBar.gameObject.GetComponent<Image>().DOFade(0f, num).OnComplete(delegate
        {
            this.graph.phoneBar.gameObject.SetActive(false);
        });
        GameScene.gProcedures.cartevilleRecherchePhone.terminer(true);
    }

    public void phoneLoc_nextPortrait()
    {
        // currentPortraitID indexes both locateLISTE and portraits_GraphListe. For example, with 3
        // warriors, calls after starting at -1 show indexes 0, 1 and 2; the fourth call reaches 3,
        // logs and sets the index to 0.
        this.currentPortraitID++;
        if (this.currentPortraitID < this.locateLISTE.Count)
        {
            // Portrait objects are created only when the pool is smaller than the index needed.
            // Existing ones are reused across searches.
            if (this.graph.portraits_GraphListe.Count <= this.currentPortraitID)
            {
                GameObject gameObject = UnityEngine.Object.Instantiate(Resources.Load("Autres/PortraitPhonePrefab")) as GameObject;
                gameObject.transform.SetParent(this.graph.phoneBar, false);
                this.graph.portraits_GraphListe.Add(gameObject);
            }
            this.graph.portraits_GraphListe[this.currentPortraitID].GetComponent<PortraitPhoneLoc>().setPortrait(this.locateLISTE[this.currentPortraitID], this.currentPortraitID);
            LyokoGuerrier.GetByName(this.locateLISTE[this.currentPortraitID].nom).phoneGuide.gameObject.SetActive(true);
            this.graph.portraits_GraphListe[this.currentPortraitID].SetActive(true);
            return;
        }
        Debug.Log("maxportraits PHONE reached");
        this.currentPortraitID = 0;
    }

    public void recherche_telephones()
    {
        if (ActionsF.carteVille.IsOpen(false))
        {
            // Only one phone search can run at a time. A second request just shows an "already"
            // message.
            if (!GameScene.gProcedures.cartevilleRecherchePhone.etat)
            {
                PortraitPhoneLoc.deselectAny();
                this.locateLISTE.Clear();
                // Called before initialiser because switching to district zoom calls
                // KillPhoneResearch, which ends the phone procedure. Starting the procedure
                // afterwards keeps it running.
                this.afficher_District();
                GameScene.gProcedures.cartevilleRecherchePhone.initialiser();
                if (this.graph.rawLocator.alpha >= 1f)
                {
                    this.graph.rawLocator.DOFade(0f, 1f).OnComplete(delegate
                    {
                        this.disableGyro();
                        return;
                    });
                    GameScene.cityMap3DCam.SetActive(true);
                }
                this.graph.phoneBar.gameObject.SetActive(true);
                // Stops the fade-out that afficher_District may just have started. Killing it
                // without completing means its callback never deactivates the bar being shown
                // here.
                this.graph.phoneBar.gameObject.GetComponent<Image>().DOKill(false);
                this.graph.phoneBar.gameObject.GetComponent<Image>().DOFade(1f, 2f);
                foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
                {
                    if (lyokoGuerrier.missionDisponible)
                    {
                        this.locateLISTE.Add(lyokoGuerrier);
                    }
                }
                // Setting -1 makes the next call show index 0. If no warrior is available, that
                // call finds 0 not below a count of 0, logs and sets the index to 0.
                this.currentPortraitID = -1;
                this.phoneLoc_nextPortrait();
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapPhoneBarAppear);
            }
            else
            {
                MSG.affMultiple(MSG.GetWord("recherchePhone") + " " + MSG.GetWord("deja") + " " + MSG.GetWord("init"), MSGcolor.blue);
            }
        }
        else
        {
            GameScene.gProcedures.carteville.msg_pas_init();
        }
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FCarteVillePrefab>();
        // Both the gyro view and the 3D camera stay hidden until the window opens, when
        // OnOpenStarted turns on the gyro view.
        this.disableGyro();
        GameScene.cityMap3DCam.SetActive(false);
    }

    public override void updateTimers()
    {
        if (this.IsOpen(false))
        {
            // Evaluated on every call while open, so the warning disappears as soon as no
            // PowerPlantOverload attack remains.
            bool active = false;
            if (Camps.xana.HasAttackOfType(TowerTypeAttack.PowerPlantOverload))
            {
                active = true;
            }
            GameScene.cityMap3D.GetComponent<CityMapObjects>().powerPlantWarning.SetActive(active);
        }
    }

    /// <summary>
    /// Runs as the freeCamOFF callback. Unlike the other end methods, it also plays the second zoom
    /// sound and reports that the display has started.
    /// </summary>
    public void afficher_PowerPlantend()
    {
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapZoom2);
        GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_plant", 0.4f);
        MSG.affMultiple(MSG.GetWord("affichagePetro") + " " + MSG.GetWord("init"), MSGcolor.blue);
    }

    public void afficher_Globalend()
    {
        GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_base", 0.4f);
    }

    public void afficher_Kadicend()
    {
        // The Kadic crossfade lasts 0.5 seconds, while the other targets use 0.4.
        GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_kadik", 0.5f);
    }

    public void afficher_Districtend()
    {
        GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_district", 0.4f);
    }

    /// <summary>
    /// Filled by recherche_telephones with the warriors whose missionDisponible is set, in list
    /// order. Each position matches a portrait index.
    /// </summary>
    public System.Collections.Generic.List<LyokoGuerrier> locateLISTE = new System.Collections.Generic.List<LyokoGuerrier>();
    /// <summary>
    /// Assigned in Initialisation from the window prefab. Every other method here reads it, so it
    /// must be set first.
    /// </summary>
    public FCarteVillePrefab graph;
    public int toursAvantOuverture = 3;

    public int toursAvantFermeture = 3;

    public int a;

    public bool localisation_en_cours;

    public LyokoGuerrier lgToLOCK;

    /// <summary>
    /// Index of the last portrait shown, or -1 just before a search shows its first one.
    /// </summary>
    public int currentPortraitID;

    /// <summary>
    /// The current camera target. Zoom methods compare against it to skip repeated requests, and
    /// OnOpenStarted resets it to nothing.
    /// </summary>
    public zoomOnType zoomType;
}
