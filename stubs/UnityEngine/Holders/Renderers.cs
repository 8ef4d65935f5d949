// Stand-in for Unity's engine: renderers, mesh filter, text mesh, light and reflection probe (settings holders;
// nothing is drawn). Renderer.material / MeshFilter.mesh give this component its own copy of the shared one, as Unity does.
namespace UnityEngine
{
	public class Renderer : Component
	{
		Material shared;
		int instancedFor;   // id of the renderer that owns `shared` as its own copy (a clone makes its own)
		bool _enabled = true;

		// scene data is absent: a renderer without a material shows a blank one
		public Material sharedMaterial
		{
			get => shared ??= new Material(Shader.Find("Standard")) { name = "Default-Material" };
			set { shared = value; instancedFor = 0; }
		}

		public Material material
		{
			get
			{
				if (instancedFor != GetInstanceID())
				{
					shared = new Material(sharedMaterial) { name = sharedMaterial.name + " (Instance)" };
					instancedFor = GetInstanceID();
				}
				return shared;
			}
			set { shared = value; instancedFor = GetInstanceID(); }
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
		readonly Vector3[] positions = new Vector3[2];

		public Color startColor { get; set; } = Color.white;
		public Color endColor { get; set; } = Color.white;
		public void SetPosition(int index, Vector3 position) => positions[index] = position;
	}

	public class MeshFilter : Component
	{
		Mesh shared;
		int instancedFor;

		public Mesh sharedMesh { get => shared; set { shared = value; instancedFor = 0; } }
		public Mesh mesh
		{
			get
			{
				if (instancedFor != GetInstanceID()) { shared = shared != null ? (Mesh)shared.CloneAsset() : new Mesh(); instancedFor = GetInstanceID(); }
				return shared;
			}
			set { shared = value; instancedFor = GetInstanceID(); }
		}
	}

	public class TextMesh : Component
	{
		public string text { get; set; } = "";
	}

	public class Light : Behaviour
	{
		public Color color { get; set; } = Color.white;
	}

	public class ReflectionProbe : Behaviour
	{
		public int RenderProbe() => 0;
	}
}
