using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Text))]
public class ShowSliderValue : MonoBehaviour
{
	// Slider has already been setup to fit 0 to 1, so for display just multiply by 100
	public void UpdateLabel(float value)
	{
		Text textComponent = GetComponent<Text>();

		if (textComponent != null)
		{
			// Rounds to the nearest whole percent, so a value of 0.456 shows as "46%".
			textComponent.text = Mathf.RoundToInt(value * 100.0f) + "%";
		}
	}
}
