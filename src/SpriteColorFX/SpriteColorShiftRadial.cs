/*
 * Swaps the sprite's material for a new one built from a radial color-shift shader while the
 * component is enabled, pushes scaled inspector values into it each frame, and falls back to a
 * default sprite material on disable. OnEnable creates the material and tags it by name, Update
 * writes to it, and OnDisable replaces it only if that tag still matches.
 */
using UnityEngine;

namespace SpriteColorFX
{
	[AddComponentMenu("Sprite Color FX/Color Shift Radial")]
	[ExecuteInEditMode]
	[RequireComponent(typeof(SpriteRenderer))]
	public sealed class SpriteColorShiftRadial : MonoBehaviour
	{
		private void OnDisable()
		{
			// The name check restricts the reset to the material OnEnable created, so any other
			// material assigned since then is left in place.
			if (this.spriteRenderer != null && this.spriteRenderer.sharedMaterial != null && string.CompareOrdinal(this.spriteRenderer.sharedMaterial.name, "Sprite/SpriteColorShiftRadial") == 0)
			{
				this.spriteRenderer.sharedMaterial = new Material(Shader.Find("Sprites/Default"));
			}
		}

		private void OnEnable()
		{
			this.spriteRenderer = base.GetComponent<SpriteRenderer>();
			if (this.spriteRenderer != null)
			{
				Shader shader = Resources.Load<Shader>("Shaders/Shift/SpriteColorShiftRadial");
				if (shader != null)
				{
					this.spriteRenderer.sharedMaterial = new Material(shader);
					// OnDisable compares against this exact name to recognize the material as its
					// own.
					this.spriteRenderer.sharedMaterial.name = "Sprite/SpriteColorShiftRadial";
				}
				else
				{
					Debug.LogWarning("Failed to load necessary files, SpriteColorShiftRadial disabled.");
					// Disabling the component keeps Update from writing parameters into whatever
					// material the renderer already had.
					base.enabled = false;
				}
			}
			else
			{
				Debug.LogWarning(string.Format("'{0}' without SpriteRenderer, SpriteColorShiftRadial disabled.", base.gameObject.name));
				base.enabled = false;
			}
		}

		private void Update()
		{
			if (this.spriteRenderer == null)
			{
				this.spriteRenderer = base.GetComponent<SpriteRenderer>();
			}
			if (this.spriteRenderer != null && this.spriteRenderer.sharedMaterial != null)
			{
				// Inspector values are scaled before reaching the shader: a strength of 5 becomes
				// 0.5, and a noise speed of 10 becomes 0.05.
				this.spriteRenderer.sharedMaterial.SetFloat(SpriteColorHelper.ShaderStrengthParam, this.strength * 0.1f);
				this.spriteRenderer.sharedMaterial.SetFloat("_NoiseAmount", this.noiseAmount * 0.1f);
				this.spriteRenderer.sharedMaterial.SetFloat("_NoiseSpeed", this.noiseSpeed * 0.005f);
			}
		}

		public float strength;

		public float noiseAmount;

		public float noiseSpeed;

		private SpriteRenderer spriteRenderer;
	}
}
