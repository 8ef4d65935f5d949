// IntroScene: the filters, the sounds and IntroScene, with a language flag per language under its selection
// panel (named by language: ":click FlagButton.OnClick en").
using UnityEngine;
using UnityEngine.SceneManagement;

public static partial class Player
{
	static partial void BuildIntro(Scene s)
	{
		Filtres();
		Sons();
		var intro = Make<IntroScene>("IntroScene", null);
		Host.Fill(intro);
		for (int i = 0; i < VarG.langagesListe.Count; i++)
			Make<FlagButton>(VarG.langagesListe[i], intro.langageSelection).SetupFlag(i);
		Show("[intro]", intro.clickToStart);
		Show("[intro]", intro.langageTXT);
		Show("[intro]", intro.disclaimerTXT);
		Show("[intro]", intro.legalTXT);
	}
}
