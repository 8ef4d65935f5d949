// Stand-in for Unity's engine: the loaded scenes and their objects (internal). A scene is built by a builder
// the player registered by name; loads are deferred to the next frame, as in Unity.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	internal static class Scenes
	{
		internal sealed class Data
		{
			public int handle;
			public string name;
			public int buildIndex;
			public bool loaded;
		}

		sealed class LoadRequest
		{
			public string name;
			public LoadSceneMode mode;
			public AsyncOperation op;
		}

		internal const int DontDestroyHandle = -1;
		internal static readonly List<(string name, Action<Scene> builder)> builders = new List<(string, Action<Scene>)>();
		static readonly List<Data> scenes = new List<Data> { new Data { handle = DontDestroyHandle, name = "DontDestroyOnLoad", buildIndex = -1, loaded = true } };
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<LoadRequest> requests = new List<LoadRequest>();
		static int nextHandle;
		internal static int activeHandle;
		internal static int buildDepth, assetDepth;
		internal static float levelLoadTime;

		internal static bool IsBuilding => buildDepth > 0;

		internal static event Action<Scene, LoadSceneMode> sceneLoaded;

		internal static void Register(GameObject go)
		{
			if (assetDepth > 0)
			{
				go.isAsset = true;
				return;
			}
			go.sceneHandle = activeHandle;
			objects.Add(go);
		}

		internal static void Unregister(GameObject go) => objects.Remove(go);

		internal static IEnumerable<GameObject> Live() => objects.ToArray();

		internal static IEnumerable<Component> LiveComponents(Type type, bool includeInactive) =>
			Lifecycle.all.Where(c => type.IsInstanceOfType(c) && !c.destroyed && (includeInactive || c.go.activeInHierarchy)).ToArray();

		// a child takes its parent's scene; under a prefab asset it becomes part of the asset
		internal static void Move(GameObject go, GameObject parent)
		{
			foreach (var g in go.SelfAndDescendants())
				if (parent.isAsset && !g.isAsset)
				{
					g.isAsset = true;
					objects.Remove(g);
					foreach (var c in g.components)
						Lifecycle.all.Remove(c);
				}
				else
					g.sceneHandle = parent.sceneHandle;
		}

		internal static int RootIndex(GameObject go) =>
			objects.Where(g => g.transform.parentT == null && g.sceneHandle == go.sceneHandle).ToList().IndexOf(go);

		internal static GameObject[] Roots(int handle) =>
			objects.Where(g => g.sceneHandle == handle && g.transform.parentT == null && !g.destroyed).ToArray();

		internal static void DontDestroyOnLoad(Object target)
		{
			var go = target as GameObject ?? (target as Component)?.gameObject;
			if (go == null || go.isAsset)
				return;
			// The whole hierarchy of the root is moved even when a child is given; Unity acts only
			// on root objects and warns for others.
			var root = go.transform.root.gameObject;
			foreach (var g in root.SelfAndDescendants())
				g.sceneHandle = DontDestroyHandle;
		}

		static Data ByHandle(int h) => scenes.FirstOrDefault(s => s.handle == h);
		internal static Scene Get(int handle) => new Scene(ByHandle(handle));
		internal static Scene Active => Get(activeHandle);
		internal static Scene ByName(string name) => new Scene(scenes.LastOrDefault(s => s.loaded && s.name == name && s.handle != DontDestroyHandle));
		internal static int SceneCount => scenes.Count(s => s.loaded && s.handle != DontDestroyHandle);

		// Find by name, or by path "a/b/c" ("/a/b": a is a root), among active objects
		internal static GameObject Find(string path)
		{
			if (string.IsNullOrEmpty(path))
				return null;
			if (!path.Contains('/'))
				return objects.FirstOrDefault(g => g.name == path && g.activeInHierarchy);
			var parts = path.Split('/');
			IEnumerable<GameObject> level = path.StartsWith("/") ? objects.Where(g => g.transform.parentT == null) : objects;
			int i = path.StartsWith("/") ? 1 : 0;
			var current = level.Where(g => g.name == parts[i]).ToList();
			for (i++; i < parts.Length; i++)
			{
				var part = parts[i];
				current = current.SelectMany(g => g.transform.children).Select(t => t.gameObject).Where(g => g.name == part).ToList();
			}
			return current.FirstOrDefault(g => g.activeInHierarchy);
		}

		internal static int BuildIndex(string name) => builders.FindIndex(b => b.name == name);

		internal static AsyncOperation Request(string name, LoadSceneMode mode, bool async)
		{
			var op = new AsyncOperation();
			requests.Add(new LoadRequest { name = name, mode = mode, op = async ? op : null });
			return op;
		}

		// at the start of a frame: loads asked for in the previous one
		internal static void ProcessRequests()
		{
			foreach (var r in requests.ToArray())
			{
				if (r.op != null && !r.op.allowSceneActivation)
				{
					r.op.progressValue = 0.9f;
					continue;
				}
				requests.Remove(r);
				Load(r.name, r.mode);
				r.op?.Complete();
			}
		}

		internal static void Load(string name, LoadSceneMode mode)
		{
			if (mode == LoadSceneMode.Single)
			{
				foreach (var s in scenes.Where(s => s.loaded && s.handle != DontDestroyHandle).ToArray())
					Unload(s);
				levelLoadTime = Time.time;
			}
			var data = new Data { handle = ++nextHandle, name = name, buildIndex = BuildIndex(name), loaded = true };
			scenes.Add(data);
			var scene = new Scene(data);
			int previous = activeHandle;
			activeHandle = data.handle;
			var builder = builders.FirstOrDefault(b => b.name == name).builder;
			int firstNew = objects.Count;
			buildDepth++;
			try
			{
				if (builder == null)
					Debug.LogWarning("Scene '" + name + "' has no builder: loaded empty.");
				else
					builder(scene);
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			finally
			{
				buildDepth--;
			}
			if (mode == LoadSceneMode.Additive && ByHandle(previous)?.loaded == true)
				activeHandle = previous;
			foreach (var root in Roots(data.handle))
				Lifecycle.Refresh(root);
			foreach (var g in objects.Skip(firstNew).ToArray())
				Lifecycle.Refresh(g);
			Debug.Log("[scene] " + name + " loaded");
			try
			{
				sceneLoaded?.Invoke(scene, mode);
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
		}

		internal static void Unload(Data s)
		{
			foreach (var root in Roots(s.handle))
				Lifecycle.DestroyNow(root);
			s.loaded = false;
			scenes.Remove(s);
		}

		internal static AsyncOperation UnloadAsync(Scene scene)
		{
			var op = new AsyncOperation();
			var s = scene.data;
			// Unloads at once and completes the operation before returning; Unity unloads over
			// later frames, returns null for an invalid scene and will not unload the last loaded
			// scene.
			if (s != null && s.loaded && s.handle != DontDestroyHandle)
			{
				Unload(s);
				if (activeHandle == s.handle)
					activeHandle = scenes.LastOrDefault(x => x.loaded && x.handle != DontDestroyHandle)?.handle ?? 0;
			}
			op.Complete();
			return op;
		}
	}
}
