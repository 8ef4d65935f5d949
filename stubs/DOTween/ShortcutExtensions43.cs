// Stand-in for DOTween's SpriteRenderer shortcuts (the DOTween43 assembly).
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions43
	{
		public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration) =>
			DOTween.ToAlpha(target, () => target.color, x => target.color = x, endValue, duration);

		public static Tweener DOColor(this SpriteRenderer target, Color endValue, float duration) =>
			DOTween.To(target, () => target.color, x => target.color = x, endValue, duration);
	}
}
