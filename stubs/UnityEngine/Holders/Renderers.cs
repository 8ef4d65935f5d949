// Stand-in for Unity's engine: renderers, mesh filter, text mesh, light and reflection probe (settings holders;
// nothing is drawn). Renderer.material gives this renderer its own copy of the shared material, as Unity does.
namespace UnityEngine
{
	public class Renderer : Component
	{
		Material shared;
		bool instanced;
		bool _enabled = true;

		// scene data is absent: a renderer without a material shows a blank one
		public Material sharedMaterial
		{
			get => shared ??= new Material(Shader.Find("Standard")) { name = "Default-Material" };
			set { shared = value; instanced = false; }
		}

		public Material material
		{
			get
			{
				if (!instanced) { shared = new Material(sharedMaterial) { name = sharedMaterial.name + " (Instance)" }; instanced = true; }
				return shared;
			}
			set { shared = value; instanced = true; }
		}

		public bool enabled { get => _enabled; set => _enabled = value; }
		public int sortingOrder { get; set; }
		public Rendering.ShadowCastingMode shadowCastingMode { get; set; } = Rendering.ShadowCastingMode.On;
	}

	public class MeshRenderer : Renderer { }

	public class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite { get; set; }
		public Color color { get; set; } = Color.white;
	}

	public class LineRenderer : Renderer
	{
		Vector3[] positions = new Vector3[2];

		public Color startColor { get; set; } = Color.white;
		public Color endColor { get; set; } = Color.white;
		public int positionCount
		{
			get => positions.Length;
			set => System.Array.Resize(ref positions, value);
		}
		public void SetPosition(int index, Vector3 position) => positions[index] = position;
		public Vector3 GetPosition(int index) => positions[index];
	}

	public class MeshFilter : Component
	{
		Mesh shared;
		bool instanced;

		public Mesh sharedMesh { get => shared; set { shared = value; instanced = false; } }
		public Mesh mesh
		{
			get
			{
				if (!instanced && shared != null) { shared = (Mesh)shared.CloneAsset(); instanced = true; }
				return shared ??= new Mesh();
			}
			set { shared = value; instanced = true; }
		}
	}

	public class TextMesh : Component
	{
		public string text { get; set; } = "";
	}

	public class Light : Behaviour
	{
		public Color color { get; set; } = Color.white;
		public float intensity { get; set; } = 1f;
	}

	public class ReflectionProbe : Behaviour { }
}
