/*
 * Displays a countdown in one of two layouts, basic or variation, chosen by
 * ActionsF.carthageCountdown.variationActive at each call. Every getter returns the member for the
 * active layout, so the layout flag alone decides which objects the other methods touch.
 */
using System.Collections;
using UnityEngine;

public class FCarthageCountdownPrefab : FContentPrefab
{
	public GameObject ensemble_basic;

	public GameObject ensemble_variation;

	public GameObject barretteJaune_Basic;

	public GameObject barretteJaune_Variation;

	public Animator barretteJauneRouge_Basic;

	public Animator barretteJauneRouge_Variation;

	public Countdown countdown_Basic;

	public Countdown countdown_Variation;

	private void Start()
	{
		// Animator speed is a multiplier, so the active bar plays at three times normal rate.
		this.GetBarretteJauneRouge().speed = 3f;
		if (ActionsF.carthageCountdown.variationActive)
		{
			base.GetComponent<RectTransform>().sizeDelta = this.ensemble_variation.GetComponent<RectTransform>().sizeDelta;
		}
		else
		{
			base.GetComponent<RectTransform>().sizeDelta = this.ensemble_basic.GetComponent<RectTransform>().sizeDelta;
		}
	}

	public void ResetCountdown()
	{
		if (VarG.MV_lyoko.mazeManager.statusM == MazeStatus.resolved)
		{
			this.GetCountdownObj().SetTimer(0f, false, ActionsF.carthageCountdown);
		}
		else
		{
			// Integer division: difficulty 0 gives 360/1+30 = 390, difficulty 2 gives 360/3+30 =
			// 150.
			this.GetCountdownObj().SetTimer(360 / (SavedPreferences.difficultyLevel.currentValue + 1) + 30, false, ActionsF.carthageCountdown);
		}
	}

	public Countdown GetCountdownObj()
	{
		if (ActionsF.carthageCountdown.variationActive)
		{
			return this.countdown_Variation;
		}
		return this.countdown_Basic;
	}

	public GameObject GetBarretteJaune()
	{
		if (ActionsF.carthageCountdown.variationActive)
		{
			return this.barretteJaune_Variation;
		}
		return this.barretteJaune_Basic;
	}

	public IEnumerator StartCloseDelay()
	{
		yield return new WaitForSeconds(2f);
		// Closes only if the panel is still open once the two-second wait ends.
		if (ActionsF.carthageCountdown.IsOpen(false))
		{
			ActionsF.carthageCountdown.Fermer();
		}
		base.StopCoroutine(this.StartCloseDelay());
	}

	public Animator GetBarretteJauneRouge()
	{
		if (ActionsF.carthageCountdown.variationActive)
		{
			return this.barretteJauneRouge_Variation;
		}
		return this.barretteJauneRouge_Basic;
	}
}
