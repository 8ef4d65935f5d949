/*
 * Runs an energy-transfer window that targets an element, then sends energy to it or takes energy
 * back from it. cibler restarts the base animation, stores the target and, for a tower, shows its
 * number and translated territory name. envoyer and extraire act only on a tower target, each with
 * its own animations, sound and web state, and both rely on cibler having set a target first. The
 * target is cleared when the window starts opening, when it finishes closing and on each mode
 * switch. updateBarreEnergie fills the green bar with the jeremie camp's current rate as a
 * fraction of maxE.
 */
using UnityEngine;

public class ActionsEnergieTransfert : ActionsF
{
	public ActionsEnergieTransfert(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Refreshes both labels from the current target; anything other than a tower, including no
	/// target, blanks them.
	/// </summary>
	private void majTXTcible()
	{
		if (this.IsOpen(false))
		{
			if (this.cibleTransfert != null && this.cibleTransfert.elementType == ElementTypes.Tour)
			{
				// The sector ID is shown plus one, so ID_de_secteur 2 appears as "tour 3".
				this.graph.TXTcible.text = MSG.GetWord("tour") + " " + (this.cibleTransfert.GetComponent<Tour>().ID_de_secteur + 1).ToString();
				this.graph.TXTsector.text = this.cibleTransfert.GetComponent<Tour>().GetTerritoire().GetNomTraduit();
			}
			else
			{
				this.graph.TXTcible.text = string.Empty;
				this.graph.TXTsector.text = string.Empty;
			}
		}
	}

	public void cibler(LyokoElement e)
	{
		if (this.IsOpen(false))
		{
			this.graph.mainAnm.speed = 1f;
			this.graph.mainAnm.Play("EnergieTransferBaseAnm", -1, 0f);
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			this.cibleTransfert = e;
			if (this.cibleTransfert.elementType == ElementTypes.Tour)
			{
				MSG.affMultiple(string.Concat(new object[]
				{
					MSG.GetWord("configTransfertTour"),
					" ",
					this.cibleTransfert.GetComponent<Tour>().ID_de_secteur + 1
				}), MSGcolor.blue);
			}
			this.majTXTcible();
		}
		else
		{
			// When the window is not open, no target is stored and a generic message is shown
			// instead.
			GameScene.gProcedures.msg_pas_init_sansNom();
		}
	}

	public void extraire()
	{
		if (this.IsOpen(false))
		{
			// cibler must have set a target since the window opened or the mode last changed (the
			// terminal refuses the execution otherwise).
			if (this.cibleTransfert.elementType == ElementTypes.Tour)
			{
				// Jeremy's energy comes back from his tower, which returns to neutral.
				if (this.cibleTransfert.GetComponent<Tour>().IsActivatedBy("jeremie"))
				{
					// The tower is only released when the jeremie camp holds it; the extraction
					// animation plays either way.
					this.cibleTransfert.GetComponent<Tour>().desactiver("lyoko");
				}
				this.pushFront(false);
				this.graph.fondTour.Play("energieTourExtract", -1, 0f);
				// Both clips start at normalized time 1, their end, unlike the send clips, which
				// start at 0.
				this.graph.case1.Play("energieCase1AnmReverse", -1, 1f);
				this.graph.case2.Play("energieCase2AnmReverse", -1, 1f);
				this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyDescend);
				this.graph.toile.Raz(true);
				return;
			}
			// A target that is not a tower is dropped without any transfer.
			this.cibleTransfert = null;
			this.majTXTcible();
		}
	}

	public void envoyer()
	{
		if (this.IsOpen(false))
		{
			if (this.cibleTransfert.elementType == ElementTypes.Tour)
			{
				// Jeremy's camp takes the tower at its energy cost (or refuses it, saying why).
				Camps.jeremie.ActiverTour(this.cibleTransfert.GetComponent<Tour>().ID_universel, false, TowerTypeAttack.nothing);
				this.pushFront(false);
				this.graph.fondTour.Play("energieTourSend", -1, 0f);
				this.graph.case1.Play("energieCase1Anm", -1, 0f);
				this.graph.case2.Play("energieCase2Anm", -1, 0f);
				this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				this.graph.toile.Complete(true);
				return;
			}
			this.cibleTransfert = null;
			this.majTXTcible();
		}
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FEnergieTransfertPrefab>();
	}

	public override void OnOpenStarted()
	{
		this.graph.TXTsector.text = string.Empty;
		this.graph.TXTcible.text = string.Empty;
		this.cibleTransfert = null;
		this.graph.fondTour.Play("energieTourIdle", -1, 0f);
		// The clip is set to time 0 at speed 1 and then frozen at speed 0, so it holds its first
		// frame until cibler restarts it.
		this.graph.mainAnm.speed = 1f;
		this.graph.mainAnm.Play("EnergieTransferBaseAnm", -1, 0f);
		this.graph.mainAnm.speed = 0f;
		this.graph.toile.Raz(false);
	}

	public override void OnOpenFinished()
	{
	}

	public override void OnCloseFinished()
	{
		this.cibleTransfert = null;
		this.extractionMode = false;
	}

	public void activerModeExtraction()
	{
		// Changing mode drops the current target, so cibler must run again before sending or
		// extracting.
		this.cibleTransfert = null;
		this.extractionMode = true;
	}

	public void desactiverModeExtraction()
	{
		this.cibleTransfert = null;
		this.extractionMode = false;
	}

	public void updateBarreEnergie()
	{
		if (this.IsOpen(false))
		{
			// With tauxACTUEL at 2500 and maxE at 10000, the bar is a quarter full.
			this.graph.barreVerte.fillAmount = (float)(Camps.jeremie.energyManager.tauxACTUEL / (double)this.maxE);
		}
	}

	public int maxE = 10000;

	public FEnergieTransfertPrefab graph;

	public LyokoElement cibleTransfert;

	public bool extractionMode;
}
