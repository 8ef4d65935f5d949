/*
 * Holds the reference data for one character or vehicle as a Unity ScriptableObject asset, and
 * keeps a static list of every such asset loaded from the DatabaseRef resources folder.
 * Initialiser fills that list, then rebuilds each entry's localized attack names, descriptions and
 * devirtualization count, and for Lyoko warriors adds three more attacks and five partner combos.
 * Traduire, Get and the combo lookup all read the same list, so Initialiser must run before them,
 * because the list starts empty.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

//DEFINITION DES VIES POUR LES GARDIENS/VEHICULES
public class RefLyokoLife : ScriptableObject {
    public string nom;
    public string nomTraduit;
    [Range(0, 6)]
    public float defense;                                                                                                                                               //pour résistance aux attaques
    [Range(0, 6)]
    public float attack;                                                                                                                                                //pour %5 essai a chaque devir/atk
    public bool monsterCounter;                                                                                                                                         //si true le monstre peut riposter en cas d'attaque
    /// <summary>
    /// Lives on the shared asset, so every holder of this reference sees the same count;
    /// Initialiser resets it to 0.
    /// </summary>
    public int totalDevirt;
    public LyokoLifeSpeed speed = LyokoLifeSpeed.normal;
    public bool canFly;                                                                                                                                                 //si true aucun terrain ne ralentit ses mvts
    public Mesh model_S3_merged;
    public Mesh model_S4_merged;
    public GameObject UhdRef;
    /// <summary>
    /// Filled in step with attaquesListeDESCR, so index i here is described by index i there, e.g.
    /// index 1 is the normal attack plus " X", paired with att_puissante_description.
    /// </summary>
    public List<string> attaquesListe = new List<string>();
    public List<string> attaquesListeDESCR = new List<string>();
    public List<Combo> comboListe = new List<Combo>();

    public static void Initialiser()                                                                                                                                     //SETUP ALL LIFE REF---------------------------------------------------------------
    {
        // Replaces the whole list, so calling Initialiser again reloads every asset rather than
        // appending.
        refListe = Resources.LoadAll<RefLyokoLife>("DatabaseRef").ToList<RefLyokoLife>();
        Debug.Log("loaded LG REF LIFES : " + refListe.Count);
        for (int i = 0; i < refListe.Count; i++) {
            //non pris en compte pour l'instant : jeremie, clone
            if (refListe[i].nom == "jeremie" || refListe[i].nom.Contains("clone")) continue;
            // Clearing first stops a second call to Initialiser from adding every attack twice.
            refListe[i].attaquesListe.Clear();
            refListe[i].attaquesListeDESCR.Clear();
            refListe[i].totalDevirt = 0;
            //verif si overV pour texture unique
            if (Overvehicule.IsOverV(refListe[i].nom)) {
                // Overvehicles get their UhdRef handed over, and the next test leaves them out of
                // the normal attacks.
                Overvehicule.getByName(refListe[i].nom).SetUHD(refListe[i].UhdRef);
            }
            //attaques normales
            if (!Overvehicule.IsOverV(refListe[i].nom) && refListe[i].nom != "clone_polymorphe" && refListe[i].nom != "clone" && refListe[i].nom != "kongre"
                && refListe[i].nom != "test" && refListe[i].nom != "rekin" && refListe[i].nom != "kalamar" && refListe[i].nom != "manta_franz" && refListe[i].nom != "rampant_franz" && !refListe[i].nom.Contains("skid")
                && refListe[i].nom != "gardien" && refListe[i].nom != "meduse") {
                // Names are looked up by built keys, e.g. for odd: att_normale_odd, the same word
                // with " X", then att_massive_odd.
                refListe[i].attaquesListe.AddMany(MSG.GetWord("att_normale_" + refListe[i].nom), MSG.GetWord("att_normale_" + refListe[i].nom) + " X", MSG.GetWord("att_massive_" + refListe[i].nom));
                refListe[i].attaquesListeDESCR.AddMany(MSG.GetWord("att_normale_description"), MSG.GetWord("att_puissante_description"), MSG.GetWord("att_massive_description"));
            }
            //attaques speciales LGUERRIER
            if (LyokoGuerrier.IsLyokoGuerrier(refListe[i].nom)) {
                refListe[i].attaquesListe.Add(MSG.GetWord("att_speciale_" + refListe[i].nom));
                refListe[i].attaquesListeDESCR.Add(MSG.GetWord("att_speciale_" + refListe[i].nom + "_description"));
                refListe[i].attaquesListe.Add(MSG.GetWord("comboUltime"));
                // The action point cost is read from the difficulty when this runs, so the text
                // only changes if Initialiser runs again.
                refListe[i].attaquesListeDESCR.Add(MSG.GetWord("comboUltimeDESCR") + " " + DifficultyManager.getDifficultyAtk().getAPcost_atkCombo() + " " + MSG.GetWord("actionPoint"));
                refListe[i].attaquesListe.Add(MSG.GetWord("sacrifice"));
                refListe[i].attaquesListeDESCR.Add(MSG.GetWord("sacrificeDESCR"));
                // Cleared so that rebuilding does not stack old combos ahead of the new ones.
                refListe[i].comboListe.Clear();
                //combos
                Combo combo0 = new Combo();
                Combo combo1 = new Combo();
                Combo combo2 = new Combo();
                Combo combo3 = new Combo();
                Combo combo4 = new Combo();
                // Each Init pairs this warrior with a partner warrior and a third name.
                switch (refListe[i].nom) {
                    case "aelita":
                        combo0.Init(refListe[i].nom, "odd", "kankrelat");
                        combo1.Init(refListe[i].nom, "ulrich", "manta");
                        combo2.Init(refListe[i].nom, "yumi", "frolion");
                        combo3.Init(refListe[i].nom, "william", "clone_polymorphe");
                        combo4.Init(refListe[i].nom, "franz", "megatank");
                        break;
                    case "odd":
                        combo0.Init(refListe[i].nom, "aelita", "kankrelat");
                        combo1.Init(refListe[i].nom, "ulrich", "krabe");
                        combo2.Init(refListe[i].nom, "yumi", "block");
                        combo3.Init(refListe[i].nom, "william", "rampant");
                        combo4.Init(refListe[i].nom, "franz", "megatank");
                        break;
                    case "ulrich":
                        combo0.Init(refListe[i].nom, "aelita", "manta");
                        combo1.Init(refListe[i].nom, "odd", "krabe");
                        combo2.Init(refListe[i].nom, "yumi", "lgXana");
                        combo3.Init(refListe[i].nom, "william", "tarentule");
                        combo4.Init(refListe[i].nom, "franz", "megatank");
                        break;
                    case "yumi":
                        combo0.Init(refListe[i].nom, "aelita", "frolion");
                        combo2.Init(refListe[i].nom, "odd", "block");
                        combo1.Init(refListe[i].nom, "ulrich", "lgXana");
                        combo3.Init(refListe[i].nom, "william", "megatank");
                        combo4.Init(refListe[i].nom, "franz", "manta");
                        break;
                    case "william":
                        // For william the list order ends up odd, ulrich, yumi, aelita, franz.
                        combo3.Init(refListe[i].nom, "aelita", "clone_polymorphe");
                        combo0.Init(refListe[i].nom, "odd", "rampant");
                        combo1.Init(refListe[i].nom, "ulrich", "tarentule");
                        combo2.Init(refListe[i].nom, "yumi", "megatank");
                        combo4.Init(refListe[i].nom, "franz", "manta");
                        break;
                }
                // The order in the list follows the combo0 to combo4 variables, not the order of
                // the Init lines. For yumi this puts the ulrich combo (combo1) before the odd
                // combo (combo2).
                refListe[i].comboListe.AddMany(combo0, combo1, combo2, combo3, combo4);
            }
        }
    }                                           //setup REF dans prefab puis charge par code au debut de la première scene
    /// <summary>
    /// Static and shared by every caller; empty until Initialiser loads it.
    /// </summary>
    public static List<RefLyokoLife> refListe = new List<RefLyokoLife>();

    //SERVANTE ---------------------------------------------------------------
    public float GetCurrentSpeedValue() {
        // Uses this asset's own speed, e.g. the default normal gives 15.
        return GetSpeedValue(speed);
    }
    //functions ref liste
    public static RefLyokoLife Get(string NOM) {    //recupere vie dans ref a partir du nom
        // Linear search that returns the first match, so a duplicate nom hides later assets with
        // the same name.
        foreach (var res in refListe) {
            if (res.nom == NOM) {
                return res;
            }
        }
        // Logs and returns null instead of throwing, so callers must check the result.
        Debug.LogErrorFormat("ERREUR - référence {0} non trouvée", NOM);
        return null;
    }

    //static functons ref liste------------------------------
    // --------------------------------
    public static float GetSpeedValue(LyokoLifeSpeed speed) {
        // Maps each speed level to a movement value, e.g. fast gives 20 and uberfast 99.
        switch (speed) {
            case LyokoLifeSpeed.uberslow: return 2f;
            case LyokoLifeSpeed.veryslow: return 5f;
            case LyokoLifeSpeed.slow: return 10f;
            case LyokoLifeSpeed.normal: return 15f;
            case LyokoLifeSpeed.fast: return 20f;
            case LyokoLifeSpeed.veryfast: return 35f;
            case LyokoLifeSpeed.uberfast: return 99f;
        }
        // A value outside the listed cases falls back to the same 15 as normal.
        return 15f;
    }
    public static void Traduire() {
        // Overwrites the translated name of every loaded entry, including those Initialiser skips.
        foreach (var v in refListe) {
            v.nomTraduit = MSG.getName(v.nom);
        }
    }

    //gestion de la dévirtualisation spécifique---------------------------------------------------
    public void IncreaseTotalDevirt_InBattle() {
        // No upper limit; the count only goes back to 0 when Initialiser runs.
        totalDevirt++;
    }
    // servante  - - - - - - -
    public Combo GetComboByName(string NAME2) {
        // Matches on the combo's nom2, e.g. for yumi GetComboByName("odd") returns combo2. Unlike
        // Get, a miss returns null without logging.
        foreach (var c in comboListe) {
            if (c.nom2 == NAME2) {
                return c;
            }
        }
        return null;
    }
}
