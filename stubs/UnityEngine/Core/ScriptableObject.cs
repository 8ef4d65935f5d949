// Stand-in for Unity's engine: ScriptableObject (a data asset) and JsonUtility (System.Text.Json over public fields).
using System;
using System.Text.Json;

namespace UnityEngine
{
	public class ScriptableObject : Object
	{
		public static ScriptableObject CreateInstance(Type type) => (ScriptableObject)Activator.CreateInstance(type, true);
		public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
	}

	public static class JsonUtility
	{
		static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

		public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, options);
		public static object FromJson(string json, Type type) => JsonSerializer.Deserialize(json, type, options);
		/// <summary>
		/// Unlike Unity's JsonUtility, this also writes public properties and skips private
		/// [SerializeField] fields, as System.Text.Json does.
		/// </summary>
		public static string ToJson(object obj) => JsonSerializer.Serialize(obj, obj.GetType(), options);
		public static string ToJson(object obj, bool prettyPrint) =>
			JsonSerializer.Serialize(obj, obj.GetType(), new JsonSerializerOptions(options) { WriteIndented = prettyPrint });
	}
}
