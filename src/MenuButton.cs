/*
 * Renders one menu entry whose look depends on its exact runtime type: a text line, an item tile
 * or a bloc tile with a level sprite. Pointer events report an Enter or Click BtnLineAction to
 * MenuBase.MenuButtonAction. actionB applies a click to a LevelPreference, then calls SetText to
 * refresh the label, colours and enabled state. initFirst takes the id from the object name, and
 * initialiser hides the entry and then reports Init.
 */
using UnityEngine;
using UnityEngine.UI;
public class MenuButton : MonoBehaviour
{
	[HideInInspector]
	public Text texte;

	public int id;

	[HideInInspector]
	public Button bt;

	public Image underline;

	/// <summary>
	/// The enabled state is set first, with futureOnly taking precedence over disableIfDisabled.
	/// The type checks use exact GetType equality, so a subclass of ButtonLine, ButtonItem or
	/// ButtonBloc gets none of their branches.
	/// </summary>
	public void SetText(BtnLineAction blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelPreference original_Level = null, bool picVariation = false, LevelPreference disableIfDisabled = null, bool futureOnly = false)
	{
		if (futureOnly)
		{
			SetToOff(true);
		}
		else if (disableIfDisabled != null && disableIfDisabled.currentValue == 0)
		{
			SetToOff();
		}
		else
		{
			SetToOn();
		}
		// Enter only updates the description and returns, so hovering never changes the label or
		// colours.
		if (blAction == BtnLineAction.Enter)
		{
			if (bt == null || futureOnly)
			{
				MenuBase.SetDescription(string.Empty, !futureOnly, false);
			}
			else if (hasDescription)
			{
				if (replaceDescription != string.Empty)
				{
					MenuBase.SetDescription(replaceDescription, !futureOnly, false);
				}
				else
				{
					// Without a replacement, the description key is the word plus "DESCR", so
					// "SOUND" looks up "SOUNDDESCR".
					MenuBase.SetDescription(wordToTranslate + "DESCR", !futureOnly, false);
				}
			}
			return;
		}
		// An empty word hides the entry, except for a ButtonItem in inventory mode, which stays
		// visible with an empty label.
		if (wordToTranslate == string.Empty && (GetType() != typeof(ButtonItem) || MenuBase.currentMenuMode != MenuBaseModes.inventory))
		{
			texte.text = string.Empty;
			if (base.gameObject.activeSelf)
			{
				base.gameObject.SetActive(false);
			}
			return;
		}
		if (!base.gameObject.activeSelf)
		{
			base.gameObject.SetActive(true);
		}
		if (GetType() == typeof(ButtonLine))
		{
			// The label is the word followed by ": " + translatedValue + "_", so a value of "3"
			// gives "<word>: 3_"; an empty value gives "<word>_".
			string text = "_";
			if (translatedValue != string.Empty)
			{
				text = ": " + translatedValue + "_";
			}
			if (translateFirstWord)
			{
				texte.text = MSG.GetWord(wordToTranslate) + text;
			}
			else
			{
				texte.text = wordToTranslate + text;
			}
		}
		if (GetType() == typeof(ButtonItem))
		{
			ButtonItem buttonItem = this as ButtonItem;
			if (translateFirstWord)
			{
				texte.text = MSG.GetWord(wordToTranslate);
			}
			else
			{
				texte.text = wordToTranslate;
			}
			buttonItem.SetVisual();
			if (bt == null || !bt.interactable)
			{
				buttonItem.baseCouleur.color = MenuBase.Instance.menuItemAlpha;
				buttonItem.texte.color = MenuBase.Instance.menuBlocTextColorGrey;
				buttonItem.visualColor._Saturation = 0f;
			}
			else
			{
				buttonItem.baseCouleur.color = MenuBase.Instance.menuBlocItemColorGreen;
				buttonItem.texte.color = MenuBase.Instance.menuBlocTextColorBlue;
				buttonItem.visualColor._Saturation = 1f;
			}
		}
		// Only ButtonBloc continues past here, and original_Level is dereferenced without a null
		// check, so bloc callers must pass it.
		if (GetType() != typeof(ButtonBloc))
		{
			return;
		}
		ButtonBloc buttonBloc = this as ButtonBloc;
		if (translateFirstWord)
		{
			texte.text = MSG.GetWord(wordToTranslate);
		}
		else
		{
			texte.text = wordToTranslate;
		}
		if (picVariation)
		{
			buttonBloc.SetVisual(wordToTranslate, original_Level.currentValue);
		}
		else
		{
			buttonBloc.SetVisual(wordToTranslate, 0);
		}
		// Colour precedence: a missing or non-interactable button gives grey, a current level of 0
		// gives red, and anything else gives blue.
		if (bt == null || !bt.interactable)
		{
			buttonBloc.baseCouleur.color = MenuBase.Instance.menuBlocGrey;
			buttonBloc.texte.color = MenuBase.Instance.menuBlocTextColorGrey;
			buttonBloc.visualColor._Saturation = 0f;
		}
		else if (original_Level.currentValue == 0)
		{
			buttonBloc.baseCouleur.color = MenuBase.Instance.menuBlocRed;
			buttonBloc.texte.color = MenuBase.Instance.menuBlocTextColorRed;
			buttonBloc.visualColor._Saturation = 0f;
		}
		else
		{
			buttonBloc.baseCouleur.color = MenuBase.Instance.menuBlocBlue;
			buttonBloc.texte.color = MenuBase.Instance.menuBlocTextColorBlue;
			buttonBloc.visualColor._Saturation = 1f;
		}
		// The sprite family comes from maxValue and the suffix from currentValue. For example,
		// maxValue 1 with current 1 gives "blocMenu_levelonoff1", and any maxValue other than 1 or
		// 2 uses the level3_ sheet.
		if (original_Level.maxValue == 1)
		{
			buttonBloc.level.sprite = SpriteSheet.getByName(MenuBase.blocMenuBase_sp, "blocMenu_levelonoff" + original_Level.currentValue, true);
		}
		else if (original_Level.maxValue == 2)
		{
			buttonBloc.level.sprite = SpriteSheet.getByName(MenuBase.blocMenuBase_sp, "blocMenu_level2_" + original_Level.currentValue, true);
		}
		else
		{
			buttonBloc.level.sprite = SpriteSheet.getByName(MenuBase.blocMenuBase_sp, "blocMenu_level3_" + original_Level.currentValue, true);
		}
	}

