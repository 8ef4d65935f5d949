using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class InventoryManager : MonoBehaviour
{
	/// <summary>
	/// Static, so it belongs to the type rather than to any component instance and lives across
	/// scene loads until cleared. Nothing stops the same item from being added twice, and each copy
	/// stays as its own entry.
	/// </summary>
	public static List<InventoryItem> possessedItems = new List<InventoryItem>();
	/// <summary>
	/// Builds the log text before adding, so a null item throws NullReferenceException and the list
	/// stays unchanged. The name lookup runs on every add even when logging output is unused.
	/// </summary>
	public static void AddItem(InventoryItem inventoryItem)
	{
		Debug.Log("Inventory // AddItem: " + inventoryItem.GetNomTraduit());
		InventoryManager.possessedItems.Add(inventoryItem);
	}

	/// <summary>
	/// Empties the shared list without releasing the items themselves. They stay reachable through
	/// InventoryItem.liste and the static fields.
	/// </summary>
	public static void ClearItems1()
	{
		UnityEngine.Debug.Log("_Alpha");
		InventoryManager.possessedItems.Clear();
	}

	/// <summary>
	/// Same add as AddItem with a different log prefix. The null item fails the same way before the
	/// add.
	/// </summary>
	public static void AddItem2(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("X" + inventoryItem.GetNomTraduit());
		InventoryManager.possessedItems.Add(inventoryItem);
	}

	public static void ClearItems2()
	{
		UnityEngine.Debug.Log("cmdList");
		InventoryManager.possessedItems.Clear();
	}

#if DECOY
	/// <summary>
	/// Logs through GetNomTraduitVariant1 instead of GetNomTraduit. The add still happens after the
	/// log, so a null item throws here too.
	/// </summary>
	public static void AddItem3(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("musicVolume" + inventoryItem.GetNomTraduitVariant1());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

	public static void ClearItems3()
	{
		UnityEngine.Debug.Log("_NoiseSpeed");
		InventoryManager.possessedItems.Clear();
	}

	public static void ClearItems4()
	{
		UnityEngine.Debug.Log("Can only end profiling for a tag which has already been started (tag was ");
		InventoryManager.possessedItems.Clear();
	}

	public static void ClearItems5()
	{
		UnityEngine.Debug.Log("carthage");
		InventoryManager.possessedItems.Clear();
	}

	public static void ClearItems6()
	{
		UnityEngine.Debug.Log("%");
		InventoryManager.possessedItems.Clear();
	}

	public static void AddItem4(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("william" + inventoryItem.GetNomTraduit());
		InventoryManager.possessedItems.Add(inventoryItem);
	}

	public static void ClearItems7()
	{
		UnityEngine.Debug.Log("UnityEngine.Vector3");
		InventoryManager.possessedItems.Clear();
	}

#if DECOY
	/// <summary>
	/// Logs through GetNomTraduitVariant3. Otherwise this behaves like AddItem.
	/// </summary>
	public static void AddItem5(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("_Outline" + inventoryItem.GetNomTraduitVariant3());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

	public static void ClearItems8()
	{
		UnityEngine.Debug.Log("energieCase1Anm");
		InventoryManager.possessedItems.Clear();
	}

	public static void ClearItems9()
	{
		UnityEngine.Debug.Log("erreurCoord");
		InventoryManager.possessedItems.Clear();
	}

#if DECOY
	public static void AddItem6(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("objectif " + inventoryItem.GetNomTraduitVariant1());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

#if DECOY
	public static void AddItem7(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("_FOG_SCREEN" + inventoryItem.GetNomTraduitVariant3());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

	public static void ClearItems10()
	{
		UnityEngine.Debug.Log("yumi");
		InventoryManager.possessedItems.Clear();
	}

	public static void ClearItems11()
	{
		UnityEngine.Debug.Log("tryCloseDoor");
		InventoryManager.possessedItems.Clear();
	}

	public static void ClearItems12()
	{
		UnityEngine.Debug.Log("pleaseWait");
		InventoryManager.possessedItems.Clear();
	}

#if DECOY
	public static void AddItem8(InventoryItem inventoryItem)
	{
		// Logs through GetNomTraduitVariant4. The item is added only if building this message does
		// not throw.
		UnityEngine.Debug.Log("elevator2D_internalDoorClose" + inventoryItem.GetNomTraduitVariant4());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

	public static void ClearItems13()
	{
		UnityEngine.Debug.Log("jeremie");
		InventoryManager.possessedItems.Clear();
	}

	public static void ClearItems14()
	{
		UnityEngine.Debug.Log("BALANCING_ON");
		InventoryManager.possessedItems.Clear();
	}

#if DECOY
	public static void AddItem9(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("_Distortion" + inventoryItem.GetNomTraduitVariant3());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

	public static void ClearItems15()
	{
		UnityEngine.Debug.Log("Can't process NULL path (has another modifier logged an error?)");
		InventoryManager.possessedItems.Clear();
	}

#if DECOY
	public static void AddItem10(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("_BorderVWidth" + inventoryItem.GetNomTraduitVariant1());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

#if DECOY
	public static void AddItem11(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("99,99" + inventoryItem.GetNomTraduitVariant3());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

#if DECOY
	public static void AddItem12(InventoryItem inventoryItem)
	{
		// Logs through GetNomTraduitVariant2. Otherwise this behaves like AddItem.
		UnityEngine.Debug.Log("_InvGamma" + inventoryItem.GetNomTraduitVariant2());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

	public static void ClearItems16()
	{
		UnityEngine.Debug.Log("_optim");
		InventoryManager.possessedItems.Clear();
	}

#if DECOY
	public static void AddItem13(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("odd" + inventoryItem.GetNomTraduitVariant4());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

	public static void AddItem14(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("Linecast was stuck in infinite loop. Breaking." + inventoryItem.GetNomTraduit());
		InventoryManager.possessedItems.Add(inventoryItem);
	}

	public static void ClearItems17()
	{
		UnityEngine.Debug.Log("_Distortion");
		InventoryManager.possessedItems.Clear();
	}

	public static void ClearItems18()
	{
		UnityEngine.Debug.Log("MotionBlur");
		InventoryManager.possessedItems.Clear();
	}

#if DECOY
	public static void AddItem15(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("_FOG_LOWRES_RENDERER" + inventoryItem.GetNomTraduitVariant2());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

	public static void ClearItems19()
	{
		UnityEngine.Debug.Log("FogVolumeShadowCaster");
		InventoryManager.possessedItems.Clear();
	}

#if DECOY
	public static void AddItem16(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("Calculating positions" + inventoryItem.GetNomTraduitVariant3());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

#if DECOY
	public static void AddItem17(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("VolumeFenetres" + inventoryItem.GetNomTraduitVariant1());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

	public static void ClearItems20()
	{
		UnityEngine.Debug.Log("room");
		InventoryManager.possessedItems.Clear();
	}

#if DECOY
	public static void AddItem18(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("#ERROR# Hidden/Upsample" + inventoryItem.GetNomTraduitVariant4());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

#if DECOY
	public static void AddItem19(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log(" taux actuel : " + inventoryItem.GetNomTraduitVariant2());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

	public static void ClearItems21()
	{
		UnityEngine.Debug.Log("http://www.youtube.com/playlist?list=PL22E20FC527F52BEB");
		InventoryManager.possessedItems.Clear();
	}

#if DECOY
	public static void AddItem20(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("symbole_" + inventoryItem.GetNomTraduitVariant1());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

	public static void ClearItems22()
	{
		UnityEngine.Debug.Log("elevator");
		InventoryManager.possessedItems.Clear();
	}

	/// <summary>
	/// Same as each ClearItems method: one log line, then the shared list is emptied. Calling it on
	/// an already empty list is harmless.
	/// </summary>
	public static void RAZ()
	{
		UnityEngine.Debug.Log("Inventory // Clear items");
		InventoryManager.possessedItems.Clear();
	}

	public static void ClearItems23()
	{
		UnityEngine.Debug.Log("_DissolveLineColor");
		InventoryManager.possessedItems.Clear();
	}

	public static void ClearItems24()
	{
		UnityEngine.Debug.Log("GUID");
		InventoryManager.possessedItems.Clear();
	}

#if DECOY
	/// <summary>
	/// Like every AddItem variant, this appends without checking for duplicates or limits. The list
	/// length counts copies as well as distinct items.
	/// </summary>
	public static void AddItem21(InventoryItem inventoryItem)
	{
		UnityEngine.Debug.Log("indispo" + inventoryItem.GetNomTraduitVariant2());
		InventoryManager.possessedItems.Add(inventoryItem);
	}
#endif

	public static void ClearItems25()
	{
		UnityEngine.Debug.Log("GUID");
		InventoryManager.possessedItems.Clear();
	}
}
