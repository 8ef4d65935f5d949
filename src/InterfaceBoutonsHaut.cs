/*
 * Forwards bulk calls to a list of UpperButton components, calling each button in list order. In
 * Awake it takes the CanvasGroup from its own object, which replaces any inspector value.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class InterfaceBoutonsHaut : MonoBehaviour
{
	#region Variables
	
	public CanvasGroup canvasGroup;
	
	/// <summary>
	/// An empty list turns every bulk method into a no-op.
	/// </summary>
	public List<UpperButton> buttons = new List<UpperButton>();

	
	#endregion
	
	
	#region Methodes-Native
	
	public void Awake()
	{
		canvasGroup = GetComponent<CanvasGroup>();
	}

	
	#endregion
	
	
	#region Methodes

	public void MajNames()
	{
		foreach (UpperButton btn in buttons) 
		{
			btn.MajName();	
		}
	}

	
	
	public void EnableAllBtnCollider()
	{
		foreach (UpperButton btn in buttons) 
		{
			btn.BoxColliderActive();	
		}
	}
	
	public void UnglowAllBtn()
	{
		foreach (UpperButton btn in buttons) 
		{
			btn.UnglowButton();	
		}
	}
	
	public void DisableAllBtnCollider()
	{
		foreach (UpperButton btn in buttons) 
		{
			btn.BoxColliderDesactive();	
		}
	}
	
	public void DisableAllBtnImage()
	{
		foreach (UpperButton btn in buttons) 
		{
			btn.ImageDesactive();	
		}
	}
	
	public void DisableAllGlowOutline()
	{
		foreach (UpperButton btn in buttons) 
		{
			btn.DisableOutlineGlow();	
		}
	}

	/// <summary>
	/// Initialisation currently only refreshes the button names.
	/// </summary>
	public void Initialisation()
	{
		MajNames();
	}
	
	#endregion
}
