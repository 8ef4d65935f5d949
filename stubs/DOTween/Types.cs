// Stand-in for DOTween (Demigiant): the enums, delegates and the Color2 pair the game uses.
using UnityEngine;

namespace DG.Tweening
{
	public delegate void TweenCallback();
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T pNewValue);

	public enum Ease
	{
		Unset, Linear, InQuad, OutQuad, InOutSine, OutExpo, InOutExpo, InOutCirc, OutBounce, InOutBounce, InOutElastic
	}

	public enum LoopType { Restart, Yoyo }

	public enum RotateMode { Fast, FastBeyond360 }

	// a pair of colours tweened together (LineRenderer start/end colours)
	public struct Color2
	{
		public Color ca, cb;
		public Color2(Color ca, Color cb) { this.ca = ca; this.cb = cb; }
		internal static Color2 Lerp(Color2 a, Color2 b, float t) =>
			new Color2(Color.LerpUnclamped(a.ca, b.ca, t), Color.LerpUnclamped(a.cb, b.cb, t));
	}
}
