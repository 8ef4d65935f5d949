/*
 * Keeps a static registry of named objects, each added on construction; getSC looks one up by
 * insertion order and RazALL sets every seuilDegats back to zero.
 */
using System.Collections.Generic;

public class Supercalculateurs
{
    public static List<Supercalculateurs> liste = new List<Supercalculateurs>();

    public string nom = string.Empty;
    public float seuilDegats;

    public Supercalculateurs(string NOM)
    {
        Supercalculateurs.liste.Add(this);
        this.nom = NOM;
    }

    /// <summary>
    /// The id is a position in liste, so an id outside 0 to Count-1 throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public static Supercalculateurs getSC(int id)
    {
        return Supercalculateurs.liste[id];
    }

    public static void RazALL()
    {
        foreach (Supercalculateurs supercalculateur in Supercalculateurs.liste)
        {
            supercalculateur.raz();
        }

        return;
    }

    public void raz()
    {
        this.seuilDegats = 0f;
        return;
    }
}
