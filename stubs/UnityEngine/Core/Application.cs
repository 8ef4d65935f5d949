// Stand-in for Unity's engine: Application (paths in the player's data folder, Quit flag, OpenURL only logged).
namespace UnityEngine
{
	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, LinuxPlayer = 13, LinuxEditor = 16 }

	public static class Application
	{
		public static bool isPlaying => true;
		public static bool isEditor { get; set; }
		public static string version { get; set; } = "1.0";
		public static string productName { get; set; } = "Program";
		public static string dataPath => Host.DataPath;
		/// <summary>
		/// Same folder as dataPath, unlike Unity, where persistentDataPath is a separate per-user
		/// writable folder.
		/// </summary>
		public static string persistentDataPath => Host.DataPath;
		public static string streamingAssetsPath => System.IO.Path.Combine(Host.DataPath, "StreamingAssets");
		public static RuntimePlatform platform => isEditor ? RuntimePlatform.LinuxEditor : RuntimePlatform.LinuxPlayer;
		public static int targetFrameRate { get; set; } = -1;
		public static bool runInBackground { get; set; }
		public static bool isFocused => true;

		public static void Quit()
		{
			Debug.Log("Application.Quit");
			Host.Quit = true;
		}

		public static void OpenURL(string url) => Debug.Log("Application.OpenURL: " + url);
	}
}
