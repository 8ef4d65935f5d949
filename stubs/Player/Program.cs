// The stand-in for Unity's player: the program's start. The scene files are absent: a builder per scene name
// (Scenes/*.cs) makes that scene's root objects with the game's classes, as its file would. The player loads
// the launcher, runs frames in simulated time, passes the typed lines in and prints what a player reads.
//   usage: Player [--data DIR]   (DIR: the data folder; a fresh temporary folder by default)
// Input, one line at a time (then SettleTime simulated seconds run):
//   text          goes to the focused input field (the game's terminal) with Return pressed for one frame;
//                 with no field focused, a button's word (Words) clicks it; an empty line is Return alone
//   :click Class.Method [arg]   calls a button handler a scene file would wire, on the live object of that
//                 class (arg: the method's argument, or, for a method without one, the object's name or its label, the front one;
//                 "name value": the object of that name, with that argument, e.g. a slider dragged:
//                 ":click Slider.set_value musicSlider 40")
//   :key Name     presses a key (KeyCode name) for one frame; ":key Name S" holds it for S simulated seconds
//                 (e.g. ":key Z 1" walks a second in the first-person view)
//   :wait S       runs S simulated seconds
//   :seed N       seeds the engine's random numbers (UnityEngine.Random), so what follows plays the same each run
//   :drag <window title> dx dy   drags an open window by its frame (its pointer handlers, as Unity's event system
//                 calls them: press, drag by dx dy, drop) and prints where it moved
//   :quit         ends the run (as do Application.Quit and the end of input)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static partial class Player
{
	public const float Dt = 1f / 60f;
	public const float SettleTime = 2f;
	static bool quit;

	// buttons a player names by their word where no input field takes the text
	static readonly Dictionary<string, string> Words = new Dictionary<string, string>
	{
		["start"] = "LauncherScene.BtnClicStart",
	};

	public static int Main(string[] args)
	{
		int d = Array.IndexOf(args, "--data");
		Start(d >= 0 && d + 1 < args.Length ? args[d + 1] : null);
		string line;
		while (!Host.Quit && !quit && (line = Console.ReadLine()) != null)
			Enter(line);
		Host.Log.Flush();
		return 0;
	}

	static void Start(string data)
	{
		Host.DataPath = data ?? Directory.CreateTempSubdirectory("player-").FullName;
		Host.Log = new StreamWriter(Path.Combine(Host.DataPath, "player.log")) { AutoFlush = true };
		Print("[data] " + Host.DataPath);
		SceneManager.sceneLoaded += (s, m) => { watches.RemoveAll(w => w.owner == null); Print("[scene] " + s.name + " loaded"); };
		Host.RegisterScene("Launcher", s => BuildLauncher(s));	// build index 0: the first scene
		Host.RegisterScene("IntroScene", s => BuildIntro(s));
		Host.RegisterScene("MenuScene", s => BuildMenu(s));
		Host.RegisterScene("GameScene", s => BuildGame(s));
		Host.RegisterScene("Results", s => BuildResults(s));
		Host.RegisterScene("ReadmeScene", s => BuildReadme(s));
		Host.RegisterScene("DbgScene", s => BuildDbg(s));
		// the Input Manager's buttons (project settings): "Interact" is the interact key the controls saved
		Host.SetButtons(name => name == "Interact" ? CustomFpsController.toucheInteraction : KeyCode.None);
		Host.LoadFirstScene("Launcher");
		Run(SettleTime);
	}

	// the builders (Scenes/*.cs); a scene whose builder isn't built loads empty
	static partial void BuildLauncher(Scene s);
	static partial void BuildIntro(Scene s);
	static partial void BuildMenu(Scene s);
	static partial void BuildGame(Scene s);
	static partial void BuildResults(Scene s);
	static partial void BuildReadme(Scene s);
	static partial void BuildDbg(Scene s);

	static void Run(float seconds)
	{
		for (float t = 0f; t < seconds && !Host.Quit; t += Dt)
		{
			Host.Frame(Dt);
			Poll();
		}
	}

	// one line of input, then the settle time
	static void Enter(string line)
	{
		var f = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		try
		{
			switch (line.StartsWith(":") ? f[0] : "")
			{
				case ":click": Click(f[1]); break;
				case ":key": Key(f[1].Split(' ', StringSplitOptions.RemoveEmptyEntries)); break;
				case ":wait": Run(float.Parse(f[1], CultureInfo.InvariantCulture)); return;
				case ":quit": quit = true; return;
				case ":seed": UnityEngine.Random.InitState(int.Parse(f[1], CultureInfo.InvariantCulture)); return;
				case ":drag": Drag(f[1]); break;
				case "":
					var field = UnityEngine.Object.FindObjectsOfType<InputField>().FirstOrDefault(x => x.isFocused);
					if (field != null)
						field.text = line;
					else if (line != "" && Words.TryGetValue(line.Trim().ToLowerInvariant(), out var button))
					{
						Click(button);
						break;
					}
					else if (line != "")
						Console.Error.WriteLine("[player] no input field has the focus: Return alone");
					Host.PressKey(KeyCode.Return);
					break;
				default: Console.Error.WriteLine("[player] unknown command " + f[0]); return;
			}
		}
		catch (Exception e)
		{
			Console.Error.WriteLine("[player] " + line + ": " + e);
		}
		Run(SettleTime);
	}

	// a key pressed for one frame, or held for S simulated seconds
	static void Key(string[] f)
	{
		var key = Enum.Parse<KeyCode>(f[0], true);
		if (f.Length == 1)
		{
			Host.PressKey(key);
			return;
		}
		Host.HoldKey(key, true);
		Run(float.Parse(f[1], CultureInfo.InvariantCulture));
		Host.HoldKey(key, false);
	}

	// Class.Method [arg] on the live object of that class (a static method needs none)
	static void Click(string command)
	{
		var f = command.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		int dot = f[0].LastIndexOf('.');
		var type = typeof(Player).Assembly.GetReferencedAssemblies().Select(Assembly.Load).SelectMany(a => a.GetTypes())
			.FirstOrDefault(t => t.Name == f[0].Substring(0, dot) && typeof(MonoBehaviour).IsAssignableFrom(t))
			?? throw new ArgumentException("no script class " + f[0].Substring(0, dot));
		var method = type.GetMethod(f[0].Substring(dot + 1), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
			?? throw new ArgumentException("no method " + f[0]);
		var ps = method.GetParameters();
		string arg = f.Length > 1 ? f[1] : null;
		// a pointer handler's event data is no argument the player gives: arg names the object, as for none
		bool named = ps.Length == 0 || typeof(UnityEngine.EventSystems.BaseEventData).IsAssignableFrom(ps[0].ParameterType);
		object target = null;
		if (!method.IsStatic)
		{
			var live = UnityEngine.Object.FindObjectsOfType(type).Cast<Component>().ToList();
			var byName = !named && arg != null && arg.Contains(' ') ? live.FirstOrDefault(c => c.gameObject.name == arg.Split(' ')[0]) : null;
			if (byName != null)
				arg = arg.Substring(arg.IndexOf(' ') + 1);
			target = byName ?? live.FirstOrDefault(c => !named || arg == null || c.gameObject.name == arg)
				?? (named && arg != null ? live.Where(c => Label(c) == arg.ToLowerInvariant()).OrderBy(c => Drawn(c.transform), StringComparer.Ordinal).LastOrDefault() : null)
				?? throw new ArgumentException("no live " + type.Name + (named && arg != null ? " named " + arg : ""));
		}
		var args = ps.Select((p, i) => i > 0 || arg == null || named ? (p.HasDefaultValue ? p.DefaultValue : null) : Parse(arg, p.ParameterType)).ToArray();
		Print("[click] " + command);
		method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
	}

	// the pointer pressed on an open window (by its title), moved by dx dy, then released
	static void Drag(string command)
	{
		var f = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string title = string.Join(" ", f.Take(f.Length - 2));
		var window = Fenetre.liste.Select(g => g.GetComponent<Fenetre>()).FirstOrDefault(w => w.gameObject.activeInHierarchy && w.nf == title)
			?? throw new ArgumentException("no open window " + title);
		var start = (Vector2)window.transform.position;
		var data = new UnityEngine.EventSystems.PointerEventData(UnityEngine.EventSystems.EventSystem.current) { position = start, pointerPress = window.gameObject };
		var before = window.transform.localPosition;
		Print("[drag] " + command);
		foreach (var h in window.GetComponents<UnityEngine.EventSystems.IPointerDownHandler>())
			h.OnPointerDown(data);
		data.position = start + new Vector2(float.Parse(f[^2], CultureInfo.InvariantCulture), float.Parse(f[^1], CultureInfo.InvariantCulture));
		foreach (var h in window.GetComponents<UnityEngine.EventSystems.IDragHandler>())
			h.OnDrag(data);
		foreach (var h in window.GetComponents<UnityEngine.EventSystems.IDropHandler>())
			h.OnDrop(data);
		foreach (var h in window.GetComponents<UnityEngine.EventSystems.IPointerUpHandler>())
			h.OnPointerUp(data);
		var after = window.transform.localPosition;
		Print($"[window] {title} moved from ({before.x:0}, {before.y:0}) to ({after.x:0}, {after.y:0})");
	}

	// where an object is drawn: after its parent, over its earlier siblings (several showing a label: the front one is clicked)
	static string Drawn(Transform t) => t == null ? "" : Drawn(t.parent) + t.GetSiblingIndex().ToString("D6") + "/";

	// the label a button shows: the text of a Text on it or under it
	static string Label(Component c) =>
		c.GetComponentsInChildren<Text>().Select(t => Plain(t.text).ToLowerInvariant()).FirstOrDefault(t => t != "");

	static object Parse(string s, Type t) =>
		t == typeof(string) ? s
		: t.IsEnum ? Enum.Parse(t, s, true)
		: t == typeof(GameObject) ? GameObject.Find(s)
		: Convert.ChangeType(s, t, CultureInfo.InvariantCulture);

	static void Print(string text) => Console.WriteLine(text);

	// what a player reads: watchers run after each frame while their owner lives
	static readonly List<(UnityEngine.Object owner, Action poll)> watches = new List<(UnityEngine.Object, Action)>();

	static void Each(UnityEngine.Object owner, Action poll) => watches.Add((owner, poll));

	// a value (null: nothing to show) printed each time it changes to something
	static void Show(string label, UnityEngine.Object owner, Func<string> read)
	{
		string last = null;
		Each(owner, () =>
		{
			var v = read();
			if (v != last && !string.IsNullOrWhiteSpace(last = v))
				Print(label + " " + Plain(v).Replace("\n", "\n    "));
		});
	}

	// a Text while it is displayed
	static void Show(string label, Text text) => Show(label, text, () => text.isActiveAndEnabled ? text.text : null);

	static void Poll()
	{
		foreach (var (owner, poll) in watches.ToArray())
			if (owner != null)
				poll();
	}

	// a scene object (with a RectTransform, as UI objects have) under parent, carrying the components
	static GameObject Make(string name, GameObject parent, params Type[] components)
	{
		var go = new GameObject(name, components.Prepend(typeof(RectTransform)).ToArray());
		if (parent != null)
			go.transform.SetParent(parent.transform, false);
		return go;
	}

	static T Make<T>(string name, GameObject parent, params Type[] components) where T : Component =>
		(T)Make(name, parent, components.Append(typeof(T)).ToArray()).GetComponent(typeof(T));

	static string Plain(string s) => Regex.Replace(s, "<[^>]*>", "").Trim();
}
