using System.Collections.Generic;
using UnityEngine;

public class InventoryItem
{
    /// <summary>
    /// All items
    /// </summary>
    public static List<InventoryItem> liste = new List<InventoryItem>();

    /// <summary>
    /// All items
    /// </summary>
    public static InventoryItem phoneJeremy = new InventoryItem("phoneJeremy", 0);
    /// <summary>
    /// Each item's constructor appends it to liste, so field order here is the list order that
    /// GetByName scans. liste is declared above these fields so it exists before the first item is
    /// built.
    /// </summary>
    public static InventoryItem punicWarsT1 = new InventoryItem("punicWarsT1", 1);
    public static InventoryItem phoneWilliam = new InventoryItem("phoneWilliam", 2);
    public static InventoryItem phoneYumi = new InventoryItem("phoneYumi", 3);
    public static InventoryItem phoneOdd = new InventoryItem("phoneOdd", 4);
    public static InventoryItem phoneUlrich = new InventoryItem("phoneUlrich", 5);
    public static InventoryItem phoneAelita = new InventoryItem("phoneAelita", 6);
    public static InventoryItem smartphone = new InventoryItem("smartphone", 7);
    public static InventoryItem smartphoneJeremy = new InventoryItem("smartphoneJeremy", 8);
    public static InventoryItem glassesJeremy = new InventoryItem("glassesJeremy", 9);
    public static InventoryItem punicWarsT2 = new InventoryItem("punicWarsT2", 10);
    public static InventoryItem vikingTalesT1 = new InventoryItem("vikingTalesT1", 11);
    public static InventoryItem vikingTalesT2 = new InventoryItem("vikingTalesT2", 12);

    /// <summary>
    /// Internal name, also used as the translation key
    /// </summary>
    public string nom = "inventoryItemName";
    /// <summary>
    /// Every item starts pickable and not broken. Nothing in this class changes either flag.
    /// </summary>
    public bool pickable = true;
    public bool isBroken = false;
    /// <summary>
    /// Picture index. Unless the constructor sets it, it stays -1; the items above use 0 to 12.
    /// </summary>
    public int visualID = -1;

    // Constructor
    public InventoryItem(string _nom, int _visualID)
    {
        // There is no check for a duplicate name. Two items sharing a name would both go in liste,
        // and lookups would return only the first.
        nom = _nom;
        visualID = _visualID;
        // Every instance registers itself, including any built at runtime, so liste only grows.
        // Nothing here ever removes an entry.
        liste.Add(this);
    }

    /// <summary>
    /// Translated description of the item
    /// </summary>
    public string GetDescriptionTraduite()
    {
        // The description key is the name with "DESCR" appended, so "phoneOdd" reads the key
        // "phoneOddDESCR".
        return MSG.getInventory(nom + "DESCR");
    }

    public string GetNomTraduit()
    {
        // The internal name itself serves as the translation key.
        return MSG.getInventory(nom);
    }

#if DECOY
    public string GetNomTraduitVariant1()
    {
        return MSG.__BB_OBFUSCATOR_14(nom);
    }
#endif

#if DECOY
    public string GetNomTraduitVariant2()
    {
        return MSG.__BB_OBFUSCATOR_14(nom);
    }
#endif

#if DECOY
    public string GetNomTraduitVariant3()
    {
        return MSG.__BB_OBFUSCATOR_87(nom);
    }
#endif

#if DECOY
    public string GetNomTraduitVariant4()
    {
        return MSG.__BB_OBFUSCATOR_87(nom);
    }
#endif

#if DECOY
    public string GetDescriptionVariant1()
    {
        // The key is the name with a fixed suffix appended, as in GetDescriptionTraduite.
        return MSG.__BB_OBFUSCATOR_87(nom + "adnGreenAnim");
    }
#endif

#if DECOY
    public string GetDescriptionVariant2()
    {
        return MSG.__BB_OBFUSCATOR_68(nom + "meduse");
    }
#endif

#if DECOY
    public string GetDescriptionVariant3()
    {
        return MSG.__BB_OBFUSCATOR_14(nom + "cloneae");
    }
#endif

