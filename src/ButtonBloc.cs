/*
 * Sets up a block menu button: first init renames it with a running "bloc" index and hands its own
 * button and text to the base class, and SetVisual loads its icon by name.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonBloc : MenuButton
{
	[HideInInspector]
	public Image baseCouleur;

	public Image visual;

	public Image level;

	public Button btt;

	public Text TXT;

	public _2dxFX_ColorChange visualColor;

	/// <summary>
	/// Shared by all instances and raised once per initFirst, so names run bloc0, bloc1 and so on.
	/// </summary>
	public static int idb;

	public override void initFirst()
	{
		if (!base.name.StartsWith("bloc", System.StringComparison.Ordinal))
		{
			Debug.LogWarning("buttonBloc mal nommé!");
		}
		base.name = "bloc" + idb;
		baseCouleur = GetComponent<Image>();
		idb++;
		bt = btt;
		texte = TXT;
		base.initFirst();
	}

	public ButtonBloc()
	{
	}

	public void SetVisual(string a, int variation = 0)
	{
		// Variation 0 or 1 uses the plain icon name, while variation 2 loads "blocMenu_" + a +
		// "_1".
		if (variation > 1)
		{
			visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuIcons_sp, "blocMenu_" + a + "_" + (variation - 1), true);
		}
		else
		{
			visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuIcons_sp, "blocMenu_" + a, true);
		}
	}
}
