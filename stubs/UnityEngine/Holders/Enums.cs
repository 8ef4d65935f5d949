// Stand-in for Unity's engine: enums used by textures, cameras, canvases, and text.
namespace UnityEngine
{
	public enum FilterMode { Point, Bilinear, Trilinear }
	public enum TextureWrapMode { Repeat, Clamp, Mirror, MirrorOnce }
	public enum TransparencySortMode { Default, Perspective, Orthographic, CustomAxis }
	public enum RenderTextureReadWrite { Default, Linear, sRGB }
	/// <summary>
	/// Only some of Unity's RenderTextureFormat members are listed.
	/// </summary>
	public enum RenderTextureFormat { ARGB32, Depth, ARGBHalf, Shadowmap, RGB565, ARGB4444, ARGB1555, Default, ARGB2101010, DefaultHDR, ARGB64, ARGBFloat, RGFloat, RGHalf, RFloat, RHalf, R8 }
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
	public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace }
}
