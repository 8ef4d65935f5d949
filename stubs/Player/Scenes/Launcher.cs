// The launcher scene (build index 0): one object carrying the camera and LauncherScene, its fields filled as
// the scene file would: blanks for the UI, and the button prefab a toggle with its label.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static partial class Player
{
	static partial void BuildLauncher(Scene s)
	{
		var go = Make("Launcher", null, typeof(Camera));
		go.tag = "MainCamera";
		var launcher = go.AddComponent<LauncherScene>();
		var button = Make("launcherButtonPrefab", go, typeof(Toggle));
		Make("Text", button, typeof(Text));
		button.SetActive(false);
		launcher.launcherButtonPrefab = button;
		Host.Fill(launcher);
		Show("[launcher] resolution", launcher.currentResolutionText);
		Show("[launcher] quality", launcher.currentQualityText);
	}
}
