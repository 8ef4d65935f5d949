// Stand-in for Unity's engine: Time, simulated (Host.Frame(dt) advances it; deltaTime = dt * timeScale).
namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float unscaledDeltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float unscaledTime { get; internal set; }
		public static float realtimeSinceStartup => unscaledTime;
		public static float timeSinceLevelLoad => time - Scenes.levelLoadTime;
		public static int frameCount { get; internal set; }
		public static float timeScale { get; set; } = 1f;
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float fixedTime => time;
		/// <summary>
		/// Unity smooths this over recent frames, but here it is simply deltaTime.
		/// </summary>
		public static float smoothDeltaTime => deltaTime;
		public static int captureFramerate { get; set; }
	}
}
