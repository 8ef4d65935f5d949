/*
 * Keeps a registry of call voices. Each voice is built with a grade, a costume flag, up to two
 * names of opposing voices and a blocking reason looked up through MSG. The opposing voices are
 * stored as names at first, because a voice may name one that is declared after it. One of the
 * initialisation methods must run after all static instances exist; it clears and rebuilds every
 * contreVoix list from those names, from a pair of grades and from one fixed extra entry for
 * hiroki. The membership methods then read contreVoix to answer whether a given voice opposes this
 * one, and write a Unity log line in one of the two outcomes.
 */
using System.Collections.Generic;
using UnityEngine;

public class VoixAppel
{
    /// <summary>
    /// Registry of every VoixAppel constructed, appended by the constructor in construction order.
    /// It must stay declared above the static instances: static fields initialise in textual order,
    /// so if it came after them the constructor would call Add on a null list. The init methods
    /// iterate it and the lookups search it in this same order.
    /// </summary>
    public static List<VoixAppel> liste = new List<VoixAppel>();
    /// <summary>
    /// Key compared by the name lookups, together with nomTraduit and nomSecondaire.
    /// </summary>
    public string nom = string.Empty;
    public string nomTraduit = string.Empty;
    public string nomSecondaire = string.Empty;

    /// <summary>
    /// First opposing voice, held only as a name until an init method resolves it through a lookup.
    /// A non-empty name that matches no voice makes the lookup return null, and that null is still
    /// added to contreVoix.
    /// </summary>
    public string contreVoixWaitToAdd = string.Empty;

    /// <summary>
    /// Resolved opposing voices. The list is empty until an init method runs and is rebuilt from
    /// scratch each time one does; the membership methods read only this list.
    /// </summary>
    public List<VoixAppel> contreVoix = new List<VoixAppel>();
    /// <summary>
    /// Text returned by MSG.GetWord for the key "phoneBlock_" followed by the reason passed to the
    /// constructor, for example "phoneBlock_convocation" for delmas.
    /// </summary>
    public string raisonBlocage = string.Empty;
    /// <summary>
    /// Second opposing voice, resolved the same way as contreVoixWaitToAdd and added after it.
    /// </summary>
    public string contreVoixWaitToAdd2 = string.Empty;

    /// <summary>
    /// Each static instance registers itself in liste as it is created, so liste order follows
    /// these declarations, with stern first and delmas last; the init methods depend on that order.
    /// The arguments are, in order: grade, uniqueCostume, nom, first and second opposing names,
    /// blocking reason and nomSecondaire.
    /// </summary>
    public static VoixAppel stern = new VoixAppel(0, true, "stern", "delmas", string.Empty, "partVacances", "schtern");

    public static VoixAppel dellarobbia = new VoixAppel(0, true, "dellarobbia", "delmas", string.Empty, "partVacances", "dellarrobbia");
    public static VoixAppel dunbar = new VoixAppel(0, true, "dunbar", "delmas", string.Empty, "partVacances", "dinbar");
    public static VoixAppel ishiyama = new VoixAppel(0, false, "ishiyama", "delmas", string.Empty, "corveesmaison", "ishiama");
    public static VoixAppel johnny = new VoixAppel(1, true, "johnny", "hiroki", string.Empty, "potdecolle", "johny");
    public static VoixAppel hiroki = new VoixAppel(1, false, "hiroki", "johnny", "milly", "chantage", "iroki");
    public static VoixAppel milly = new VoixAppel(1, false, "milly", "tamiya", string.Empty, "potdecolle", "mily");
    public static VoixAppel tamiya = new VoixAppel(1, false, "tamiya", "milly", string.Empty, "potdecolle", "tamia");
    public static VoixAppel nicolas = new VoixAppel(1, false, "nicolas", "sissi", "herve", "potdecolle", "nico");
    public static VoixAppel herve = new VoixAppel(1, false, "herve", "sissi", "nicolas", "potdecolle", "herb");
    /// <summary>
    /// jimmorales and hertz are the two grade-2 voices here; each names the other first and delmas
    /// second.
    /// </summary>
    public static VoixAppel jimmorales = new VoixAppel(2, false, "jimmorales", "hertz", "delmas", "heuredecolle", "jim");
    public static VoixAppel hertz = new VoixAppel(2, false, "hertz", "jimmorales", "delmas", "sortiescolaire", "suzanne");
    public static VoixAppel sissi = new VoixAppel(1, false, "sissi", "delmas", string.Empty, "potdecolle", "sisi");
    /// <summary>
    /// delmas is the only grade-3 voice among these instances and the last one registered. sissi,
    /// declared just above, names delmas before delmas exists, so opposing voices cannot be
    /// resolved inside the constructor.
    /// </summary>
    public static VoixAppel delmas = new VoixAppel(3, false, "delmas", "sissi", string.Empty, "convocation", "jeanpierredelmas");
    /// <summary>
    /// Read only by the init methods, each of which picks two grade values to decide which voices
    /// get linked.
    /// </summary>
    public uint grade;
    public uint id;
    public bool uniqueCostume;

