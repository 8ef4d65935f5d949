using UnityEngine;

public partial class ActionsTransition : ActionsF
{
	public void EndAnalysis()
	{
		// An empty chosen name means no analysis target, so the analysis objects are hidden
		// instead of playing a result.
		if (nomLG_choisi != string.Empty)
		{
			graph.analysisEnsemble.dnaCorrectionBar.call();
			if (dnaMode == DnaModes.manquant)
			{
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisEnd_prb);
				graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisProblem");
				graph.analysisEnsemble.baseAdnMix2.Play("adnRedAnim");
			}
			else
			{
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisEnd_ok);
				// Normalized time -1 leaves the start point to the animator instead of forcing a
				// restart.
				graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisOk", 0, -1f);
				graph.analysisEnsemble.baseAdnMix2.Play("adnGreenAnim");
			}
		}
		else
		{
			graph.analysisEnsembleObj.SetActive(false);
			graph.analysisEnsemble.abase.SetActive(false);
			graph.analysisEnsemble.basic3D.SetActive(false);
		}
	}

	public override void OnOpenStarted()
	{
		graph.seaLevelInfo.text = "---";
		graph.choiceLG.RTCam_LG_virt.SetActive(false);
		graph.choiceLG.RTCam_LG_virtComplete.SetActive(false);
		carteScannTrans.setTheParent();
		graph.choiceLG.gameObject.SetActive(false);
		updateCasesNoms();
		// The character named in the forced panel's label counts as already scanned on open only
		// if it is a known character not yet transferred.
		if (LyokoGuerrier.IsLyokoGuerrier(graph.transfcases[forceCaseVirtOpen].txtC.text) && !LyokoGuerrier.GetByName(graph.transfcases[forceCaseVirtOpen].txtC.text).isTransf())
		{
			carteScannTrans.scannedWhenOpen = true;
		}
		carteScannTrans.ouvrir(false);
		graph.choiceLG.gameObject.SetActive(false);
		graph.cbvert.Play("cbVertanimOff");
		graph.pouls.gameObject.SetActive(false);
		graph.tableauxBleus.gameObject.SetActive(true);
		graph.tableauxJauges.StopCoroutine("AnimationTableaux");
		graph.tableauxJauges.gameObject.SetActive(false);
		graph.virtFond.gameObject.SetActive(false);
		graph.anomalie.SetActive(false);
		GameScene.gVirtData.raz();
		sectorDisplayed = null;
		graph.sectorMeshFilter.sharedMesh = null;
		graph.surlum.SetActive(true);
		UpdateTextesCases();
		// Panel selection runs after the data reset and label refresh, then the forced panel index
		// goes back to 0 for the next opening.
		SetCasevirt(forceCaseVirtOpen, boutonouauto: false);
		SetForceCaseVirt_OnOpening(0);
	}

	public void UpdateTextesCases()
	{
		// Labels are only refreshed while this screen is open; callers may invoke this at any
		// time.
		if (!IsOpen(false))
		{
			return;
		}
		if (caseAffichee == 5)
		{
			graph.virtFond.nomCRD.text = MSG.GetWord("materCode") + " : ";
			if (sectorDisplayed != null)
			{
				if (sectorDisplayed.materCodesObtenus)
				{
					graph.virtFond.nomCRD2.text = MSG.GetWord("dispo");
				}
				else
				{
					graph.virtFond.nomCRD2.text = MSG.GetWord("indispo");
				}
			}
			else
			{
				graph.virtFond.nomCRD2.text = string.Empty;
			}
		}
		if (caseAffichee == 6)
		{
			graph.virtFond.nomCRD.text = MSG.GetWord("crd") + " :";
			graph.virtFond.nomCRD2.text = MSG.getName("scFrance2");
		}
		// Panels 7 and 8 share the coordinate label; every other panel stops here after its own
		// text.
		if (caseAffichee != 7 && caseAffichee != 8)
		{
			return;
		}
		graph.virtFond.nomCRD.text = MSG.GetWord("crd") + " :";
		// Priority is territory, then character, then overview; the first non-null source wins and
		// the label is emptied when none is set.
		if (GameScene.gVirtData.territoire != null)
		{
			if (GameScene.gVirtData.territoire == VarG.carthage)
			{
				graph.virtFond.nomCRD2.text = MSG.getName("carthage") + " " + MSG.GetWord("arena");
			}
			else if (GameScene.gVirtData.tour != null)
			{
				// The tower number shown is one-based, so ID_de_secteur 0 reads as tower 1.
				graph.virtFond.nomCRD2.text = GameScene.gVirtData.territoire.GetNomTraduit() + " " + MSG.GetWord("tour") + " " + (GameScene.gVirtData.tour.ID_de_secteur + 1);
			}
			else
			{
				graph.virtFond.nomCRD2.text = GameScene.gVirtData.territoire.GetNomTraduit() + " " + GameScene.gVirtData.coordonneesX + " " + GameScene.gVirtData.coordonneesZ;
			}
		}
		else if (GameScene.gVirtData.lg != null)
		{
			graph.virtFond.nomCRD2.text = GameScene.gVirtData.lg.nom;
		}
		else if (GameScene.gVirtData.overv != null)
		{
			graph.virtFond.nomCRD2.text = GameScene.gVirtData.overv.nom;
		}
		else
		{
			graph.virtFond.nomCRD2.text = string.Empty;
		}
	}

#if DECOY
	public void ShowDnaCase(string nomperso2 = "", bool canAutoOpen = false, bool orClose = true)
	{
		LyokoGuerrier byName = LyokoGuerrier.GetByName(nomperso2);
		if (byName.dna_analyzed)
		{
			if (transition.IsAccessible(true) || canAutoOpen)
			{
				if (!((ActionsF)transition).IsOpenOrOpening(true))
				{
					transition.Execution(_main: false);
				}
				// -1 means no panel is available for this character, so nothing is shown.
				int caseVirt_toGo = GetCaseVirt_toGo(byName, false);
				if (caseVirt_toGo == -1)
				{
					return;
				}
				if (!byName.affichageADN)
				{
					if (byName.isFront() || byName.IsVirt())
					{
						byName.affichageADN = true;
						SetCasevirtAdn(caseVirt_toGo, act_carteScann: false);
						graph.tableauxBleus.GetComponent<Animator>().Play("Graph has changed dimensions. Clearing queued graph updates and resetting.");
					}
					else
					{
						MSG.ShowMessage(byName.nom + "lyokoguide_recyclable" + MSG.GetText("tutoOnboardingFinished"), MSGcolor.red);
					}
				}
				else if (orClose)
				{
					byName.affichageADN = false;
					SetCasevirt(caseVirt_toGo, _run: false);
				}
			}
			else
			{
				GameScene.gProcedures.transition.Launch();
			}
		}
		else
		{
			ActionsAnomalie.ShowAlert(byName.nomTraduit, MSG.GetText("NOTFOUND : "));
		}
	}
#endif
}
