// MenuScene: the filters, the sounds and MenuBase with its line buttons, named line<id> as MenuButton reads
// its id from the name (":click ButtonLine.OnPointerClick line2" picks the menu's third line).
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static partial class Player
{
	static partial void BuildMenu(Scene s)
	{
		Filtres();
		Sons();
		Host.Fill(Menu(null).gameObject);
	}

	// MenuBase and its line buttons (the game scene's pause menu is one too)
	static MenuBase Menu(GameObject parent)
	{
		var menu = Make<MenuBase>("MenuBase", parent);
		for (int i = 0; i < 6; i++)
			Show("[menu] line" + i, Make<ButtonLine>("line" + i, menu.gameObject, typeof(Button), typeof(Text)).GetComponent<Text>());
		Show("[menu]", menu, () => menu.description != null && menu.description.isActiveAndEnabled ? menu.description.text : null);
		return menu;
	}
}
