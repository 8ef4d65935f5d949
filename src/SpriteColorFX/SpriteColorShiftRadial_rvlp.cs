using System;
using UnityEngine;
using UnityEngine.UI;

namespace SpriteColorFX
{
    /// <summary>
    /// Component used to configure SpriteColorShiftRadial shader.
    /// Implements a color shift shader effect.
    /// </summary>
    /// 
    [AddComponentMenu("Sprite Color FX/Color Shift Radial rvlp")]
    [RequireComponent(typeof(Image))]
    [ExecuteInEditMode]
    public sealed class SpriteColorShiftRadial_rvlp : MonoBehaviour
    {
        // externally exposed parameters

        /// <summary>
        /// The strength of the color shift effect.
        /// </summary>
        public float strength;
        /// <summary>
        /// The amount of the noise effect.
        /// </summary>
        public float noiseAmount;

        /// <summary>
        /// The animation speed of the noise effect.
        /// </summary>
        public float noiseSpeed;

        // local components

        private Image imageUI;

        /// <summary>
        /// Unity Event : On Enable.
        /// Used here to set up the shader material on the image.
        /// </summary>
        private void OnEnable()
        {
            imageUI = GetComponent<Image>();
            if (imageUI != null)
            {
                // setup the new shader and configure all initial material values
                var shader = Resources.Load<Shader>("Shaders/Shift/SpriteColorShiftRadial_rvlp");
                if (shader != null)
                {
                    // Each enable builds a fresh material from the shader, so settings written
                    // here never touch a shared asset.
                    imageUI.material = new Material(shader);
                    imageUI.material.name = "Sprite/SpriteColorShiftRadial_rvlp";
                }
                else
                {
                    // If this happens, something is wrong with folder names or files, please re-install SpriteColorFX asset.
                    Debug.LogWarning("Failed to load necessary files, SpriteColorShiftRadial disabled.");
                    // Turning off here stops Update from writing parameters; the image keeps its
                    // previous material.
                    enabled = false;
                }
            }
            else
            {
                // Missing component, if this happens, something has gone seriously wrong.
                Debug.LogWarning(string.Format("'{0}' without imageUI, SpriteColorShiftRadial disabled.", gameObject.name));
                // With imageUI null, the OnDisable this triggers leaves the image untouched.
                enabled = false;
            }
        }

        /// <summary>
        /// Unity Event : On Disable.
        /// Used here to put a default material back on the image.
        /// </summary>
        private void OnDisable()
        {
            if (imageUI != null && imageUI.material != null && String.CompareOrdinal(imageUI.material.name, "Sprite/SpriteColorShiftRadial_rvlp") == 0)
                imageUI.material = new Material(Shader.Find("Sprites/Default"));
        }

        /// <summary>
        /// Unity Event : On Update.
        /// Called once per frame on the main thread.
        /// Used to do per frame changes to the shader material.
        /// </summary>
        private void Update()
        {
            // check once if enabled in the editor that a image exists
            if (imageUI == null)
            {
                // Lazily fetch the image in case Update runs before imageUI is set;
                // RequireComponent normally guarantees one.
                imageUI = GetComponent<Image>();
            }

            if (imageUI != null && imageUI.material != null)
            {
                // Inspector values are scaled down before reaching the shader: strength 10 becomes
                // 0.1, noiseAmount 5 becomes 0.5, and noiseSpeed 2 becomes 0.01. These are pushed
                // every frame, so edits take effect live, including in edit mode.
                imageUI.material.SetFloat(SpriteColorHelper.ShaderStrengthParam, strength * .1f);
                imageUI.material.SetFloat("_NoiseAmount", noiseAmount * .1f);
                imageUI.material.SetFloat("_NoiseSpeed", noiseSpeed * .005f);
            }
        }
    }
}
