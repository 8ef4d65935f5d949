// Stand-in for Unity's engine: calling script methods by name (lifecycle messages, SendMessage, Invoke,
// StartCoroutine(string)), private ones included, as Unity does. Unknown names are logged once, never thrown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Messages
	{
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly Dictionary<(Type, string, int), MethodInfo> cache = new Dictionary<(Type, string, int), MethodInfo>();
		static readonly HashSet<string> logged = new HashSet<string>();

		// the method named so on t or its bases, taking `args` parameters (-1: 0 or 1)
		internal static MethodInfo Find(Type t, string name, int args)
		{
			if (name == null)
				return null;
			if (cache.TryGetValue((t, name, args), out var m))
				return m;
			for (var k = t; k != null && k != typeof(Object) && m == null; k = k.BaseType)
				foreach (var x in k.GetMethods(Flags))
					if (x.Name == name && !x.IsGenericMethodDefinition)
					{
						int n = x.GetParameters().Length;
						if (n == args || (args == -1 && n <= 1))
						{
							m = x;
							break;
						}
					}
			return cache[(t, name, args)] = m;
		}

		internal static bool Has(Type t, string name) => Find(t, name, 0) != null;

		internal static void LogOnce(string text)
		{
			if (logged.Add(text))
				Debug.LogWarning(text);
		}

		static object Call(object target, MethodInfo m, object arg)
		{
			var ps = m.GetParameters();
			object[] args = null;
			if (ps.Length == 1)
			{
				var p = ps[0].ParameterType;
				if (arg != null && !p.IsInstanceOfType(arg))
				{
					try { arg = Convert.ChangeType(arg, p); } catch { arg = null; }
				}
				args = new[] { arg ?? (p.IsValueType ? Activator.CreateInstance(p) : null) };
			}
			try
			{
				return m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				return null;
			}
		}

		// a lifecycle message: silently nothing if the script has no such method
		internal static object Lifecycle(Component c, string name)
		{
			var m = Find(c.GetType(), name, 0);
			return m == null ? null : Call(c, m, null);
		}

		// Invoke / InvokeRepeating: a parameterless method
		internal static void Invoke(MonoBehaviour mb, string name)
		{
			var m = Find(mb.GetType(), name, 0);
			if (m == null)
				LogOnce("Trying to Invoke method: " + mb.GetType().Name + "." + name + " couldn't be called.");
			else
				Call(mb, m, null);
		}

		internal static IEnumerator CallForRoutine(MonoBehaviour mb, string name, object arg)
		{
			var m = Find(mb.GetType(), name, -1);
			if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
			{
				LogOnce("Coroutine '" + name + "' couldn't be started: no such method on " + mb.GetType().Name + ".");
				return null;
			}
			return Call(mb, m, arg) as IEnumerator;
		}

		internal static void Send(GameObject go, string name, object value, SendMessageOptions options, bool broadcast)
		{
			bool received = false;
			foreach (var g in broadcast ? go.SelfAndDescendants() : new[] { go })
			{
				if (!g.activeInHierarchy)
					continue;
				foreach (var c in g.components.ToArray())
				{
					if (c.destroyed || !(c is MonoBehaviour))
						continue;
					var m = value != null ? Find(c.GetType(), name, 1) ?? Find(c.GetType(), name, 0) : Find(c.GetType(), name, -1);
					if (m == null)
						continue;
					received = true;
					Call(c, m, value);
				}
			}
			// Each distinct text is logged only once, and as a warning; Unity logs a missing
			// SendMessage receiver as an error on every call.
			if (!received && options == SendMessageOptions.RequireReceiver)
				LogOnce("SendMessage " + name + " has no receiver! (" + go.name + ")");
		}
	}
}
