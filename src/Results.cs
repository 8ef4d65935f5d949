/*
 * Builds the results screen when the scene starts by completing the incoming transition, playing a
 * result sound, freeing and showing the cursor, then filling the texts with translated labels and
 * end-of-game statistics. Restart and menu play a select sound, launch a transition and reset the
 * statistics. Next mission only shows a popup. Fictional elapsed time comes from
 * GetSpanTime_TillStart.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Results : MonoBehaviour {
	public Text recommencer, retourMenu, titre, partieType, resultats, nextMission, gameOverReason;
	public GameObject gameOverBg;
	public Texture2D cursor;
	private void Start() {
		FiltresSystem.instance._fTransition.complete(TransitionType.initResults);
		BanqueSonore.Instance.sourceMusic.PlayOneShot(BanqueSonore.Instance.sonResultReussi);
		// Releases the cursor lock and applies the custom cursor so the buttons can be used with
		// the mouse.
		Cursor.lockState = CursorLockMode.None;
		Cursor.SetCursor(cursor, UnityEngine.Vector2.zero, CursorMode.Auto);
	Cursor.visible = true;
		titre.text = MSG.GetWord("resultats") + "_";
		nextMission.text = MSG.GetWord("mission_next") + "_";
		partieType.text = MSG.GetWord(VarG.gameType_Untranslated) + "_";
		recommencer.text = MSG.GetWord("mission_restart") + "_";
		retourMenu.text = MSG.GetWord("menuprincipal") + "_";
		UnityEngine.Debug.Log("totalFictionalTime: "
		                      + GetSpanTime_TillStart().Hours + " : "
		                      + GetSpanTime_TillStart().Minutes + " : "
		                      + GetSpanTime_TillStart().Seconds);
		// Real time is split into minutes and zero-padded seconds, so 125.7 gives 125 / 60 = 2 and
		// 125 % 60 = 5, which shows as "2:05". Fictional time shows only Hours, Minutes and
		// Seconds, so whole days are dropped and a span of 1 day 2 h shows as 2:00:00.
		resultats.text = MSG.GetWord("totalTime") + ": "
		          + string.Format("{0}:{1:00}", (int)VarG.gameTime / 60, (int)VarG.gameTime % 60) + "\n"
		          + MSG.GetWord("totalFictionalTime") + ": "
		          + string.Format("{0}:{1:00}:{2:00}",
		                GetSpanTime_TillStart().Hours,
		                GetSpanTime_TillStart().Minutes,
		                GetSpanTime_TillStart().Seconds) + "\n"
		          + "\n"
		          + MSG.GetWord("timelineCreated") + ": " + EndGameStats.timelineCreated + "\n"
		          + MSG.GetWord("rebootCaused") + ": " + EndGameStats.nbReboots + "\n"
		          + "\n"
		          + MSG.GetWord("virtTotal") + ": " + EndGameStats.nbVirt + "\n"
		          + MSG.GetWord("lostLG") + ": " + EndGameStats.getLostLGnum() + "\n"
		          + "\n"
		          + MSG.GetWord("anomalyCaused") + ": " + EndGameStats.anomalyCaused + "\n";
		Debug.Log("totalFenetresOuvertes" + VarG.totalFenetresOuvertes);
		Debug.Log("totalDevirtualisationMonstres" + VarG.totalDevirtualisationMonstres);
		Debug.Log("totalDevirtualisationLG" + VarG.totalDevirtualisationLG);
		if (VarG.ModeMission)
			nextMission.enabled = true;
		else
			nextMission.enabled = false;
		// An empty reason means the game did not end in failure, and in that case the text and its
		// background both stay hidden.
		gameOverReason.enabled = (EndGameStats.gameOverReason != "");
		gameOverBg.SetActive(gameOverReason.enabled);
		if(EndGameStats.gameOverReason != "")
			gameOverReason.text = MSG.GetWord("mission_resultats") + ": " + EndGameStats.gameOverReason;
	}
	public void btnToRestart() {
		BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
		FiltresSystem.instance._fTransition.lancer(TransitionType.resultToGame, false);
		// The reset comes after the transition is launched, and this screen's texts were already
		// built in Start.
		EndGameStats.raz();
	}
	public void btnToMenu() {
		BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
		FiltresSystem.instance._fTransition.lancer(TransitionType.resultToMenu, false);
		EndGameStats.raz();
	}
	public void btnToNextMission() {
		// Nothing is loaded here; the button only shows an info popup.
		RealWorldCanvas.instance.popupImpossible.Appear(TypePopup.impossibleInfo, false, "");
		BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
	}
	/// <summary>
	/// The difference is recomputed on every call, so Start evaluates it several times.
	/// </summary>
	public TimeSpan GetSpanTime_TillStart() {
		return VarG.fictionalTime - VarG.fictionalTimeStart;
	}
}
