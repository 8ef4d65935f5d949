/*
 * Minimap marker that, after the base update, shows the linked point's world X and Z as floored,
 * zero-padded four-digit numbers.
 */
using UnityEngine;

public class MiniCarteCrd : global::MiniCarte
{
	public global::UnityEngine.TextMesh TXTWord;

	public global::UnityEngine.TextMesh TXTNum_X;

	public global::UnityEngine.TextMesh TXTNum_Z;

	public override void LateUpdate()
	{
		base.LateUpdate();
		if ((bool)linkedPoint)
		{
			// For example, an x of 12.7 shows as 0012.
			TXTNum_X.text = global::UnityEngine.Mathf.FloorToInt(linkedPoint.transform.position.x).ToString("0000");
			TXTNum_Z.text = global::UnityEngine.Mathf.FloorToInt(linkedPoint.transform.position.z).ToString("0000");
		}
	}

	private void Start()
	{
		SetLineColor(global::VarG.instance.colorParameters.LGuideColorGreen);
	}
}
