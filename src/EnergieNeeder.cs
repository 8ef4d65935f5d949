/*
 * Records how much energy each of four camps has put on one consumer, and hands it back to the
 * camps' energy managers. Each instance adds itself to a static list when built, so RazALL can
 * zero all of them. recevoir adds a camp's share and, for a tower, starts a control check. The
 * dominant and minor queries scan the four slots to rank the camps. rendreEnergie and
 * rendreEnergieCamp pass amounts to getBack, zero the slots, and clear a tower's capture blip once
 * the minor camp holds nothing.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnergieNeeder
{
    public string typeNeeder = string.Empty;

    string typeNeederAddString = string.Empty;
    public int typeNeederTOURID;

    /// <summary>
    /// Holds one amount per camp index. The constructor and raz fill it with exactly four zeros,
    /// and callers index it by camp number.
    /// </summary>
    public List<int> listeTAUX = new List<int>();

    // position 0 = xana, position 1 = jeremie, position 2 = neutre, position 3 = franz
    public static List<EnergieNeeder> liste = new List<EnergieNeeder>();

    public ActionsF classeParente;

    /// <summary>
    /// The int is a zero-based tower or scanner index, and the string is a suffix used by getName.
    /// </summary>
    public EnergieNeeder(Depense _needer, int parametreAdditionelint = 0, string parametreAdditionelSTRING = "")
    {
        for (var i = 0; i < 4; i++)
        {
            listeTAUX.Add(0);
        }
        typeNeeder = _needer.nom;
        typeNeederTOURID = parametreAdditionelint;
        typeNeederAddString = parametreAdditionelSTRING;
        // Nothing here removes an instance from liste, so every one ever built is reset by RazALL.
        liste.Add(this);
    }

    public string getName()
    {
        if (typeNeeder == "tour" || typeNeeder == "scanner")
        {
            // The stored index is zero-based, so typeNeederTOURID 0 gives "tour 1".
            return typeNeeder + " " + (typeNeederTOURID + 1);
        }
        else if (typeNeeder == "territoire")
        {
            return "t. " + typeNeederAddString;
        }
        else
        {
            return typeNeeder + " " + typeNeederAddString;
        }
    }

    public static void RazALL()
    {
        Debug.Log("RazALL");
        foreach (var needer in liste)
        {
            needer.raz();
        }
    }
    public int getEnergieTotale()
    {
        int resultat = 0;
        foreach (var energie in listeTAUX)
        {
            resultat = resultat + energie;
        }
        return resultat;
    }
    public void recevoir(int tauxRecu, int camp)
    {
        Debug.Log(VarG.campNames[camp] + " taux actuel : " + Camps.liste[camp].energyManager.tauxACTUEL);
        Debug.Log("energie recue pour " + typeNeeder + " / taux: " + tauxRecu + ", de la part de: " + Camps.liste[camp].nomTraduit);
        listeTAUX[camp] = listeTAUX[camp] + tauxRecu;
        if (typeNeeder == "tour")
        {
            Tour.getByID(typeNeederTOURID).TestPriseDeControle();
        }
    }
    public void raz()
    {
        // Clearing and re-adding keeps exactly four slots, so indexing by camp stays in range.
        listeTAUX.Clear();
        for (var i = 0; i < 4; i++)
        {
            listeTAUX.Add(0);
        }
    }
    public int getCampDominant()
    {
        int camp = 0;
        int taux = 0;
        for (int i = 0; i < listeTAUX.Count; i++)
        {
            // Because of >=, the later index wins a tie: {3,3,0,0} gives camp 1.
            if (listeTAUX[i] >= taux)
            {
                taux = listeTAUX[i];
                camp = i;
            }
        }
        // When every slot is zero, the neutral index 2 is returned.
        if (taux == 0)
        {
            camp = 2;
        }
        return camp;
    }
    public int getCampMineur()
    {
        int camp = 2;
        int taux = 0;
        for (int i = 0; i < listeTAUX.Count; i++)
        {
            // Skips the dominant camp and empty slots, and ties again go to the later index.
            // {5,0,0,2} gives 3; if only one camp holds energy, the default 2 is kept.
            if (i != getCampDominant() && listeTAUX[i] > 0 && listeTAUX[i] >= taux)
            {
                taux = listeTAUX[i];
                camp = i;
            }
        }
        return camp;
    }
    public int getCampMineur_energie()
    {
        return listeTAUX[getCampMineur()];
    }
    public int getCampDominant_energie()
    {
        return listeTAUX[getCampDominant()];
    }
    public int getTauxByName(string a)
    {
        // Any other name falls through to index 0.
        int tag = 0;
        if (a == "xana")
        {
            tag = 0;
        }
        else if (a == "jeremie")
        {
            tag = 1;
        }
        else if (a == "neutre" || a == "lyoko")
        {
            tag = 2;
        }
        else if (a == "franz")
        {
            tag = 3;
        }

        return listeTAUX[tag];
    }
    public string getCampDominant_name()
    {
        return VarG.campNames[getCampDominant()];
    }
    public string getCampMineur_name()
    {
        return VarG.campNames[getCampMineur()];
    }
    public void rendreEnergie(bool pourCampMineurs = true, bool pourCampMajeur = true)
    {
        Debug.Log("rendreEnergie//////" + getName());
        for (int camp = 0; camp < Camps.liste.Count; camp++)
        {
            int taux = 0;
            taux = listeTAUX[camp];
            if (taux > 0)
            {
                // With both flags set, every nonzero slot is returned. Otherwise only the minor or
                // dominant camp's slot is returned.
                if (pourCampMineurs == true && pourCampMajeur == true)
                {
                    Camps.liste[camp].energyManager.getBack(taux, getName());
                    listeTAUX[camp] = 0;
                }
                else
                {
                    if (pourCampMineurs == true)
                    {
                        // Dominant and minor are recomputed after each slot is zeroed, so the
                        // ranking can shift during the loop. With only pourCampMajeur and
                        // {5,3,0,0}, camp 0 is zeroed first, camp 1 then becomes dominant, and it
                        // is zeroed too.
                        if (getCampMineur() == camp && getCampMineur() != getCampDominant())
                        {
                            Camps.liste[camp].energyManager.getBack(taux, getName());
                            listeTAUX[camp] = 0;
                        }
                    }
                    if (pourCampMajeur == true)
                    {
                        if (getCampDominant() == camp)
                        {
                            Camps.liste[camp].energyManager.getBack(taux, getName());
                            listeTAUX[camp] = 0;
                        }
                    }
                    Debug.Log("retourGENERAL_energieNeeder" + getName() + " // xana" + listeTAUX[0] + "jeremie" + listeTAUX[1] + "neutre" + listeTAUX[3]);
                }
            }
        }
        if (typeNeeder == "tour")
        {
            // Clears the tower's capture blip only once the minor camp's slot is empty.
            if (listeTAUX[getCampMineur()] == 0)
            {
                Tour.getByID(typeNeederTOURID).blipPriseDeControle = false;
            }
        }
    }
    public void rendreEnergieCamp(int idCamp = 0)
    {
        Debug.Log("rendreEnergie_parCamp//////" + getName());
        int taux = 0;
        taux = listeTAUX[idCamp];
        // The slot is zeroed before the minor-camp check, so the check sees the new amounts.
        // getBack runs only if something was held.
        listeTAUX[idCamp] = 0;
        if (taux != 0)
        {
            if (typeNeeder == "tour")
            {
                if (listeTAUX[getCampMineur()] == 0)
                {
                    Tour.getByID(typeNeederTOURID).blipPriseDeControle = false;
                }
            }
            Camps.liste[idCamp].energyManager.getBack(taux, getName());
        }
    }
}
