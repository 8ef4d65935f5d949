// Stand-in for Unity's engine: the scene/prefab data stand-in. Scene and prefab files are absent, so each null
// serialized (public or [SerializeField]) field of a UnityEngine.Object type gets a blank placeholder: a child
// GameObject carrying the component, a blank child GameObject, or a blank asset. Arrays and lists get empty ones.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	internal static class Filler
	{
		const int MaxDepth = 3;
		static readonly Dictionary<Type, Type> concrete = new Dictionary<Type, Type>();

		internal static bool Serialized(FieldInfo f) =>
			!f.IsStatic && !f.IsInitOnly && !f.IsLiteral && !f.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(f.FieldType)
			&& (f.IsPublic || f.GetCustomAttributes(true).Any(a => a.GetType().Name == "SerializeField"));

		internal static IEnumerable<FieldInfo> Fields(Type t)
		{
			for (var k = t; k != null && k != typeof(Object) && k != typeof(object); k = k.BaseType)
				foreach (var f in k.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					yield return f;
		}

		internal static void Fill(Component c) => Fill(c, c.go.fillDepth, Owners(c));

		// a component a lenient placeholder added on demand
		internal static void FillLenient(Component c)
		{
			if (c.go.fillDepth < MaxDepth)
				Fill(c, c.go.fillDepth, Owners(c));
		}

		// c and the scripts of the objects above it: a part's reference to a script of its owner is that owner
		static List<Component> Owners(Component c)
		{
			var list = new List<Component> { c };
			for (var t = c.go.transform.parentT; t != null; t = t.parentT)
				list.AddRange(t.gameObject.components.Where(x => x.GetType().Assembly != typeof(Object).Assembly));
			return list;
		}

		static void Fill(Component c, int depth, List<Component> path)
		{
			// a field hidden from the inspector is the code's to set, not the scene's
			foreach (var f in Fields(c.GetType()).Where(f => Serialized(f) && !f.IsDefined(typeof(HideInInspector), true)))
			{
				var t = f.FieldType;
				var value = f.GetValue(c);
				if (value != null)
					continue;
				if (t.IsArray)
					f.SetValue(c, Array.CreateInstance(t.GetElementType(), 0));
				else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
					f.SetValue(c, Activator.CreateInstance(t));
				else if (typeof(Object).IsAssignableFrom(t))
				{
					var p = Placeholder(t, f.Name, c, depth, path);
					if (p != null)
						f.SetValue(c, p);
				}
				else if (PlainSerializable(t))
					f.SetValue(c, Activator.CreateInstance(t));
			}
		}

		// a [Serializable] class of the game's: Unity's serializer never leaves such a field null
		static bool PlainSerializable(Type t) =>
			t.IsClass && t.IsSerializable && !t.IsAbstract && !t.ContainsGenericParameters && !typeof(Delegate).IsAssignableFrom(t)
			&& t.Assembly != typeof(object).Assembly && t.Namespace?.StartsWith("System") != true && t.GetConstructor(Type.EmptyTypes) != null;

		// a concrete type for an abstract field type (Renderer, Graphic...), searched in the loaded assemblies
		internal static Type Concrete(Type t)
		{
			if (!t.IsAbstract && !t.IsInterface)
				return t;
			if (!concrete.TryGetValue(t, out var found))
				concrete[t] = found = AppDomain.CurrentDomain.GetAssemblies().SelectMany(Types)
					.Where(x => t.IsAssignableFrom(x) && !x.IsAbstract && !x.IsInterface && !x.ContainsGenericParameters)
					.OrderBy(x => x.Assembly == typeof(Object).Assembly ? 0 : 1).ThenBy(x => x.FullName).FirstOrDefault();
			return found;
		}

		internal static IEnumerable<Type> Types(Assembly a)
		{
			try { return a.GetTypes(); }
			catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null); }
		}

		internal static GameObject Child(string name, GameObject parent)
		{
			var g = new GameObject(name, typeof(RectTransform));
			g.lenient = true;
			g.fillDepth = parent.fillDepth + 1;
			g.transform.SetParent(parent.transform, false);
			return g;
		}

		static Object Placeholder(Type t, string name, Component owner, int depth, List<Component> path)
		{
			if (t == typeof(GameObject))
				return Child(name, owner.go);
			if (typeof(Component).IsAssignableFrom(t))
			{
				var reuse = path.FirstOrDefault(p => t.IsInstanceOfType(p) && p.go != owner.go);	// an owner above, never itself
				if (reuse != null)
					return reuse;
				var type = Concrete(t);
				if (type == null || Entity(type))
					return null;
				var g = Child(name, owner.go);
				var c = g.AddComponent(type);
				if (depth + 1 < MaxDepth && !(c is Transform))
					Fill(c, depth + 1, new List<Component>(path) { c });
				return c;
			}
			return Blank(t, name);
		}

		// a script of a family (the scripts deriving from one game class) one of which keeps a static list of its
		// instances (guides, towers, world elements, objectives...) is an entity the game makes or finds itself:
		// a scene gives an object's parts, not such references
		static readonly Dictionary<Assembly, HashSet<Type>> entityRoots = new Dictionary<Assembly, HashSet<Type>>();
		internal static bool Entity(Type t)
		{
			if (t.Assembly == typeof(Object).Assembly)
				return false;
			if (!entityRoots.TryGetValue(t.Assembly, out var roots))
			{
				entityRoots[t.Assembly] = roots = new HashSet<Type>();
				foreach (var f in Types(t.Assembly).SelectMany(x => x.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)))
				{
					var e = f.FieldType.IsArray ? f.FieldType.GetElementType()
						: f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>) ? f.FieldType.GetGenericArguments()[0] : null;
					if (e != null && e.Assembly == t.Assembly && typeof(Component).IsAssignableFrom(e) && e.IsAssignableFrom(f.DeclaringType))
						roots.Add(Root(e));
				}
			}
			return roots.Contains(Root(t));
		}

		static Type Root(Type t)
		{
			while (t.BaseType != null && t.BaseType.Assembly == t.Assembly)
				t = t.BaseType;
			return t;
		}

		// a blank asset of type t (Material, Sprite, AudioClip, a ScriptableObject...)
		internal static Object Blank(Type t, string name)
		{
			var type = Concrete(t);
			if (type == null || typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject))
				return null;
			try
			{
				var o = (Object)Activator.CreateInstance(type, true);
				o.name = name;
				return o;
			}
			catch (Exception e)
			{
				Debug.LogWarning("No blank " + type.Name + " could be made: " + e.Message);
				return null;
			}
		}
	}
}
