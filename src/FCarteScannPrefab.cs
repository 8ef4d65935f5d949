/*
 * Plays the scan card's sounds and handles its animation callbacks, passing scan state on to
 * refActionsCarteScan. Each instance adds itself to the static liste in Start, and razListe
 * empties that list. When typeDevirtSansTransition is set, onEndDisappear closes the card. In the
 * same case onEndDevirt reverses the appear animation. If a selection exists, it also empties that
 * selection's scanner, drops its name from the devirt and frontier lists, and refreshes the
 * transition's cameras and case names.
 */
using System.Collections.Generic;
using UnityEngine;

public class FCarteScannPrefab : FContentPrefab
{
	public void Start()
	{
		// Entries stay in liste until razListe clears it, since nothing here removes a single
		// instance.
		FCarteScannPrefab.liste.Add(this);
		this.CarteDechargement.isCarteDechargement = true;
		this.CarteChoixBase.anim.enabled = false;
	}

	public void onScanEnded()
	{
		this.refActionsCarteScan.scanEnded = true;
	}

	public void sonScanConfirm()
	{
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonCarteScanConfirm);
	}

	public void sonScanVirt()
	{
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonCarteScanVirt);
	}

	public static List<FCarteScannPrefab> liste = new List<FCarteScannPrefab>();

	public void onEndDisappear()
	{
		UnityEngine.Debug.Log("onEndDisappear");
		if (this.refActionsCarteScan.typeDevirtSansTransition)
		{
			this.refActionsCarteScan.Fermer();
		}
	}

	public void onEndDevirt()
	{
		UnityEngine.Debug.Log("onEndDevirt");
		if (this.refActionsCarteScan.typeDevirtSansTransition)
		{
			this.DoReverseAnim();
			if (this.refActionsCarteScan.LGselect != null)
			{
				Scanner.getScannerByName(this.refActionsCarteScan.LGselect.nom).vider();
				VarG.devirtliste.Remove(this.refActionsCarteScan.LGselect.nom);
				UnityEngine.Debug.Log("REMOVE DEVIRT LIST " + this.refActionsCarteScan.LGselect.nom);
				VarG.frontiereliste.Remove(this.refActionsCarteScan.LGselect.nom);
				ActionsF.transition.majCam();
				ActionsF.transition.updateCasesNoms();
				// The displayed case is reset only when the transition's chosen name matches the
				// selection being removed.
				if (ActionsF.transition.nomLG_choisi == this.refActionsCarteScan.LGselect.nom)
				{
					ActionsF.transition.SetCasevirt(ActionsF.transition.caseAffichee, false);
				}
				this.refActionsCarteScan.LGselect.frontiereProfil.raz();
			}
		}
	}

	public void sonScanDevirt()
	{
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonCarteScanDevirt);
	}

	public void DoEmptyAnim()
	{
		// A normalized time of 1 starts the clip at its end, so the empty pose shows at once.
		this.anim.Play("carteGraphVirt_empty", -1, 1f);
	}

	public static void razListe()
	{
		FCarteScannPrefab.liste.Clear();
	}

	public void DoReverseAnim()
	{
		// A normalized time of 0 plays this clip from its first frame.
		this.anim.Play("carteGraphVirt_appearReverse", -1, 0f);
	}

	public CarteGraph CarteChoixBase;

	public CarteGraph CarteDechargement;

	public Animator anim;

	public GameObject sbbarre;

	public Animator sbCharge;

	public ActionsCarteScann refActionsCarteScan;
}
