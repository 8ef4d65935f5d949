/*
 * Plays one scanner item's loading-bar animation and, when it completes, notifies the linked
 * action and then closes through logicAction. SetLinkedAction must run before OnCompleteAnim,
 * which dereferences linkedAction.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class FScannerIndivPrefab : FContentPrefab
{
	public Animator barres;

	public _2dxFX_ColorRGB colorFx;

	public ActionsF linkedAction;

	public void SetLinkedAction(ActionsF f, bool withColorFx = false)
	{
		linkedAction = f;
		if ((bool)colorFx)
		{
			colorFx.enabled = withColorFx;
		}
	}

	public void StartAnim(bool direct = false)
	{
		if (direct)
		{
			// Normalized time 1 starts the clip at its end, so the fill shows as already finished.
			barres.Play("scannerIndiv_Loading", -1, 1f);
		}
		else
		{
			barres.Play("scannerIndiv_Loading", -1, 0f);
		}
	}

	public void OnCompleteAnim()
	{
		linkedAction.OnCompleteScannerIndiv();
		logicAction.Fermer();
	}

	public void StopAnim()
	{
		barres.Play("scannerIndiv_Idle", -1, 0f);
	}
}
