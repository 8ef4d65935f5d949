// Stand-in for DOTween: Tween/Tweener and the manager that advances every live tween once a frame on the
// engine's simulated time (Host.Tick), applying delay, loops, ease and the completion callback.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public abstract class Tween
	{
		public TweenCallback onComplete;

		internal object target;
		internal float duration, delay;
		internal int loops = 1;
		internal LoopType loopType;
		internal Ease ease = Ease.OutQuad;
		internal bool isSpeedBased, unscaled;
		internal bool active = true, playing = true, started;
		float delayElapsed, elapsed;

		internal Tween() { TweenManager.Add(this); }

		// first frame after the delay: read the start value (and turn a speed into a duration)
		internal abstract void Startup();
		// set the target's value at the eased position (0 = start, 1 = end)
		internal abstract void Apply(float eased);

		internal bool TargetGone => target is UnityEngine.Object o && o == null;

		internal void Update(float dt)
		{
			if (!playing) return;
			if (TargetGone) { active = false; return; }
			if (!started)
			{
				delayElapsed += dt;
				if (delayElapsed < delay) return;
				dt = delayElapsed - delay;
				started = true;
				Startup();
			}
			elapsed += dt;
			if (duration <= 0f || (loops != -1 && elapsed >= duration * loops))
			{
				Complete();
				return;
			}
			int loop = (int)(elapsed / duration);
			float pos = (elapsed - loop * duration) / duration;
			if (loopType == LoopType.Yoyo && loop % 2 == 1) pos = 1f - pos;
			Apply(EaseManager.Evaluate(ease, pos));
		}

		// goes to the end value, stops, then calls OnComplete once
		internal void Complete()
		{
			if (!active) return;
			if (!started) { started = true; Startup(); }
			Apply(loopType == LoopType.Yoyo && loops > 0 && loops % 2 == 0 ? 0f : 1f);
			active = false;
			var callback = onComplete;
			if (callback == null) return;
			try { callback(); }
			catch (Exception e) { Debug.LogWarning("DOTween: an error inside a tween callback was caught: " + e); }
		}

		internal void Kill(bool complete)
		{
			if (complete && loops != -1) Complete();
			active = false;
		}
	}

	public abstract class Tweener : Tween { }

	// a tween between two values of T read and written through getter/setter
	internal sealed class TweenerCore<T> : Tweener
	{
		readonly DOGetter<T> getter;
		readonly DOSetter<T> setter;
		readonly Func<T, T, float, T> lerp;
		readonly Func<T, T, float> distance;
		internal T startValue, endValue;

		internal TweenerCore(object target, DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration,
			Func<T, T, float, T> lerp, Func<T, T, float> distance = null)
		{
			this.target = target;
			this.getter = getter;
			this.setter = setter;
			this.endValue = endValue;
			this.duration = duration;
			this.lerp = lerp;
			this.distance = distance;
		}

		internal Action<TweenerCore<T>> onStartup;

		internal override void Startup()
		{
			startValue = getter();
			onStartup?.Invoke(this);
			if (isSpeedBased) duration = distance == null || duration <= 0f ? 0f : distance(startValue, endValue) / duration;
		}

		internal override void Apply(float eased)
		{
			try { setter(lerp(startValue, endValue, eased)); }
			catch (Exception e) { Debug.LogWarning("DOTween: tween killed, its target failed: " + e.Message); active = false; }
		}
	}

	internal static class TweenManager
	{
		static readonly List<Tween> tweens = new List<Tween>();
		static bool hooked;

		internal static void Add(Tween t)
		{
			if (!hooked) { hooked = true; Host.Tick += Tick; }
			tweens.Add(t);
		}

		static void Tick()
		{
			foreach (var t in tweens.ToArray())
				if (t.active) t.Update(t.unscaled ? Time.unscaledDeltaTime : Time.deltaTime);
			tweens.RemoveAll(t => !t.active);
		}

		internal static int Kill(Func<Tween, bool> which, bool complete)
		{
			int n = 0;
			foreach (var t in tweens.ToArray())
				if (t.active && which(t)) { t.Kill(complete); n++; }
			return n;
		}

		internal static void SetPlaying(object target, bool playing)
		{
			foreach (var t in tweens)
				if (t.active && ReferenceEquals(t.target, target)) t.playing = playing;
		}
	}
}
