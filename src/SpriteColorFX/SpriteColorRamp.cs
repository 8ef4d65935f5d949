/*
 * Applies a color-ramp shader effect to a UI Image. On enable it loads a ramps texture and a ramp
 * shader from Resources, gives the Image a new material built from them, and caches the texture's
 * inverse height; if anything is missing it logs a warning and disables itself. Each frame, Update
 * copies the public settings into that material. On disable, the material is replaced with a
 * default sprite material only if it still carries the ramp material's name.
 */
using UnityEngine;
using UnityEngine.UI;
using SpriteColorFX;

namespace SpriteColorFX
{
	[ExecuteInEditMode()]
	[RequireComponent(typeof (Image))]
	[AddComponentMenu("Sprite Color FX/Color Ramp")]
	public sealed class SpriteColorRamp : MonoBehaviour
	{
		public float strength = 1f;
		public float gammaCorrect = 1.2f;
		public float uvScroll = 0f;
		public bool invertLum = false;
		public float luminanceRangeMin = 0f;
		public float luminanceRangeMax = 1f;
		public SpriteColorRampPalettes palette;

		/// <summary>
		/// Converts a palette index into a vertical texture coordinate; it stays 1 until a ramps
		/// texture loads.
		/// </summary>
		private float textureHeightInv = 1;
		private Image spriteRenderer = null;


		private void OnEnable()
		{
			spriteRenderer = GetComponent<Image>();
			if(spriteRenderer != null)
			{
				var rampsTexture = Resources.Load<Texture2D>("Textures/SpriteColorRamps");
				if(rampsTexture != null)
				{
					rampsTexture.wrapMode = TextureWrapMode.Repeat;
					// Point filtering keeps samples from blending across adjacent ramp rows.
					rampsTexture.filterMode = FilterMode.Point;
				}
				Shader shader = Resources.Load<Shader>("Shaders/Ramp/SpriteColorRamp");
				if(rampsTexture != null && shader != null)
				{
					spriteRenderer.material = new Material(shader);
					// OnDisable checks this name before it replaces the material.
					spriteRenderer.material.name = "Sprite/SpriteColorRamp";
					spriteRenderer.material.SetTexture("_RampsTex", rampsTexture); //set default ramps texture
					textureHeightInv = 1.0f/rampsTexture.height;
					
				}
				else
				{
					Debug.LogWarning("Failed to load necessary files, SpriteColorRamp disabled.");
					enabled = false;
				}
			}
			else
			{
				Debug.LogWarning("'"+gameObject.name+"' without SpriteRenderer, SpriteColorRamp disabled.");
				enabled = false;
			}
		}

		private void OnDisable()
		{
			// Only a material named by OnEnable is swapped out, so other materials on the Image
			// are left alone.
			if(spriteRenderer != null && spriteRenderer.material != null && spriteRenderer.material.name == "Sprite/SpriteColorRamp")
				spriteRenderer.material = new Material(Shader.Find("Sprites/Default"));
		}


		void Update()
		{
			if(spriteRenderer == null)
			{
				spriteRenderer = GetComponent<Image>();
			}
			if(spriteRenderer != null && spriteRenderer.material != null)
			{
				spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderStrengthParam, strength);
				spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderGammaCorrectParam, gammaCorrect);
				spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderUVScrollParam, Mathf.Clamp(uvScroll, 0 ,1));
				spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderInvertLumParam, invertLum?-1:1);
				spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderLumRangeMinParam, luminanceRangeMin);
				spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderLumRangeMaxParam, luminanceRangeMax);
				// Centers the sample on the palette's row; for example, palette 2 in an
				// 8-pixel-high texture gives (2+0.5)/8 = 0.3125.
				spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderRampIdxParam,
					((float)palette+0.5f)*textureHeightInv); //select ramp
			}
		}
	}
}
