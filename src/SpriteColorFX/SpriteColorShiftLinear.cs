/*
 * Gives a UI Image its own material built from a shader loaded from Resources, then copies the
 * public shift and noise fields into that material every frame. OnEnable creates and names the
 * material, or disables the component if the Image or shader is missing. Update pushes the values,
 * and OnDisable swaps in a default sprite material only when the current one still has the name
 * set here.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SpriteColorFX {
    [RequireComponent(typeof(Image))]
    [ExecuteInEditMode]
    [AddComponentMenu("Sprite Color FX/Color Shift Linear")]
    public sealed class SpriteColorShiftLinear : MonoBehaviour {
        public Vector2 redShift = Vector2.zero;   //x - shift right/left, y - shift up/down.
        public Vector2 greenShift = Vector2.zero; //x - shift right/left, y - shift up/down.
        public Vector2 blueShift = Vector2.zero;  //x - shift right/left, y - shift up/down.
        public float noiseAmount;
        public float noiseSpeed;

        //Private components
        private Image Image;

        void OnEnable() {
            Image = GetComponent<Image>();
            if (Image != null) {
                Shader Shader = Resources.Load<Shader>("Shaders/Shift/SpriteColorShiftLinear");
                if (Shader != null) {
                    // A new Material per enable keeps each Image's settings separate from others
                    // using the same shader.
                    Image.material          = new Material(Shader);
                    // This name is the tag OnDisable checks before replacing the material.
                    Image.material.name     = "Sprite/SpriteColorShiftLinear";
                } else { 
                    Debug.LogWarning("Failed to load necessary files, SpriteColorShift disabled.");
                    // Disabling here stops Update from running without a usable material.
                    enabled = false;
                }
            } else {
                Debug.LogWarning("'" + gameObject.name + "' without Image, SpriteColorShift disabled.");
                enabled = false;
            }
        }

        void Update() {
            if (Image == null) {
                Image = GetComponent<Image>();
            }
            if (Image != null && Image.material != null) {
                Image.material.SetFloat("_RedShiftX",   redShift.x);
                Image.material.SetFloat("_RedShiftY",   redShift.y);
                Image.material.SetFloat("_GreenShiftX", greenShift.x);
                Image.material.SetFloat("_GreenShiftY", greenShift.y);
                Image.material.SetFloat("_BlueShiftX",  blueShift.x);
                Image.material.SetFloat("_BlueShiftY",  blueShift.y);

                // Inspector values are scaled down first; for example noiseAmount 5 becomes 0.5
                // and noiseSpeed 10 becomes 0.05.
                Image.material.SetFloat("_NoiseAmount", noiseAmount * 0.1f);
                Image.material.SetFloat("_NoiseSpeed",  noiseSpeed * 0.005f);
            }
        }

        void OnDisable() {
            if (Image != null && Image.material != null) {
                // reset color shift, like it never existed D:
                if (string.CompareOrdinal( Image.material.name, "Sprite/SpriteColorShiftLinear") == 0)
                    Image.material = new Material(Shader.Find("Sprites/Default"));
            }
        }
    }
}