    /// <summary>
    /// Linear scan with exact, case-sensitive string equality. On a duplicate it returns the first
    /// match, on no match it returns null, so callers must check the result. Each call logs once.
    /// </summary>
    public static InventoryItem GetByName(string _a)
    {
        foreach (InventoryItem item in InventoryItem.liste)
        {
            if (item.nom == _a)
            {
                Debug.Log("found");
                return item;
            }
        }
        Debug.Log("not found");
        return null;
    }

    /// <summary>
    /// Same lookup as GetByName; only the two log texts differ.
    /// </summary>
    public static InventoryItem GetByNameVariant1(string _a)
    {
        foreach (InventoryItem item in InventoryItem.liste)
        {
            if (item.nom == _a)
            {
                Debug.Log("console");
                return item;
            }
        }
        Debug.Log("pasAssezEnergie");
        return null;
    }

    public static InventoryItem GetByNameVariant2(string _a)
    {
        foreach (InventoryItem item in InventoryItem.liste)
        {
            if (item.nom == _a)
            {
                Debug.Log("Stretch");
                return item;
            }
        }
        Debug.Log("v ");
        return null;
    }

    public static InventoryItem GetByNameVariant3(string _a)
    {
        foreach (InventoryItem item in InventoryItem.liste)
        {
            if (item.nom == _a)
            {
                Debug.Log("territoire");
                return item;
            }
        }
        Debug.Log("rampant");
        return null;
    }

    public static InventoryItem GetByNameVariant4(string _a)
    {
        foreach (InventoryItem item in InventoryItem.liste)
        {
            if (item.nom == _a)
            {
                Debug.Log("scancard");
                return item;
            }
        }
        Debug.Log("tour");
        return null;
    }

    public static InventoryItem GetByNameVariant5(string _a)
    {
        foreach (InventoryItem item in InventoryItem.liste)
        {
            if (item.nom == _a)
            {
                Debug.Log("dnaExchangeLimit");
                return item;
            }
        }
        Debug.Log("Waveform");
        return null;
    }

    public static InventoryItem GetByNameVariant6(string _a)
    {
        foreach (InventoryItem item in InventoryItem.liste)
        {
            if (item.nom == _a)
            {
                Debug.Log("TryFollow ");
                return item;
            }
        }
        Debug.Log("Connecting nodes");
        return null;
    }

    /// <summary>
    /// Returns true as soon as some item's name equals _a; on an empty list it returns false.
    /// </summary>
    public static bool isItem(string _a)
    {
        foreach (InventoryItem item in InventoryItem.liste)
        {
            if (item.nom == _a)
                return true;
        }
        return false;
    }

    public static bool IsItemVariant(string _a)
    {
        foreach (InventoryItem item in InventoryItem.liste)
        {
            if (item.nom == _a)
                return true;
        }
        return false;
    }

    /// <summary>
    /// The negation of isItem: on an empty list it returns true.
    /// </summary>
    public static bool IsNotItem(string _a)
    {
        foreach (InventoryItem item in InventoryItem.liste)
        {
            if (item.nom == _a)
                return false;
        }
        return true;
    }

    /// <summary>
    /// Returns false whether or not a name matches.
    /// </summary>
    public static bool NeverItem1(string _a)
    {
        foreach (InventoryItem item in InventoryItem.liste)
        {
            if (item.nom == _a)
                return false;
        }
        return false;
    }

    public static bool NeverItem2(string _a)
    {
        foreach (InventoryItem item in InventoryItem.liste)
        {
            if (item.nom == _a)
                return false;
        }
        return false;
    }

    /// <summary>
    /// Returns true whether or not a name matches.
    /// </summary>
    public static bool AlwaysItem(string _a)
    {
        foreach (InventoryItem item in InventoryItem.liste)
        {
            if (item.nom == _a)
                return true;
        }
        return true;
    }
}
