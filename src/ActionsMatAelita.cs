/*
 * Runs a timed test of the earth code and judges whether Aelita can be devirtualized through it.
 * lancer starts the block animation once per opening, but only while the window is neither closed
 * nor closing, and always reports whether it did to TowerInterior3D.Action_codeTerre. terminer
 * then checks the character against her tower in a fixed order; any failure shows a red icon,
 * plays the failure sound and displays a message, while success starts the devirtualization.
 * Opening rewinds both animators and resets the seven tiles, and closing sets the CD reader's
 * program to nothing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ActionsMatAelita : ActionsF
{

	public FMatAelitaPrefab graph;

	/// <summary>
	/// Set to true in terminer and back to false only in Initialisation.
	/// </summary>
	public bool terminerCheckMission;

	public override void OnOpenStarted()
	{
		graph.blocModele.Play("matAelitaBlocAnm", -1, 0f);
        // Speed 0 freezes the block animation on its first frame; lancer treats any speed other
        // than 1 as "no test started yet".
        graph.blocModele.speed = 0;

        graph.MainAnim.Play("matAelitaIdle", -1, 0f);


        graph.carreauxSept.Raz();
    }

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{//Executer a la premiere ouverture de l'application
		base.Initialisation (fenetreGameObject);
		graph  = fenetreGameObject.GetComponent<FMatAelitaPrefab>(); //récupération des composants de la fenetre
		terminerCheckMission = false;
        graph.blocModele.speed = 0;

    }

	public ActionsMatAelita(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	:	base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{

	}

	public override void OnCloseStarted()
	{
		ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
	}

	public override void OnCloseFinished()
	{
		// Clears the program only if it is still mataelita, so a program chosen elsewhere in the
		// meantime is kept.
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
		{ //ferme la mat aelita
			ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
		}
	}

	public void playSonMiniPasse()
	{
	}

	public void playSonPasse()
	{
	}

    public void finAnimModele()
	{
		graph.MainAnim.Play("matAelitaAnm", -1, 0f);
	}

	public void terminer()
	{
		terminerCheckMission = true;
		// Fails if she is not virtualized, has the bugEarthCode DNA state, stands outside a tower,
		// or rides a vehicle that is outside a tower.
		if(!VarG.aelita.IsVirt() || VarG.aelita.Dna_getState() == DnaModes.bugEarthCode || (VarG.aelita.IsVirt() && !VarG.aelita.GetGuide().inTour) || (VarG.aelita.IsVirt() && VarG.aelita.GetGuide()._currentVehicule != null && !VarG.aelita.GetGuide()._currentVehicule.inTour)) //le clone n'est pas present ou pas réintégré au code
		{ //échec
			graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
			MSG.aff("erreurMat_generic", MSGcolor.red);
		}else{
			Tour t = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);

			if(!t.passage)
			{ //erreur du clone pas dans une tour passable
				graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
				MSG.aff("erreurMat_passage", MSGcolor.red);


			}else if(!VarG.aelita.GetGuide().upTour){//l'aelita n'est pas remonté
				graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
				MSG.aff("erreurMat_upTour", MSGcolor.red);

			}else{//REUSSITE

				 //Analytics
                if (!Application.isEditor)
                {
                    Dictionary<string, object> parameters = new Dictionary<string, object>();

                    string nomEvent = "codeTerre";
                    // Sector IDs are zero-based here, so sector 2 is reported as "3_" followed by
                    // the territory's basic name.
                    parameters.Add("tour_sector", (t.ID_de_secteur+1).ToString()+"_"+t.GetTerritoire().GetBasicName());
                    parameters.Add("territoire",t.GetTerritoire().GetBasicName());
                    UnityEngine.Analytics.Analytics.CustomEvent(nomEvent, parameters);
                }




                graph.IconResult.sprite = GameScene.bigIconGreenPlus;
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);

				ActionsF.transition.commencer_devirt();
				VarG.aelita.SetInDevirt(useCodeEarth:  true);

			}
		}


	}

	public void lancer(){
		bool check = false;
		if(etat == (uint)FCState.closed || etat == (uint)FCState.closing) //Desactivé ou commence la fermeture
		{
			MSG.aff("devImpoAelita", MSGcolor.grey);
			check = false;
		}else{
			// A speed of exactly 1 means a test is already running, so a second launch only shows
			// a message.
			if(graph.blocModele.speed != 1.0f)
			{
				graph.blocModele.speed = 1.0f;
				graph.blocModele.Play("matAelitaBlocAnm", -1, 0f);
				ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
				check = true;
			}else{
				MSG.aff("testDejaCommencer", MSGcolor.grey);
				check = false;
			}

		}


        // Called in every branch, with check true only when a new test actually started.
        TowerInterior3D.Action_codeTerre(check);
	}

}
