/*
 * Holds a mission's name, step contents, step names and transitions, taken directly from the
 * constructor arguments.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Each instance adds itself to the shared liste, so liste lists every mission built.
/// </summary>
public class MissionObject
{
    public List<String> tableauEtapes = new List<String>();
    public List<String> tableauNomsEtape = new List<String>();
    public List<String> tableauTransitions = new List<String>();
    public String nom;
    public List<int> fIndispo = new List<int>();
    public static List<MissionObject> liste = new List<MissionObject>();

    public MissionObject(String N, String FI, List<String> contenuEtapes, List<String> transitions,List<String> etapesNamesListe)
    {
        nom = N;

        // fIndispo is newly created and still empty, so clearing it here leaves it empty.
        if (FI == "")
        {
            fIndispo.Clear();
        }

        // These lists are the caller's own references, not copies, so later changes by the caller
        // show up here.
        tableauEtapes  = contenuEtapes;
        tableauNomsEtape = etapesNamesListe;
        tableauTransitions = transitions;
        liste.Add(this);
        
    }
}
