/*
 * Shows one possessed inventory item per menu button, using the inherited id as an index into
 * InventoryManager.possessedItems. Buttons whose id falls past the list's end hide their picture
 * and, when clicked, clear their text. A static counter shared by all buttons renames each one as
 * it initializes, so RAZ resets the numbering before a new set is built.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonItem : MenuButton
{
	[HideInInspector]
	public Image baseCouleur;

	public Image visual;

	public Button btt;

	public Text TXT;

	public _2dxFX_ColorChange visualColor;

	private static int idb;

	public void actionB_I(BtnLineAction blAction)
	{
		if (id < InventoryManager.possessedItems.Count && InventoryManager.possessedItems.Count > 0)
		{
			InventoryItem inventoryItem = InventoryManager.possessedItems[id];
			if (blAction == BtnLineAction.Click)
			{
				SetUnderline(onOff: true);
			}
			if (blAction == BtnLineAction.Init || blAction == BtnLineAction.Click)
			{
				// On Init or Click, the item's nom fills both the main text and the description
				// text.
				SetText(blAction, string.Empty, inventoryItem.nom, translateFirstWord: false, hasDescription: true, inventoryItem.nom, null, picVariation: false, null, false);
			}
		}
		else if (blAction == BtnLineAction.Click)
		{
			SetText(blAction, string.Empty, string.Empty, translateFirstWord: false, hasDescription: false, string.Empty, null, picVariation: false, null, true);
		}
	}

	public static void RAZ()
	{
		idb = 0;
	}

	static ButtonItem()
	{
	}

	public void SetVisual()
	{
		if (id >= InventoryManager.possessedItems.Count || InventoryManager.possessedItems.Count <= 0)
		{
			visual.enabled = false;
			return;
		}
		visual.enabled = true;
		// The sprite name comes from the item's visualID; for example, visualID 3 gives
		// "sps_BlocMenuItem_3".
		visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuItems_sp, "sps_BlocMenuItem_" + InventoryManager.possessedItems[id].visualID, true);
	}

	public override void initFirst()
	{
		if (base.name.Substring(0, 4) != "bloc")
		{
			Debug.LogWarning("buttonBloc mal nommé!");
		}
		// The name is replaced even after the warning, so buttons become bloc0, bloc1 and so on,
		// in the order that initFirst runs.
		base.name = "bloc" + idb;
		baseCouleur = GetComponent<Image>();
		idb++;
		bt = btt;
		texte = TXT;
		base.initFirst();
	}
}
