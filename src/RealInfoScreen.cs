/*
 * Shows a modal message panel whose text and one or two button labels depend on a screen type,
 * after tinting the text and buttons according to the stored colour theme. While the panel is
 * shown, the player's first-person controller is disabled. The button handlers may save keyboard
 * bindings or end the game, then call NextStep. NextStep either moves to the next screen in a
 * chain or hides the panel. Hide re-enables the controller unless the interface camera is in use.
 */
using UnityEngine;
using UnityEngine.UI;

public enum RealInfoScreenType
{	nothing,
	warningDemo,
	keyboardChoice,
	tutoMove,
    warningEndDemo,
    tabInfo,
	afk,
	xanalert,
	objectifFinSector,
    defaite
}

public enum UIColor
{
	blue,
	orange,
	black
}

public class RealInfoScreen : MonoBehaviour
{
	public RealInfoScreenType currentScreen;

	public Text TXT;
	public Text Btn0_txt;
	public Text Btn1_txt;

	public Color TXTcolor_normal;
	public Color TXTcolor_flashback;
	public Color TXTcolor_black;

	public ColorBlock BTNcolors_normal;
	public ColorBlock BTNcolors_flashback;
	public ColorBlock BTNcolors_black;

	public UIColor uiColor;

	public Button Btn0;
	public Button Btn1;
	
	// Use this for initialization
	void Awake ()
	{
	}

	/// <summary>
	/// Only stores the theme; it takes effect the next time Display runs.
	/// </summary>
	public void SwitchUI_Color( UIColor _uiColor )
	{
		uiColor = _uiColor;
	}

	public void Display( RealInfoScreenType screenType )
	{
		Debug.Log("Display RealInfoScreen");

		// The black theme switches the text shadow to white, while the other two themes keep it
		// black.
		switch(uiColor)
		{
		case UIColor.blue :
			TXT.color = TXTcolor_normal;
			Btn0.colors = BTNcolors_normal;
			Btn1.colors = BTNcolors_normal;
			TXT.GetComponent<Shadow>().effectColor = Color.black;
			break;
		case UIColor.orange :
			TXT.color = TXTcolor_flashback;
			Btn0.colors = BTNcolors_flashback;
			Btn1.colors = BTNcolors_flashback;
			TXT.GetComponent<Shadow>().effectColor = Color.black;
			break;
		case UIColor.black :
			TXT.color = TXTcolor_black;
			Btn0.colors = BTNcolors_black;
			Btn1.colors = BTNcolors_black;
			TXT.GetComponent<Shadow>().effectColor = Color.white;
			break;
		}


		// Movement stays off until Hide turns it back on.
		RealPlayerParameters.instance.fpsController.enabled = false;

		gameObject.SetActive(true);

		// Clearing all three labels first means a type with no case below, such as afk or defaite,
		// shows an empty panel with no text and no buttons.
		TXT.text = string.Empty;
		Btn0_txt.text = string.Empty;
		Btn1_txt.text = string.Empty;

		currentScreen = screenType;

		switch( currentScreen )
		{
		case RealInfoScreenType.warningDemo :
			TXT.text = MSG.GetSentence("gallerixRoom_presentation");
			Btn0_txt.text = "OK";
			break;

		case RealInfoScreenType.keyboardChoice :
			TXT.text = MSG.GetSentence("quickControlAsk");
			Btn0_txt.text = "AZERTY";
			Btn1_txt.text = "QWERTY";
			break;

		case RealInfoScreenType.tutoMove :
			TXT.text = MSG.GetSentence("youCanChange");
			Btn0_txt.text = "OK";
			break;

		case RealInfoScreenType.warningEndDemo :
			TXT.text = MSG.GetSentence("gallerixRoom_quit");
			Btn0_txt.text = MSG.GetWord("oui");
			Btn1_txt.text = MSG.GetWord("non");
			break;

		case RealInfoScreenType.tabInfo :
			TXT.text = MSG.GetSentence("tabToChangeMode");
			Btn0_txt.text = "OK";
			break;
		}

		// Each label's parent is its button object, so an empty label hides that button; for
		// example, tutoMove fills only Btn0_txt, so Btn1 is hidden.
		TXT.enabled = TXT.text != string.Empty;
		Btn0_txt.transform.parent.gameObject.SetActive(Btn0_txt.text != string.Empty);
		Btn1_txt.transform.parent.gameObject.SetActive(Btn1_txt.text != string.Empty);

		CursorVisibility.Check();
	}

