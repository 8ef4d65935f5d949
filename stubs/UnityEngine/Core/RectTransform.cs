// Stand-in for Unity's engine: RectTransform (UI layout rectangle: anchors, pivot, size, anchored position).
namespace UnityEngine
{
	public sealed class RectTransform : Transform
	{
		public enum Axis { Horizontal, Vertical }

		public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);

		internal RectTransform() { }

		Rect ParentRect => parentT is RectTransform p ? p.rect : new Rect(0f, 0f, 0f, 0f);

		// where the anchors put the pivot in the parent's space (anchoredPosition is relative to it)
		Vector2 AnchorReference
		{
			get
			{
				var r = ParentRect;
				return new Vector2(r.x + r.width * (anchorMin.x + (anchorMax.x - anchorMin.x) * pivot.x),
					r.y + r.height * (anchorMin.y + (anchorMax.y - anchorMin.y) * pivot.y));
			}
		}

		public Vector2 anchoredPosition
		{
			get { var a = AnchorReference; return new Vector2(localPosition.x - a.x, localPosition.y - a.y); }
			set { var a = AnchorReference; localPosition = new Vector3(a.x + value.x, a.y + value.y, localPosition.z); }
		}
		public Vector3 anchoredPosition3D
		{
			get { var a = anchoredPosition; return new Vector3(a.x, a.y, localPosition.z); }
			set { anchoredPosition = new Vector2(value.x, value.y); localPosition = new Vector3(localPosition.x, localPosition.y, value.z); }
		}

		public Rect rect
		{
			get
			{
				var p = ParentRect;
				float w = p.width * (anchorMax.x - anchorMin.x) + sizeDelta.x;
				float h = p.height * (anchorMax.y - anchorMin.y) + sizeDelta.y;
				return new Rect(-pivot.x * w, -pivot.y * h, w, h);
			}
		}

		public Vector2 offsetMin
		{
			get => new Vector2(anchoredPosition.x - sizeDelta.x * pivot.x, anchoredPosition.y - sizeDelta.y * pivot.y);
			set
			{
				var o = offsetMin;
				float dx = value.x - o.x, dy = value.y - o.y;
				sizeDelta = new Vector2(sizeDelta.x - dx, sizeDelta.y - dy);
				anchoredPosition = new Vector2(anchoredPosition.x + dx * (1f - pivot.x), anchoredPosition.y + dy * (1f - pivot.y));
			}
		}
		public Vector2 offsetMax
		{
			get => new Vector2(anchoredPosition.x + sizeDelta.x * (1f - pivot.x), anchoredPosition.y + sizeDelta.y * (1f - pivot.y));
			set
			{
				var o = offsetMax;
				float dx = value.x - o.x, dy = value.y - o.y;
				sizeDelta = new Vector2(sizeDelta.x + dx, sizeDelta.y + dy);
				anchoredPosition = new Vector2(anchoredPosition.x + dx * pivot.x, anchoredPosition.y + dy * pivot.y);
			}
		}

		public void SetSizeWithCurrentAnchors(Axis axis, float size)
		{
			var p = ParentRect;
			if (axis == Axis.Horizontal)
				sizeDelta = new Vector2(size - p.width * (anchorMax.x - anchorMin.x), sizeDelta.y);
			else
				sizeDelta = new Vector2(sizeDelta.x, size - p.height * (anchorMax.y - anchorMin.y));
		}

		public void GetWorldCorners(Vector3[] corners)
		{
			var r = rect;
			corners[0] = TransformPoint(new Vector3(r.xMin, r.yMin, 0f));
			corners[1] = TransformPoint(new Vector3(r.xMin, r.yMax, 0f));
			corners[2] = TransformPoint(new Vector3(r.xMax, r.yMax, 0f));
			corners[3] = TransformPoint(new Vector3(r.xMax, r.yMin, 0f));
		}
	}
}