	/// <summary>
	/// On Click the level is increased before SetText, so the refreshed label shows the new value.
	/// Only Enter, Click and the enum's zero value refresh the label.
	/// </summary>
	public void actionB(BtnLineAction blAction, LevelPreference level, bool doSetText = true, bool hasDescr = false, bool feminine = false, bool picVariation = false, LevelPreference disableIfDisabled = null, bool futureOnly = false)
	{
		if (blAction == BtnLineAction.Click)
		{
			level.Increase();
		}
		if (doSetText && (blAction == BtnLineAction.Enter || blAction == BtnLineAction.Click || blAction == 0))
		{
			SetText(blAction, level.nom, level.toLevelValue(feminine), true, hasDescr, string.Empty, level, picVariation, disableIfDisabled, futureOnly);
		}
	}

	/// <summary>
	/// Future-only entries are made non-interactable but keep full alpha; other disabled entries
	/// are dimmed to 0.6.
	/// </summary>
	private void SetToOff(bool _isFuture = false)
	{
		if ((bool)bt)
		{
			bt.interactable = false;
		}
		if ((bool)base.gameObject.GetComponent<CanvasGroup>())
		{
			if (_isFuture)
			{
				base.gameObject.GetComponent<CanvasGroup>().alpha = 1f;
			}
			else
			{
				base.gameObject.GetComponent<CanvasGroup>().alpha = 0.6f;
			}
		}
	}

	private void SetToOn()
	{
		if ((bool)bt)
		{
			bt.interactable = true;
		}
		if ((bool)base.gameObject.GetComponent<CanvasGroup>())
		{
			base.gameObject.GetComponent<CanvasGroup>().alpha = 1f;
		}
	}

	public virtual void initFirst()
	{
		// The id is parsed from the name after its first four characters, so "Btn_7" gives 7. A
		// failed parse leaves id at 0, and a name shorter than four characters makes Substring
		// throw.
		int.TryParse(base.name.Substring(4), out id);
		texte.text = string.Empty;
		if ((bool)bt)
		{
			bt.interactable = true;
		}
		if ((bool)underline)
		{
			underline.enabled = false;
		}
	}

	public void OnPointerEnter()
	{
		MenuBase.MenuButtonAction(this, BtnLineAction.Enter);
	}

	public void OnPointerExit()
	{
		// Leaving the pointer restores the menu's base description rather than clearing it.
		MenuBase.BackOnBaseDESCR();
	}

	public void OnPointerClick()
	{
		MenuBase.MenuButtonAction(this, BtnLineAction.Click);
	}

	public void initialiser()
	{
		texte.text = string.Empty;
		if ((bool)bt)
		{
			bt.interactable = true;
		}
		if (base.gameObject.activeSelf)
		{
			base.gameObject.SetActive(false);
		}
		// The entry is hidden before Init is reported, and SetText reactivates it only when it
		// receives a non-empty word.
		MenuBase.MenuButtonAction(this, BtnLineAction.Init);
	}

	public void SetUnderline(bool onOff)
	{
		if (underline != null)
		{
			underline.enabled = onOff;
		}
	}
}
