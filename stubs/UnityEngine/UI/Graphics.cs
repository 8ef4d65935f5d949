// Stand-in for Unity UI (uGUI): the graphics (Graphic, MaskableGraphic, Text, Image, RawImage), mesh effects
// (Shadow, Outline), VertexHelper and UIVertex, and the graphic raycaster. They keep their values; nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine
{
	public struct UIVertex
	{
		public Vector3 position;
		public Vector3 normal;
		public Color32 color;
		public Vector4 uv0;
	}
}

namespace UnityEngine.UI
{
	[RequireComponent(typeof(RectTransform))]
	public abstract class Graphic : UIBehaviour
	{
		static Material defaultGraphicMaterial;
		Material mat;
		float targetAlpha = 1f;

		public Color color { get; set; } = Color.white;

		// no material set: the shared default UI material, as Unity does
		public virtual Material material
		{
			get => mat ?? (defaultGraphicMaterial ??= new Material(Shader.Find("UI/Default")) { name = "Default UI Material" });
			set => mat = value;
		}

		public RectTransform rectTransform => transform as RectTransform ?? (RectTransform)gameObject.AddComponent(typeof(RectTransform));

		// the fade applies to the canvas renderer's alpha at once (nothing is drawn)
		public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) => targetAlpha = alpha;

		/// <summary>
		/// Only clears here; uGUI's Graphic fills the helper with a quad over its rect in its
		/// color.
		/// </summary>
		protected virtual void OnPopulateMesh(VertexHelper vh) => vh.Clear();
	}

	public abstract class MaskableGraphic : Graphic { }

	public class Text : MaskableGraphic
	{
		string m_Text = "";

		public string text { get => m_Text; set => m_Text = value ?? ""; }
		public TextAnchor alignment { get; set; }
	}

	public class Image : MaskableGraphic, ICanvasRaycastFilter
	{
		public enum Type { Simple, Sliced, Tiled, Filled }

		float m_FillAmount = 1f;
		Sprite m_OverrideSprite;

		public Sprite sprite { get; set; }
		public Sprite overrideSprite { get => m_OverrideSprite ?? sprite; set => m_OverrideSprite = value; }
		public Type type { get; set; }
		public bool preserveAspect { get; set; }
		public float fillAmount { get => m_FillAmount; set => m_FillAmount = Mathf.Clamp01(value); }

		/// <summary>
		/// Always true here; uGUI's Image tests the sprite's alpha once
		/// alphaHitTestMinimumThreshold is above 0.
		/// </summary>
		public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) => true;
	}

	public class RawImage : MaskableGraphic
	{
		public Texture texture { get; set; }
		public Rect uvRect { get; set; } = new Rect(0f, 0f, 1f, 1f);
	}

	public abstract class BaseMeshEffect : UIBehaviour
	{
		/// <summary>
		/// Shadow and Outline inherit this empty body; in uGUI they add offset vertex copies in
		/// effectColor.
		/// </summary>
		public virtual void ModifyMesh(VertexHelper vh) { }
	}

	public class Shadow : BaseMeshEffect
	{
		public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);
	}

	public class Outline : Shadow { }

	public class GraphicRaycaster : BaseRaycaster { }

	public class VertexHelper : IDisposable
	{
		readonly List<UIVertex> vertices = new List<UIVertex>();
		readonly List<int> indices = new List<int>();

		public int currentVertCount => vertices.Count;

		public void Clear() { vertices.Clear(); indices.Clear(); }

		public void AddUIVertexQuad(UIVertex[] verts)
		{
			int start = vertices.Count;
			vertices.AddRange(verts);
			indices.AddRange(new[] { start, start + 1, start + 2, start + 2, start + 3, start });
		}

		public void Dispose() => Clear();
	}
}
