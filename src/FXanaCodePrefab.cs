/*
 * Stores the ActionsXanaCode passed to setAction, which must run before callEndAnim closes it.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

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
