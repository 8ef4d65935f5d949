// Stand-in for DOTween's uGUI shortcuts (the DOTween46 assembly): Graphic/Image/CanvasGroup/RectTransform.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	public static class ShortcutExtensions46
	{
		public static Tweener DOFade(this Graphic target, float endValue, float duration) =>
			DOTween.ToAlpha(target, () => target.color, x => target.color = x, endValue, duration);

		public static Tweener DOColor(this Graphic target, Color endValue, float duration) =>
			DOTween.To(target, () => target.color, x => target.color = x, endValue, duration);

		public static Tweener DOFade(this CanvasGroup target, float endValue, float duration) =>
			DOTween.To(target, () => target.alpha, x => target.alpha = x, endValue, duration);

		public static Tweener DOFillAmount(this Image target, float endValue, float duration) =>
			DOTween.To(target, () => target.fillAmount, x => target.fillAmount = x, Mathf.Clamp01(endValue), duration);

		public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false) =>
			DOTween.To(target, () => target.sizeDelta, x => target.sizeDelta = x, endValue, duration, snapping);

		public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false) =>
			DOTween.To(target, () => target.anchoredPosition, x => target.anchoredPosition = x, endValue, duration, snapping);

		public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false) =>
			DOTween.ToAxis(target, () => target.anchoredPosition, x => target.anchoredPosition = x, 0, endValue, duration, snapping);

		public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false) =>
			DOTween.ToAxis(target, () => target.anchoredPosition, x => target.anchoredPosition = x, 1, endValue, duration, snapping);
	}
}
