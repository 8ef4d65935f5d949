/*
 * Drives a window that connects and disconnects Lyoko. connexion checks energy, reserves it on
 * energieProfile and restarts the graph's "coroutineTimer", while etatConnexion turns true only in
 * animConnexionFinished, connexionObligatoire_et_Directe and fastconnexion. Opening the window
 * makes the grid match etatConnexion, and closing stops the timer. Disconnecting returns energy,
 * closes dependent windows and turns the holomap off. Initialisation must run before the other
 * methods, since it fills graph and energieProfile.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsConnexionLyoko : ActionsF
{
	public override void OnOpenStarted()
	{
		GameScene.gProcedures.connectLyoko.initialiser();
		this.graph.carreaux.relatedAudioSource = this.audioSourceFenetre;
		this.graph.grille.SetActive(true);
		this.graph.camGrille.gameObject.SetActive(true);
		// Playing at normalized time 1 jumps straight to the animation's last frame, so the grid
		// shows the current state without replaying the transition.
		if (this.etatConnexion)
		{
			this.graph.carreaux.Complete(false);
			this.graph.toile.Complete(false);
			this.graph.grille.GetComponent<Animator>().Play("grillesConnexionAnim", -1, 1f);
		}
		else
		{
			this.graph.carreaux.Raz(false);
			this.graph.toile.Raz(false);
			this.graph.grille.GetComponent<Animator>().Play("grillesConnexionAnimReverse", -1, 1f);
		}
	}

	public override void OnCloseStarted()
	{
		this.index = 0;
		this.graph.StopCoroutine("coroutineTimer");
	}

	public void connexion(bool onOFF = false)
	{
		if (this.IsOpen(false))
		{
			// A connect request while already connected does nothing, and the energy check happens
			// before any state changes.
			if (onOFF && !this.etatConnexion)
			{
				if (this.AskForEnergy())
				{
					this.index = 0;
					MSG.affMultiple(MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("activ"), MSGcolor.blue);
					// Stopping the coroutine by name before starting it keeps a repeated request
					// from running two timers at once.
					this.graph.StopCoroutine("coroutineTimer");
					this.graph.StartCoroutine("coroutineTimer");
					// Energy is sent at request time, although etatConnexion stays false until
					// animConnexionFinished runs.
					Camps.jeremie.energyManager.SendTo(this.energieProfile, DepensesEnergy.connexionLyoko.maintien, false);
				}
				else
				{
					MSG.aff("pasAssezEnergie", MSGcolor.grey);
				}
			}
			else if (!onOFF)
			{
				// The grid and tiles are reversed from frame 0 only while the window is open or
				// opening.
				if (this.etat == (uint)FCState.open || this.etat == (uint)FCState.opening)
				{
					this.graph.StopCoroutine("coroutineTimer");
					this.graph.carreaux.Raz(true);
					this.graph.toile.Raz(true);
					this.graph.grille.GetComponent<Animator>().Play("grillesConnexionAnimReverse", -1, 0f);
				}
				// Energy reserved by a request whose animation still runs is returned too; dependent
				// windows are closed only when a connection exists.
				this.energieProfile.rendreEnergie(true, true);
				if (this.etatConnexion)
				{
					if (BarreTransfert.moved)
					{
						BarreTransfert.deplacementbarretransf();
					}
					// The disconnect sound plays only when this window is fully open.
					if (ActionsF.connexionLyoko.etat == (uint)FCState.open)
					{
						this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDeconnectLyoko);
					}
					ActionsF.closeByLyokoDeconnexion();
					MSG.affMultiple(MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("desactiv"), MSGcolor.blue);
					this.etatConnexion = false;
					RealWorldStage.instance.holoManager.DesactiverHolomap(false);
				}
			}
		}
		else
		{
			GameScene.gProcedures.connectLyoko.msg_pas_init();
		}
	}

	/// <summary>
	/// Skips the IsOpen and AskForEnergy checks and the animation, and sets the connected state at
	/// once.
	/// </summary>
	public void connexionObligatoire_et_Directe()
	{
		Camps.jeremie.energyManager.SendTo(this.energieProfile, DepensesEnergy.connexionLyoko.maintien, false);
		this.etatConnexion = true;
		ActionsF.superscan.DoAutoSuperscanOnConnect();
		RealWorldStage.instance.holoManager.ActiverHolomap(true);
	}

	public void fastconnexion()
	{
		// Shows the start and end messages in one call because no animation runs between them.
		MSG.affMultiple(MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("commencer"), MSGcolor.blue);
		Camps.jeremie.energyManager.SendTo(this.energieProfile, DepensesEnergy.connexionLyoko.maintien, false);
		this.etatConnexion = true;
		ActionsF.superscan.DoAutoSuperscanOnConnect();
		MSG.affMultiple(MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("terminer"), MSGcolor.blue);
		RealWorldStage.instance.holoManager.ActiverHolomap(true);
	}

	/// <summary>
	/// Unlike connexion, this path does not require the window to be open and does not check
	/// energy.
	/// </summary>
	public void connexionFromReboot(bool onOFF = false)
	{
		if (onOFF)
		{
			this.connexionObligatoire_et_Directe();
			ActionsF.openAllByReboot();
		}
		else
		{
			// Returns energy before closing everything, matching the order used by a normal
			// disconnect.
			this.energieProfile.rendreEnergie(true, true);
			if (BarreTransfert.moved)
			{
				BarreTransfert.deplacementbarretransf();
			}
			ActionsF.closeAllByReboot();
			this.etatConnexion = false;
			this.index = 0;
			RealWorldStage.instance.holoManager.DesactiverHolomap(false);
		}
	}

	public void animConnexionFinished()
	{
		this.etatConnexion = true;
		ActionsF.superscan.DoAutoSuperscanOnConnect();
		MSG.affMultiple(MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("terminer"), MSGcolor.blue);
		this.graph.toile.Complete(true);
		// Starting from 0 replays the forward grid animation in full, unlike the jump to its end
		// in OnOpenStarted.
		this.graph.grille.GetComponent<Animator>().Play("grillesConnexionAnim", -1, 0f);
		this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConnectLyoko);
		RealWorldStage.instance.holoManager.ActiverHolomap(false);
	}

	public override bool AskForEnergy()
	{
		return Camps.jeremie.energyManager.hasEnoughEnergie(DepensesEnergy.connexionLyoko.maintien);
	}

	public override void RazFrom_Restart()
	{
		RealWorldStage.instance.holoManager.DesactiverHolomap(true);
		// When autoConnexion is true, etatConnexion keeps its value across a restart.
		if (!this.autoConnexion)
		{
			this.etatConnexion = false;
		}
	}

	public override void OnCloseFinished()
	{
		// The grid and its camera are hidden only once closing finishes, so they stay visible
		// during the close animation.
		GameScene.gProcedures.connectLyoko.terminer(true);
		this.graph.grille.SetActive(false);
		this.graph.camGrille.gameObject.SetActive(false);
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FConnexionLyokoPrefab>();
		// Each request reserves and returns energy through this one profile.
		this.energieProfile = new EnergieNeeder(DepensesEnergy.connexionLyoko, 0, string.Empty);
		this.graph.grille = GameObject.Find("grillesConnexion3D");
		this.graph.camGrille = GameObject.Find("Camera_GrilleConnexion").GetComponent<Camera>();
		// The grid and its camera stay hidden until OnOpenStarted turns them on.
		this.graph.grille.SetActive(false);
		this.graph.camGrille.gameObject.SetActive(false);
	}

	public ActionsConnexionLyoko(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public FConnexionLyokoPrefab graph;

	public bool etatConnexion;

	public bool autoConnexion;

	public int index;

	public EnergieNeeder energieProfile;
}
