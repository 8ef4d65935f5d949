// Stand-in for Unity's Post Processing Stack v2 (package): effect settings, parameters, the render context and
// the shared resources; settings holders (there is no renderer, so nothing is drawn). ShaderIDs and
// RuntimeUtilities are internal in the package; they are public here because src's copied files use them.
using System;
using UnityEngine.Rendering;

namespace UnityEngine.Rendering.PostProcessing
{
	public enum PostProcessEvent { BeforeTransparent = 0, BeforeStack = 1, AfterStack = 2 }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class PostProcessAttribute : Attribute
	{
		public readonly Type renderer;
		public readonly string menuItem;
		public readonly bool allowInSceneView;

		public PostProcessAttribute(Type renderer, string menuItem, bool allowInSceneView = true)
		{
			this.renderer = renderer;
			this.menuItem = menuItem;
			this.allowInSceneView = allowInSceneView;
		}
	}

	[Serializable]
	public abstract class ParameterOverride { }

	[Serializable]
	public class ParameterOverride<T> : ParameterOverride
	{
		public T value;
	}

	[Serializable] public sealed class FloatParameter : ParameterOverride<float> { }
	[Serializable] public sealed class BoolParameter : ParameterOverride<bool> { }
	[Serializable] public sealed class TextureParameter : ParameterOverride<Texture> { }

	[Serializable]
	public class PostProcessEffectSettings : ScriptableObject
	{
		public BoolParameter enabled = new BoolParameter { value = true };

		public virtual bool IsEnabledAndSupported(PostProcessRenderContext context) => enabled.value;
	}

	// draws ChromaticAberration (named by its PostProcess attribute); nothing is drawn here
	public sealed class ChromaticAberrationRenderer { }

	public sealed class PropertySheet
	{
		public Material material { get; }
		public MaterialPropertyBlock properties { get; } = new MaterialPropertyBlock();

		internal PropertySheet(Material material) { this.material = material; }
	}

	// one sheet per shader, made on first request
	public sealed class PropertySheetFactory
	{
		readonly System.Collections.Generic.Dictionary<Shader, PropertySheet> sheets = new System.Collections.Generic.Dictionary<Shader, PropertySheet>();

		public PropertySheet Get(Shader shader)
		{
			if (!sheets.TryGetValue(shader, out var sheet))
				sheets[shader] = sheet = new PropertySheet(new Material(shader));
			return sheet;
		}
	}

	public sealed class PostProcessResources : ScriptableObject
	{
		[Serializable]
		public sealed class Shaders
		{
			public Shader subpixelMorphologicalAntialiasing;
		}

		[Serializable]
		public sealed class ComputeShaders
		{
			public ComputeShader exposureHistogram;
		}

		[Serializable]
		public sealed class SMAALuts
		{
			public Texture2D area;
			public Texture2D search;
		}

		public Shaders shaders = new Shaders();
		public ComputeShaders computeShaders = new ComputeShaders();
		public SMAALuts smaaLuts = new SMAALuts();
	}

	// what an effect renders with this frame
	public sealed class PostProcessRenderContext
	{
		public int width { get; set; }
		public int height { get; set; }
		public RenderTextureFormat sourceFormat { get; set; }
		public RenderTargetIdentifier source { get; set; }
		public RenderTargetIdentifier destination { get; set; }
		public CommandBuffer command { get; set; }
		public PostProcessResources resources { get; set; }
		public PropertySheetFactory propertySheets { get; set; }
	}

	public static class ShaderIDs
	{
		public static readonly int SMAA_Flip = Shader.PropertyToID("_SMAA_Flip");
		public static readonly int SMAA_Flop = Shader.PropertyToID("_SMAA_Flop");
	}

	public static class RuntimeUtilities
	{
		// no VR device in the player
		public static bool isSinglePassStereoEnabled => false;

		// draws a fullscreen triangle with the sheet's pass from source into destination (no renderer: nothing drawn)
		public static void BlitFullscreenTriangle(this CommandBuffer cmd, RenderTargetIdentifier source, RenderTargetIdentifier destination,
			PropertySheet propertySheet, int pass, bool clear = false) { }
	}
}
