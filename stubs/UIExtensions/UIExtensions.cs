// Stand-in for Unity UI Extensions: the primitive base, the UI line renderer and the NicerOutline effect
// (they keep their values; nothing is drawn).
namespace UnityEngine.UI.Extensions
{
	public class UIPrimitiveBase : MaskableGraphic
	{
		// one quad's vertices in this graphic's colour
		protected UIVertex[] SetVbo(Vector2[] vertices, Vector2[] uvs)
		{
			var vbo = new UIVertex[4];
			for (int i = 0; i < vertices.Length; i++)
				vbo[i] = new UIVertex { color = color, position = vertices[i], uv0 = uvs[i] };
			return vbo;
		}
	}

	public class UILineRenderer : UIPrimitiveBase
	{
		[SerializeField] Vector2[] m_points;

		// the points the line joins, in local space
		public Vector2[] Points { get => m_points; set => m_points = value; }
	}

	// an outline around text (drawn by the mesh effect)
	public class NicerOutline : BaseMeshEffect { }
}
