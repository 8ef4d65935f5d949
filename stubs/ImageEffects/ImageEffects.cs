// Stand-in for Unity Standard Assets' legacy image effects (UnityStandardAssets.ImageEffects): camera effect
// components as settings holders (there is no renderer, so nothing is drawn).
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	/// <summary>
	/// An empty base in this stub: unlike the Standard Assets class, it checks no shader or
	/// platform support, and the effects built on it here draw nothing.
	/// </summary>
	public class PostEffectsBase : MonoBehaviour { }

	public class CameraMotionBlur : PostEffectsBase
	{
		public enum MotionBlurFilter { CameraMotion, LocalBlur, Reconstruction, ReconstructionDX11, ReconstructionDisc }

		public MotionBlurFilter filterType = MotionBlurFilter.Reconstruction;
		public float velocityScale = 0.375f;
		public float maxVelocity = 8f;
		public float minVelocity = 0.1f;
		public LayerMask excludeLayers;
		public int velocityDownsample = 1;
		public float jitter = 0.05f;
		public Texture2D noiseTexture;
		public Shader shader;
		public Shader dx11MotionBlurShader;
		public Shader replacementClear;
	}

	public class Bloom : PostEffectsBase
	{
		public enum BloomQuality { Cheap, High }

		public BloomQuality quality = BloomQuality.High;
	}

	public class BloomOptimized : PostEffectsBase { }
	public class Antialiasing : PostEffectsBase { }
	public class VignetteAndChromaticAberration : PostEffectsBase { }
	public class BlurOptimized : PostEffectsBase { }
	public class SunShafts : PostEffectsBase { }
	public class ColorCorrectionCurves : PostEffectsBase { }
	public class ScreenOverlay : PostEffectsBase { }
	public class SepiaTone : MonoBehaviour { }
	public class ScreenSpaceAmbientOcclusion : MonoBehaviour { }
}
