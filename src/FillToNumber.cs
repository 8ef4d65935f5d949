using UnityEngine;
using UnityEngine.UI;

public class FillToNumber : MonoBehaviour {
	public Image fill;
	public Text txt;

	// Update is called once per frame
	void Update () {
		// The int cast truncates rather than rounds, so 0.999 shows "99%" and "100%" appears only
		// at a full fill.
		txt.text = ((int)(fill.fillAmount * 100f)) + "%";
	}
}
