// The additive overlays of the game scene: ReadmeScene (the help, F10-F12) and DbgScene (F9, debug only).
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static partial class Player
{
	static partial void BuildReadme(Scene s)
	{
		var readme = Make<ReadmeOverlay>("ReadmeOverlay", null);
		Host.Fill(readme);
		Show("[help]", readme.titleTXT);
		Show("[help]", readme, () => readme.categories.activeInHierarchy	// the categories' buttons
			? string.Join(" | ", readme.categories.GetComponentsInChildren<Text>().Select(t => t.text)) : null);
		Show("[help]", readme.contentTXT);
	}

	static partial void BuildDbg(Scene s)
	{
		var dbg = Make<DbgOverlay>("DbgOverlay", null);
		Host.Fill(dbg);
		Show("[debug]", dbg.texte);
	}
}
