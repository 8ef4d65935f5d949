/*
 * Drives a percentage gauge that moves one unit toward a target value each time a shared static
 * timer reports its increment reached. Instances add themselves to a static list on Start. Callers
 * start the timer through Initialisation, then call UpdateTimersFast repeatedly, which steps every
 * listed gauge.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Edelweiss.Coroutine;
public class GaugeVirtualObject : MonoBehaviour
{
	public Image gauges;
	public Text pourcentage;
	private int currentAvancee;
	private SafeCoroutine sc;
	public bool bigBars = true;
	public int targetPuissance;
	public static MainTimer TGauge = new MainTimer(0.01f);
	public static List<GaugeVirtualObject> liste = new List<GaugeVirtualObject>();
	/// <summary>
	/// Moves one unit per tick, so going from 37 to a target of 40 takes three ticks. The sprite
	/// frame is capped at 100 and read at index frame-1, so 100 shows frame 99. At 0 the sprite is
	/// left as it was. The text shows the uncapped value.
	/// </summary>
	private void Animerscannerpower()
	{
		if (base.isActiveAndEnabled)
		{
			if (targetPuissance > currentAvancee)
			{
				currentAvancee++;
			}
			else
			{
				if (targetPuissance < currentAvancee)
				{
					currentAvancee--;
				}
			}
			if (currentAvancee > 0)
			{
				int frame = currentAvancee;
				if ( currentAvancee > 100 )
				{
					frame = 100;
				}
				if (bigBars)
				{
					this.gauges.sprite = SpriteSheet.getByName(GameScene.gaugeL_sp, "sps_gaugeL_" + (frame - 1), true);
				}
				else
				{
					this.gauges.sprite = SpriteSheet.getByName(GameScene.scannerGreen_sp, "sps_scanner_green_" + (frame - 1), true);
				}
			}
			if (pourcentage != null)
			{
				pourcentage.text = currentAvancee + "%";
			}
		}
	}
	private void Start()
	{
		liste.Add(this);
	}
	public void raz()
	{
		// Only the displayed value is reset; targetPuissance is kept, so later ticks climb back
		// toward it.
		currentAvancee = 0;
		if (pourcentage != null)
		{
			pourcentage.text = "0%";
		}
		if (bigBars)
		{
			this.gauges.sprite = SpriteSheet.getByName(GameScene.gaugeL_sp, "sps_gaugeL_0", true);
		}
		else
		{
			this.gauges.sprite = SpriteSheet.getByName(GameScene.scannerGreen_sp, "sps_scanner_green_0", true);
		}
	}
	public static void RazALL()
	{
		// Gauges are not re-added afterwards, because Unity runs Start only once per object.
		liste.Clear();
	}
	public static void Initialisation()
	{
		TGauge.Start();
	}
	public void UpdateJaugesValue(int NEWtargetPuissance)
	{
		targetPuissance = NEWtargetPuissance;
	}
	public static void UpdateTimersFast()
	{
		if (TGauge.incrementReach())
		{
			foreach (GaugeVirtualObject current in GaugeVirtualObject.liste)
			{
				current.Animerscannerpower();
			}
		}
	}
}
