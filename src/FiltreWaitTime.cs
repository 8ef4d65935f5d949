/*
 * Runs a full-screen wait mode that, while active, advances the shared fictional clock on every
 * frame. Each frame it redraws the date, the digital time and the analog hands, and picks a
 * location picture from the weekday and hour. Display(true) disables Xana, resets warrior state
 * and fades the screen in. Update ends the wait on an alarm, Escape or keypad Enter, a finished
 * build or Xana activity by calling Display(false). That re-enables Xana, places or finishes
 * warrior movements, and after 0.2 s GoOut fades the screen out and Off hides it.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class FiltreWaitTime : MonoBehaviour
{
	private void Update()
	{
		if (!this.updating)
		{
			return;
		}
		this.dateTXT.text = string.Format("{0:00}.{1:00}.{2:0000}", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "_";
		// The clock speeds up in three stages by frame count since Display. Frames 0–200 add 61 s
		// each, frames 201–640 add 181 s, and later frames add 301 s.
		if (this.baseCount <= 640)
		{
			if (this.baseCount <= 200)
			{
				VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1d);
				VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1d);
			}
			else
			{
				VarG.fictionalTime = VarG.fictionalTime.AddMinutes(3d);
				VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1d);
			}
		}
		else
		{
			VarG.fictionalTime = VarG.fictionalTime.AddMinutes(5d);
			VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1d);
		}
		this.tempsTXT.text = string.Format("{0:00}:{1:00}<size=45>:{2:00}</size>", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + "_";
		this.baseCount++;
		// Display sets LastHourDisplayed to 99, so the first frame always refreshes the picture
		// and schedule but does not mark a location change (see the check further down).
		if (VarG.fictionalTime.Hour != this.LastHourDisplayed)
		{
			if (VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday || VarG.fictionalTime.DayOfWeek == DayOfWeek.Saturday)
			{
				// On weekends Kadic is shown for hours 3 through 7 and the factory otherwise. On
				// weekdays Kadic is shown for hours 3 through 15.
				if (VarG.fictionalTime.Hour < 8 && VarG.fictionalTime.Hour > 2)
				{
					this.SetPicture("kadic");
				}
				else
				{
					this.SetPicture("factory");
				}
				this.timeInformations.text = string.Format("{0}\n{1} - {2:00}h{3:00} - {4:00}h{5:00}\n{6} - {7:00}h{8:00} - {9:00}h{10:00}", new object[]
				{
					MSG.getName("weekend"),
					MSG.getName("obj_kadic"),
					2,
					0,
					8,
					0,
					MSG.getName("obj_factory"),
					8,
					0,
					2,
					0
				});
			}
			else
			{
				if (VarG.fictionalTime.Hour < 16 && VarG.fictionalTime.Hour > 2)
				{
					this.SetPicture("kadic");
				}
				else
				{
					this.SetPicture("factory");
				}
				this.timeInformations.text = string.Format("{0}\n{1} - {2:00}h{3:00} - {4:00}h{5:00}\n{6} - {7:00}h{8:00} - {9:00}h{10:00}", new object[]
				{
					MSG.getName("week"),
					MSG.getName("obj_kadic"),
					23,
					0,
					16,
					0,
					MSG.getName("obj_factory"),
					16,
					0,
					23,
					0
				});
			}
			if (this.LastHourDisplayed != 99)
			{
				this.hasChangedLocation = true;
			}
			this.LastHourDisplayed = VarG.fictionalTime.Hour;
		}
		// Runs once per Display call, because Display clears hasRegenStuff.
		if (!this.hasRegenStuff)
		{
			VarG.MV_lyoko.core.Raz();
			VarG.MV_lyoko.RegenAllTowers();
			this.hasRegenStuff = true;
		}
		// Angle is value × -step + 90. For example, 3 h gives -90 + 90 = 0°, and 15 h gives -360°,
		// the same position. The hour hand ignores minutes.
		this.hoursArrow.localRotation = Quaternion.Euler(0f, 0f, VarG.fictionalTime.Hour * -hoursToDegrees + 90f);
		this.minutesArrow.localRotation = Quaternion.Euler(0f, 0f, VarG.fictionalTime.Minute * -minutesToDegrees + 90f);
		this.secondsArrow.localRotation = Quaternion.Euler(0f, 0f, VarG.fictionalTime.Second * -secondsToDegrees + 90f);
		// Pushing the alarm forward a day stops it from ending the next wait at once.
		if (ActionsF.horloge.graph.alarmEnabled && ActionsF.horloge.GetSpanTime_TillNextAlarm().CompareTo(TimeSpan.Zero) <= 0)
		{
			this.Display(false, false, string.Empty);
			ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(1.0);
			Debug.Log("Alarm");
			return;
		}
		if (Input.GetKeyDown(KeyCode.KeypadEnter) || Input.GetKeyDown(KeyCode.Escape))
		{
			// Exit keys are ignored while a fade is running.
			if (!this.isFading)
			{
				this.Display(false, false, string.Empty);
			}
			return;
		}
		if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.TryAttackWhileWaiting())
		{
			this.Display(false, false, string.Empty);
			Debug.Log("CanAttackAtAnyTime + TryAttackWhileWaiting");
			return;
		}
		// waitFilterCutOnce lets a pending build confirmation end the wait only once.
		if (ActionsF.virtualBuilder.waitForFinalConfirm && !ActionsF.virtualBuilder.waitFilterCutOnce)
		{
			this.Display(false, false, string.Empty);
			Debug.Log("BuildFinished");
			ActionsF.virtualBuilder.waitFilterCutOnce = true;
			return;
		}
		if (Camps.xana.DoOrAim_Attack(true, true, true))
		{
			this.Display(false, false, string.Empty);
			Debug.Log("XanaActivityDetected");
			return;
		}
	}

	/// <summary>
	/// Any other name leaves the text, sprite and newPosition unchanged.
	/// </summary>
	public void SetPicture(string nvLieu)
	{
		if (nvLieu == "kadic")
		{
			this.currentLocation.text = MSG.getName("obj_kadic");
			this.container.sprite = this.kadicBG;
			this.newPosition = "kadic";
		}
		else if (nvLieu == "factory")
		{
			this.currentLocation.text = MSG.getName("obj_factory");
			this.container.sprite = this.factoryBG;
			this.newPosition = "factory";
		}
		else if (nvLieu == "hermitage")
		{
			this.currentLocation.text = MSG.getName("obj_hermitage");
			this.container.sprite = this.hermitageBG;
			this.newPosition = "hermitage";
		}
		else if (nvLieu == "forest")
		{
			this.currentLocation.text = MSG.getName("obj_forest");
			this.container.sprite = this.forestBG;
			this.newPosition = "forest";
		}
	}

	/// <summary>
	/// Resets the frame counter, hour sentinel and regen flag on both opening and closing.
	/// </summary>
	public void Display(bool onOff, bool direct = false, string endMessage = "")
	{
		this.updating = onOff;
		this.hasRegenStuff = false;
		this.baseCount = 0;
		this.LastHourDisplayed = 99;
		this.escapeToQuitTXT.text = MSG.GetSentence("escapeToQuit");
		if (!onOff)
		{
			// isFading stays true until Off runs, which blocks key exits during the fade-out.
			this.isFading = true;
			Debug.Log("WAIT ENDED " + endMessage);
			Camps.xana.EnableXana();
			if (this.hasChangedLocation)
			{
				LyokoGuerrierUtilities.AutoSetEverybodyPos();
			}
			else
			{
				LyokoGuerrierUtilities.FinishMovements();
			}
			this.hasChangedLocation = false;
			// Invoke finds GoOut by its name string, so renaming that method breaks this call.
			base.Invoke("GoOut", 0.2f);
			return;
		}
		this.isFading = true;
		Camps.xana.DisableXana();
		LyokoGuideUtilities.KillAllMonsters(new string[]
		{
			"gardien"
		});
		LyokoGuerrierUtilities.GetAllOutOfUnconsciousness();
		// Alpha is set to zero before activating so the 0.3 s fade starts from transparent.
		// isFading clears only when the fade completes.
		this.canvasGroup.alpha = 0f;
		base.gameObject.SetActive(true);
		this.canvasGroup.DOFade(1f, 0.3f).OnComplete(delegate()
		{
			this.isFading = false;
		});
		BanqueSonore.MuteFenetresViaWaitMode(true);
	}

	public void GoOut()
	{
		this.canvasGroup.DOFade(0f, 0.3f).OnComplete(delegate()
		{
			this.Off();
		});
	}

	/// <summary>
	/// Final step of closing: it unmutes the window sounds and deactivates the object, which stops
	/// Update.
	/// </summary>
	private void Off()
	{
		BanqueSonore.MuteFenetresViaWaitMode(false);
		this.isFading = false;
		base.gameObject.SetActive(false);
	}

	public string newPosition = "factory";

	public Text dateTXT;

	public Text tempsTXT;

	public Text escapeToQuitTXT;

	public Text currentLocation;

	public Text timeInformations;

	public Transform hoursArrow;

	public Transform minutesArrow;

	public Transform secondsArrow;

	public CanvasGroup canvasGroup;

	/// <summary>
	/// Frames elapsed since the last Display call; it drives the speed stages.
	/// </summary>
	private int baseCount;

	public Sprite kadicBG;

	public Sprite factoryBG;

	public Sprite forestBG;

	public Sprite hermitageBG;

	public Image container;

	public bool updating;

	public bool hasChangedLocation;

	public bool isFading;

	public bool hasRegenStuff;

	/// <summary>
	/// 99 is not a valid hour, so it marks that no hour has been displayed yet.
	/// </summary>
	public int LastHourDisplayed = 99;

	public const float hoursToDegrees = 30f;

	public const float minutesToDegrees = 6f;

	public const float secondsToDegrees = 6f;
}
