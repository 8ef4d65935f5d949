/*
 * Each physics step while the virtual builder is open, shows build progress as a label and image
 * fill.
 */
using UnityEngine;
using UnityEngine.UI;

public class FAssemblerStructurePrefab : FContentPrefab
{
	private void FixedUpdate()
	{
		if(ActionsF.virtualBuilder.IsOpen(false))
		{
			if (ActionsF.virtualBuilder.waitForFinalConfirm)
			{
				textField.text = "100%";
				fill.fillAmount = 100.0f / 100.0f;
			}
			else if (ActionsF.virtualBuilder.T_countdown.IsRunning())
			{
				// Remaining over original build time; 30 of 120 seconds left gives 0.25, floored
				// to 25, shown as 75%.
				percentage = VirtualBuild.GetCalled_TotalSpanTime_TillBuilt().TotalSeconds / VirtualBuild.GetCalled_Original_TotalSpanTime_TillBuilt().TotalSeconds;
				percentageINT = Mathf.FloorToInt((float)percentage * 100f);
				// Caps the countdown at 99%, so 100% shows only while awaiting final confirmation.
				if(100-percentageINT == 100)
				{
					textField.text = "99%";
				}
				else
				{
					textField.text = Mathf.Clamp(100-percentageINT, 0, 100) + "%";
				}
				fill.fillAmount = (100.0f-percentageINT)/100.0f;
			}
		}
	}
	
	public Text textField;
	public Image fill;
	private double percentage;
	private int percentageINT;
}
