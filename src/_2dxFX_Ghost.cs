/*
 * Drives a ghost-style sprite effect by giving a GameObject's SpriteRenderer, or else its UI
 * Image, a material that uses the "2DxFX/Standard/Ghost" shader, then copying the hidden Inspector
 * fields into that material. OnEnable builds a private material unless ForceMaterial is set, in
 * which case that material is retargeted to the shader and used instead. Each Update uses
 * ShaderChange to switch between the two cases, then writes the four clip amounts, alpha and
 * offset while ActiveChange is true. OnDisable and editor-side OnDestroy put a Sprites/Default
 * material back. With ExecuteInEditMode this also runs in the editor, so field edits show outside
 * Play mode.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
[ExecuteInEditMode]
[AddComponentMenu("2DxFX/Standard/Ghost")]
public class _2dxFX_Ghost : MonoBehaviour {
	[HideInInspector]
	public bool ActiveChange = true;
	/// <summary>
	/// Shader name looked up with Shader.Find each time a material is built or ForceMaterial is
	/// retargeted.
	/// </summary>
	private string shader = "2DxFX/Standard/Ghost";
	[Range(0f, 1f)] [HideInInspector]
	public float _Alpha = 1f;
	[Range(0f, 1f)] [HideInInspector]
	public float _offset = 0.4f;
	[Range(0f, 1f)] [HideInInspector]
	public float _ClipLeft = 0.4f;
	[Range(0f, 1f)] [HideInInspector]
	public float _ClipRight = 0.2f;
	[Range(0f, 1f)] [HideInInspector]
	public float _ClipUp = 0.1f;
	[Range(0f, 1f)] [HideInInspector]
	public float _ClipDown = 0.5f;
	/// <summary>
	/// Material created by this component when no ForceMaterial is given; it is destroyed when
	/// ForceMaterial takes over, or in the editor on destroy.
	/// </summary>
	private Material tempMaterial;
	/// <summary>
	/// Sprites/Default material created in OnEnable only if not already present, and assigned back
	/// by OnDisable and OnDestroy.
	/// </summary>
	private Material defaultMaterial;
	[HideInInspector]
	public Material ForceMaterial;
	/// <summary>
	/// 0 while the private material is in use, 1 once ForceMaterial has been applied; Update moves
	/// it in both directions.
	/// </summary>
	[HideInInspector]
	public int ShaderChange;
	private Image CanvasImage;

	void Start() {
		ShaderChange = 0;
	}

	void Awake () {
		if (this.gameObject.GetComponent<UnityEngine.UI.Image>()) {
			CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
		}
	}

	void OnEnable () {
		if (this.gameObject.GetComponent<UnityEngine.UI.Image>() && CanvasImage == null) {
			CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
		}
		if (defaultMaterial == null) {
			defaultMaterial = new Material (Shader.Find("Sprites/Default"));
		}
		if (ForceMaterial == null) {
			ActiveChange = true;
			tempMaterial = new Material (Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			// A SpriteRenderer wins when both a SpriteRenderer and an Image are present; the Image
			// branch relies on CanvasImage being set at the top of this method.
			if (this.gameObject.GetComponent<SpriteRenderer>()) {
				this.GetComponent<Renderer>().sharedMaterial = tempMaterial;
			} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>()) {
				CanvasImage.material = tempMaterial;
			}
		} else {
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.None;
			if (this.gameObject.GetComponent<SpriteRenderer>()) {
				this.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>()) {
				CanvasImage.material = ForceMaterial;
			}
		}
	}

	void Update () {
		if (this.gameObject.GetComponent<UnityEngine.UI.Image>() && CanvasImage == null) {
			CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
		}
		// The switch to ForceMaterial runs once per assignment: ShaderChange becomes 1, so later
		// frames skip this block until ForceMaterial is cleared.
		if (ShaderChange == 0) {
			if (ForceMaterial!=null) {
				ShaderChange = 1;
				if (tempMaterial != null) {
					DestroyImmediate (tempMaterial);
				}
				if (this.gameObject.GetComponent<SpriteRenderer>()) {
					this.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
				} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>()) {
					CanvasImage.material = ForceMaterial;
				}
				ForceMaterial.hideFlags = HideFlags.None;
				ForceMaterial.shader = Shader.Find(shader);
			}
		}
		if (ForceMaterial == null) {
			// ForceMaterial was in use and has been removed, so a fresh private material replaces
			// it and the state returns to 0.
			if (ShaderChange == 1) {
				if (tempMaterial != null) {
					DestroyImmediate (tempMaterial);
				}
				tempMaterial = new Material (Shader.Find(shader));
				tempMaterial.hideFlags = HideFlags.None;
				if (this.gameObject.GetComponent<SpriteRenderer>()) {
					this.GetComponent<Renderer>().sharedMaterial = tempMaterial;
				} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>()) {
					CanvasImage.material = tempMaterial;
				}
				ShaderChange = 0;
			}
		}
		if (ActiveChange) {
			if (this.gameObject.GetComponent<SpriteRenderer>()) {
				// Clip and alpha values are sent inverted, e.g. _ClipLeft 0.4 becomes 0.6 and
				// _Alpha 1 becomes 0, while _offset passes through unchanged. Writes go to
				// sharedMaterial, so with ForceMaterial they reach every renderer sharing it.
				this.GetComponent<Renderer>().sharedMaterial.SetFloat("_ClipLeft", 1f - _ClipLeft);
				this.GetComponent<Renderer>().sharedMaterial.SetFloat("_ClipRight", 1f - _ClipRight);
				this.GetComponent<Renderer>().sharedMaterial.SetFloat("_ClipUp", 1f - _ClipUp);
				this.GetComponent<Renderer>().sharedMaterial.SetFloat("_ClipDown", 1f - _ClipDown);
				this.GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", 1f - _Alpha);
				this.GetComponent<Renderer>().sharedMaterial.SetFloat("_offset", _offset);
			} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>()) {
				CanvasImage.material.SetFloat("_ClipLeft", 1f - _ClipLeft);
				CanvasImage.material.SetFloat("_ClipRight", 1f - _ClipRight);
				CanvasImage.material.SetFloat("_ClipUp", 1f - _ClipUp);
				CanvasImage.material.SetFloat("_ClipDown", 1f - _ClipDown);
				CanvasImage.material.SetFloat("_Alpha", 1f - _Alpha);
				CanvasImage.material.SetFloat("_offset", _offset);
			}
		}
	}

	public void CallUpdate() { //Lien direct
		Update ();
	}

	void OnDisable () {
		if (this.gameObject.GetComponent<UnityEngine.UI.Image>() && CanvasImage == null) {
			CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
		}
		// Restores the default only when the object's own active flag is still set, that is when
		// this component alone is being turned off.
		if (this.gameObject.activeSelf) {
			if (defaultMaterial!=null) {
				if (this.gameObject.GetComponent<SpriteRenderer>()) {
					this.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>()) {
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				}
			}
		}
	}

	void OnDestroy () {
		if (this.gameObject.GetComponent<UnityEngine.UI.Image>() && CanvasImage == null) {
			CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
		}
		// The private material is destroyed and the default restored here only in the editor
		// outside Play mode.
		if (!Application.isPlaying) {
			if (Application.isEditor) {
				if (tempMaterial!=null) {
					DestroyImmediate (tempMaterial);
				}
				if (this.gameObject.activeSelf) {
					if (defaultMaterial!=null) {
						if (this.gameObject.GetComponent<SpriteRenderer>()) {
							this.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
							this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
						} else if (this.gameObject.GetComponent<UnityEngine.UI.Image>()) {
							CanvasImage.material = defaultMaterial;
							CanvasImage.material.hideFlags = HideFlags.None;
						}
					}
				}
			}
		}
	}
}
