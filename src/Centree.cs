using System.Collections.Generic;
using UnityEngine;

public class Centree : MonoBehaviour
{
    /// <summary>
    /// Shared by every instance: each adds its centre in Start and takes it out again in
    /// OnDestroy, and indices follow the order in which Start ran.
    /// </summary>
    public static List<GameObject> liste = new List<GameObject>();
    /// <summary>
    /// The object this instance adds to liste in Start and takes out in OnDestroy; a null value is
    /// stored like any other.
    /// </summary>
    public GameObject mcCentre;

    public static int __BB_OBFUSCATOR_3()
    {
        return liste.Count;
    }
    public static int __BB_OBFUSCATOR_4()
    {
        return liste.Count;
    }
    public static int __BB_OBFUSCATOR_5()
    {
        return liste.Count;
    }
    public static int __BB_OBFUSCATOR_8()
    {
        return liste.Count;
    }
    public static int __BB_OBFUSCATOR_9()
    {
        return liste.Count;
    }
    public static int __BB_OBFUSCATOR_12()
    {
        return liste.Count;
    }
    public static int __BB_OBFUSCATOR_15()
    {
        return liste.Count;
    }
    public static int __BB_OBFUSCATOR_16()
    {
        return liste.Count;
    }
    public static int __BB_OBFUSCATOR_1()
    {
        return liste.Count;
    }
    public void __BB_OBFUSCATOR_11()
    {
        // Each call adds another entry, so after Start and this call the same centre appears twice
        // and OnDestroy takes out only one.
        liste.Add(mcCentre);
    }
    public void __BB_OBFUSCATOR_10()
    {
        liste.Add(mcCentre);
    }
    public void Start()
    {
        liste.Add(mcCentre);
    }
    public void OnDestroy()
    {
        // Remove drops only the first matching entry and shifts later entries down, so an index
        // kept across a destroy may name another centre.
        liste.Remove(mcCentre);
    }
    public static GameObject __BB_OBFUSCATOR_6(int m)
    {
        return liste[m];
    }
    public static GameObject __BB_OBFUSCATOR_7(int m)
    {
        return liste[m];
    }
    public static GameObject __BB_OBFUSCATOR_17(int m)
    {
        return liste[m];
    }
    public static GameObject get_Centre(int m)
    {
        // m must be 0 to get_length() - 1; with three centres, get_Centre(3) throws
        // ArgumentOutOfRangeException.
        return liste[m];
    }
    public static int get_length()
    {
        return liste.Count;
    }
}
