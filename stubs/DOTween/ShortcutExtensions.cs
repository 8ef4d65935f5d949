// Stand-in for DOTween: ShortcutExtensions, the DO... shortcuts on engine objects (Transform, Material,
// AudioSource, Camera, Light, LineRenderer, AudioMixer) and DOKill/DOPause/DOPlay by target.
using UnityEngine;
using UnityEngine.Audio;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		// ---- Transform
		public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) =>
			DOTween.To(target, () => target.position, x => target.position = x, endValue, duration, snapping);

		public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false) =>
			DOTween.ToAxis(target, () => target.position, x => target.position = x, 0, endValue, duration, snapping);

		public static Tweener DOMoveY(this Transform target, float endValue, float duration, bool snapping = false) =>
			DOTween.ToAxis(target, () => target.position, x => target.position = x, 1, endValue, duration, snapping);

		public static Tweener DOMoveZ(this Transform target, float endValue, float duration, bool snapping = false) =>
			DOTween.ToAxis(target, () => target.position, x => target.position = x, 2, endValue, duration, snapping);

		public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) =>
			DOTween.To(target, () => target.localPosition, x => target.localPosition = x, endValue, duration, snapping);

		public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false) =>
			DOTween.ToAxis(target, () => target.localPosition, x => target.localPosition = x, 0, endValue, duration, snapping);

		public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false) =>
			DOTween.ToAxis(target, () => target.localPosition, x => target.localPosition = x, 1, endValue, duration, snapping);

		public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast) =>
			Rotate(target, () => target.eulerAngles, x => target.rotation = x, endValue, duration, mode);

		public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast) =>
			Rotate(target, () => target.localEulerAngles, x => target.localRotation = x, endValue, duration, mode);

		// turns the transform to face towards (a world point)
		public static Tweener DOLookAt(this Transform target, Vector3 towards, float duration)
		{
			var t = (TweenerCore<Vector3>)Rotate(target, () => target.eulerAngles, x => target.rotation = x, default, duration, RotateMode.Fast);
			var fast = t.onStartup;
			t.onStartup = c =>
			{
				var dir = towards - target.position;
				c.endValue = dir == Vector3.zero ? c.startValue : Quaternion.LookRotation(dir).eulerAngles;
				fast(c);
			};
			return t;
		}

		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) =>
			DOTween.To(target, () => target.localScale, x => target.localScale = x, endValue, duration);

		public static Tweener DOScale(this Transform target, float endValue, float duration) =>
			DOScale(target, new Vector3(endValue, endValue, endValue), duration);

		public static Tweener DOScaleX(this Transform target, float endValue, float duration) =>
			DOTween.ToAxis(target, () => target.localScale, x => target.localScale = x, 0, endValue, duration);

		public static Tweener DOScaleY(this Transform target, float endValue, float duration) =>
			DOTween.ToAxis(target, () => target.localScale, x => target.localScale = x, 1, endValue, duration);

		public static Tweener DOScaleZ(this Transform target, float endValue, float duration) =>
			DOTween.ToAxis(target, () => target.localScale, x => target.localScale = x, 2, endValue, duration);

		// shakes the position around where it started and ends back there
		public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1f, int vibrato = 10,
			float randomness = 90f, bool snapping = false, bool fadeOut = true)
		{
			// The randomness argument is ignored in this stub, so each new step picks a fully
			// random direction; in DOTween, randomness limits how many degrees each new direction
			// may turn, and 0 shakes along a single direction.
			var rnd = new System.Random();
			Vector3 offset = Vector3.zero;
			int step = -1;
			var t = new TweenerCore<Vector3>(target, () => target.position, x => target.position = x, default, duration, (a, b, p) =>
			{
				if (p >= 1f) return a;
				int s = (int)(p * duration * vibrato);
				if (s != step)
				{
					step = s;
					var dir = new Vector3((float)rnd.NextDouble() * 2 - 1, (float)rnd.NextDouble() * 2 - 1, (float)rnd.NextDouble() * 2 - 1).normalized;
					offset = dir * strength;
				}
				var v = a + offset * (fadeOut ? 1f - p : 1f);
				return snapping ? new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z)) : v;
			});
			t.ease = Ease.Linear;
			return t;
		}

		static Tweener Rotate(Transform target, DOGetter<Vector3> euler, DOSetter<Quaternion> set, Vector3 endValue, float duration, RotateMode mode)
		{
			var t = new TweenerCore<Vector3>(target, euler, x => set(Quaternion.Euler(x)), endValue, duration, Vector3.LerpUnclamped);
			// Fast: each axis takes the shortest way (at most 180 degrees); FastBeyond360: goes the whole way
			if (mode == RotateMode.Fast)
				t.onStartup = c =>
				{
					var e = c.endValue;
					for (int i = 0; i < 3; i++)
					{
						float d = Mathf.Repeat(e[i] - c.startValue[i] + 180f, 360f) - 180f;
						e[i] = c.startValue[i] + d;
					}
					c.endValue = e;
				};
			return t;
		}

		// ---- Material
		public static Tweener DOColor(this Material target, Color endValue, float duration) =>
			DOTween.To(target, () => target.color, x => target.color = x, endValue, duration);

		public static Tweener DOColor(this Material target, Color endValue, string property, float duration) =>
			DOTween.To(target, () => target.GetColor(property), x => target.SetColor(property, x), endValue, duration);

		public static Tweener DOFade(this Material target, float endValue, float duration) =>
			DOTween.ToAlpha(target, () => target.color, x => target.color = x, endValue, duration);

		public static Tweener DOFade(this Material target, float endValue, string property, float duration) =>
			DOTween.ToAlpha(target, () => target.GetColor(property), x => target.SetColor(property, x), endValue, duration);

		public static Tweener DOFloat(this Material target, float endValue, string property, float duration) =>
			DOTween.To(target, () => target.GetFloat(property), x => target.SetFloat(property, x), endValue, duration);

		public static Tweener DOOffset(this Material target, Vector2 endValue, float duration) =>
			DOTween.To(target, () => target.mainTextureOffset, x => target.mainTextureOffset = x, endValue, duration);

		public static Tweener DOOffset(this Material target, Vector2 endValue, string property, float duration) =>
			DOTween.To(target, () => target.GetTextureOffset(property), x => target.SetTextureOffset(property, x), endValue, duration);

		// a texture's tiling is the xy of its "<name>_ST" vector, (1, 1) until set
		public static Tweener DOTiling(this Material target, Vector2 endValue, string property, float duration) =>
			DOTween.To(target, () => target.HasProperty(property + "_ST") ? (Vector2)target.GetVector(property + "_ST") : Vector2.one,
				x => target.SetTextureScale(property, x), endValue, duration);

		public static int DOKill(this Material target, bool complete = false) => DOTween.Kill(target, complete);

		// ---- other components
		public static Tweener DOFade(this AudioSource target, float endValue, float duration) =>
			DOTween.To(target, () => target.volume, x => target.volume = x, Mathf.Clamp01(endValue), duration);

		public static Tweener DOFieldOfView(this Camera target, float endValue, float duration) =>
			DOTween.To(target, () => target.fieldOfView, x => target.fieldOfView = x, endValue, duration);

		public static Tweener DOOrthoSize(this Camera target, float endValue, float duration) =>
			DOTween.To(target, () => target.orthographicSize, x => target.orthographicSize = x, endValue, duration);

		public static Tweener DOColor(this Light target, Color endValue, float duration) =>
			DOTween.To(target, () => target.color, x => target.color = x, endValue, duration);

		public static Tweener DOColor(this LineRenderer target, Color2 startValue, Color2 endValue, float duration)
		{
			return new TweenerCore<Color2>(target, () => startValue, x => { target.startColor = x.ca; target.endColor = x.cb; }, endValue, duration, Color2.Lerp);
		}

		public static Tweener DOSetFloat(this AudioMixer target, string floatName, float endValue, float duration) =>
			DOTween.To(target, () => { target.GetFloat(floatName, out float v); return v; }, x => target.SetFloat(floatName, x), endValue, duration);

		// ---- by target
		public static int DOKill(this Component target, bool complete = false) => DOTween.Kill(target, complete);

		/// <summary>
		/// DOPause and DOPlay return nothing in this stub, unlike DOTween, where both return how
		/// many tweens they affected.
		/// </summary>
		public static void DOPause(this Component target) => TweenManager.SetPlaying(target, false);

		public static void DOPlay(this Component target) => TweenManager.SetPlaying(target, true);
	}
}