    /// <summary>
    /// Keyboard choice leads to the movement tutorial, which leads to the demo warning, which then
    /// closes; tabInfo also switches the camera after closing.
    /// </summary>
    public void NextStep()
	{
		switch( currentScreen )
		{
		case RealInfoScreenType.keyboardChoice :
			Display( RealInfoScreenType.tutoMove );
			break;

		case RealInfoScreenType.tutoMove :
            Display( RealInfoScreenType.warningDemo);
			break;

		case RealInfoScreenType.warningDemo :
			Hide();
			break;

		case RealInfoScreenType.warningEndDemo :
            Hide();
			break;

		case RealInfoScreenType.tabInfo :
			Hide();
			CameraPupitreSwitch.Instance.SwitchCamera();
			break;
		}
	}

	/// <summary>
	/// Under keyboardChoice, this button is labelled AZERTY and saves Z/Q/S/D as movement keys
	/// before refreshing the control strings; under warningEndDemo, it calls gameOver. NextStep
	/// then runs for every screen type.
	/// </summary>
	public void DoClick_Btn0()
	{
		switch( currentScreen )
		{
		case RealInfoScreenType.keyboardChoice :
				PlayerPrefs.SetString("keyboardInput_Up","Z");
				PlayerPrefs.SetString("keyboardInput_Left","Q");
				PlayerPrefs.SetString("keyboardInput_Down","S");
				PlayerPrefs.SetString("keyboardInput_Right","D");
				PlayerPrefs.SetString("keyboardInput_Inventory","Escape");
                PlayerPrefs.SetString("keyboardInput_Phone","Space");
                PlayerPrefs.SetString("keyboardInput_Interact","E");
                PlayerPrefs.SetString("keyboardInput_Leave","TAB");
			CustomFpsController.UpdateControlStrings();
			break;
		case RealInfoScreenType.warningEndDemo :
			GameScene.gameOver( string.Empty, true, true);
			break;
		}
		NextStep();
	}
	
	/// <summary>
	/// Under keyboardChoice, this button saves W/A/S/D for the QWERTY layout; under warningEndDemo,
	/// it only reaches NextStep, which hides the panel and leaves the game running.
	/// </summary>
	public void DoClick_Btn1()
	{
		switch( currentScreen )
		{
		case RealInfoScreenType.keyboardChoice :
				PlayerPrefs.SetString("keyboardInput_Up","W");
				PlayerPrefs.SetString("keyboardInput_Left","A");
				PlayerPrefs.SetString("keyboardInput_Down","S");
				PlayerPrefs.SetString("keyboardInput_Right","D");
                PlayerPrefs.SetString("keyboardInput_Phone","Space");
                PlayerPrefs.SetString("keyboardInput_Inventory","Escape");
                PlayerPrefs.SetString("keyboardInput_Interact","E");
                PlayerPrefs.SetString("keyboardInput_Leave","TAB");
			CustomFpsController.UpdateControlStrings();
			break;
		}
		NextStep();
	}

    public void Hide()
	{
		gameObject.SetActive(false);
		// Resetting to nothing makes a later NextStep or button click fall through every case
		// without acting.
		currentScreen = RealInfoScreenType.nothing;

		// When the interface camera is in use, the controller stays disabled after the panel
		// closes.
		if( VarG.useInterfaceCam == false )
			RealPlayerParameters.instance.fpsController.enabled = true;

		CursorVisibility.Check();
	}
}
