// Stand-in for Unity's engine: Debug (logs to Host.Log; errors and exceptions also to stderr) and ILogger.
using System;

namespace UnityEngine
{
	public interface ILogger
	{
		bool logEnabled { get; set; }
	}

	public static class Debug
	{
		sealed class Logger : ILogger
		{
			public bool logEnabled { get; set; } = true;
		}

		public static ILogger unityLogger { get; } = new Logger();
		/// <summary>
		/// Settable here, and false unless the player sets it; in Unity, isDebugBuild is read-only
		/// and reflects the build.
		/// </summary>
		public static bool isDebugBuild { get; set; }

		static void Write(string kind, object message, bool stderr)
		{
			if (!unityLogger.logEnabled)
				return;
			var text = kind + (message?.ToString() ?? "Null");
			Host.Log.WriteLine(text);
			if (stderr)
				Console.Error.WriteLine(text);
		}

		public static void Log(object message) => Write("", message, false);
		/// <summary>
		/// The context object is ignored; Unity uses it to highlight that object when the message
		/// is selected in the Console.
		/// </summary>
		public static void Log(object message, Object context) => Log(message);
		public static void LogFormat(string format, params object[] args) => Log(string.Format(format, args));
		public static void LogWarning(object message) => Write("[warning] ", message, false);
		public static void LogWarning(object message, Object context) => LogWarning(message);
		public static void LogWarningFormat(string format, params object[] args) => LogWarning(string.Format(format, args));
		public static void LogError(object message) => Write("[error] ", message, true);
		public static void LogError(object message, Object context) => LogError(message);
		public static void LogErrorFormat(string format, params object[] args) => LogError(string.Format(format, args));
		public static void LogException(Exception exception) => Write("[exception] ", exception, true);
		public static void LogException(Exception exception, Object context) => LogException(exception);

		public static void Assert(bool condition)
		{
			if (!condition)
				LogError("Assertion failed");
		}
		public static void Assert(bool condition, object message)
		{
			if (!condition)
				LogError("Assertion failed: " + message);
		}

		// nothing is drawn
		public static void DrawLine(Vector3 start, Vector3 end) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
	}
}
