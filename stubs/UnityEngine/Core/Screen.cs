// Stand-in for Unity's engine: Screen, Resolution, QualitySettings, Cursor (settings kept; nothing is displayed).
using System;

namespace UnityEngine
{
	public struct Resolution
	{
		public int width { get; set; }
		public int height { get; set; }
		public int refreshRate { get; set; }
		public override string ToString() => width + " x " + height + " @ " + refreshRate + "Hz";
	}

	public static class Screen
	{
		public static Resolution[] resolutions { get; set; } =
		{
			new Resolution { width = 1280, height = 720, refreshRate = 60 },
			new Resolution { width = 1920, height = 1080, refreshRate = 60 },
		};
		public static Resolution currentResolution => new Resolution { width = width, height = height, refreshRate = 60 };
		public static int width { get; private set; } = 1920;
		public static int height { get; private set; } = 1080;
		public static bool fullScreen { get; set; } = true;
		public static float dpi => 96f;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public static class QualitySettings
	{
		static int level = 5;
		public static string[] names { get; set; } = { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" };
		public static int GetQualityLevel() => level;
		public static void SetQualityLevel(int index) => SetQualityLevel(index, true);
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = Math.Clamp(index, 0, names.Length - 1);
	}

	public enum CursorLockMode { None, Locked, Confined }
	public enum CursorMode { Auto, ForceSoftware }

	public static class Cursor
	{
		public static CursorLockMode lockState { get; set; }
		public static bool visible { get; set; } = true;
		public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) { }
	}
}
