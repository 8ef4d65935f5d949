// Stand-in for Unity's engine: PlayerPrefs, kept in a plain key=value file (PlayerPrefs.txt) in Host.DataPath.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;

		static string FilePath => Path.Combine(Host.DataPath, "PlayerPrefs.txt");

		internal static void Reload() => values = null;

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, string>();
					if (File.Exists(FilePath))
						foreach (var line in File.ReadAllLines(FilePath))
						{
							int i = line.IndexOf('=');
							if (i > 0)
								values[line.Substring(0, i)] = line.Substring(i + 1).Replace("\\n", "\n");
						}
				}
				return values;
			}
		}

		public static void Save() =>
			File.WriteAllLines(FilePath, Values.Select(p => p.Key + "=" + p.Value.Replace("\n", "\\n")));

		static void Set(string key, string value)
		{
			Values[key] = value;
			// Saved on every change here; Unity writes only on Save or at quit.
			Save();
		}

		public static bool HasKey(string key) => Values.ContainsKey(key);
		public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
		public static void DeleteAll() { Values.Clear(); Save(); }

		public static void SetString(string key, string value) => Set(key, value ?? "");
		public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out var v) ? v : defaultValue;
		public static void SetInt(string key, int value) => Set(key, value.ToString(CultureInfo.InvariantCulture));
		/// <summary>
		/// Keys are untyped text here, so GetInt also reads a key set by SetString, where Unity
		/// gives the default.
		/// </summary>
		public static int GetInt(string key, int defaultValue = 0) =>
			Values.TryGetValue(key, out var v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : defaultValue;
		public static void SetFloat(string key, float value) => Set(key, value.ToString("R", CultureInfo.InvariantCulture));
		public static float GetFloat(string key, float defaultValue = 0f) =>
			Values.TryGetValue(key, out var v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : defaultValue;
	}
}
