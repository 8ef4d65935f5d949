// Stand-in for Unity's engine: Shader, Material (keeps its properties by name), Mesh, AudioClip,
// ComputeShader, ComputeBuffer and MaterialPropertyBlock. No rendering is done.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Shader : Object
	{
		static readonly Dictionary<string, Shader> found = new Dictionary<string, Shader>();
		static readonly Dictionary<string, int> ids = new Dictionary<string, int>();

		Shader() { }

		// every shader name is known: a blank shader of that name, the same object each time
		public static Shader Find(string name)
		{
			// Unity returns null for a name that matches none of its shaders.
			if (name == null) return null;
			if (!found.TryGetValue(name, out var s)) found[name] = s = new Shader { name = name };
			return s;
		}

		public static int PropertyToID(string name)
		{
			if (!ids.TryGetValue(name, out int id)) ids[name] = id = ids.Count + 1;
			return id;
		}
	}

	public class Material : Object
	{
		readonly Dictionary<string, float> floats = new Dictionary<string, float>();
		readonly Dictionary<string, Vector4> vectors = new Dictionary<string, Vector4>();
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		readonly HashSet<string> keywords = new HashSet<string>();
		Material() { }

		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source)
		{
			name = source.name; shader = source.shader;
			floats = new Dictionary<string, float>(source.floats); vectors = new Dictionary<string, Vector4>(source.vectors);
			textures = new Dictionary<string, Texture>(source.textures); keywords = new HashSet<string>(source.keywords);
		}

		internal override Object CloneAsset() => new Material(this);

		public Shader shader { get; set; }

		public Color color { get => GetColor("_Color", Color.white); set => SetColor("_Color", value); }
		public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
		public Vector2 mainTextureScale { get => GetTextureScale("_MainTex"); set => SetTextureScale("_MainTex", value); }
		public Vector2 mainTextureOffset { get => GetTextureOffset("_MainTex"); set => SetTextureOffset("_MainTex", value); }

		public void SetFloat(string name, float value) => floats[name] = value;
		public float GetFloat(string name) => floats.TryGetValue(name, out float f) ? f : 0f;
		public void SetInt(string name, int value) => floats[name] = value;
		public int GetInt(string name) => (int)GetFloat(name);
		public void SetVector(string name, Vector4 value) => vectors[name] = value;
		public Vector4 GetVector(string name) => GetVector(name, Vector4.zero);
		Vector4 GetVector(string name, Vector4 unset) => vectors.TryGetValue(name, out var v) ? v : unset;
		public void SetColor(string name, Color value) => vectors[name] = value;
		public Color GetColor(string name) => GetColor(name, default);
		Color GetColor(string name, Color unset) => vectors.TryGetValue(name, out var v) ? (Color)v : unset;
		/// <summary>
		/// Unity answers from the shader's property list, but here a name counts only after a value
		/// is set for it.
		/// </summary>
		public bool HasProperty(string name) => floats.ContainsKey(name) || vectors.ContainsKey(name) || textures.ContainsKey(name);

		public void SetTexture(string name, Texture value) => textures[name] = value;
		public Texture GetTexture(string name) => textures.TryGetValue(name, out var t) ? t : null;
		public void SetTextureOffset(string name, Vector2 value)
		{
			Vector4 st = GetVector(name + "_ST", new Vector4(1f, 1f, 0f, 0f));
			vectors[name + "_ST"] = new Vector4(st.x, st.y, value.x, value.y);
		}
		public Vector2 GetTextureOffset(string name) { Vector4 st = GetVector(name + "_ST", new Vector4(1f, 1f, 0f, 0f)); return new Vector2(st.z, st.w); }
		public void SetTextureScale(string name, Vector2 value)
		{
			Vector4 st = GetVector(name + "_ST", new Vector4(1f, 1f, 0f, 0f));
			vectors[name + "_ST"] = new Vector4(value.x, value.y, st.z, st.w);
		}
		public Vector2 GetTextureScale(string name) => GetVector(name + "_ST", new Vector4(1f, 1f, 0f, 0f));

		public void EnableKeyword(string keyword) => keywords.Add(keyword);
		public void DisableKeyword(string keyword) => keywords.Remove(keyword);
	}

	public sealed class MaterialPropertyBlock
	{
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		public void SetTexture(string name, Texture value) => textures[name] = value;
		public Texture GetTexture(string name) => textures.TryGetValue(name, out var t) ? t : null;
	}

	public sealed class Mesh : Object
	{
		public Mesh() { }

		/// <summary>
		/// Unity returns a fresh copy of each mesh array on every get, but here the stored array
		/// itself comes back, so editing its elements changes the mesh.
		/// </summary>
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Vector3[] normals { get; set; } = new Vector3[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public int[] triangles { get; set; } = new int[0];
		public Bounds bounds { get; set; }

		public void RecalculateBounds()
		{
			if (vertices.Length == 0) { bounds = default; return; }
			var b = new Bounds(vertices[0], Vector3.zero);
			foreach (var v in vertices) b.Encapsulate(v);
			bounds = b;
		}

		internal override Object CloneAsset()
		{
			var c = (Mesh)base.CloneAsset();
			c.vertices = (Vector3[])vertices.Clone(); c.normals = (Vector3[])normals.Clone();
			c.uv = (Vector2[])uv.Clone(); c.triangles = (int[])triangles.Clone();
			return c;
		}
	}

	// no sound is played; a blank clip lasts one second
	public sealed class AudioClip : Object
	{
		AudioClip() { }
		public float length { get; private set; } = 1f;
	}

	public sealed class ComputeShader : Object
	{
		readonly List<string> kernels = new List<string>();
		ComputeShader() { }
		public int FindKernel(string name)
		{
			// Unity reports an error for a kernel the shader lacks, but here each new name is
			// added and gets the next index: 0, then 1, then 2.
			int i = kernels.IndexOf(name);
			if (i < 0) { kernels.Add(name); i = kernels.Count - 1; }
			return i;
		}
	}

	public sealed class ComputeBuffer : IDisposable
	{
		public ComputeBuffer(int count, int stride) { this.count = count; this.stride = stride; }
		public int count { get; }
		public int stride { get; }
		public bool released { get; private set; }
		public void Release() => released = true;
		public void Dispose() => Release();
	}
}
