// Stand-in for Unity's engine: Object.Instantiate, a deep copy of a GameObject with its children and components.
// Serialized fields are copied (all fields of the stand-in's own components); references into the copied
// hierarchy are remapped to the copies. The copy then gets Awake/OnEnable like any new object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	internal static class Cloner
	{
		static readonly Assembly engine = typeof(Object).Assembly;

		internal static Object Instantiate(Object original, Transform parent, bool worldSpace, Vector3? position, Quaternion? rotation)
		{
			if (original is null || original.destroyed)
			{
				Debug.LogError("The Object you want to instantiate is null.");
				return null;
			}
			var source = original as GameObject ?? (original as Component)?.go;
			if (source == null)
			{
				var copy = original.CloneAsset();
				copy.name = original.name + "(Clone)";
				copy.destroyed = false;
				return copy;
			}
			var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			GameObject clone;
			Scenes.buildDepth++;
			try
			{
				clone = CopyTree(source, map);
				clone.name = source.name + "(Clone)";
				foreach (var pair in map.ToArray())
					if (pair.Key is Component c && !(c is Transform))
						CopyFields(c, (Component)pair.Value, map);
				var t = clone.transform;
				if (parent != null)
					t.SetParent(parent, false);
				if (position.HasValue)
				{
					t.position = position.Value;
					t.rotation = rotation.Value;
				}
				else if (parent == null || worldSpace)
				{
					t.position = source.transform.position;
					t.rotation = source.transform.rotation;
				}
			}
			finally
			{
				Scenes.buildDepth--;
			}
			Lifecycle.Refresh(clone);
			return original is Component oc ? (Object)map[oc] : clone;
		}

		static GameObject CopyTree(GameObject src, Dictionary<object, object> map)
		{
			var g = new GameObject(src.name, src.transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
			map[src] = g;
			g.activeSelfFlag = src.activeSelfFlag;
			g.tag = src.tag;
			g.layer = src.layer;
			g.lenient = src.lenient;
			g.fillDepth = src.fillDepth;
			g.hideFlags = src.hideFlags;
			var st = src.transform;
			var t = g.transform;
			map[st] = t;
			t.localPosition = st.localPosition;
			t.localRotation = st.localRotation;
			t.localScale = st.localScale;
			if (st is RectTransform sr && t is RectTransform tr)
			{
				tr.anchorMin = sr.anchorMin;
				tr.anchorMax = sr.anchorMax;
				tr.pivot = sr.pivot;
				tr.sizeDelta = sr.sizeDelta;
			}
			foreach (var c in src.components.Skip(1).Where(c => !c.destroyed))
			{
				var copy = GameObject.Attach(g, c.GetType());
				map[c] = copy;
				Lifecycle.Added(copy);
			}
			foreach (var child in st.children.ToArray())
			{
				var cg = CopyTree(child.gameObject, map);
				cg.transform.SetParent(t, false);
			}
			return g;
		}

		static readonly Type[] bases = { typeof(Component), typeof(Behaviour), typeof(MonoBehaviour), typeof(Transform), typeof(RectTransform) };
		static readonly object NotCopied = new object();

		static void CopyFields(Component from, Component to, Dictionary<object, object> map)
		{
			foreach (var f in Filler.Fields(from.GetType()))
			{
				if (f.IsStatic || f.IsLiteral || bases.Contains(f.DeclaringType) && f.DeclaringType != typeof(Behaviour))
					continue;
				bool mine = f.DeclaringType.Assembly == engine;
				if (!mine && !Filler.Serialized(f))
					continue;
				var v = Copy(f.GetValue(from), map, 0);
				if (v != NotCopied)
					f.SetValue(to, v);
			}
		}

		// a serialized value: engine objects remapped, collections and plain serializable classes copied;
		// NotCopied for what Unity does not serialize (dictionaries, delegates...): the copy keeps its own
		static object Copy(object v, Dictionary<object, object> map, int depth)
		{
			if (v == null || v is string || v.GetType().IsPrimitive || v.GetType().IsEnum)
				return v;
			if (v is Object o)
				return map.TryGetValue(o, out var m) ? m : o;
			if (map.TryGetValue(v, out var done))
				return done;
			if (v is Delegate)
				return NotCopied;
			if (depth > 8 || v.GetType().IsValueType)
				return v;
			var type = v.GetType();
			if (v is Array a)
			{
				var copy = Array.CreateInstance(type.GetElementType(), a.Length);
				map[v] = copy;
				for (int i = 0; i < a.Length; i++)
				{
					var x = Copy(a.GetValue(i), map, depth + 1);
					copy.SetValue(x == NotCopied ? a.GetValue(i) : x, i);
				}
				return copy;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				var copy = (IList)Activator.CreateInstance(type);
				map[v] = copy;
				foreach (var x in (IList)v)
				{
					var y = Copy(x, map, depth + 1);
					copy.Add(y == NotCopied ? x : y);
				}
				return copy;
			}
			bool system = type.Assembly == typeof(object).Assembly || type.Namespace?.StartsWith("System") == true;
			if (!system && (type.IsSerializable || type.Assembly == engine))
			{
				var copy = RuntimeHelpers.GetUninitializedObject(type);
				map[v] = copy;
				foreach (var f in Filler.Fields(type))
					if (!f.IsStatic && !f.IsLiteral)
					{
						var x = Copy(f.GetValue(v), map, depth + 1);
						f.SetValue(copy, x == NotCopied ? f.GetValue(v) : x);
					}
				return copy;
			}
			return NotCopied;
		}
	}
}
