// Stand-in for Unity's engine: the player loop's object rules (Awake/OnEnable/Start/OnDisable/OnDestroy,
// per-frame messages, Destroy deferred to the end of the frame). Internal to the stand-in.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	internal static class Lifecycle
	{
		internal static readonly List<Component> all = new List<Component>();
		static readonly List<(Object obj, float at)> pendingDestroy = new List<(Object, float)>();

		internal static void Added(Component c)
		{
			if (c.go.isAsset)
				return;
			all.Add(c);
			if (!Scenes.IsBuilding && c.go.activeInHierarchy)
				Activate(c);
		}

		static void Activate(Component c)
		{
			if (!c.awoken)
			{
				c.awoken = true;
				Messages.Lifecycle(c, "Awake");
			}
			if (!c.destroyed && c.EnabledFlag && !c.onEnabled && c.go.activeInHierarchy)
			{
				c.onEnabled = true;
				Messages.Lifecycle(c, "OnEnable");
			}
		}

		static void Deactivate(Component c)
		{
			if (!c.onEnabled)
				return;
			c.onEnabled = false;
			Messages.Lifecycle(c, "OnDisable");
		}

		// bring every component under go in line with its object's active state
		internal static void Refresh(GameObject go)
		{
			if (go == null || go.isAsset || Scenes.IsBuilding)
				return;
			foreach (var g in go.SelfAndDescendants().ToList())
			{
				bool active = g.activeInHierarchy;
				foreach (var c in g.components.ToArray())
				{
					if (c.destroyed)
						continue;
					if (active)
						Activate(c);
					else
					{
						Deactivate(c);
						if (c is MonoBehaviour mb)
							Coroutines.Stop(mb, x => true);
					}
				}
			}
		}

		internal static void RefreshComponent(Component c)
		{
			if (c.go == null || c.go.isAsset || Scenes.IsBuilding || !c.go.activeInHierarchy)
				return;
			if (c.EnabledFlag)
				Activate(c);
			else
				Deactivate(c);
		}

		static bool Runs(Component c) => !c.destroyed && c.EnabledFlag && c.go.activeInHierarchy;

		internal static void RunStarts()
		{
			foreach (var c in all.ToArray())
				if (!c.started && c.awoken && Runs(c))
				{
					c.started = true;
					var r = Messages.Lifecycle(c, "Start");
					if (r is System.Collections.IEnumerator e && c is MonoBehaviour mb)
						Coroutines.Start(mb, e, null);
				}
		}

		/// <summary>
		/// Host.Frame calls this with FixedUpdate exactly once per frame, whatever dt is; Unity
		/// runs FixedUpdate on a fixed timestep, zero or more times per frame.
		/// </summary>
		internal static void Run(string message)
		{
			foreach (var c in all.ToArray())
				if (c.started && Runs(c) && Messages.Has(c.GetType(), message))
					Messages.Lifecycle(c, message);
		}

		internal static void Destroy(Object obj, float t)
		{
			if (obj is null || obj.destroyed)
				return;
			if (obj is GameObject g && g.isAsset)
			{
				Debug.LogError("Destroying assets is not permitted to avoid data loss.");
				return;
			}
			pendingDestroy.Add((obj, Time.time + t));
		}

		internal static void RunDestroys()
		{
			foreach (var p in pendingDestroy.ToArray())
				if (p.at <= Time.time)
				{
					pendingDestroy.Remove(p);
					DestroyNow(p.obj);
				}
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj is null || obj.destroyed)
				return;
			if (obj is GameObject g)
			{
				var objects = g.SelfAndDescendants().ToList();
				if (g.activeInHierarchy)
					foreach (var o in objects)
						foreach (var c in o.components.ToArray())
							Deactivate(c);
				foreach (var o in objects)
					foreach (var c in o.components.ToArray())
						if (c.awoken && !c.destroyed)
							Messages.Lifecycle(c, "OnDestroy");
				g.transform.parentT?.children.Remove(g.transform);
				foreach (var o in objects)
				{
					foreach (var c in o.components)
						Forget(c);
					o.destroyed = true;
					Scenes.Unregister(o);
				}
			}
			else if (obj is Component c)
			{
				if (c is Transform)
				{
					DestroyNow(c.go);
					return;
				}
				Deactivate(c);
				if (c.awoken)
					Messages.Lifecycle(c, "OnDestroy");
				c.go?.components.Remove(c);
				Forget(c);
			}
			else
				obj.destroyed = true;
		}

		static void Forget(Component c)
		{
			c.destroyed = true;
			all.Remove(c);
			if (c is MonoBehaviour mb)
			{
				Coroutines.Stop(mb, x => true);
				Invokes.Cancel(mb, null);
			}
		}
	}
}
