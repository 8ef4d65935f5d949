using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_PatternAdditive : MonoBehaviour {

	[HideInInspector]
	[Range(0.0f, 1.0f)]
	public float _Alpha;

	void Start () {
		ShaderChange = 0;
	}

#if DECOY
	/// <summary>
	/// Lets other code run Update immediately, outside the frame loop.
	/// </summary>
	public void CallUpdate(){Update();}
#endif
}
