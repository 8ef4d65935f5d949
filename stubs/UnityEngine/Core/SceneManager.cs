// Stand-in for Unity's engine: UnityEngine.SceneManagement (SceneManager, Scene, LoadSceneMode).
// Scenes are built by builders the player registers with Host.RegisterScene; loads happen at the next frame.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single, Additive }

	public struct Scene : IEquatable<Scene>
	{
		internal readonly Scenes.Data data;
		internal Scene(Scenes.Data data) { this.data = data; }

		public string name => data?.name;
		public bool isLoaded => data != null && data.loaded;
		public int buildIndex => data?.buildIndex ?? -1;
		public int handle => data?.handle ?? 0;
		public bool IsValid() => data != null;
		public GameObject[] GetRootGameObjects() => data == null ? new GameObject[0] : Scenes.Roots(data.handle);
		public int rootCount => GetRootGameObjects().Length;

		public bool Equals(Scene other) => data == other.data;
		public override bool Equals(object o) => o is Scene s && Equals(s);
		public override int GetHashCode() => handle;
		public static bool operator ==(Scene a, Scene b) => a.data == b.data;
		public static bool operator !=(Scene a, Scene b) => a.data != b.data;
	}

	public static class SceneManager
	{
		public static event Action<Scene, LoadSceneMode> sceneLoaded
		{
			add => Scenes.sceneLoaded += value;
			remove => Scenes.sceneLoaded -= value;
		}

		public static int sceneCount => Scenes.SceneCount;
		public static Scene GetActiveScene() => Scenes.Active;
		public static Scene GetSceneByName(string name) => Scenes.ByName(name);
		public static bool SetActiveScene(Scene scene)
		{
			if (!scene.isLoaded)
				return false;
			Scenes.activeHandle = scene.handle;
			return true;
		}

		public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);
		public static void LoadScene(string sceneName, LoadSceneMode mode) => Scenes.Request(sceneName, mode, false);
		public static void LoadScene(int sceneBuildIndex) => LoadScene(sceneBuildIndex, LoadSceneMode.Single);
		public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) => LoadScene(NameOf(sceneBuildIndex), mode);
		public static AsyncOperation LoadSceneAsync(string sceneName) => LoadSceneAsync(sceneName, LoadSceneMode.Single);
		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) => Scenes.Request(sceneName, mode, true);
		public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single) => LoadSceneAsync(NameOf(sceneBuildIndex), mode);
		public static AsyncOperation UnloadSceneAsync(string sceneName) => Scenes.UnloadAsync(Scenes.ByName(sceneName));
		public static AsyncOperation UnloadSceneAsync(Scene scene) => Scenes.UnloadAsync(scene);

		/// <summary>
		/// An index outside the builders becomes a name like "#7" that no builder has, so an empty
		/// scene is loaded with a warning; Unity logs an error and loads nothing.
		/// </summary>
		static string NameOf(int index) => index >= 0 && index < Scenes.builders.Count ? Scenes.builders[index].name : "#" + index;
	}
}
