using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Permet juste d'animer l'offset de l'UVrect ou la texture du mar/Image.
/// </summary>
public class Animated_MatUV : MonoBehaviour {
	//BUG Changement UVRect (SET) pour les RawImages non fonctionnel dans la dernière version de Unity
	[Header("BUG Changement UVRect (SET) pour les RawImages non fonctionnel dans la dernière version de Unity")]
	public Vector2 uvAnimationRate = new Vector2(0,1);		// La variation UV que l'on souhaite
	public string textureName = "_MainTex";
	public modeMatUV typeMat;	// Est ce une RawImage ou un objet avec un MeshRenderer,Sprite,Image	
	private Vector2 uvOffset = Vector2.zero;
	
	private MeshRenderer mr;
	private SpriteRenderer sp;
	private Image i;
	private RawImage ri; private float ri_W; private float ri_H;

	void LateUpdate() {
		if (!VarG.modePause) {
			// The rate is added once per frame, not scaled by time, so scroll speed follows frame
			// rate. While paused the offset keeps its value.
			uvOffset += (uvAnimationRate);
			// Either component passing 10 resets both to zero. With the default rate (0,1), the
			// offset runs 1, 2 … 10, then 11 triggers the reset.
			if(uvOffset.x >10 || uvOffset.y >10) {
				uvOffset = Vector2.zero;
			}
			
			switch (typeMat) {
				case modeMatUV.MeshRenderer:
					if(mr.enabled)
						mr.material.SetTextureOffset(textureName, uvOffset);
					break;
				case modeMatUV.Image:
					if(i.enabled)
						i.material.SetTextureOffset(textureName, uvOffset);
					break;
				case modeMatUV.SpriteRenderer:
					if(sp.enabled)
						sp.material.SetTextureOffset(textureName, uvOffset);
					break;
				case modeMatUV.RawImage:
					if(ri.enabled)
					{
						Debug.Log("setRI"+uvOffset.x);
						ri.uvRect = new Rect(uvOffset.x, uvOffset.y, ri_W, ri_H);
					}
					break;
			}
		}
	}

	void Awake()
	{
		// Only the component for the chosen mode is fetched. typeMat must not change after Awake,
		// or LateUpdate will reach a reference that was never set.
		switch (typeMat)
		{
			case modeMatUV.MeshRenderer:
				mr = GetComponent<MeshRenderer>();
				break;
			case modeMatUV.Image:
				i = GetComponent<Image>();
				break;
			case modeMatUV.SpriteRenderer:
				sp = GetComponent<SpriteRenderer>();
				break;
			case modeMatUV.RawImage:
				ri = GetComponent<RawImage>();
				// The size is read once so that only the offset moves.
				ri_W = ri.uvRect.width;
				ri_H = ri.uvRect.height;
				break;
		}
	}

}