    /// <summary>
    /// Stores the raw arguments and resolves the two text fields through MSG at once, but leaves
    /// the opposing names as strings, since contreVoix can only be filled after every voice exists.
    /// Registration in liste is the last step, so the voice is listed with all its fields set.
    /// </summary>
    public VoixAppel(uint GRADE = 0, bool UC = false, string NOM = "", string contreVoixNew = "", string contreVoixNew2 = "", string raisonBlocageNew = "", string NOM_secondaire = "")
    {
        nom = NOM;
        nomTraduit = MSG.getName(nom);
        nomSecondaire = NOM_secondaire;
        uniqueCostume = UC;
        grade = GRADE;
        contreVoixWaitToAdd = contreVoixNew;
        contreVoixWaitToAdd2 = contreVoixNew2;
        raisonBlocage = MSG.GetWord("phoneBlock_" + raisonBlocageNew);

        liste.Add(this);
    }

    /// <summary>
    /// Rebuilds every contreVoix list using getByName, with grade 3 as the linking grade and grade
    /// 2 as the one-way target. For each voice in liste order, it clears the list and adds the
    /// named voices. A grade-3 voice is also added to every grade-2 list and linked both ways with
    /// every grade-0 voice. Anything added to a voice that comes later in liste is wiped when that
    /// voice clears its list on its own turn; delmas is last, so its links survive. Traced: delmas
    /// ends with sissi, stern, dellarobbia, dunbar, ishiyama.
    /// </summary>
    public static void completeInitialisation()
    {
        foreach (VoixAppel s in liste)
        {
            // Clearing first lets this method, or another init method, be called again without
            // keeping entries from an earlier run.
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                // The lookup returns the first voice in liste whose nom, nomTraduit or
                // nomSecondaire matches, so the result depends on registration order.
                s.contreVoix.Add(getByName(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByName(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 3)
            {
                // These inner loops walk liste while the outer loop is also walking it. This is
                // allowed because only contreVoix lists change, never liste itself, so the
                // enumerators stay valid.
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 2)
                    {
                        // One-way link: the grade-2 voice gains s, but s does not gain it here.
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        // Two-way link: the grade-0 voice gains s and s gains the grade-0 voice.
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            // Reference comparison, since the class defines no == operator. hiroki alone gets
            // ishiyama appended after its named voices, giving johnny, milly, ishiyama in this
            // method.
            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild as completeInitialisation, with grade 2 linking one way to grade 4 and both
    /// ways to grade 0. First names go through getByNameC and second names through getByNameF. With
    /// the static instances, no voice has grade 4, and the grade-0 voices sit before jimmorales and
    /// hertz in liste, so the links they gain are kept. Traced: jimmorales ends with hertz, delmas,
    /// stern, dellarobbia, dunbar, ishiyama.
    /// </summary>
    public static void initialisationGrades2_4()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameC(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameF(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 2)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 4)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 7 linking one way to grade 5 and both ways to grade 0, using
    /// getByNameG and getByNameJ. No static instance has grade 7, so with only those voices each
    /// list holds just its named voices, plus ishiyama for hiroki.
    /// </summary>
    public static void initialisationGrades7_5()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameG(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameJ(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 7)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 5)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 8 linking one way to grade 7 and both ways to grade 0, using
    /// getByNameL and getByNameB. No static instance has grade 8, so the pairing loops add nothing
    /// for those voices.
    /// </summary>
    public static void initialisationGrades8_7()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameL(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameB(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 8)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 7)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 0 linking one way to grade 6 and both ways to grade 0, using
    /// getByNameG and getByNameF. Each grade-0 voice therefore meets every grade-0 voice, itself
    /// included. Because voices are cleared in liste order, a grade-0 voice keeps what it gained on
    /// its own turn and from grade-0 voices after it, but loses what earlier ones gave it.
    /// </summary>
    public static void initialisationGrades0_6()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameG(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameF(s.contreVoixWaitToAdd2));
            }

            // Unlike the other methods, the voice doing the linking is itself grade 0, so the
            // second inner loop also reaches s and adds s to its own list.
            if (s.grade == 0)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 6)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 3 linking one way to grade 1 and both ways to grade 0, using
    /// getByNameD and getByNameF. With the static instances, delmas is last in liste, so delmas
    /// stays in the lists of johnny, hiroki, milly, tamiya, nicolas, herve and sissi, and delmas
    /// ends with sissi plus the four grade-0 voices.
    /// </summary>
    public static void initialisationGrades3_1()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameD(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameF(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 3)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 1)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 8 linking one way to grade 5 and both ways to grade 0, using
    /// getByNameD and getByNameA. No static instance has grade 8.
    /// </summary>
    public static void initialisationGrades8_5()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameD(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameA(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 8)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 5)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 2 linking one way to grade 2 and both ways to grade 0, using
    /// getByNameG and getByNameB. Each grade-2 voice adds itself to every grade-2 list, its own
    /// included. Traced with the static voices: jimmorales gives itself to hertz, then hertz clears
    /// its list on its own turn and gives itself to jimmorales, so only the additions from later
    /// voices remain.
    /// </summary>
    public static void initialisationGrades2_2()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameG(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameB(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 2)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 2)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 8 linking one way to grade 6 and both ways to grade 0, using
    /// getByNameB for first names and getByNameI for second names.
    /// </summary>
    public static void initialisationGrades8_6()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameB(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameI(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 8)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 6)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 4 linking one way to grade 4 and both ways to grade 0, using
    /// getByNameH and getByNameB. As in initialisationGrades2_2, a grade-4 voice also lands in its
    /// own list.
    /// </summary>
    public static void initialisationGrades4_4()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameH(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameB(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 4)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 4)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 3 linking one way to grade 8 and both ways to grade 0, using
    /// getByNameL and getByNameJ. With the static instances, delmas still links both ways with the
    /// four grade-0 voices, and no voice has grade 8.
    /// </summary>
    public static void initialisationGrades3_8()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameL(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameJ(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 3)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 8)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 4 linking one way to grade 3 and both ways to grade 0, using
    /// getByName for first names and getByNameH for second names. For delmas to gain a voice here,
    /// that voice would need grade 4.
    /// </summary>
    public static void initialisationGrades4_3()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByName(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameH(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 4)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 3)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 5 linking one way to grade 1 and both ways to grade 0. Both the
    /// first and the second names go through getByNameH.
    /// </summary>
    public static void initialisationGrades5_1()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameH(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameH(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 5)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 1)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 1 linking one way to grade 6 and both ways to grade 0, using
    /// getByNameD and getByNameE. The seven grade-1 static voices each link both ways with the four
    /// grade-0 voices. Traced for hiroki: johnny, milly, stern, dellarobbia, dunbar, ishiyama, then
    /// the fixed ishiyama entry.
    /// </summary>
    public static void initialisationGrades1_6()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameD(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameE(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 1)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 6)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 5 linking one way to grade 5 and both ways to grade 0, using
    /// getByNameJ and getByNameA. A grade-5 voice also lands in its own list.
    /// </summary>
    public static void initialisationGrades5_5()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameJ(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameA(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 5)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 5)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 2 linking one way to grade 7 and both ways to grade 0, using
    /// getByNameK for first names and getByName for second names.
    /// </summary>
    public static void initialisationGrades2_7()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameK(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByName(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 2)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 7)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Same rebuild with grade 5 linking one way to grade 4 and both ways to grade 0, using
    /// getByNameF and getByNameE. This is the last init method; the membership tests below read
    /// whatever the most recent one built.
    /// </summary>
    public static void initialisationGrades5_4()
    {
        foreach (VoixAppel s in liste)
        {
            s.contreVoix.Clear();

            if (s.contreVoixWaitToAdd != string.Empty)
            {
                s.contreVoix.Add(getByNameF(s.contreVoixWaitToAdd));
            }
            if (s.contreVoixWaitToAdd2 != string.Empty)
            {
                s.contreVoix.Add(getByNameE(s.contreVoixWaitToAdd2));
            }

            if (s.grade == 5)
            {
                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 4)
                    {
                        v.contreVoix.Add(s);
                    }
                }

                foreach (VoixAppel v in liste)
                {
                    if (v.grade == 0)
                    {
                        v.contreVoix.Add(s);
                        s.contreVoix.Add(v);
                    }
                }
            }

            if (s == hiroki)
            {
                s.contreVoix.Add(ishiyama);
            }
        }
    }

    /// <summary>
    /// Scans contreVoix by reference and stops at the first match. On a miss, it logs both voices'
    /// nom and returns false. Before any init method runs, contreVoix is empty, so every call
    /// misses. A null argument matches a null entry left by a failed lookup; otherwise the log line
    /// reads contreVX.nom and throws.
    /// </summary>
    public bool isAcontreVoix(VoixAppel contreVX)
    {
        bool retour = false;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = true;
                break;
            }
        }

