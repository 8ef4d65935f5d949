/*
 * Manages a window for three scanners. It tracks the selection (selectionS, 1-based with 0 meaning
 * none, or every scanner via selectALL), sends connect and disconnect requests to Scanner objects,
 * and plays animations on the FScannersPrefab graph only while the window is open. Initialisation
 * must run first to fetch graph. OnOpenStarted sets init, which gates gauge updates, and closing
 * clears the selection.
 */
using UnityEngine;

public class ActionsScanners : ActionsF
{
	public FScannersPrefab graph;

	public int selectionS;

	public bool selectALL;

	public bool bloqueurMission;

	public bool init;

	/// <summary>
	/// select is a 0-based index into both Scanner and graph.scannersListe, while the selectionS
	/// check only tells whether anything is selected.
	/// </summary>
	private void callSelect(bool activ, int select)
	{
		if (selectionS != 0)
		{
			if (activ)
			{
				Scanner.getScanner(select).brancher(false);
			}
			else
			{
				Scanner.getScanner(select).debrancher(false);
			}
			if (IsOpen(false))
			{
				graph.scannersListe[select].fxSelection.Play("selectScannerFx");
			}
		}
		else
		{
			MSG.aff("noScannerSelected", MSGcolor.grey);
		}
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FScannersPrefab>();
	}

	public ActionsScanners(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void OnCloseFinished()
	{
		selectionS = 0;
		selectALL = false;
	}

	public void selectionner(int numScanner, bool selectionnerEnsemble = false)
	{
		// Checks the state of the shared ActionsF.scanners window, not this instance's etat.
		if (ActionsF.scanners.etat == (uint)FCState.open || ActionsF.scanners.etat == (uint)FCState.opening)
		{
			if (!selectionnerEnsemble)
			{
				selectALL = false;
			}
			MSG.affMultiple(MSG.GetWord("scanner") + " " + numScanner.ToString() + " " + MSG.GetWord("selected"), MSGcolor.blue);
			// Stored 1-based, so the graph entry for scanner 1 is index 0.
			selectionS = numScanner;
			if (IsOpen(false))
			{
				graph.scannersListe[numScanner - 1].fxSelection.Play("selectScannerFx");
			}
			ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
		}
		else
		{
			GameScene.gProcedures.msg_pas_init_sansNom();
		}
	}

	public void killBarreVirt(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(false);
	}

	public override void OnOpenStarted()
	{
		if (IsOpen(false))
		{
			graph.scannersListe[0].barre_green.Play("RedToGreen", -1, 0f);
			graph.scannersListe[1].barre_green.Play("RedToGreen", -1, 0.3f);
			graph.scannersListe[2].barre_green.Play("RedToGreen", -1, 0.6f);
		}
		// num is both the scanner index and an animation phase offset. For the first scanner the
		// circles start at 0.1, 0.45 and 0.7 of their clip.
		float num = 0f;
		foreach (ScannerObject scanners in graph.scannersListe)
		{
			scanners.SetMatchingScanner(Mathf.RoundToInt(num));
			if (IsOpen(false))
			{
				scanners.cercleanim0.Play("cercleAnimGros2", -1, (num + 1f) / 10f);
				scanners.cercleanim1.Play("cercleAnimGros2", -1, 0.35f + (num + 1f) / 10f);
				scanners.cercleanim2.Play("cercleAnimGros2", -1, 0.6f + (num + 1f) / 10f);
			}
			num += 1f;
		}
		// Set before majApparencesScanners so that animerscannerpower's init check lets the gauge
		// update run.
		init = true;
		majApparencesScanners(true);
	}

	public void selectionAction(bool activ)
	{
		if (!bloqueurMission)
		{
			if (ActionsF.scanners.etat == (uint)FCState.open || ActionsF.scanners.etat == (uint)FCState.opening)
			{
				if (selectALL)
				{
					// Overwrites selectionS on each pass, so it is left at 3 after the loop.
					for (int i = 1; i < 4; i++)
					{
						selectionS = i;
						callSelect(activ, selectionS - 1);
					}
				}
				else
				{
					callSelect(activ, selectionS - 1);
				}
			}
			else
			{
				GameScene.gProcedures.msg_pas_init_sansNom();
			}
		}
		else
		{
			MSG.aff("foncIndispo", MSGcolor.grey);
		}
	}

	public void selectionnerALL()
	{
		if (etat == (uint)FCState.open || etat == (uint)FCState.opening)
		{
			selectALL = true;
			for (int i = 1; i < 4; i++)
			{
				// Passing true keeps selectALL set, because selectionner otherwise clears it.
				selectionner(i, true);
			}
		}
		else
		{
			GameScene.gProcedures.msg_pas_init_sansNom();
		}
	}

	public void majApparencesScanners(bool direct = false)
	{
		if (ActionsF.scanners.etat == (uint)FCState.open || ActionsF.scanners.etat == (uint)FCState.opening)
		{
			for (int i = 0; i < graph.scannersListe.Count; i++)
			{
				animerscannerpower(i, direct);
			}
		}
	}

	public int return_scannerid(string id)
	{
		// Returns 0 when no id matches, which looks the same as a match on scanner 0.
		int num = 0;
		for (int i = 0; i < 3; i++)
		{
			if (Scanner.getScanner(i).id_int == id)
			{
				num = i;
				break;
			}
		}
		return num;
	}

	public void animerBarreVirtDevirt(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(true);
		if (IsOpen(false))
		{
			graph.scannersListe[nc].barre_virt.Play("barrettesJaunesRougeAnim");
		}
	}

	public int GetTotalScannerLibres()
	{
		int num = 0;
		foreach (Scanner liste in Scanner.liste)
		{
			if (liste.isLibre_Utilisable())
			{
				num++;
			}
		}
		return num;
	}

	public int return_scannerlibre()
	{
		int num = 99;
		// The extra pass at i == 3 is reached only when scanners 0–2 are all unavailable. It shows
		// a message and keeps 99 as the "none free" result.
		for (int i = 0; i <= 3; i++)
		{
			if (i >= 3)
			{
				MSG.aff("noScannerAvailable", MSGcolor.grey);
				num = 99;
				break;
			}
			if (Scanner.getScanner(i).isLibre_Utilisable())
			{
				num = i;
				break;
			}
		}
		return num;
	}

	public void animerscannerpower(int nc = 0, bool direct = false)
	{
		if (init && IsOpen(false))
		{
			graph.scannersListe[nc].UpdateJauges(direct);
		}
	}

	public override void RazFrom_Restart()
	{
		bloqueurMission = false;
	}
}
