/*
 * Shows the two shield values and the core value of VarG.MV_lyoko.core, re-read on every timer
 * tick, on opening and on each hit. InitAfterMV must run before any refresh shows anything, since
 * core stays null until then. DoDamageFX opens the window on the first hit after openedOnce is
 * cleared, and the resets clear it again.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Statut du coeur du 5e territoire : boucliers et coeur de VarG.MV_lyoko.core.
/// S'ouvre seul au premier coup recu, puis de nouveau apres chaque bouclier brise.
/// </summary>
public class ActionsCarthageCoreStatus : ActionsF
{
	public FCarthageCoreStatusPrefab graph;
	public VirtualCore core;
	public bool openedOnce;

	public ActionsCarthageCoreStatus(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCarthageCoreStatusPrefab>();
	}

	public void InitAfterMV()
	{
		core = VarG.MV_lyoko.core;
		MAJ();
	}

	// une fois par seconde
	public override void updateTimers()
	{
		MAJ();
	}

	public override void OnOpenStarted()
	{
		MAJ();
	}

	private void MAJ()
	{
		// Before InitAfterMV no refresh happens, so graph keeps whatever it last showed.
		if (core == null)
		{
			return;
		}
		graph.Afficher(core.shield0_Hp, core.shield1_Hp, core.core_Hp);
	}

	public void DoDamageFX(bool shieldBroken, bool withFX)
	{
		MAJ();
		// Only the first hit since openedOnce was cleared opens the window; later hits just
		// refresh it.
		if (!openedOnce)
		{
			openedOnce = true;
			if (!IsOpen(false))
			{
				Execution(false);
			}
		}
		if (withFX && shieldBroken)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonShieldDown);
		}
	}

	public void ResetOpenedOnce()
	{
		openedOnce = false;
	}

	public void StartRegenFX()
	{
		if (!graph.regen.activeSelf)
		{
			graph.regen.SetActive(true);
		}
		MAJ();
	}

	public void StopRegenFX()
	{
		if (graph.regen.activeSelf)
		{
			graph.regen.SetActive(false);
		}
	}

	public void OnCarthageDestroyed()
	{
		StopRegenFX();
		// Zeros are passed directly instead of calling MAJ, so the window ends empty whatever core
		// still holds.
		graph.Afficher(0f, 0f, 0f);
		Fermer();
	}

	public override void RazFrom_Restart()
	{
		openedOnce = false;
		StopRegenFX();
		MAJ();
	}

	public override void RazFrom_Rvlp()
	{
		openedOnce = false;
		StopRegenFX();
		MAJ();
	}
}
