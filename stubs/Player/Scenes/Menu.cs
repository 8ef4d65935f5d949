// MenuScene: the filters, the sounds and MenuBase with its buttons, named as MenuButton reads its id from the
// name: line<id> (":click ButtonLine.OnPointerClick line2" picks the menu's third line) and bloc<id> (an
// option: ":click ButtonBloc.OnPointerClick bloc0"); the audio page's sliders (":click Slider.set_value
// musicSlider 40"); the language flags and the news banner. The main menu also holds the credits and a
// ButtonOtherGame per other creation (named by its Sentences row, ":click ButtonOtherGame.OnPointerClick <name>");
// the pause menu, a ButtonItem per inventory item.
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static partial class Player
{
	static partial void BuildMenu(Scene s)
	{
		Filtres();
		Sons();
		var menu = Menu(null);
		menu.credits = Make<MenuCredits>("MenuCredits", menu.gameObject);
		// the other creations: the Sentences' <name>DESCR rows before the disclaimer
		foreach (var row in MSG.sentencesInstance.rowNames.TakeWhile(r => r != "disclaimer").Where(r => r.EndsWith("DESCR")))
		{
			var autre = Make<ButtonOtherGame>(row.Substring(0, row.Length - "DESCR".Length), menu.gameObject, typeof(Button));
			Show("[menu]", autre, () => autre.isActiveAndEnabled ? autre.texte.text : null);
		}
		Host.Fill(menu.gameObject);
		foreach (var text in menu.credits.GetComponentsInChildren<Text>(true))
			Show("[credits]", text);
		var flags = Make("langageFlags", null);
		for (int i = 0; i < VarG.langagesListe.Count; i++)	// named by language (":click FlagButton.OnClick fr")
			Make<FlagButton>(VarG.langagesListe[i], flags).SetupFlag(i);
		var news = Make<Newsfeed>("Newsfeed", null);
		Host.Fill(news);
		Show("[news]", news.TXT);
		Show("[news]", news.TXT_noInternet);
	}

	// MenuBase and its buttons (the game scene's pause menu is one too): lines, a bloc per option of the
	// longest page (xana on Lyoko, 21), the audio page with its sliders (0 to 100)
	static MenuBase Menu(GameObject parent)
	{
		var menu = Make<MenuBase>("MenuBase", parent);
		for (int i = 0; i < 10; i++)
			Show("[menu] line" + i, Make<ButtonLine>("line" + i, menu.gameObject, typeof(Button), typeof(Text)).GetComponent<Text>());
		Host.RegisterResource("BitmapContent/Spritesheet/sps_BlocMenuBase", t => new[] { "levelonoff", "level2_", "level3_" }
			.SelectMany(gauge => Enumerable.Range(0, 5).Select(v => Resources.Load<Sprite>("sps_BlocMenuBase/blocMenu_" + gauge + v))).ToArray());
		for (int i = 0; i < 21; i++)
		{
			var bloc = Make<ButtonBloc>("bloc" + i, menu.gameObject, typeof(Image));
			Show("[menu] bloc" + i, bloc, () => bloc.isActiveAndEnabled ? bloc.TXT.text + " " + Gauge(bloc.level.sprite) : null);
		}
		if (parent != null)	// the pause menu's inventory: a button per item the game has, its picture read as the item
		{
			Host.RegisterResource("BitmapContent/Spritesheet/sps_BlocMenuItem", t => InventoryItem.liste
				.Select(it => Resources.Load<Sprite>("sps_BlocMenuItem/sps_BlocMenuItem_" + it.visualID)).ToArray());
			for (int i = 0; i < InventoryItem.liste.Count; i++)
			{
				var item = Make<ButtonItem>("bloc" + i, menu.gameObject, typeof(Image));
				Show("[menu] item" + i, item, () => item.isActiveAndEnabled && item.visual.enabled && item.visual.sprite != null
					? InventoryItem.liste.First(it => item.visual.sprite.name.EndsWith("_" + it.visualID)).GetNomTraduit() : null);
			}
		}
		var audio = menu.audioLayout = Make<Menu_AudioLayout>("audioLayout", menu.gameObject);
		audio.musicSlider = Make<Slider>("musicSlider", audio.gameObject);
		audio.sfxSlider = Make<Slider>("sfxSlider", audio.gameObject);
		audio.voiceSlider = Make<Slider>("voiceSlider", audio.gameObject);
		foreach (var slider in new[] { audio.musicSlider, audio.sfxSlider, audio.voiceSlider })
			slider.maxValue = 100f;
		Show("[audio]", audio, () => audio.isActiveAndEnabled ? string.Join(", ", new[] { (audio.musicTxt, audio.musicPercentageTxt),
			(audio.sfxTxt, audio.sfxPercentageTxt), (audio.voiceTxt, audio.voicePercentageTxt) }.Select(p => p.Item1.text + " " + p.Item2.text)) : null);
		Show("[menu]", menu, () => menu.description != null && menu.description.isActiveAndEnabled ? menu.description.text : null);
		return menu;
	}

	// an option's gauge (its sprite blocMenu_level<scale>_<value>) as value/scale
	static string Gauge(Sprite gauge)
	{
		var m = Regex.Match(gauge != null ? gauge.name : "", @"level(onoff|2_|3_)(\d)$");
		return m.Success ? m.Groups[2].Value + "/" + (m.Groups[1].Value == "onoff" ? "1" : m.Groups[1].Value.Substring(0, 1)) : "";
	}
}
