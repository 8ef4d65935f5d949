/*
 * Updates a portrait's clock display every frame from the linked LyokoGuerrier. The object starts
 * hidden in Awake and appears only after SetLinkedLG assigns the character and its face sprite.
 * Update then shows the first matching state: lost, definitive Xana control, virtualized or in
 * transition, or a countdown to the next virtualization coloured by how long remains.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ClockPortrait : MonoBehaviour
{
	public Image face;

	public Image bgTimer;

	public Text timeTXT;

	public LyokoGuerrier linkedLG;

	private void Awake()
	{
		base.gameObject.SetActive(value: false);
	}

	private void Update()
	{
		// Until SetLinkedLG runs, nothing is updated.
		if (!(linkedLG == null))
		{
			// Lost is checked first because it blackens the face, and every later branch sets the
			// face back to white.
			if (linkedLG.isPerdu())
			{
				timeTXT.text = MSG.GetWord("Mperdu").ToUpper();
				face.color = Color.black;
				bgTimer.color = ActionsF.horloge.graph.bgTimer_grey;
				timeTXT.color = ActionsF.horloge.graph.timer_grey;
				return;
			}
			face.color = Color.white;
			if (linkedLG.controleXana && linkedLG.isDefinitiveControl)
			{
				timeTXT.text = "xana";
				bgTimer.color = ActionsF.horloge.graph.bgTimer_red;
				timeTXT.color = ActionsF.horloge.graph.timer_red;
				return;
			}
			if (linkedLG.IsVirt() || linkedLG.isFront() || linkedLG.isInDevirt())
			{
				timeTXT.text = "--:--";
				bgTimer.color = ActionsF.horloge.graph.bgTimer_red;
				timeTXT.color = ActionsF.horloge.graph.timer_red;
				return;
			}
			TimeSpan tempsTilNextVirt = linkedLG.GetSpanTime_TillNextVirt();
			// An overdue wait shows 00:00 in green, the same as a wait of exactly zero.
			if (tempsTilNextVirt.CompareTo(TimeSpan.Zero) < 0)
			{
				timeTXT.text = $"{0:00}:{0:00}";
				bgTimer.color = ActionsF.horloge.graph.bgTimer_green;
				timeTXT.color = ActionsF.horloge.graph.timer_green;
			}
			else
			{
				// TotalHours keeps the day part, so a wait of 1 day 2 hours shows 26:00 in red.
				timeTXT.text = $"{(int)tempsTilNextVirt.TotalHours:00}:{tempsTilNextVirt.Minutes:00}";
				if (tempsTilNextVirt.TotalHours >= 6)
				{
					bgTimer.color = ActionsF.horloge.graph.bgTimer_red;
					timeTXT.color = ActionsF.horloge.graph.timer_red;
				}
				else
				{
					// Any positive wait under 6 hours is orange, so 5h59m shows 05:59 in orange.
					// Only a zero wait falls through to green.
					if (tempsTilNextVirt.TotalHours < 6 && (tempsTilNextVirt.TotalMinutes > 0.0 || tempsTilNextVirt.TotalSeconds > 0.0))
					{
						bgTimer.color = ActionsF.horloge.graph.bgTimer_orange;
						timeTXT.color = ActionsF.horloge.graph.timer_orange;
						return;
					}
					bgTimer.color = ActionsF.horloge.graph.bgTimer_green;
					timeTXT.color = ActionsF.horloge.graph.timer_green;
				}
			}
		}
	}

	public void SetLinkedLG(LyokoGuerrier _linkedLG)
	{
		linkedLG = _linkedLG;
		face.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + linkedLG.nom + "_2D", true);
		base.gameObject.SetActive(value: true);
	}
}
