// MenuScene: the filters, the sounds and MenuBase with its line buttons, named line<id> as MenuButton reads
// its id from the name (":click ButtonLine.OnPointerClick line2" picks the main menu's third line).
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static partial class Player
{
	static partial void BuildMenu(Scene s)
	{
		Filtres();
		Sons();
		var menu = Make<MenuBase>("MenuBase", null);
		for (int i = 0; i < 6; i++)
		{
			var line = Make<ButtonLine>("line" + i, menu.gameObject, typeof(Button), typeof(Text));
			Show("[menu] line" + i, line.GetComponent<Text>());
		}
		Host.Fill(menu.gameObject);
		Show("[menu]", menu.description);
	}
}
