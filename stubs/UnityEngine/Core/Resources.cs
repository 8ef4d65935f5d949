// Stand-in for Unity's engine: Resources. The assets are absent: the last path segment names a script class
// (as written, or less a "Prefab"/"_Prefab" suffix; "FX/Fx_*" is Fx_Vmap) and a lenient placeholder prefab
// carrying that component is made; otherwise a plain placeholder GameObject, or a blank asset of the asked type.
// Data the player registers with Host.RegisterResource is returned as is. A folder of data assets the game ships
// as a plain file (src/<path>.txt, found as Host.DataFile finds it) is read by LoadAll: a line naming the fields,
// then one asset a line (the first field is its name), of the asked ScriptableObject type.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Resources
	{
		internal static readonly Dictionary<string, Func<Type, Object[]>> providers = new Dictionary<string, Func<Type, Object[]>>();
		static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
		static readonly Dictionary<(string, Type), Object> blanks = new Dictionary<(string, Type), Object>();
		static Dictionary<string, Type> scripts;
		static int assemblyCount;

		public static Object Load(string path) => Load(path, typeof(Object));
		public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;

		public static Object Load(string path, Type systemTypeInstance)
		{
			var type = systemTypeInstance ?? typeof(Object);
			if (providers.TryGetValue(path, out var provide))
				return provide(type)?.FirstOrDefault(type.IsInstanceOfType);
			if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
			{
				var prefab = Prefab(path);
				return type == typeof(GameObject) || type == typeof(Object) ? prefab : prefab.GetComponent(type);
			}
			if (!blanks.TryGetValue((path, type), out var blank))
				blanks[(path, type)] = blank = Filler.Blank(type, path.Split('/').Last());
			return blank;
		}

		public static T[] LoadAll<T>(string path) where T : Object => LoadAll(path, typeof(T)).Cast<T>().ToArray();
		public static Object[] LoadAll(string path) => LoadAll(path, typeof(Object));
		public static Object[] LoadAll(string path, Type systemTypeInstance)
		{
			if (providers.TryGetValue(path, out var provide))
				return (provide(systemTypeInstance) ?? new Object[0]).Where(systemTypeInstance.IsInstanceOfType).ToArray();
			return DataAssets(path, systemTypeInstance).Where(systemTypeInstance.IsInstanceOfType).ToArray();
		}

		// the assets of src/<path>.txt, made once (an asset is one shared object): fields separated by tabs or spaces,
		// lines starting with # are comments; a null object field gets a blank placeholder
		static readonly Dictionary<string, Object[]> dataAssets = new Dictionary<string, Object[]>();
		static Object[] DataAssets(string path, Type type)
		{
			if (dataAssets.TryGetValue(path, out var assets))
				return assets;
			var file = Host.DataFile(path + ".txt");
			if (file == null || !typeof(ScriptableObject).IsAssignableFrom(type) || type.IsAbstract)
				return new Object[0];
			var lines = File.ReadAllLines(file).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#"))
				.Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)).ToList();
			var fields = lines.First().Select(n => type.GetField(n)).ToArray();
			var list = new List<Object>();
			foreach (var row in lines.Skip(1))
			{
				var asset = ScriptableObject.CreateInstance(type);
				asset.name = row[0];
				for (int i = 0; i < row.Length && i < fields.Length; i++)
				{
					var t = fields[i].FieldType;
					fields[i].SetValue(asset, t.IsEnum ? Enum.Parse(t, row[i]) : Convert.ChangeType(row[i], t, CultureInfo.InvariantCulture));
				}
				foreach (var f in Filler.Fields(type).Where(f => Filler.Serialized(f) && typeof(Object).IsAssignableFrom(f.FieldType) && f.GetValue(asset) == null))
					f.SetValue(asset, f.FieldType == typeof(GameObject) ? Prefab(path + "/" + row[0] + "/" + f.Name) : Filler.Blank(f.FieldType, row[0]));
				list.Add(asset);
			}
			return dataAssets[path] = list.ToArray();
		}

		static GameObject Prefab(string path)
		{
			if (prefabs.TryGetValue(path, out var prefab))
				return prefab;
			var segment = path.Split('/').Last();
			var script = Script(segment) ?? Script(Strip(segment, "_Prefab")) ?? Script(Strip(segment, "Prefab"))
				?? (path.StartsWith("FX/Fx_", StringComparison.Ordinal) ? Script("Fx_Vmap") : null);
			Scenes.assetDepth++;
			try
			{
				prefab = new GameObject(segment, typeof(RectTransform)) { lenient = true };
				if (script != null)
					Filler.Fill(prefab.AddComponent(script));
			}
			finally
			{
				Scenes.assetDepth--;
			}
			return prefabs[path] = prefab;
		}

		static string Strip(string s, string suffix) => s.EndsWith(suffix) && s.Length > suffix.Length ? s.Substring(0, s.Length - suffix.Length) : null;

		// a script class of the loaded assemblies by its simple name
		internal static Type Script(string name)
		{
			if (name == null)
				return null;
			var assemblies = AppDomain.CurrentDomain.GetAssemblies();
			if (scripts == null || assemblies.Length != assemblyCount)
			{
				assemblyCount = assemblies.Length;
				scripts = new Dictionary<string, Type>();
				foreach (var t in assemblies.SelectMany(Filler.Types))
					if (typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && !scripts.ContainsKey(t.Name))
						scripts[t.Name] = t;
			}
			return scripts.TryGetValue(name, out var type) ? type : null;
		}
	}
}
