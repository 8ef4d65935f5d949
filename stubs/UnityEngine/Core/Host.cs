// Stand-in for Unity's player loop: the player's handle on the engine (not a Unity API). The player registers
// scene builders, runs frames, passes input in, and reads what the engine logs.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Host
	{
		static string dataPath;

		// the player's data folder: Application.dataPath/persistentDataPath, the PlayerPrefs file, logs
		public static string DataPath
		{
			get => dataPath ??= Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "player-" + Environment.ProcessId)).FullName;
			set { dataPath = value; Directory.CreateDirectory(value); PlayerPrefs.Reload(); }
		}

		// where Debug.Log goes (errors and exceptions also go to stderr)
		public static TextWriter Log { get; set; } = TextWriter.Null;

		// the animation events file (format in Animator.cs); by default AnimationEvents.txt found as DataFile finds it
		public static string AnimationEventsPath
		{
			get => animationEventsPath ??= DataFile("AnimationEvents.txt");
			set { animationEventsPath = value; Animator.Reload(); }
		}
		static string animationEventsPath;

		// a data file the game ships (AnimationEvents.txt, Resources data): beside the player, else src/<name> in
		// the current folder or a parent; null when there is none
		public static string DataFile(string name)
		{
			var beside = Path.Combine(AppContext.BaseDirectory, name);
			if (File.Exists(beside))
				return beside;
			for (var dir = new DirectoryInfo(Directory.GetCurrentDirectory()); dir != null; dir = dir.Parent)
			{
				var p = Path.Combine(dir.FullName, "src", name);
				if (File.Exists(p))
					return p;
			}
			return null;
		}

		// set by Application.Quit
		public static bool Quit { get; set; }

		// called once a frame after Update and coroutines, before LateUpdate (tweens advance here)
		public static event Action Tick;

		public static void RegisterScene(string name, Action<Scene> builder)
		{
			Scenes.builders.RemoveAll(b => b.name == name);
			Scenes.builders.Add((name, builder));
		}

		// build a scene now (the first scene of the run); later loads go through SceneManager
		public static void LoadFirstScene(string name) => Scenes.Load(name, LoadSceneMode.Single);

		// Resources.Load/LoadAll data for a path: the provider gets the asked type and returns the objects
		public static void RegisterResource(string path, Func<Type, Object[]> provider) => Resources.providers[path] = provider;

		// scene/prefab data stand-in: blank placeholders for c's null serialized UnityEngine.Object fields
		public static void Fill(Component c) => Suspended(c.gameObject, () => Filler.Fill(c));

		// the same for every component under go
		public static void Fill(GameObject go) => Suspended(go, () =>
		{
			foreach (var g in new List<GameObject>(go.SelfAndDescendants()))
				foreach (var c in g.components.ToArray())
					if (!(c is Transform))
						Filler.Fill(c);
		});

		// a GameObject the player built that should add the components asked of it, as placeholders do
		public static void MarkLenient(GameObject go) => go.lenient = true;

		// the player's answer to GameObject.Find when no active object has the name (objects a scene gives by a rule)
		public static Func<string, GameObject> FindByRule { get; set; }

		internal static void Suspended(GameObject go, Action build)
		{
			Scenes.buildDepth++;
			try { build(); }
			finally { Scenes.buildDepth--; }
			Lifecycle.Refresh(go);
		}

		// one frame of dt seconds (unscaled)
		public static void Frame(float dt)
		{
			Time.frameCount++;
			Time.unscaledDeltaTime = dt;
			Time.deltaTime = dt * Time.timeScale;
			Time.unscaledTime += dt;
			Time.time += Time.deltaTime;
			Input.BeginFrame();
			Scenes.ProcessRequests();
			Lifecycle.RunStarts();
			Lifecycle.Run("FixedUpdate");
			Coroutines.Run(Coroutines.Phase.Fixed);
			Lifecycle.Run("Update");
			Coroutines.Run(Coroutines.Phase.Update);
			Invokes.Run();
			try { Tick?.Invoke(); }
			catch (Exception e) { Debug.LogException(e); }
			Lifecycle.Run("LateUpdate");
			Animator.RunEvents();
			Coroutines.Run(Coroutines.Phase.EndOfFrame);
			Lifecycle.RunDestroys();
			Input.EndFrame();
		}

		// input for the next frame
		public static void PressKey(KeyCode key) => Input.Press(key);
		public static void HoldKey(KeyCode key, bool held) => Input.Hold(key, held);
		// the Input Manager's buttons (project settings): the key each button name answers from
		public static void SetButtons(Func<string, KeyCode> keyOf) => Input.buttonKey = keyOf;
		public static void Click(int button = 0) => Input.Press(KeyCode.Mouse0 + button);
		public static void MoveMouse(Vector3 position) => Input.mousePositionValue = position;
		public static void Type(string text) => Input.Type(text);
	}
}
