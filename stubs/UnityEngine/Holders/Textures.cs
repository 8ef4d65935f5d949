// Stand-in for Unity's engine: Texture, Texture2D, RenderTexture and Sprite (sizes and settings; blank white pixels).
using System;

namespace UnityEngine
{
	public class Texture : Object
	{
		internal int w = 4, h = 4;

		protected Texture() { }

		public virtual int width { get => w; set => w = value; }
		public virtual int height { get => h; set => h = value; }
		public TextureWrapMode wrapMode { get; set; }
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
	}

	public class Texture2D : Texture
	{
		Color[] pixels;

		Texture2D() { }
		public Texture2D(int width, int height) { w = width; h = height; }

		Color[] Pixels()
		{
			if (pixels == null) { pixels = new Color[w * h]; Array.Fill(pixels, Color.white); }
			return pixels;
		}

		/// <summary>
		/// Out-of-range coordinates are always clamped here; Unity clamps or repeats them according
		/// to wrapMode, which this stub ignores.
		/// </summary>
		public Color GetPixel(int x, int y) => Pixels()[Math.Clamp(y, 0, h - 1) * w + Math.Clamp(x, 0, w - 1)];

		internal override Object CloneAsset()
		{
			var c = (Texture2D)base.CloneAsset();
			c.pixels = (Color[])pixels?.Clone();
			return c;
		}
	}

	public class RenderTexture : Texture
	{
		RenderTexture() { }
		public RenderTexture(int width, int height, int depth) { w = width; h = height; this.depth = depth; }

		public int depth { get; set; }
		public bool isPowerOfTwo { get; set; }
		public void Release() { }
	}

	public class Sprite : Object
	{
		Texture2D tex;

		Sprite() { }

		public Texture2D texture => tex ??= new Texture2D(4, 4) { name = name };
		public Rect textureRect => new Rect(0f, 0f, texture.width, texture.height);
		public Rect rect => textureRect;
		public Vector4 border => Vector4.zero;
	}
}
