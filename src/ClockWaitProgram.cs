/*
 * Shows, in a Unity UI tile, how long until a program can be reused, refreshed every physics step.
 * SetTile sets the label and program id, and FixedUpdate reads build status from VarG and the wait
 * span from ActionsF, then colors the text and background red or green.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class ClockWaitProgram : MonoBehaviour {
	public Text nameTXT;
	public Text timeTXT;
	/// <summary>
	/// Stays -1 until SetTile runs, so FixedUpdate does nothing before then.
	/// </summary>
	private int idProgram = -1;
	/*0:Overbike
	 * 1:Overwing
	 * 2:Overboard
	 * 3:RVLP
	 * 4:Redémarrage
	 */
	
	public Image bg;

	public void SetTile(string _nom, int _id)
	{
		if (nameTXT)
		{
			nameTXT.text = _nom;
		}
		idProgram = _id;
	}

	void FixedUpdate()
	{
		if (idProgram == -1)
			return;
		
		TimeSpan tempsAttente = new TimeSpan(0, 0, 0);
		bool inCreation = false;

		// An unmatched id leaves the span at zero, which shows 00:00 in red.
		switch (idProgram)
		{
		case 0://Overbike
			// While that build is in creation or created, the wait span is not queried.
			inCreation = VarG.overbike.status == VirtualBuildStatus.inCreation || VarG.overbike.status == VirtualBuildStatus.created;
			if (!inCreation)
				tempsAttente = ActionsF.overbike.GetSpanTime_TillNextReuse();
			break;
		case 1://Overwing
			inCreation = VarG.overwing.status == VirtualBuildStatus.inCreation || VarG.overwing.status == VirtualBuildStatus.created;
			if (!inCreation)
				tempsAttente = ActionsF.overwing.GetSpanTime_TillNextReuse();
			break;
		case 2://Overboard
			inCreation = VarG.overboard.status == VirtualBuildStatus.inCreation || VarG.overboard.status == VirtualBuildStatus.created;
			if (!inCreation)
				tempsAttente = ActionsF.overboard.GetSpanTime_TillNextReuse();
			break;
		case 3://RVLP
			tempsAttente = ActionsF.rvlp.GetSpanTime_TillNextReuse();
			break;
		case 4://Reboot
			tempsAttente = ActionsF.reboot.GetSpanTime_TillNextReuse();
			break;
		}
		if (inCreation)
		{
			timeTXT.text = string.Format("{0:00}:{1:00}","--","--");
			timeTXT.color = ActionsF.horloge.graph.timer_red;
			bg.color = ActionsF.horloge.graph.bgTimer_red;
		}
		else
		{
			// Only a negative span means ready; exactly zero falls to the red branch.
			if (tempsAttente.CompareTo(new TimeSpan(0))<0)
			{
				timeTXT.text = string.Format ("{0:00}:{1:00}", "00", "00");
				timeTXT.color = ActionsF.horloge.graph.timer_green;
				bg.color = ActionsF.horloge.graph.bgTimer_green;
			}
			else
			{
				// Days and seconds are dropped, so 1 day 2 h 5 min shows 02:05.
				timeTXT.text = string.Format ("{0:00}:{1:00}", tempsAttente.Hours, tempsAttente.Minutes);
				timeTXT.color = ActionsF.horloge.graph.timer_red;
				bg.color = ActionsF.horloge.graph.bgTimer_red;
			}			
		}
		if(nameTXT != null) nameTXT.color = timeTXT.color;
	}
}
