using DG.Tweening;
using MENU;
using UnityEngine;
using UnityEngine.UI;
using XaNa_Console;

/// <summary>
/// Closing is delegated to the action set by setAction, so setAction must run before this is called
/// or axc is null.
/// </summary>
public class FXanaCodePrefab : FContentPrefab
{
	private ActionsXanaCode axc;

	public Animator anm;

	public void setAction(ActionsXanaCode xanaCodeAction)
	{
		axc = xanaCodeAction;
	}

	public void callEndAnim()
	{
		axc.Fermer();
	}
}
