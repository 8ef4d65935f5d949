// Stand-in for Sprite Color FX: the shader property names its components set, and the ramp palettes.
namespace SpriteColorFX
{
	public static class SpriteColorHelper
	{
		public static string ShaderStrengthParam => "_Strength";
		public static string ShaderGammaCorrectParam => "_GammaCorrect";
		public static string ShaderUVScrollParam => "_UVScroll";
		public static string ShaderInvertLumParam => "_InvertLum";
		public static string ShaderLumRangeMinParam => "_LumRangeMin";
		public static string ShaderLumRangeMaxParam => "_LumRangeMax";
		public static string ShaderRampIdxParam => "_RampIdx";
	}

	// the rows of the ramps texture
	public enum SpriteColorRampPalettes { }
}