        if (!retour)
        {
            UnityEngine.Debug.Log(nom + " n'a pas pour contrevoix " + contreVX.nom);
        }

        return retour;
    }

    public bool verifieContreVoixToujoursFauxA(VoixAppel contreVX)
    {
        bool retour = false;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = false;
                break;
            }
        }

        if (!retour)
        {
                            UnityEngine.Debug.Log(nom + "_3D" + contreVX.nom);
        }

        return retour;
    }

    /// <summary>
    /// Same test as isAcontreVoix: true on a match, and on a miss a log line with different text
    /// before returning false.
    /// </summary>
    public bool estContreVoixD(VoixAppel contreVX)
    {
        bool retour = false;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = true;
                break;
            }
        }

        if (!retour)
        {
            UnityEngine.Debug.Log(nom + "Preset 3" + contreVX.nom);
        }

        return retour;
    }

    /// <summary>
    /// Inverse test: starts at true, turns false on the first reference match, and logs only in
    /// that found case. So it reports absence, and an empty contreVoix gives true.
    /// </summary>
    public bool nestPasContreVoixA(VoixAppel contreVX)
    {
        bool retour = true;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = false;
                break;
            }
        }

        if (!retour)
        {
                            UnityEngine.Debug.Log(nom + "_AmbientAffectsFogColor" + contreVX.nom);
        }

        return retour;
    }

    /// <summary>
    /// Same inverse test as nestPasContreVoixA, with different log text when the voice is found.
    /// </summary>
    public bool nestPasContreVoixC(VoixAppel contreVX)
    {
        bool retour = true;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = false;
                break;
            }
        }

        if (!retour)
        {
                            UnityEngine.Debug.Log(nom + "ContinousRotation" + contreVX.nom);
        }

        return retour;
    }

    /// <summary>
    /// Same inverse test as nestPasContreVoixA, logging only when contreVX is in the list.
    /// </summary>
    public bool nestPasContreVoixB(VoixAppel contreVX)
    {
        bool retour = true;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = false;
                break;
            }
        }

        if (!retour)
        {
                            UnityEngine.Debug.Log(nom + "UI" + contreVX.nom);
        }

        return retour;
    }

    /// <summary>
    /// Same positive test as isAcontreVoix, with different log text on a miss.
    /// </summary>
    public bool estContreVoixE(VoixAppel contreVX)
    {
        bool retour = false;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = true;
                break;
            }
        }

        if (!retour)
        {
            UnityEngine.Debug.Log(nom + "GameScene" + contreVX.nom);
        }

        return retour;
    }

    /// <summary>
    /// Same positive test as isAcontreVoix; on a miss, the log joins the two nom values with a
    /// comma.
    /// </summary>
    public bool estContreVoixB(VoixAppel contreVX)
    {
        bool retour = false;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = true;
                break;
            }
        }

        if (!retour)
        {
            UnityEngine.Debug.Log(nom + ", " + contreVX.nom);
        }

        return retour;
    }

    /// <summary>
    /// Same positive test as isAcontreVoix, with different log text on a miss.
    /// </summary>
    public bool estContreVoixA(VoixAppel contreVX)
    {
        bool retour = false;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = true;
                break;
            }
        }

        if (!retour)
        {
            UnityEngine.Debug.Log(nom + "DITHER_ORDERED" + contreVX.nom);
        }

        return retour;
    }

    /// <summary>
    /// Same inverse test as nestPasContreVoixA: true when contreVX is absent, log and false when
    /// present.
    /// </summary>
    public bool nestPasContreVoixD(VoixAppel contreVX)
    {
        bool retour = true;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = false;
                break;
            }
        }

        if (!retour)
        {
            UnityEngine.Debug.Log(nom + "UHDidle" + contreVX.nom);
        }

        return retour;
    }

    /// <summary>
    /// Same positive test as isAcontreVoix, with different log text on a miss.
    /// </summary>
    public bool estContreVoixC(VoixAppel contreVX)
    {
        bool retour = false;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = true;
                break;
            }
        }

        if (!retour)
        {
            UnityEngine.Debug.Log(nom + "100" + contreVX.nom);
        }

        return retour;
    }

    public bool verifieContreVoixToujoursFauxB(VoixAppel contreVX)
    {
        bool retour = false;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = false;
                break;
            }
        }

        if (!retour)
        {
            UnityEngine.Debug.Log(nom + " " + contreVX.nom);
        }

        return retour;
    }

    public bool verifieContreVoixToujoursVraiB(VoixAppel contreVX)
    {
        bool retour = true;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = true;
                break;
            }
        }

        if (!retour)
        {
            UnityEngine.Debug.Log(nom + "graph" + contreVX.nom);
        }

        return retour;
    }

    public bool verifieContreVoixToujoursVraiC(VoixAppel contreVX)
    {
        bool retour = true;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = true;
                break;
            }
        }

        if (!retour)
        {
                            UnityEngine.Debug.Log(nom + "battleActions" + contreVX.nom);
        }

        return retour;
    }

    public bool verifieContreVoixToujoursVraiA(VoixAppel contreVX)
    {
        bool retour = true;

        foreach (VoixAppel v in contreVoix)
        {
            if (v == contreVX)
            {
                retour = true;
                break;
            }
        }

        if (!retour)
        {
                            UnityEngine.Debug.Log(nom + "2DxFX/Standard/BlackHole" + contreVX.nom);
        }

        return retour;
    }

    /// <summary>
    /// Linear search of liste that returns the first voice whose nom, nomTraduit or nomSecondaire
    /// equals the string, using the ordinal equality of string ==. Since liste follows declaration
    /// order, a string shared by two voices resolves to the earlier one. Used by
    /// completeInitialisation, initialisationGrades4_3 and initialisationGrades2_7.
    /// </summary>
    private static VoixAppel getByName(string nom)
    {
        foreach (VoixAppel s in liste)
        {
            //le nom, le nomTraduit ou le nomSecondaire sont les mêmes
            if (s.nom == nom || s.nomTraduit == nom || s.nomSecondaire == nom)
            {
                return s;
            }
        }

        // Reached when nothing matches; the init methods add this null to contreVoix without
        // checking it.
        return null;
    }

    /// <summary>
    /// Same search as getByName; used for second names by initialisationGrades8_5 and
    /// initialisationGrades5_5.
    /// </summary>
    private static VoixAppel getByNameA(string nom)
    {
        foreach (VoixAppel s in liste)
        {
            //le nom, le nomTraduit ou le nomSecondaire sont les mêmes
            if (s.nom == nom || s.nomTraduit == nom || s.nomSecondaire == nom)
            {
                return s;
            }
        }

        return null;
    }

    /// <summary>
    /// Same search as getByName; used by initialisationGrades8_7, 2_2, 4_4 and, for first names,
    /// 8_6.
    /// </summary>
    private static VoixAppel getByNameB(string nom)
    {
        foreach (VoixAppel s in liste)
        {
            //le nom, le nomTraduit ou le nomSecondaire sont les mêmes
            if (s.nom == nom || s.nomTraduit == nom || s.nomSecondaire == nom)
            {
                return s;
            }
        }

        return null;
    }

    /// <summary>
    /// Same search as getByName; used only for first names in initialisationGrades2_4.
    /// </summary>
    private static VoixAppel getByNameC(string nom)
    {
        foreach (VoixAppel s in liste)
        {
            //le nom, le nomTraduit ou le nomSecondaire sont les mêmes
            if (s.nom == nom || s.nomTraduit == nom || s.nomSecondaire == nom)
            {
                return s;
            }
        }

        return null;
    }

    /// <summary>
    /// Same search as getByName; used for first names by initialisationGrades3_1, 8_5 and 1_6.
    /// </summary>
    private static VoixAppel getByNameD(string nom)
    {
        foreach (VoixAppel s in liste)
        {
            //le nom, le nomTraduit ou le nomSecondaire sont les mêmes
            if (s.nom == nom || s.nomTraduit == nom || s.nomSecondaire == nom)
            {
                return s;
            }
        }

        return null;
    }

    /// <summary>
    /// Same search as getByName; used for second names by initialisationGrades1_6 and 5_4.
    /// </summary>
    private static VoixAppel getByNameE(string nom)
    {
        foreach (VoixAppel s in liste)
        {
            //le nom, le nomTraduit ou le nomSecondaire sont les mêmes
            if (s.nom == nom || s.nomTraduit == nom || s.nomSecondaire == nom)
            {
                return s;
            }
        }

        return null;
    }

    /// <summary>
    /// Same search as getByName; used by initialisationGrades2_4, 0_6, 3_1 and, for first names,
    /// 5_4.
    /// </summary>
    private static VoixAppel getByNameF(string nom)
    {
        foreach (VoixAppel s in liste)
        {
            //le nom, le nomTraduit ou le nomSecondaire sont les mêmes
            if (s.nom == nom || s.nomTraduit == nom || s.nomSecondaire == nom)
            {
                return s;
            }
        }

        return null;
    }

    /// <summary>
    /// Same search as getByName; used for first names by initialisationGrades7_5, 0_6 and 2_2.
    /// </summary>
    private static VoixAppel getByNameG(string nom)
    {
        foreach (VoixAppel s in liste)
        {
            //le nom, le nomTraduit ou le nomSecondaire sont les mêmes
            if (s.nom == nom || s.nomTraduit == nom || s.nomSecondaire == nom)
            {
                return s;
            }
        }

        return null;
    }

    /// <summary>
    /// Same search as getByName; used by initialisationGrades4_4, 4_3 and, for both names, 5_1.
    /// </summary>
    private static VoixAppel getByNameH(string nom)
    {
        foreach (VoixAppel s in liste)
        {
            //le nom, le nomTraduit ou le nomSecondaire sont les mêmes
            if (s.nom == nom || s.nomTraduit == nom || s.nomSecondaire == nom)
            {
                return s;
            }
        }

        return null;
    }

    /// <summary>
    /// Same search as getByName; used only for second names in initialisationGrades8_6.
    /// </summary>
    private static VoixAppel getByNameI(string nom)
    {
        foreach (VoixAppel s in liste)
        {
            //le nom, le nomTraduit ou le nomSecondaire sont les mêmes
            if (s.nom == nom || s.nomTraduit == nom || s.nomSecondaire == nom)
            {
                return s;
            }
        }

        return null;
    }

    /// <summary>
    /// Same search as getByName; used by initialisationGrades7_5, 3_8 and, for first names, 5_5.
    /// </summary>
    private static VoixAppel getByNameJ(string nom)
    {
        foreach (VoixAppel s in liste)
        {
            //le nom, le nomTraduit ou le nomSecondaire sont les mêmes
            if (s.nom == nom || s.nomTraduit == nom || s.nomSecondaire == nom)
            {
                return s;
            }
        }

        return null;
    }

    /// <summary>
    /// Same search as getByName; used only for first names in initialisationGrades2_7.
    /// </summary>
    private static VoixAppel getByNameK(string nom)
    {
        foreach (VoixAppel s in liste)
        {
            //le nom, le nomTraduit ou le nomSecondaire sont les mêmes
            if (s.nom == nom || s.nomTraduit == nom || s.nomSecondaire == nom)
            {
                return s;
            }
        }

        return null;
    }

    /// <summary>
    /// Same search as getByName; used for first names by initialisationGrades8_7 and 3_8.
    /// </summary>
    private static VoixAppel getByNameL(string nom)
    {
        foreach (VoixAppel s in liste)
        {
            //le nom, le nomTraduit ou le nomSecondaire sont les mêmes
            if (s.nom == nom || s.nomTraduit == nom || s.nomSecondaire == nom)
            {
                return s;
            }
        }

        return null;
    }
}
