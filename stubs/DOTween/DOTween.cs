// Stand-in for DOTween: the static DOTween class (generic To/ToAlpha and Kill by target).
using System;
using UnityEngine;

namespace DG.Tweening
{
	/// <summary>
	/// In this stub, Kill matches tweens only by target reference, because these tweens carry no
	/// id; DOTween also kills tweens whose id equals targetOrId.
	/// </summary>
	public static class DOTween
	{
		public static Tweener ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration)
		{
			var t = new TweenerCore<Color>(null, getter, setter, default, duration, Color.LerpUnclamped);
			t.onStartup = c => { var e = c.startValue; e.a = endValue; c.endValue = e; };
			return t;
		}

		// kills every tween whose target is targetOrId (without OnComplete unless complete)
		public static int Kill(object targetOrId, bool complete = false) =>
			TweenManager.Kill(t => ReferenceEquals(t.target, targetOrId), complete);

		internal static Tweener To(object target, DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration) =>
			new TweenerCore<float>(target, getter, setter, endValue, duration, Mathf.LerpUnclamped, (a, b) => Math.Abs(b - a));

		internal static Tweener To(object target, DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration, bool snapping = false) =>
			new TweenerCore<Vector2>(target, getter, setter, endValue, duration,
				(a, b, p) => { var v = Vector2.LerpUnclamped(a, b, p); return snapping ? new Vector2(Mathf.Round(v.x), Mathf.Round(v.y)) : v; },
				(a, b) => (b - a).magnitude);

		internal static Tweener To(object target, DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration, bool snapping = false) =>
			new TweenerCore<Vector3>(target, getter, setter, endValue, duration,
				(a, b, p) => { var v = Vector3.LerpUnclamped(a, b, p); return snapping ? new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z)) : v; },
				(a, b) => (b - a).magnitude);

		internal static Tweener To(object target, DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration) =>
			new TweenerCore<Color>(target, getter, setter, endValue, duration, Color.LerpUnclamped);

		// only the alpha of the colour moves
		internal static Tweener ToAlpha(object target, DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration)
		{
			var t = (TweenerCore<Color>)ToAlpha(getter, setter, endValue, duration);
			t.target = target;
			return t;
		}

		// one component of a Vector3 moves (axis 0 = x, 1 = y, 2 = z); the others keep their current values
		internal static Tweener ToAxis(object target, DOGetter<Vector3> getter, DOSetter<Vector3> setter, int axis, float endValue, float duration, bool snapping = false) =>
			new TweenerCore<float>(target, () => getter()[axis], x => { var v = getter(); v[axis] = snapping ? Mathf.Round(x) : x; setter(v); },
				endValue, duration, Mathf.LerpUnclamped, (a, b) => Math.Abs(b - a));
	}
}
