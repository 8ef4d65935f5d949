// Stand-in for Unity's engine: Animator. The controllers and clips are absent: it keeps its current state, speed
// and parameters, advances the state's time (clips last 1 s), and fires the animation events that the plain file
// AnimationEvents.txt lists (see Host.AnimationEventsPath): when it enters a listed state (Play, CrossFade, or
// "Entry" when it becomes active), it calls SendMessage(method[, argument]) on its GameObject at the listed time.
// A state listed with the marker "loop" loops: at the marker's time its clip starts again.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class RuntimeAnimatorController : Object { }

	public enum AnimatorUpdateMode { Normal, AnimatePhysics, UnscaledTime }

	public struct AnimatorStateInfo
	{
		internal string name;
		public float normalizedTime { get; internal set; }
		public float length => 1f;
		public float speed { get; internal set; }
		public bool loop { get; internal set; }
		public int shortNameHash => Animator.StringToHash(name);
		public int fullPathHash => Animator.StringToHash("Base Layer." + name);
		public bool IsName(string name) => name == this.name || name == "Base Layer." + this.name;
		public bool IsTag(string tag) => false;
	}

	public class Animator : Behaviour
	{
		internal const string EntryState = "Entry";
		const string LoopMarker = "loop";
		sealed class Event
		{
			public float time;
			public string method;
			public object argument;
		}

		static readonly HashSet<Animator> playing = new HashSet<Animator>();
		static Dictionary<(string owner, string state), List<Event>> table;
		static readonly HashSet<string> unmapped = new HashSet<string>();

		readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
		string state = EntryState;
		float stateTime;
		float loopTime;	// the looping state's length (0: it plays once)
		List<Event> pending = new List<Event>();
		RuntimeAnimatorController controller;

		public float speed { get; set; } = 1f;
		public AnimatorUpdateMode updateMode { get; set; }	// set by scene data: UnscaledTime runs while the game is paused
		public bool applyRootMotion { get; set; }
		public int layerCount => 1;
		public RuntimeAnimatorController runtimeAnimatorController
		{
			get => controller ??= new RuntimeAnimatorController { name = gameObject?.name };
			set => controller = value;
		}

		void OnEnable()
		{
			playing.Add(this);
			Enter(EntryState, 0f);
		}

		void OnDisable() => playing.Remove(this);

		public static int StringToHash(string name)
		{
			unchecked
			{
				int h = 17;
				foreach (var ch in name ?? "")
					h = h * 31 + ch;
				return h;
			}
		}

		public void Play(string stateName) => Play(stateName, -1, float.NegativeInfinity);
		public void Play(string stateName, int layer) => Play(stateName, layer, float.NegativeInfinity);
		public void Play(string stateName, int layer, float normalizedTime)
		{
			if (float.IsNegativeInfinity(normalizedTime))
			{
				if (stateName != state || Over)
					Enter(stateName, 0f);
			}
			else
				Enter(stateName, normalizedTime);
		}
		public void PlayInFixedTime(string stateName, int layer = -1, float fixedTime = float.NegativeInfinity) =>
			Play(stateName, layer, float.IsNegativeInfinity(fixedTime) ? fixedTime : fixedTime / 1f);
		public void CrossFade(string stateName, float normalizedTransitionDuration) => CrossFade(stateName, normalizedTransitionDuration, -1, float.NegativeInfinity);
		public void CrossFade(string stateName, float normalizedTransitionDuration, int layer) => CrossFade(stateName, normalizedTransitionDuration, layer, float.NegativeInfinity);
		public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset)
		{
			if (stateName != state || Over)
				Enter(stateName, float.IsNegativeInfinity(normalizedTimeOffset) ? 0f : normalizedTimeOffset);
		}
		public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer = -1, float fixedTimeOffset = 0f) =>
			CrossFade(stateName, fixedTransitionDuration, layer, fixedTimeOffset);

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) =>
			new AnimatorStateInfo { name = state, normalizedTime = stateTime, speed = speed, loop = loopTime > 0f };
		public int GetLayerIndex(string layerName) => layerName == "Base Layer" ? 0 : -1;

		public void SetBool(string name, bool value) => parameters[name] = value;
		public bool GetBool(string name) => parameters.TryGetValue(name, out var v) && v is bool b && b;
		public void SetTrigger(string name) => parameters[name] = true;
		public void ResetTrigger(string name) => parameters[name] = false;
		public void SetFloat(string name, float value) => parameters[name] = value;
		public float GetFloat(string name) => parameters.TryGetValue(name, out var v) && v is float f ? f : 0f;
		public void SetInteger(string name, int value) => parameters[name] = value;
		public int GetInteger(string name) => parameters.TryGetValue(name, out var v) && v is int i ? i : 0;

		// the state's clip has played out (its controller would have moved on): playing it again restarts it
		bool Over => loopTime == 0f && pending.Count == 0 && stateTime >= 1f;

		void Enter(string stateName, float normalizedTime)
		{
			state = stateName;
			stateTime = normalizedTime;
			var events = Events(stateName);
			loopTime = events.FirstOrDefault(e => e.method == LoopMarker)?.time ?? 0f;
			pending = events.Where(e => e.method != LoopMarker && e.time >= normalizedTime).ToList();
		}

		// the events listed for this Animator's GameObject (by its name, a component type on it,
		// or "Type.field": a placeholder named field under an object carrying Type)
		List<Event> Events(string stateName)
		{
			var t = Table();
			var go = gameObject;
			if (go == null)
				return new List<Event>();
			var owners = new List<string> { go.name };
			owners.AddRange(go.components.Select(c => c.GetType().Name));
			var parent = go.transform.parentT?.gameObject;
			if (parent != null)
				owners.AddRange(parent.components.Select(c => c.GetType().Name + "." + go.name));
			var found = owners.SelectMany(o => t.TryGetValue((o, stateName), out var list) ? list : Enumerable.Empty<Event>()).ToList();
			if (found.Count == 0 && stateName != EntryState && unmapped.Add(go.name + "/" + stateName))
				Debug.Log("Animator " + go.name + ": no animation events listed for state " + stateName);
			return found;
		}

		internal static void RunEvents()
		{
			foreach (var a in playing.ToArray())
			{
				if (a.destroyed || !a.isActiveAndEnabled)
					continue;
				a.stateTime += (a.updateMode == AnimatorUpdateMode.UnscaledTime ? Time.unscaledDeltaTime : Time.deltaTime) * a.speed;
				while (a.pending.Count > 0)
				{
					var e = a.pending.OrderBy(x => x.time).First();
					if (e.time > a.stateTime)
						break;
					a.pending.Remove(e);
					var list = a.pending;
					Fire(a.gameObject, e);
					if (list != a.pending || a.destroyed)
						break;
				}
				if (a.loopTime > 0f && a.stateTime >= a.loopTime && !a.destroyed)
					a.Enter(a.state, 0f);
			}
		}

		// "Type.method": on the script Type of the Animator's object or a parent (the prefab's layout is absent; a
		// script only clips call, as AnimationEvents, is added to the Animator's object as the prefab carries it)
		static void Fire(GameObject go, Event e)
		{
			int dot = e.method.LastIndexOf('.');
			if (dot >= 0)
			{
				var type = Resources.Script(e.method.Substring(0, dot));
				if (type == null)
				{
					Messages.LogOnce("AnimationEvents.txt: no script class " + e.method.Substring(0, dot));
					return;
				}
				go = (go.GetComponentInParent(type) ?? go.AddComponent(type)).gameObject;
			}
			go.SendMessage(e.method.Substring(dot + 1), e.argument, SendMessageOptions.RequireReceiver);
		}

		// AnimationEvents.txt: one event a line, fields separated by tabs or spaces:
		//   owner  state  time  method  [argument]
		// owner: the Animator's GameObject name, a component type on it, or Type.field; state "Entry" is the
		// state an Animator starts in when it becomes active; time in seconds of the 1 s clip's time; the argument
		// is an int, a float or else a string; method may be Type.method (see Fire), or "loop": the state loops, its clip
		// starting again at that time. Lines starting with # are comments.
		static Dictionary<(string, string), List<Event>> Table()
		{
			if (table != null)
				return table;
			table = new Dictionary<(string, string), List<Event>>();
			var path = Host.AnimationEventsPath;
			if (path == null || !File.Exists(path))
			{
				Debug.LogWarning("No animation events file (" + path + ")");
				return table;
			}
			foreach (var raw in File.ReadAllLines(path))
			{
				var line = raw.Trim();
				if (line.Length == 0 || line.StartsWith("#"))
					continue;
				var f = line.Split(new[] { ' ', '\t' }, 5, StringSplitOptions.RemoveEmptyEntries);
				if (f.Length < 4 || !float.TryParse(f[2], NumberStyles.Float, CultureInfo.InvariantCulture, out var time))
				{
					Debug.LogWarning("AnimationEvents.txt: bad line: " + line);
					continue;
				}
				object arg = null;
				if (f.Length == 5)
				{
					var a = f[4].Trim();
					arg = int.TryParse(a, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i
						: float.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out var x) ? x : a;
				}
				var key = (f[0], f[1]);
				if (!table.TryGetValue(key, out var events))
					table[key] = events = new List<Event>();
				events.Add(new Event { time = time, method = f[3], argument = arg });
			}
			return table;
		}

		internal static void Reload() => table = null;
	}
}
