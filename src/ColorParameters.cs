/*
 * Holds named Color32 values as public fields of a component, so Unity serializes them and they
 * are set in the Inspector rather than in code. The class has no methods and computes nothing, so
 * other code has to reach an instance of it to read these colors.
 */
using UnityEngine;

public class ColorParameters : MonoBehaviour {
	/// <summary>
	/// Color32 stores each channel, alpha included, as a byte from 0 to 255.
	/// </summary>
	public Color32 btnTransBase;
	public Color32 btnTransTransf;
	public Color32 btnTransScann;

	[Header("tower vmap colors")]
	public Color32 towerNeutre;
	public Color32 towerJeremie;
	public Color32 towerXana;
	public Color32 towerHopper;
	public Color32 towerKo;
	public Color32 towerKoLine;

	[Header("lyokoguides colors")]
	public Color32 LGuideColorRed;
	public Color32 LGuideColorPurple;
	public Color32 LGuideColorYellow;
	public Color32 LGuideColorGreen;
	public Color32 LGuideColorWhite;
	public Color32 LGuideColorOrange;
	public Color32 LGuideColorBlue;

	[Header("tower superscan colors")]
	public Color32 towerSuperSNeutre;
	public Color32 towerSuperSJeremie;
	public Color32 towerSuperSXana;
	public Color32 towerSuperSHopper;
	public Color32 towerSuperSKo;

	[Header("comcards texts colors")]
	public Color32 accTextGreen;
    public Color32 accTextRed;
    public Color32 accTextColor;
	public Color32 accTextColorPhone;
	public Color32 whiteTransparent;

	[Header("phones portraits colors")]
	public Color32 portraitPhoneOrange;
	public Color32 portraitPhoneGreen;
	public Color32 portraitPhoneBlue;
	public Color32 portraitPhoneGrey;

	[Header("other colors")]
	public Color32 windowBorder;
	public Color32 windowBorderHighlighted;
	public Color32 frontierSkyColor;
}
