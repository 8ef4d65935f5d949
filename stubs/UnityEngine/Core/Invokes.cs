// Stand-in for Unity's engine: MonoBehaviour.Invoke / InvokeRepeating timers (scaled time, by method name).
using System.Collections.Generic;

namespace UnityEngine
{
	internal static class Invokes
	{
		sealed class Entry
		{
			public MonoBehaviour target;
			public string name;
			public float at, rate;
		}

		static readonly List<Entry> entries = new List<Entry>();

		internal static void Add(MonoBehaviour mb, string name, float time, float rate) =>
			entries.Add(new Entry { target = mb, name = name, at = Time.time + time, rate = rate });

		internal static void Cancel(MonoBehaviour mb, string name) =>
			entries.RemoveAll(e => e.target == (object)mb && (name == null || e.name == name));

		internal static bool IsInvoking(MonoBehaviour mb, string name) =>
			entries.Exists(e => e.target == (object)mb && (name == null || e.name == name));

		internal static void Run()
		{
			foreach (var e in entries.ToArray())
			{
				if (!entries.Contains(e) || e.at > Time.time)
					continue;
				if (e.target.destroyed)
				{
					entries.Remove(e);
					continue;
				}
				if (e.rate >= 0f)
					e.at += System.Math.Max(e.rate, 0.0001f);
				else
					entries.Remove(e);
				Messages.Invoke(e.target, e.name);
			}
		}
	}
}
