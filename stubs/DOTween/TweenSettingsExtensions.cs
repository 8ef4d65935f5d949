// Stand-in for DOTween: the chained settings (TweenSettingsExtensions) and TweenExtensions.WaitForCompletion.
using UnityEngine;

namespace DG.Tweening
{
	public static class TweenSettingsExtensions
	{
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }

		public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }

		// loops: -1 = forever; 0 counts as 1 (as DOTween does)
		public static T SetLoops<T>(this T t, int loops) where T : Tween => SetLoops(t, loops, t.loopType);

		public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
		{
			t.loops = loops < -1 ? -1 : loops == 0 ? 1 : loops;
			t.loopType = loopType;
			return t;
		}

		public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }

		// the duration given at creation is a speed in units per second
		public static T SetSpeedBased<T>(this T t, bool isSpeedBased = true) where T : Tween { t.isSpeedBased = isSpeedBased; return t; }

		// true: runs on unscaled time (ignores Time.timeScale)
		public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween { t.unscaled = isIndependentUpdate; return t; }
	}

	public static class TweenExtensions
	{
		// yield it in a coroutine: waits until the tween is complete or killed
		public static CustomYieldInstruction WaitForCompletion(this Tween t) => new WaitWhile(() => t.active);
	}
}
