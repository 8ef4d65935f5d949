// Stand-in for Unity's engine: UnityEngine.Rendering (CommandBuffer records nothing but its temporary
// render targets; nothing is rendered).
using System.Collections.Generic;

namespace UnityEngine.Rendering
{
	public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }

	public struct RenderTargetIdentifier
	{
		readonly int nameID;
		readonly Texture texture;

		public RenderTargetIdentifier(int nameID) { this.nameID = nameID; texture = null; }
		public RenderTargetIdentifier(string name) : this(Shader.PropertyToID(name)) { }
		public RenderTargetIdentifier(Texture tex) { nameID = 0; texture = tex; }

		public static implicit operator RenderTargetIdentifier(int nameID) => new RenderTargetIdentifier(nameID);
		public static implicit operator RenderTargetIdentifier(string name) => new RenderTargetIdentifier(name);
		public static implicit operator RenderTargetIdentifier(Texture tex) => new RenderTargetIdentifier(tex);

		public override string ToString() => texture != null ? texture.name : "NameID " + nameID;
	}

	public class CommandBuffer
	{
		readonly HashSet<int> temporaries = new HashSet<int>();

		public string name { get; set; }

		/// <summary>
		/// Only the id is kept. Size, format and the other arguments are dropped, whereas Unity
		/// allocates a texture with them when the buffer runs.
		/// </summary>
		public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer = 0, FilterMode filter = FilterMode.Point,
			RenderTextureFormat format = RenderTextureFormat.Default, RenderTextureReadWrite readWrite = RenderTextureReadWrite.Default,
			int antiAliasing = 1, bool enableRandomWrite = false) => temporaries.Add(nameID);
		public void ReleaseTemporaryRT(int nameID) => temporaries.Remove(nameID);
		public void BeginSample(string name) { }
		public void EndSample(string name) { }
		public void SetGlobalTexture(string name, RenderTargetIdentifier value) { }
		public void DispatchCompute(ComputeShader computeShader, int kernelIndex, int threadGroupsX, int threadGroupsY, int threadGroupsZ) { }
		public void SetComputeBufferParam(ComputeShader computeShader, int kernelIndex, string name, ComputeBuffer buffer) { }
		public void SetComputeTextureParam(ComputeShader computeShader, int kernelIndex, string name, RenderTargetIdentifier rt) { }
		public void SetComputeVectorParam(ComputeShader computeShader, string name, Vector4 val) { }
		public void Clear() => temporaries.Clear();
	}
}
