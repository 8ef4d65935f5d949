/*
 * Holds UI references for a content prefab and closes the shared ActionsF.xanaTerrestre action
 * from callClosure.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class FXanaTerrestrePrefab : FContentPrefab
{
	public Animator anim;

	public Image sbcharge;

	public GameObject sbbarre;

	public Text TXT;

	public Text crbSec;

	public Text crbMSec;

	public Text objectif;

	public Animator sbchargeXana;

	public Text tooMuch;

	public void callClosure()
	{
		ActionsF.xanaTerrestre.Fermer();
	}

	public void Start()
	{
		// Disabling this animator at Start keeps it from playing until re-enabled.
		sbchargeXana.enabled = false;
	}
}
