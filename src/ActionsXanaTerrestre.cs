/*
 * Drives a window that shows either a tower attack's damage readout or a last-chance countdown.
 * While the window is open, UpdateTimersFast picks one mode on each tick: the running countdown,
 * which ends in game over at zero; the attacked tower's name, state and damage threshold; a
 * "damages unavailable" mode through keepWithoutTower; or annuler, which plays the closing
 * animation. setAttack supplies the attack, and launchLastChance resets and starts the countdown.
 * OnOpenStarted and OnCloseFinished reset the texts and the cancel flag around each opening.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using System;
using DG.Tweening;

public class ActionsXanaTerrestre : ActionsF
{
	public FXanaTerrestrePrefab graph;
	public int cR_secondes = 60;
	/// <summary>
	/// Holds hundredths of a second, counted down from 99 to 0 before each seconds step.
	/// </summary>
	public float cR_milisecondes = 100F;
	public MainTimer T_lastChance = new MainTimer(0);
	public AttaqueTour sp = null;
	/// <summary>
	/// Makes annuler play the end animation and sound only once per opening; it is cleared on both
	/// open and close.
	/// </summary>
	private bool isCancelling = false;
	public ActionsXanaTerrestre (float crdX = 0F, float crdY = 0F, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX,crdY,Nfenetre,LYOKOCONNECTneed,sizeX,sizeY)
	{
	}
	public override void UpdateTimersFast()
	{
		if (this.IsOpen(false))
		{
			// Once the last-chance timer reports reached, the countdown display takes priority
			// over every tower or meteor branch below.
			if (this.T_lastChance.incrementReach())
			{
				this.graph.sbchargeXana.enabled = false;
				// The visible widgets are swapped only while TXT is still shown, so later ticks
				// just refresh the texts.
				if (this.graph.TXT.gameObject.activeSelf)
				{
					this.graph.TXT.gameObject.SetActive(false);
					this.graph.crbSec.gameObject.SetActive(true);
					this.graph.crbMSec.gameObject.SetActive(true);
				}
				this.graph.sbcharge.fillAmount = 1f;
				this.graph.objectif.text = MSG.GetWord("objLastChanceRTTP").ToUpper();
				this.graph.tooMuch.text = MSG.GetWord("tooMuchDamages").ToUpper();
				this.graph.crbSec.text = string.Format("{0:00}", this.cR_secondes);
				this.graph.crbMSec.text = ":" + string.Format("{0:00}", this.cR_milisecondes);
				// With 12 seconds left, the hundredths wrap to 99 and seconds drop to 11; when
				// both reach zero, the timer stops and the game is lost.
				if (this.cR_milisecondes <= 0F)
				{
					if (this.cR_secondes <= 0)
					{
						this.cR_secondes = 0;
						this.cR_milisecondes = 0F;
						this.T_lastChance.Stop();
						this.RazFrom_Restart();
						GameScene.gameOver(MSG.GetSentence("gameOver_spectre"), true, false);
					}
					else
					{
						this.cR_milisecondes = 99F;
						this.cR_secondes--;
					}
				}
				else
				{
					// Converts frame time to hundredths, so a 0.02 s frame removes 2.
					this.cR_milisecondes -= UnityEngine.Time.deltaTime * 100F;
				}
			}
			else if (this.sp != null && this.sp.typeAttaque != TowerTypeAttack.nothing && !this.sp.recyclable)
			{
				// These two attack types have no tower damage readout, so they get the unavailable
				// display.
				if (this.sp.typeAttaque == TowerTypeAttack.Meteore || this.sp.typeAttaque == TowerTypeAttack.PowerPlantOverload)
				{
					this.keepWithoutTower();
				}
				else
				{
					this.graph.sbchargeXana.enabled = false;
					// The threshold is on a 0–100 scale, so 40 fills the bar to 0.4.
					this.graph.sbcharge.fillAmount = VarG.scFrance.seuilDegats / 100F;
					// An attack named "noName" leaves the previous texts untouched.
					if (this.sp.GetNom() != "noName")
					{
						if (!this.graph.TXT.gameObject.activeSelf)
						{
							this.graph.TXT.gameObject.SetActive(true);
							this.graph.crbSec.gameObject.SetActive(false);
							this.graph.crbMSec.gameObject.SetActive(false);
						}
						this.graph.objectif.text = MSG.GetWord("objDesactiveTour");
						// The threshold is multiplied by 10 to show it out of 1000, so 42.5
						// appears as 0425/1000.
						this.graph.TXT.text = this.sp.GetNom() + ": \n <size=20><i>" + this.sp.GetEtatNom() + "</i></size> \n " + MSG.GetWord("seuilDegats") + ": \n <size=20><i>" + string.Format("{0:0000}", (int)(this.sp.supercalculateurLink.seuilDegats * 10F)) + "/1000</i></size> \n ";
					}
				}
			}
			else if (Meteore.liste[1].cibleID == 0uL)
			{
				this.keepWithoutTower();
			}
			else if (ActionsF.reseauElectrique.T_charge.IsRunning())
			{
				this.keepWithoutTower();
			}
			else
			{
				// This is reached with no live attack, no meteor target and no grid charge
				// running.
				this.annuler();
			}
		}
	}
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FXanaTerrestrePrefab>();
	}
	public override void RazFrom_Restart()
	{
		this.T_lastChance.Stop();
	}
	public override void OnOpenStarted()
	{
		this.isCancelling = false;
		this.graph.tooMuch.text = string.Empty;
		this.graph.sbchargeXana.enabled = false;
		this.graph.sbcharge.DOFade(1f, 0F);
		this.graph.TXT.gameObject.SetActive(true);
		this.graph.crbSec.gameObject.SetActive(false);
		this.graph.crbMSec.gameObject.SetActive(false);
		// Passing true keeps the bar's world position when it moves under the bottom bar.
		this.graph.sbbarre.transform.SetParent(this.GetBarreBasse().transform, true);
		if (this.isTailleReduite())
		{
			this.graph.sbbarre.transform.localScale = new Vector3(1F, 0.65F, 1F);
		}
		else
		{
			this.graph.sbbarre.transform.localScale = new Vector3(1F, 1F, 1F);
		}
		this.graph.sbbarre.transform.localPosition = new Vector3(this.graph.sbbarre.transform.localPosition.x, -8F, 1F);
		this.graph.sbcharge.fillAmount = VarG.scFrance.seuilDegats / 100F;
		this.graph.anim.Play("xana_spectreAnmLoop");
	}
	public override void OnCloseFinished()
	{
		this.isCancelling = false;
		UnityEngine.Debug.Log("CLOSE");
		this.graph.anim.Play("xana_spectreAnmLoop");
		this.graph.objectif.text = string.Empty;
		this.graph.tooMuch.text = string.Empty;
		// Dropping the attack means the tower display waits for a new setAttack after reopening.
		this.sp = null;
	}
	public void annuler()
	{
		if (this.IsOpen(false) && !this.isCancelling)
		{
			this.isCancelling = true;
			this.graph.anim.Play("xana_spectreAnmEnd");
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSpectreEnd);
		}
	}
	public void keepWithoutTower()
	{
		this.graph.objectif.text = MSG.GetWord("damagesIndispo");
		this.graph.tooMuch.text = string.Empty;
		this.graph.sbcharge.fillAmount = 1f;
		this.graph.sbchargeXana.enabled = true;
		this.graph.TXT.gameObject.SetActive(false);
		this.graph.crbSec.gameObject.SetActive(false);
		this.graph.crbMSec.gameObject.SetActive(false);
	}
	public void launchLastChance()
	{
		this.cR_secondes = 60;
		this.cR_milisecondes = 99F;
		this.Execution(false);
		this.T_lastChance.Start();
	}
	public void setAttack(AttaqueTour atk)
	{
		this.sp = atk;
	}
}
