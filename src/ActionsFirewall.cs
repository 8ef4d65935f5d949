/*
 * Drives a firewall window. Opening plays a padlock animation and marks the window as blocking,
 * then asks GameScene to recompute focus. Closing clears that flag, refreshes focus again and
 * deactivates the CD reader if it holds the firewall program. Closing from the keyboard goes
 * through updateFromGraph, which needs the window open, canClose set and Return pressed.
 */
using UnityEngine;

#pragma warning disable 0618
#pragma warning disable 0414
#pragma warning disable 0219

public class ActionsFirewall : ActionsF
{
	public FFirewallPrefab graph;

	/// <summary>
	/// True from the start of opening until the close finishes, so OnCloseFinished refreshes focus
	/// only once per opening.
	/// </summary>
	public bool bloquage;

	public bool canClose;

	public ActionsFirewall(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FFirewallPrefab>();
		this.bloquage = false;
	}

	public void Start()
	{
	}

	public override void OnOpenStarted()
	{
		this.canClose = false;
		this.graph.mainAnm.Play("cadenasAnm", -1, 0f);
		this.bloquage = true;
		GameScene.UpdateFocus();
	}

	public override void OnOpenFinished()
	{
		this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);
	}

	public override void OnCloseFinished()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.firewall)
		{
			ActionsF.lecteurCD.desactivation();
		}
		Debug.Log("closeFinished");
		if (!this.bloquage)
		{
			return;
		}
		this.bloquage = false;
		GameScene.UpdateFocus();
	}

	public void GiveFocus()
	{
		GameScene.focusOn = this;
	}

	public void KillFocus()
	{
		GameScene.focusOn = null;
	}

	public void updateFromGraph()
	{
		if (this.IsOpen(true) && this.canClose && Input.GetKeyDown(KeyCode.Return))
		{
			this.graph.mainAnm.Play("cadenasCloseAnm", -1, 0f);
			this.Fermer();
		}
	}
}
