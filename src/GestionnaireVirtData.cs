/*
 * Stores a position in a territory's local space, along with optional tower, vehicle and warrior
 * references. Each setter writes the three coordinate floats and rebuilds the private vector from
 * them. getCrdWorld maps that local position through the territory's graph transform, so it needs
 * a territory first; isComplete checks for that.
 */
using UnityEngine;

public class GestionnaireVirtData {
    public Territoire territoire = null;
    public float coordonneesX = 0f;
    public float coordonneesZ = 0f;
    public float coordonneesY = 0f;
    /// <summary>
    /// Mirrors the three public floats, but only the setters and raz refresh it, so writing a float
    /// directly leaves this stale.
    /// </summary>
    private Vector3 coordonnees = Vector3.zero;
    public Tour tour = null; //peut être null pour les tour, coordonnées mieux pour l'un que l'autre
    public Overvehicule overv = null;  //ou null
    public LyokoGuerrier lg = null;

    public void raz()
    {
        territoire = null;
        coordonneesX = coordonneesZ = coordonneesY = 0f;
        coordonnees = new Vector3(coordonneesX, coordonneesY, coordonneesZ);
        tour = null;
        overv = null;
        lg = null;
    }
    public void SetAll(Vector3 v3, Territoire t=null, Tour tt =null)
    {
        coordonneesX = v3.x;
        coordonneesY = v3.y;
        coordonneesZ = v3.z;

        coordonnees = new Vector3(coordonneesX, coordonneesY, coordonneesZ);

        territoire = t;
        tour = tt;
    }

    public void SetAll(Vector3 v3, string territoireName = "", Tour tt = null)
    {
        SetAll(v3, Territoire.getByName(territoireName), tt);
    }

    public void SetAll_FromLG(LyokoGuide LG)//permet de copier les données d'un LG
    {
        Vector3 v3 = LG.GetCrdToVirt();
        
        coordonneesX = v3.x;
        // Y and Z are swapped here: a guide vector of (1, 2, 3) becomes local coordinates (1, 3,
        // 2).
        coordonneesZ = v3.y;
        coordonneesY = v3.z;

        coordonnees = new Vector3(coordonneesX, coordonneesY, coordonneesZ);

        territoire = LG.GetTerritoire(); 
        // Only tour is cleared; overv and lg keep their previous values.
        tour = null;
    }

    

    public Vector3 getCrdLocal()
    {
        return coordonnees;
    }
    public Vector3 getCrdWorld()
    {
        // Requires territoire to be set, so call isComplete first.
        return territoire.graph.transform.TransformPoint(coordonnees);
    }

    public string GetData()
    {
        return "" + territoire + " " + coordonneesX + " " + coordonneesY + " " + coordonneesZ + " " + tour+" "+lg+" "+overv;
    }

    public bool isComplete()
    {
        if (territoire)
            return true;
        return false;
    }
}
