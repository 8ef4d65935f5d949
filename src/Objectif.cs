using UnityEngine;

/// <summary>
/// Cette classe est un objectif.
/// </summary>
public class Objectif
{
    private string nom = string.Empty;
    private string ids = string.Empty;
    /// <summary>0 par défaut, l'objectif est une tour. 1 = extrémité du territoire.</summary>
    public int type = 0;

    /// <param name="IDS">IDS de la tour Lyoko qui est objectif du guido.</param>
    public Objectif(string IDS = "", string NOM = "", int TYPE = 0)
    {
        this.nom = NOM;
        this.type = TYPE;
        this.ids = IDS;
    }
    /// <summary>
    /// Retourne le texte correspondant au nom de l'objectif.(exemple: "Tour Polaris")
    /// </summary>
    public string getNom()
    {
        // Type 0 prefixes the localized word with the name, e.g. the word plus " Polaris".
        if (type == 0)
            return MSG.GetWord("motTour") + " " + nom;
        // A territory edge uses only a localized word, so nom is ignored for type 1.
        if (type == 1)
            return MSG.GetWord("extremité territoire");
        // Any other type value falls through to this fixed text.
        return "sansNOM";
    }

    public string getids()
    {
        return ids;
    }

    public void setIDS(string newIDS)
    {
        ids = newIDS;
    }

    public void extendName(int a)
    {
    }
}
