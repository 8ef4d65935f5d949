/*
 * A Unity UI button component that shows a label with an optional cross, QTE gauge and charge
 * gauge, and forwards clicks and hover events to its ActionsComCarte owner. Init must run first:
 * it sets acc and typeParentMenu, and Btn, CrossBtn and both pointer handlers dereference acc.
 * Label updates go through the setName overloads into setNameEnd, which calls setGrey and toggles
 * the gauges. The greyed flag it leaves behind blocks Btn and picks the hover hint. greyedCharge
 * records whether the charge gauge is not full.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnCom : MonoBehaviour
{
	[HideInInspector]
	public ActionsComCarte acc;

	[HideInInspector]
	public TypeMenu typeParentMenu;

	public TypeButtonAction buttonAction;

	public GameObject cross;

	public GameObject auto;

	public GameObject btn;

	public int index;

	public Text txt;

	public bool isSecondary;

	public bool greyed;

	public bool greyedCharge;

	public JaugeQTE jaugeQTE;

	public Image jaugeChargement;

	/// <summary>
	/// The cross is hidden only when withCross is true, while auto, jaugeQTE and jaugeChargement
	/// are hidden whenever assigned. The closing setName call passes a charge value of 0, which
	/// leaves the charge gauge hidden.
	/// </summary>
	public void Init(ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false, bool withAuto = false, TypeButtonAction _buttonAction = TypeButtonAction.nothing)
	{
		acc = a;
		typeParentMenu = typeM;
		if (withCross && cross != null)
		{
			cross.SetActive(value: false);
		}
		if (auto != null)
		{
			auto.SetActive(value: false);
		}
		if (jaugeQTE != null)
		{
			jaugeQTE.gameObject.SetActive(value: false);
		}
		if (jaugeChargement != null)
		{
			jaugeChargement.gameObject.SetActive(value: false);
		}
		setName(nom, crossON: false);
		if (!base.gameObject.activeSelf)
		{
			base.gameObject.SetActive(value: true);
		}
		// buttonAction is overwritten only for a value other than nothing, so otherwise the value
		// set in the Inspector stays.
		if (_buttonAction != TypeButtonAction.nothing)
		{
			buttonAction = _buttonAction;
		}
	}

	/// <summary>
	/// Each setColorGauge method shows the charge gauge completely full in one colour, and does
	/// nothing when no gauge is assigned.
	/// </summary>
	public void setColorGauge_White()
	{
		if (!(jaugeChargement == null))
		{
			jaugeChargement.gameObject.SetActive(value: true);
			jaugeChargement.fillAmount = 1f;
			jaugeChargement.color = Color.white;
		}
	}

	public void setColorGauge_Green()
	{
		if (!(jaugeChargement == null))
		{
			jaugeChargement.gameObject.SetActive(value: true);
			jaugeChargement.fillAmount = 1f;
			jaugeChargement.color = VarG.instance.colorParameters.accTextGreen;
		}
	}

	public void setColorGauge_Cyan()
	{
		if (!(jaugeChargement == null))
		{
			jaugeChargement.gameObject.SetActive(value: true);
			jaugeChargement.fillAmount = 1f;
			jaugeChargement.color = Color.cyan;
		}
	}

	public void setColorGauge_Red()
	{
		if (!(jaugeChargement == null))
		{
			jaugeChargement.gameObject.SetActive(value: true);
			jaugeChargement.fillAmount = 1f;
			jaugeChargement.color = VarG.instance.colorParameters.accTextRed;
		}
	}

	public void setColorNormal()
	{
		// The normal colour is restored only when there is no cross or it is hidden, so the white
		// text of the crossed state is kept.
		if (txt != null && ((cross == null || (cross != null && !cross.activeSelf)) ? true : false))
		{
			txt.color = VarG.instance.colorParameters.accTextColor;
		}
	}

	private void setNameEnd(string n, bool crossON = false, bool DOgrey = false, bool jaugeQTE_ON = false, float jaugeChargementV = -99f)
	{
		if (txt == null)
		{
			return;
		}
		base.gameObject.SetActive(value: true);
		txt.text = n;
		// setGrey runs before the cross colouring, so crossON turns even greyed text white.
		// Uncrossed, ungreyed text returns to the normal colour.
		setGrey(DOgrey);
		if (cross != null)
		{
			cross.SetActive(crossON);
			if (crossON)
			{
				txt.color = Color.white;
			}
			else if (!DOgrey)
			{
				txt.color = VarG.instance.colorParameters.accTextColor;
			}
		}
		if (jaugeQTE != null)
		{
			if (jaugeQTE_ON)
			{
				if (!jaugeQTE.gameObject.activeSelf)
				{
					jaugeQTE.gameObject.SetActive(value: true);
				}
			}
			else if (jaugeQTE.gameObject.activeSelf)
			{
				jaugeQTE.gameObject.SetActive(value: false);
			}
		}
		if (jaugeChargement != null)
		{
			// -99 is this method's default and means no charge gauge. The public overloads pass 0
			// or an int, so from outside they reach the branches below.
			if (jaugeChargementV == -99f)
			{
				jaugeChargement.gameObject.SetActive(value: false);
			}
			else
			{
				if (jaugeChargementV > 0f)
				{
					if (!jaugeChargement.gameObject.activeSelf)
					{
						jaugeChargement.gameObject.SetActive(value: true);
					}
					// The value is a percentage: 50 gives a fillAmount of 0.5.
					jaugeChargement.fillAmount = jaugeChargementV / 100f;
				}
				else if (jaugeChargement.gameObject.activeSelf)
				{
					jaugeChargement.fillAmount = 0f;
					jaugeChargement.gameObject.SetActive(value: false);
				}
				// greyedCharge is true whenever the fill is not exactly 1. For example, 100 gives
				// 1 and clears it, 40 gives 0.4 and sets it, and the zero path empties the gauge
				// and sets it.
				if (jaugeChargement.fillAmount != 1f)
				{
					if (!greyedCharge)
					{
						greyedCharge = true;
					}
				}
				else if (greyedCharge)
				{
					greyedCharge = false;
				}
			}
		}
		else if (greyedCharge)
		{
			greyedCharge = false;
		}
	}

	/// <summary>
	/// These overloads pass 0 rather than -99 for the charge gauge, so an active gauge is emptied
	/// and hidden.
	/// </summary>
	public void setName(string n, bool crossON, bool DOgrey)
	{
		setNameEnd(n, crossON, DOgrey, false, 0f);
	}

	public void setName(string n, bool crossON)
	{
		setNameEnd(n, crossON, false, false, 0f);
	}

	public void setName(string n, bool crossON, bool DOgrey, bool jaugeQTE_ON)
	{
		setNameEnd(n, crossON, DOgrey, jaugeQTE_ON, 0f);
	}

	public void setName(string n, bool crossON, bool DOgrey, int jaugeChargementV)
	{
		setNameEnd(n, crossON, DOgrey, jaugeQTE_ON: false, jaugeChargementV);
	}

	/// <summary>
	/// Greying recolours only on the first call. Ungreying resets the colour if the button was
	/// greyed or its colour had drifted from the normal one.
	/// </summary>
	public void setGrey(bool DOgrey = false)
	{
		if (DOgrey)
		{
			if (!greyed)
			{
				if ((bool)txt)
				{
					txt.color = Color.grey;
				}
				greyed = true;
			}
			return;
		}
		if ((bool)txt && (greyed || txt.color != VarG.instance.colorParameters.accTextColor))
		{
			txt.color = VarG.instance.colorParameters.accTextColor;
		}
		greyed = false;
	}

	public void Btn()
	{
		// Greyed buttons ignore clicks.
		if (!greyed)
		{
			// A QTE result is reported only in battle with the gauge visible. A good result also
			// plays the QTE sound. Otherwise false is sent.
			if (jaugeQTE != null && acc.guideCible.inBattle && jaugeQTE.gameObject.activeSelf)
			{
				if (jaugeQTE.isGood())
				{
					acc.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
				}
				acc.BTN(typeParentMenu, index, buttonAction, jaugeQTE.isGood());
			}
			else
			{
				acc.BTN(typeParentMenu, index, buttonAction, false);
			}
		}
	}

	public void CrossBtn()
	{
		acc.BTNcross(typeParentMenu, buttonAction);
	}

	public void OnPointerEnter()
	{
		// Attack info shows in battle when no battle turn is awaited, and either no secondary menu
		// is open or the combo menu is.
		if (acc.guideCible.inBattle && !acc.guideCible.attendsBattleTurn && (!acc.graph.inSecondaryMenu || (acc.graph.inSecondaryMenu && acc.chosenSMenu == SecondaryMenu.combo)))
		{
			acc.affInfoAttaque(index);
		}
		switch (buttonAction)
		{
		case TypeButtonAction.sendVisual:
			acc.affInfoVisual("envoyerVisuel_description");
			break;
		case TypeButtonAction.reloadAP:
			acc.affInfoVisual("reloadAP_description");
			break;
		case TypeButtonAction.remonterSurface:
			acc.affInfoVisual("backUpVehicleDESCR");
			break;
		case TypeButtonAction.repairDNA:
		case TypeButtonAction.repairEarthCode:
		case TypeButtonAction.exchangeDNA:
		case TypeButtonAction.monterTour:
			// These four actions show their hint only while greyed.
			if (greyed)
			{
				acc.affInfoVisual("letVehicleOutside");
			}
			break;
		}
	}

	public void OnPointerExit()
	{
		// Unlike OnPointerEnter, this test skips hiding whenever any secondary menu is open, combo
		// included. The action cases below can still hide the info.
		if (!acc.graph.inSecondaryMenu && acc.guideCible.inBattle && !acc.guideCible.attendsBattleTurn)
		{
			acc.HideInfo();
		}
		switch (buttonAction)
		{
		case TypeButtonAction.sendVisual:
		case TypeButtonAction.remonterSurface:
		case TypeButtonAction.reloadAP:
			acc.HideInfo();
			break;
		case TypeButtonAction.repairDNA:
		case TypeButtonAction.repairEarthCode:
		case TypeButtonAction.exchangeDNA:
		case TypeButtonAction.monterTour:
			if (greyed)
			{
				acc.HideInfo();
			}
			break;
		}
	}
}
