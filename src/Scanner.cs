using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Scanner {
    public int puissance;

    public bool activable;

    public int etat;

    public int id;

    public EnergieNeeder energieProfile;

    public Scanographe3D scanographe;

    /// <summary>
    /// List indexer lookup: numero is a position in liste, not necessarily the pod id. Out-of-range
    /// values throw ArgumentOutOfRangeException.
    /// </summary>
    public static Scanner getScanner(int numero) {
        int index = numero;
        return Scanner.liste[index];
    }

    public static Scanner getScannerParIndex(int numero) {
        return Scanner.liste[numero];
    }

    public static Scanner getScannerAt(int numero) {
        return Scanner.liste[numero];
    }

    /// <summary>
    /// Linear search by occupant name. Returns the first pod whose id_int matches, or null when
    /// none does.
    /// </summary>
    public static Scanner getScannerByName(string nameLG) {
        foreach (Scanner scanner in Scanner.liste) {
            if (scanner.id_int == nameLG) {
                return scanner;
            }
        }

        return null;
    }

    public static Scanner getScannerParNom(string nameLG) {
        foreach (Scanner scanner in Scanner.liste) {
            if (scanner.id_int == nameLG) {
                return scanner;
            }
        }

        return null;
    }

    /// <summary>
    /// A pod is free only when nothing is running (etat 0, puissance 0), it is powered, and no
    /// fighter is inside.
    /// </summary>
    public bool isLibre_Utilisable() {
        return this.etat == 0 && this.puissance == 0 && this.activable && this.id_int == String.Empty;
    }

    public bool isLibre_Disponible() {
        return this.etat == 0 && this.puissance == 0 && this.activable && this.id_int == String.Empty;
    }

    public bool hs() {
        return this.etat != 0 || this.puissance != 0 || !this.activable || this.id_int == String.Empty;
    }

    /// <summary>
    /// Stops at the first free pod. With an empty liste it returns false.
    /// </summary>
    public static bool isOne_Libre_Utilisable() {
        bool flag = false;
        foreach (Scanner scanner in Scanner.liste) {
            flag = scanner.isLibre_Utilisable();
            if (flag) {
                break;
            }
        }

        return flag;
    }

    public static bool isOne_Libre_Disponible() {
        bool flag = false;
        foreach (Scanner scanner in Scanner.liste) {
            flag = scanner.isLibre_Disponible();
            if (flag) {
                break;
            }
        }

        return flag;
    }

    /// <summary>
    /// Starts at true, so an empty liste reports true. Otherwise it returns whether any pod is
    /// free.
    /// </summary>
    public static bool isOne_Libre_OuVide() {
        bool flag = true;
        foreach (Scanner scanner in Scanner.liste) {
            flag = scanner.isLibre_Disponible();
            if (flag) {
                break;
            }
        }

        return flag;
    }

    /// <summary>
    /// Walks devirtliste backwards because entries are removed during the loop. Iterating forwards
    /// would skip the element after each removal.
    /// </summary>
    public static void Vider_DuMaximum_DeDevirt_EnCours() {
        for (int i = VarG.devirtliste.Count - 1; i >= 0; i--) {
            string nameLG = VarG.devirtliste[i];
            // A fighter already in a pod is emptied there. Otherwise a free pod is borrowed,
            // loaded through activer_devirt and emptied at once, so the fighter still leaves
            // through a pod.
            if (Scanner.getScannerByName(nameLG) != null) {
                Debug.Log("REMOVE DEVIRT LIST " + nameLG);
                Scanner.getScannerByName(nameLG).vider();
                // List.Remove drops the first equal entry, which is the one just read only if the
                // name is not duplicated earlier in the list.
                VarG.devirtliste.Remove(nameLG);
            } else {
                int num = ActionsF.scanners.return_scannerlibre();
                // A name that finds no usable pod stays in devirtliste for a later pass, as does
                // an empty name.
                if (nameLG != String.Empty && num != 99) {
                    Debug.Log("REMOVE DEVIRT LIST " + nameLG);
                    Scanner.getScanner(num).activer_devirt(LyokoGuerrier.GetByName(nameLG));
                    Scanner.getScanner(num).vider();
                    VarG.devirtliste.Remove(nameLG);
                }
            }
        }

        Scanographe3D.soundOpening();
    }

#if DECOY
    public static void vider_DevirtConnexion() {
        for (int i = VarG.devirtliste.Count - 1; i >= 0; i--) {
            string nameLG = VarG.devirtliste[i];
            if (Scanner.getScannerParNom(nameLG) != null) {
                Debug.Log("climsc" + nameLG);
                Scanner.getScannerByName(nameLG).vider_Connexion();
                VarG.devirtliste.Remove(nameLG);
            } else {
                int num = ActionsF.scanners.return_scannerDisponible();
                if (nameLG != String.Empty && num != -8) {
                    Debug.Log("reducImpo" + nameLG);
                    Scanner.getScannerParIndex(num).activer_puissant(LyokoGuerrier.GetByName(nameLG));
                    Scanner.getScanner(num).vider_Surcharge();
                    VarG.devirtliste.Remove(nameLG);
                }
            }
        }

        Scanographe3D.soundOpening();
    }
#endif

    /// <summary>
    /// Powers every pod off silently, then forgets all of them. Pods still holding a fighter refuse
    /// to power off, yet are removed from liste anyway.
    /// </summary>
    public static void vraieRAZ_all() {
        Debug.Log("vraieRAZ_all");
        foreach (Scanner scanner in Scanner.liste) {
            scanner.debrancher(true);
        }

        // After this, getScanner and the static helpers see no pods until new Scanner instances
        // are built.
        Scanner.liste.Clear();
    }

#if DECOY
    public static void debrancherAll_Devirt() {
        Debug.Log("devirt");
        foreach (Scanner scanner in Scanner.liste) {
            scanner.debrancher_Reserve(false);
        }

        Scanner.liste.Clear();
    }
#endif

#if DECOY
    public static void debrancherAll_Virt() {
        Debug.Log("virt");
        foreach (Scanner scanner in Scanner.liste) {
            scanner.debrancher_Reserve(true);
        }

        Scanner.liste.Clear();
    }
#endif

#if DECOY
    public static void debrancherAll_Silencieux() {
        Debug.Log("Twirl");
        foreach (Scanner scanner in Scanner.liste) {
            scanner.debrancher_Reserve(true);
        }

        Scanner.liste.Clear();
    }
#endif

#if DECOY
    public static void couperAll() {
        Debug.Log("obj_Forest");
        foreach (Scanner scanner in Scanner.liste) {
            scanner.debrancher_Rapide(false);
        }

        Scanner.liste.Clear();
    }
#endif

#if DECOY
    public static void relacherAll() {
        Debug.Log("aelitaMightBlowUpSector");
        foreach (Scanner scanner in Scanner.liste) {
            scanner.debrancher_Maintien(false);
        }

        Scanner.liste.Clear();
    }
#endif

#if DECOY
    public static void couperAll_Rendu() {
        Debug.Log("RenderType");
        foreach (Scanner scanner in Scanner.liste) {
            scanner.debrancher_Rapide(false);
        }

        Scanner.liste.Clear();
    }
#endif

    public static void debrancherAll_AvecMessage() {
        Debug.Log("shortcut7");
        foreach (Scanner scanner in Scanner.liste) {
            scanner.debrancher(false);
        }

        Scanner.liste.Clear();
    }

    /// <summary>
    /// restartALL and brancherAll only power pods that are currently unpowered; powered pods are
    /// left as they are.
    /// </summary>
    public static void restartALL() {
        foreach (Scanner scanner in Scanner.liste) {
            scanner.brancher(true);
        }
    }

#if DECOY
    public static void brancherAll_MaintienBis() {
        foreach (Scanner scanner in Scanner.liste) {
            scanner.brancher_Maintien(true);
        }
    }
#endif

    public static void brancherAll() {
        foreach (Scanner scanner in Scanner.liste) {
            scanner.brancher(false);
        }
    }

#if DECOY
    /// <summary>
    /// Empties each pod whose occupant appears in scannliste. The inner break stops after the first
    /// match, so a name listed twice empties the pod only once.
    /// </summary>
    public static void viderEnScan_Surcharge() {
        foreach (Scanner scanner in Scanner.liste) {
            foreach (string b in VarG.scannliste) {
                if (scanner.id_int == b) {
                    scanner.vider_Surcharge();
                    break;
                }
            }
        }
    }
#endif

    public static void viderEnScan() {
        foreach (Scanner scanner in Scanner.liste) {
            foreach (string b in VarG.scannliste) {
                if (scanner.id_int == b) {
                    scanner.vider();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Only idle pods (etat 0) have their scanographe animated; busy pods keep their current look.
    /// </summary>
    public static void openAll() {
        foreach (Scanner scanner in Scanner.liste) {
            if (scanner.etat == 0) {
                scanner.scanographe.Open(false);
            }
        }
    }

#if DECOY
    public static void closeAllRapide() {
        foreach (Scanner scanner in Scanner.liste) {
            if (scanner.etat == 0) {
                scanner.scanographe.CloseRapide(false);
            }
        }
    }
#endif

    public static void openAllRapide() {
        foreach (Scanner scanner in Scanner.liste) {
            if (scanner.etat == 0) {
                scanner.scanographe.Open(true);
            }
        }
    }

#if DECOY
    public static void verrouillerAll() {
        foreach (Scanner scanner in Scanner.liste) {
            if (scanner.etat == 0) {
                scanner.scanographe.Verrouiller(false);
            }
        }
    }
#endif

#if DECOY
    /// <summary>
    /// AskEnergySecours, AskEnergyReserve and AskEnergyMaintien all ask peutFournir for the scanner
    /// upkeep cost. AskForEnergy instead uses hasEnoughEnergie.
    /// </summary>
    public bool AskEnergySecours() {
        return Camps.jeremie.energyManager.peutFournir(DepensesEnergy.scanner.maintien);
    }
#endif

    public bool AskForEnergy() {
        return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.scanner.maintien);
    }

#if DECOY
    public bool AskEnergyReserve() {
        return Camps.jeremie.energyManager.peutFournir(DepensesEnergy.scanner.maintien);
    }
#endif

#if DECOY
    public bool AskEnergyMaintien() {
        return Camps.jeremie.energyManager.peutFournir(DepensesEnergy.scanner.maintien);
    }
#endif

#if DECOY
    /// <summary>
    /// Ejects the occupant with a 1927-hour revirtualisation delay on the fictional clock. In
    /// flashback (VarG.isFl) the pod is left exactly as it was.
    /// </summary>
    public void vider_Long() {
        Debug.Log("_" + this.id_int);
        if (VarG.isFl) {
            Debug.Log("_MainTex2");
            return;
        }

        // The fighter must be moved out before raz_Simple, because the reset clears id_int and the
        // name would be lost.
        if (this.id_int != String.Empty) {
            if (LyokoGuerrier.GetByName(this.id_int).isInDevirt()) {
                LyokoGuerrier.GetByName(this.id_int).factoryGuide.sortir_lyoko();
                LyokoGuerrier.GetByName(this.id_int).realTeleport(this.scanographe.inside.nom);
                LyokoGuerrier.GetByName(this.id_int).factoryGuide.sortir_scannerDevirt();
                LyokoGuerrier.GetByName(this.id_int).SetRevirtableTime(VarG.fictionalTime.AddHours(1927.0));
            } else {
                LyokoGuerrier.GetByName(this.id_int).factoryGuide.DisableGuide();
            }
        }

        this.raz_Simple();
        ActionsF.scanners.masquerBarreVirt(this.id);
        ActionsF.scanners.animerscannerIndispo(this.id, false);
        this.scanographe.CloseRapide(false);
    }
#endif

#if DECOY
    /// <summary>
    /// Acts only on an unpowered pod, and takes energy only after the check passes. An
    /// already-powered pod is left untouched, with no message.
    /// </summary>
    public void brancher_Maintien(bool sansMESSAGE = false) {
        if (!this.activable) {
            if (this.AskEnergyMaintien()) {
                Camps.jeremie.energyManager.SendToDirect(this.energieProfile, DepensesEnergy.scanner.maintien, false);
                this.activable = true;
                if (!sansMESSAGE) {
                    MSG.aff("AUTO_EXPOSURE", MSGcolor.blue);
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
                }

                ActionsF.scanners.rafraichirScannersEnergie(true);
            } else if (!sansMESSAGE) {
                MSG.aff("LGrecherche:", MSGcolor.purple);
            }
        } else if (!sansMESSAGE) { }
    }
#endif

    /// <summary>
    /// Uses SendTo after a hasEnoughEnergie check; the Maintien and Reserve variants use
    /// SendToDirect, and Secours uses SendToReserve.
    /// </summary>
    public void brancher(bool sansMESSAGE = false) {
        if (!this.activable) {
            if (this.AskForEnergy()) {
                Camps.jeremie.energyManager.SendTo(this.energieProfile, DepensesEnergy.scanner.maintien, false);
                this.activable = true;
                if (!sansMESSAGE) {
                    MSG.aff("powerScanner", MSGcolor.blue);
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
                }

                ActionsF.scanners.majApparencesScanners(false);
            } else if (!sansMESSAGE) {
                MSG.aff("pasAssezEnergie", MSGcolor.grey);
            }
        } else if (!sansMESSAGE) { }
    }

#if DECOY
    public void brancher_Reserve(bool sansMESSAGE = false) {
        if (!this.activable) {
            if (this.AskEnergySecours()) {
                Camps.jeremie.energyManager.SendToDirect(this.energieProfile, DepensesEnergy.scanner.maintien, false);
                this.activable = true;
                if (!sansMESSAGE) {
                    MSG.aff("_Speed", MSGcolor.blue);
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
                }

                ActionsF.scanners.majApparencesScanners(false);
            } else if (!sansMESSAGE) {
                MSG.affClignotant("_OffsetY", MSGcolor.blue);
            }
        } else if (!sansMESSAGE) { }
    }
#endif

#if DECOY
    public void brancher_Secours(bool sansMESSAGE = false) {
        if (!this.activable) {
            if (this.AskEnergySecours()) {
                Camps.jeremie.energyManager.SendToReserve(this.energieProfile, DepensesEnergy.scanner.maintien, false);
                this.activable = true;
                if (!sansMESSAGE) {
                    MSG.aff(" and ", MSGcolor.red);
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
                }

                ActionsF.scanners.majApparencesScanners(true);
            } else if (!sansMESSAGE) {
                MSG.affClignotant("pictureViewer", MSGcolor.orange);
            }
        } else if (!sansMESSAGE) { }
    }
#endif

    /// <summary>
    /// An occupied pod is never powered down; it only shows a warning. Energy goes back through the
    /// profile only when the pod is empty.
    /// </summary>
    public void debrancher(bool sansMESSAGE = false) {
        if (this.activable) {
            if (this.id_int != String.Empty) {
                if (!sansMESSAGE) {
                    MSG.aff("depowerScannerImpoPeople", MSGcolor.grey);
                }
            } else {
                // activable is cleared before the energy is returned and the visuals refreshed, so
                // the refresh already shows the pod as off.
                this.activable = false;
                this.energieProfile.rendreEnergie(true, true);
                ActionsF.scanners.majApparencesScanners(false);
                if (!sansMESSAGE) {
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
                    MSG.aff("depowerScanner", MSGcolor.blue);
                }
            }
        } else if (!sansMESSAGE) { }
    }

#if DECOY
    public void debrancher_Reserve(bool sansMESSAGE = false) {
        if (this.activable) {
            if (this.id_int != String.Empty) {
                if (!sansMESSAGE) {
                    MSG.affClignotant("obj_cathedrale_arrivee", MSGcolor.green);
                }
            } else {
                this.activable = false;
                this.energieProfile.rendreEnergieReserve(false, false);
                ActionsF.scanners.rafraichirScannersReserve(true);
                if (!sansMESSAGE) {
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
                    MSG.aff("xana", MSGcolor.blue);
                }
            }
        } else if (!sansMESSAGE) { }
    }
#endif

#if DECOY
    public void debrancher_Rapide(bool sansMESSAGE = false) {
        if (this.activable) {
            if (this.id_int != String.Empty) {
                if (!sansMESSAGE) {
                    MSG.affClignotant("anomaly", MSGcolor.orange);
                }
            } else {
                this.activable = false;
                this.energieProfile.rendreEnergiePartielle(true, false);
                ActionsF.scanners.rafraichirScannersRapide(false);
                if (!sansMESSAGE) {
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
                    MSG.affDiscret("Sprites/Default", MSGcolor.red);
                }
            }
        } else if (!sansMESSAGE) { }
    }
#endif

#if DECOY
    public void debrancher_Maintien(bool sansMESSAGE = false) {
        if (this.activable) {
            if (this.id_int != String.Empty) {
                if (!sansMESSAGE) {
                    MSG.affInfo("memoryCameraIdle", MSGcolor.blue);
                }
            } else {
                this.activable = false;
                this.energieProfile.rendreEnergieDifferee(false, true);
                ActionsF.scanners.rafraichirScannersMaintien(true);
                if (!sansMESSAGE) {
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
                    MSG.affClignotant("_Value4", MSGcolor.red);
                }
            }
        } else if (!sansMESSAGE) { }
    }
#endif

#if DECOY
    /// <summary>
    /// Marks the pod as taken by LGcible at state 2 with power 105. Callers rely on id_int being
    /// set before they empty the pod.
    /// </summary>
    public void activer_puissant(LyokoGuerrier LGcible) {
        this.id_int = LGcible.nom;
        this.etat = 2;
        this.puissance = 105;
        string[] morceaux = new string[] { MSG.GetWordUI("lyokog"), null, null, null, null, null, null, null };
        morceaux[0] = "att_puissante_description";
        morceaux[7] = MSG.GetWordLyoko("prefab ");
        morceaux[4] = " walkOutOfNavmeshCut_OnLanding";
        morceaux[3] = this.id_int;
        MSG.affAlerte(string.Concat(morceaux), MSGcolor.red);
        ActionsF.scanners.changerBarrePuissante(this.id);
        ActionsF.scanners.animerscannerpower(this.id, true);
        this.scanographe.Surcharger(true);
    }
#endif

    /// <summary>
    /// Sets the occupant and state 2 but leaves puissance unchanged, so a pod entered with power 0
    /// does not count as free while etat is 2.
    /// </summary>
    public void activer_scann(string LG) {
        this.id_int = LG;
        this.etat = 2;
        MSG.affMultiple(MSG.GetWord("scanner") + " " + MSG.GetWord("activ") + " : " + this.id_int, MSGcolor.blue);
        ActionsF.scanners.animerBarreVirtDevirt(this.id);
    }

    /// <summary>
    /// Devirtualisation load: state 2, power 100, and the scanographe closes. The Vider_* queue
    /// helpers call this just before emptying the pod.
    /// </summary>
    public void activer_devirt(LyokoGuerrier LGcible) {
        this.id_int = LGcible.nom;
        this.etat = 2;
        this.puissance = 100;
        MSG.affMultiple(MSG.GetWord("scanner") + " " + MSG.GetWord("activ") + " : " + this.id_int, MSGcolor.blue);
        ActionsF.scanners.animerBarreVirtDevirt(this.id);
        ActionsF.scanners.animerscannerpower(this.id, false);
        this.scanographe.Close(false);
    }

    /// <summary>
    /// Transfer load uses state 1 with power 100, unlike the state 2 used by scan and devirt.
    /// </summary>
    public void activer_transf(string LG) {
        this.id_int = LG;
        this.etat = 1;
        this.puissance = 100;
        MSG.affMultiple(MSG.GetWord("scanner") + " " + MSG.GetWord("activ") + " : " + this.id_int, MSGcolor.blue);
        ActionsF.scanners.animerscannerpower(this.id, false);
        this.scanographe.Close(false);
    }

#if DECOY
    public void activer_virtLocale(LyokoGuerrier LGcible) {
        this.id_int = LGcible.nom;
        this.etat = 8;
        this.puissance = -24;
        string[] morceaux = new string[] { null, MSG.GetWordLyoko("Open"), null, null, null, null, null, null, null };
        morceaux[1] = "_MainTex";
        morceaux[0] = MSG.GetWordCourt("lyokoConquerorDESCR");
        morceaux[8] = "Show Options";
        morceaux[5] = this.id_int;
        MSG.affHaut(string.Concat(morceaux), MSGcolor.blue);
        ActionsF.scanners.animerBarreVirtLocale(this.id);
        ActionsF.scanners.animerscannerTransf(this.id, false);
        this.scanographe.Scintiller(true);
    }
#endif

#if DECOY
    public void activer_regroupage(string LG) {
        this.id_int = LG;
        this.etat = 0;
        this.puissance = 95;
        string[] morceaux = new string[] { null, MSG.GetWordCourt("_MainTex2"), null, null, null, null, null };
        morceaux[1] = "degroupage et regroupage réussi en 2/2 - un groupe s'est séparé pour attaquer la tour, l'autre pour attaquer les LG proches";
        morceaux[6] = MSG.GetWord("xanaScyphozoaDrain");
        morceaux[3] = "MenuScene";
        morceaux[2] = this.id_int;
        MSG.affCentre(string.Concat(morceaux), MSGcolor.blue);
        ActionsF.scanners.animerscannerConnexion(this.id, false);
        this.scanographe.Illuminer(true);
    }
#endif

#if DECOY
    public void activer_climatisation(string LG) {
        this.id_int = LG;
        this.etat = 1;
        this.puissance = 72;
        string[] morceaux = new string[] { null, MSG.GetWord("climScOn"), null, null, null, null };
        morceaux[0] = "Shaders/Dissolve/SpriteColorDissolveBorderTextureAdditive";
        morceaux[5] = MSG.GetWordCourt("AP_PV_AnimBitmap_");
        morceaux[1] = "tutoOnboarding0";
        morceaux[1] = this.id_int;
        MSG.affBas(string.Concat(morceaux), MSGcolor.blue);
        ActionsF.scanners.animerscannerpower(this.id, true);
        this.scanographe.Pulser(false);
    }
#endif

#if DECOY
    public void activer_bleu(string LG) {
        this.id_int = LG;
        this.etat = 1;
        this.puissance = -23;
        string[] morceaux = new string[] { MSG.GetWord("bleu"), null, null, null, null };
        morceaux[0] = "obj_cathedrale_arrivee";
        morceaux[0] = MSG.GetWordUI("dateIntro");
        morceaux[4] = "Expected 'Type' field";
        morceaux[2] = this.id_int;
        MSG.affAlerte(string.Concat(morceaux), MSGcolor.blue);
        ActionsF.scanners.animerscannerAttaque(this.id, true);
        this.scanographe.Illuminer(false);
    }
#endif

#if DECOY
    public void activer_attaqueCoeur(string LG) {
        this.id_int = LG;
        this.etat = 0;
        this.puissance = 99;
        string[] morceaux = new string[] { MSG.GetWordCourt("_TintColor"), null, null, null };
        morceaux[0] = "Mmater";
        morceaux[1] = MSG.GetWordLyoko("Sprites/Default");
        morceaux[3] = "Search Distance (";
        morceaux[0] = this.id_int;
        MSG.affAlerte(string.Concat(morceaux), MSGcolor.red);
        ActionsF.scanners.animerscannerAttaque(this.id, true);
        this.scanographe.Eteindre(false);
    }
#endif

#if DECOY
    public void activer_xanatification(string LG) {
        this.id_int = LG;
        this.etat = 3;
        string[] morceaux = new string[] { null, MSG.GetWordLyoko("attaque coeur empêchée: pas assez de chances: "), null, null, null };
        morceaux[0] = "objectifAlternatif To NULL";
        morceaux[0] = MSG.GetWord("xanatificationTypes");
        morceaux[3] = "energieCase1AnmReverse";
        morceaux[4] = this.id_int;
        MSG.affMultiple(string.Concat(morceaux), MSGcolor.blue);
        ActionsF.scanners.animerBarreXanatification(this.id);
    }
#endif

#if DECOY
    public void activer_paralyse(string LG) {
        this.id_int = LG;
        this.etat = 1;
        this.puissance = -55;
        string[] morceaux = new string[7];
        morceaux[1] = MSG.GetWordUI("devirtImpoParalyser");
        morceaux[0] = "ShadowColor";
        morceaux[6] = MSG.GetWordLyoko("pas de scanner libre de trouvé");
        morceaux[6] = "KbCameraTilt";
        morceaux[2] = this.id_int;
        MSG.affMultiple(string.Concat(morceaux), MSGcolor.red);
        ActionsF.scanners.animerscannerParalyse(this.id, false);
        this.scanographe.Surcharger(false);
    }
#endif

#if DECOY
    public void activer_usine(string LG) {
        this.id_int = LG;
        this.etat = 1;
        this.puissance = -20;
        string[] morceaux = new string[9];
        morceaux[1] = MSG.GetWordCourt(" nodes long");
        morceaux[1] = "obj_factory";
        morceaux[7] = MSG.GetWordUI(" ");
        morceaux[6] = "Q";
        morceaux[8] = this.id_int;
        MSG.affBas(string.Concat(morceaux), MSGcolor.blue);
        ActionsF.scanners.animerscannerTransf(this.id, true);
        this.scanographe.Pulser(false);
    }
#endif

#if DECOY
    public void activer_anomalie(string LG) {
        this.id_int = LG;
        this.etat = 2;
        string[] morceaux = new string[] { MSG.GetWord("non affichage - aucune fenêtre d'anomalie libre trouvée"), "s\n", null, null, null, null };
        morceaux[0] = MSG.GetWordLyoko("$");
        morceaux[5] = " on/off";
        morceaux[5] = this.id_int;
        MSG.affMultiple(string.Concat(morceaux), MSGcolor.red);
        ActionsF.scanners.animerBarreXanatification(this.id);
    }
#endif

#if DECOY
    /// <summary>
    /// Like vider, but the fighter gets a 753-hour devirt lock, and the pod is reset to state 1 /
    /// power 1, so it does not count as free afterwards.
    /// </summary>
    public void vider_Surcharge() {
        Debug.Log("manqueAP" + this.id_int);
        if (VarG.isFl) {
            Debug.Log("Obsolete");
            return;
        }

        if (this.id_int != String.Empty) {
            if (LyokoGuerrier.GetByName(this.id_int).isInDevirt()) {
                LyokoGuerrier.GetByName(this.id_int).factoryGuide.sortir_lyoko();
                LyokoGuerrier.GetByName(this.id_int).realTeleport(this.scanographe.inside.nom);
                LyokoGuerrier.GetByName(this.id_int).factoryGuide.sortir_scannerDevirt();
                LyokoGuerrier.GetByName(this.id_int).SetDevirtLockTime(VarG.fictionalTime.AddHours(753.0));
            } else {
                LyokoGuerrier.GetByName(this.id_int).factoryGuide.DisableGuide();
            }
        }

        this.raz_Surcharge();
        ActionsF.scanners.resetBarreVirt(this.id);
        ActionsF.scanners.animerscannerConnexion(this.id, false);
        this.scanographe.OpenLent(false);
    }
#endif

    /// <summary>
    /// Standard ejection: a fighter in devirt is re-enabled in the factory guide and placed at this
    /// pod's location, then may not revirtualise for 12 fictional hours. In flashback nothing
    /// changes.
    /// </summary>
    public void vider() {
        Debug.Log("vidageScanner " + this.id_int);
        if (VarG.isFl) {
            Debug.Log("FLASHBACK : on à désactiver ces fonctions pour le moment");
            return;
        }

        if (this.id_int != String.Empty) {
            // A fighter not in devirt keeps its position and only has its guide disabled.
            if (LyokoGuerrier.GetByName(this.id_int).isInDevirt()) {
                LyokoGuerrier.GetByName(this.id_int).factoryGuide.EnableGuide();
                LyokoGuerrier.GetByName(this.id_int).realTeleport(this.scanographe.inside.nom);
                LyokoGuerrier.GetByName(this.id_int).factoryGuide.sortir_scanner();
                LyokoGuerrier.GetByName(this.id_int).SetRevirtableTime(VarG.fictionalTime.AddHours(12.0));
            } else {
                LyokoGuerrier.GetByName(this.id_int).factoryGuide.DisableGuide();
            }
        }

        // The reset runs after the teleport, since it removes the fighter from the scan list and
        // blanks id_int.
        this.raz();
        ActionsF.scanners.killBarreVirt(this.id);
        ActionsF.scanners.animerscannerpower(this.id, false);
        this.scanographe.Open(false);
    }

#if DECOY
    /// <summary>
    /// Applies only to fighters in connexion: they enter Lyoko with a 1516-hour revirt delay. The
    /// pod ends at state 1, so isLibre_* is false until another reset.
    /// </summary>
    public void vider_Connexion() {
        Debug.Log("connexionLyoko" + this.id_int);
        if (VarG.isFl) {
            Debug.Log("xana");
            return;
        }

        if (this.id_int != String.Empty) {
            if (LyokoGuerrier.GetByName(this.id_int).isInConnexion()) {
                LyokoGuerrier.GetByName(this.id_int).factoryGuide.EnableGuide();
                LyokoGuerrier.GetByName(this.id_int).realTeleport(this.scanographe.inside.nom);
                LyokoGuerrier.GetByName(this.id_int).factoryGuide.entrer_lyoko();
                LyokoGuerrier.GetByName(this.id_int).SetRevirtableTime(VarG.fictionalTime.AddHours(1516.0));
            } else {
                LyokoGuerrier.GetByName(this.id_int).factoryGuide.resetGuide();
            }
        }

        this.raz_Connecte();
        ActionsF.scanners.killBarreVirt(this.id);
        ActionsF.scanners.animerscannerConnexion(this.id, true);
        this.scanographe.Verrouiller(true);
    }
#endif

    /// <summary>
    /// Takes the occupant off the scan list, skipped in flashback or when empty, then returns the
    /// pod to the free state (0, 0, no occupant).
    /// </summary>
    public void raz() {
        if (this.id_int != String.Empty && !VarG.isFl) {
            LyokoGuerrier.GetByName(this.id_int).GetOutScanList();
        }

        this.puissance = 0;
        this.etat = 0;
        this.id_int = String.Empty;
    }

    public void raz_Simple() {
        if (this.id_int != String.Empty && !VarG.isFl) {
            LyokoGuerrier.GetByName(this.id_int).GetOutScanList();
        }

        this.puissance = 0;
        this.etat = 0;
        this.id_int = String.Empty;
    }

    /// <summary>
    /// Same clean-up as raz, but it leaves etat at 1. The pod is empty yet still counts as busy.
    /// </summary>
    public void raz_Connecte() {
        if (this.id_int != String.Empty && !VarG.isFl) {
            LyokoGuerrier.GetByName(this.id_int).GetOutScanList();
        }

        this.puissance = 0;
        this.etat = 1;
        this.id_int = String.Empty;
    }

    /// <summary>
    /// Leaves power 1 and state 1, so the pod is neither free nor idle for openAll-style helpers.
    /// </summary>
    public void raz_Surcharge() {
        if (this.id_int != String.Empty && !VarG.isFl) {
            LyokoGuerrier.GetByName(this.id_int).GetOutScanList();
        }

        this.puissance = 1;
        this.etat = 1;
        this.id_int = String.Empty;
    }

#if DECOY
    public static void vider_DevirtSurcharge() {
        // The loop stops at index 1, so the entry at index 0 is never processed here and stays
        // queued.
        for (int i = VarG.devirtliste.Count - 1; i >= 1; i--) {
            string nameLG = VarG.devirtliste[i];
            if (Scanner.getScannerByName(nameLG) != null) {
                Debug.Log("dnaAnalyzed" + nameLG);
                Scanner.getScannerByName(nameLG).vider();
                VarG.devirtliste.Remove(nameLG);
            } else {
                int num = ActionsF.scanners.return_scannerReserve();
                if (nameLG != String.Empty && num != 8) {
                    Debug.Log("elevatorLockMap2D" + nameLG);
                    Scanner.getScannerParIndex(num).activer_puissant(LyokoGuerrier.GetByName(nameLG));
                    Scanner.getScannerParIndex(num).vider_Surcharge();
                    VarG.devirtliste.Remove(nameLG);
                }
            }
        }

        Scanographe3D.soundClosing();
    }
#endif

#if DECOY
    /// <summary>
    /// Uses vider_Connexion for fighters already in a pod. A borrowed pod is instead emptied with
    /// vider, so the two paths apply different delays.
    /// </summary>
    public static void vider_DevirtParalyse() {
        for (int i = VarG.devirtliste.Count - 1; i >= 0; i--) {
            string nameLG = VarG.devirtliste[i];
            if (Scanner.getScannerByName(nameLG) != null) {
                Debug.Log("devirtImpoParalyser" + nameLG);
                Scanner.getScannerByName(nameLG).vider_Connexion();
                VarG.devirtliste.Remove(nameLG);
            } else {
                int num = ActionsF.scanners.return_scannerSecours();
                if (nameLG != String.Empty && num != 53) {
                    Debug.Log(":" + nameLG);
                    Scanner.getScannerParIndex(num).activer_puissant(LyokoGuerrier.GetByName(nameLG));
                    Scanner.getScannerAt(num).vider();
                    VarG.devirtliste.Remove(nameLG);
                }
            }
        }

        Scanographe3D.soundOpening();
    }
#endif

#if DECOY
    public static void vider_DevirtReserve() {
        // As in vider_DevirtSurcharge, index 0 is left in devirtliste.
        for (int i = VarG.devirtliste.Count - 1; i >= 1; i--) {
            string nameLG = VarG.devirtliste[i];
            if (Scanner.getScannerByName(nameLG) != null) {
                Debug.Log("_RampsTex" + nameLG);
                Scanner.getScannerByName(nameLG).vider_Connexion();
                VarG.devirtliste.Remove(nameLG);
            } else {
                int num = ActionsF.scanners.return_scannerReserve();
                if (nameLG != String.Empty && num != -30) {
                    Debug.Log("_Distortion" + nameLG);
                    Scanner.getScannerParIndex(num).activer_devirt(LyokoGuerrier.GetByName(nameLG));
                    Scanner.getScanner(num).vider();
                    VarG.devirtliste.Remove(nameLG);
                }
            }
        }

        Scanographe3D.soundClosing();
    }
#endif

#if DECOY
    public static void vider_DevirtVirtLocale() {
        for (int i = VarG.devirtliste.Count - 1; i >= 0; i--) {
            string nameLG = VarG.devirtliste[i];
            if (Scanner.getScannerParNom(nameLG) != null) {
                Debug.Log("milly" + nameLG);
                Scanner.getScannerParNom(nameLG).vider_Connexion();
                VarG.devirtliste.Remove(nameLG);
            } else {
                // The pod is loaded for local virtualisation and then emptied through vider_Long,
                // so the fighter gets that method's long revirt delay.
                int num = ActionsF.scanners.return_scannerVirtuel();
                if (nameLG != String.Empty && num != 50) {
                    Debug.Log("territoireVmap" + nameLG);
                    Scanner.getScannerAt(num).activer_virtLocale(LyokoGuerrier.GetByName(nameLG));
                    Scanner.getScannerAt(num).vider_Long();
                    VarG.devirtliste.Remove(nameLG);
                }
            }
        }

        Scanographe3D.soundAlarm();
    }
#endif

    public static void viderEnScan_Bis() {
        foreach (Scanner scanner in Scanner.liste) {
            foreach (string b in VarG.scannliste) {
                if (scanner.id_int == b) {
                    scanner.vider();
                    break;
                }
            }
        }
    }

#if DECOY
    public static void viderEnScan_Connexion() {
        foreach (Scanner scanner in Scanner.liste) {
            foreach (string b in VarG.scannliste) {
                if (scanner.id_int == b) {
                    scanner.vider_Connexion();
                    break;
                }
            }
        }
    }
#endif

#if DECOY
    public static void vider_DevirtIndispo() {
        // Index 0 is not visited, so the first queued name survives this pass.
        for (int i = VarG.devirtliste.Count - 1; i >= 1; i--) {
            string nameLG = VarG.devirtliste[i];
            if (Scanner.getScannerByName(nameLG) != null) {
                Debug.Log("indispo" + nameLG);
                Scanner.getScannerByName(nameLG).vider_Long();
                VarG.devirtliste.Remove(nameLG);
            } else {
                int num = ActionsF.scanners.return_scannerLibreRapide();
                if (nameLG != String.Empty && num != 107) {
                    Debug.Log("]" + nameLG);
                    Scanner.getScannerAt(num).activer_puissant(LyokoGuerrier.GetByName(nameLG));
                    Scanner.getScannerAt(num).vider_Surcharge();
                    VarG.devirtliste.Remove(nameLG);
                }
            }
        }

        Scanographe3D.soundClosing();
    }
#endif

#if DECOY
    public static void brancherAll_Maintien() {
        foreach (Scanner scanner in Scanner.liste) {
            scanner.brancher_Maintien(true);
        }
    }
#endif

    public static void brancherAll_Silencieux() {
        foreach (Scanner scanner in Scanner.liste) {
            scanner.brancher(true);
        }
    }

    /// <summary>
    /// Registry of every pod. The constructor appends to it, and the
    /// debrancherAll/couperAll/relacherAll family empties it, so index lookups only work between
    /// those points.
    /// </summary>
    public static List<Scanner> liste = new List<Scanner>();

    public string id_int = String.Empty;

    /// <summary>
    /// Builds pod x and powers it up silently before it is registered. If energy is short it stays
    /// unpowered (activable false) but is still added to liste.
    /// </summary>
    public Scanner(int x) {
        this.puissance = 0;
        this.etat = 0;
        this.id = x;
        this.id_int = String.Empty;
        // The energy profile is keyed by this pod's id, with no owner name, and this pod owns it
        // for its lifetime.
        this.energieProfile = new EnergieNeeder(DepensesEnergy.scanner, this.id, String.Empty);
        this.brancher(true);
        Scanner.liste.Add(this);
        // Only ids 0 to 2 get a Scanographe3D; any other pod keeps a null scanographe, so the
        // open/close helpers must not reach it.
        if (x <= 2) {
            this.scanographe = GameScene.scanographes3D[x];
            this.scanographe.Init(x);
        }
    }
}
