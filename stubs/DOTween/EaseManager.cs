// Stand-in for DOTween's easing equations (Robert Penner's), for the eases the game uses.
using System;

namespace DG.Tweening
{
	internal static class EaseManager
	{
		const float TwoPi = (float)(Math.PI * 2);

		// t: 0..1 of the current loop; returns the eased 0..1 position (overshoots for Elastic)
		internal static float Evaluate(Ease ease, float t)
		{
			switch (ease)
			{
				case Ease.Linear: return t;
				case Ease.InQuad: return t * t;
				case Ease.InOutSine: return -0.5f * ((float)Math.Cos(Math.PI * t) - 1f);
				case Ease.OutExpo: return t >= 1f ? 1f : 1f - (float)Math.Pow(2, -10 * t);
				case Ease.InOutExpo:
					if (t <= 0f) return 0f;
					if (t >= 1f) return 1f;
					return t < 0.5f ? 0.5f * (float)Math.Pow(2, 10 * (2 * t - 1)) : 0.5f * (2 - (float)Math.Pow(2, -10 * (2 * t - 1)));
				case Ease.InOutCirc:
					t *= 2;
					if (t < 1) return -0.5f * ((float)Math.Sqrt(1 - t * t) - 1);
					t -= 2;
					return 0.5f * ((float)Math.Sqrt(1 - t * t) + 1);
				case Ease.OutBounce: return BounceOut(t);
				case Ease.InOutBounce: return t < 0.5f ? (1 - BounceOut(1 - 2 * t)) * 0.5f : BounceOut(2 * t - 1) * 0.5f + 0.5f;
				case Ease.InOutElastic:
					{
						if (t <= 0f) return 0f;
						if (t >= 1f) return 1f;
						t *= 2;
						const float p = 0.3f * 1.5f;
						const float s = p / 4;
						t -= 1;
						if (t < 0) return -0.5f * (float)(Math.Pow(2, 10 * t) * Math.Sin((t - s) * TwoPi / p));
						return (float)(Math.Pow(2, -10 * t) * Math.Sin((t - s) * TwoPi / p) * 0.5 + 1);
					}
				// Any ease not listed above moves as OutQuad here, where DOTween gives each ease
				// its own curve.
				default: return -t * (t - 2); // OutQuad, DOTween's default (also for Unset)
			}
		}

		static float BounceOut(float t)
		{
			if (t < 1 / 2.75f) return 7.5625f * t * t;
			if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
			if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
			t -= 2.625f / 2.75f;
			return 7.5625f * t * t + 0.984375f;
		}
	}
}
