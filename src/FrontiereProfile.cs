/*
 * Runs a timed erasure for each warrior at the frontier, plus a charge that can stop it. Each
 * profile adds itself to the static list when it is built, and EffacementProgressif is meant to be
 * called every frame to advance every active profile. If progress reaches 8, the warrior gets a
 * frontier game over. While erasure is active, augmenterCharge fills chargeTotale, and at 1 it
 * calls stopEffacement, which marks the warrior ready to devirtualize.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public class FrontiereProfile
{
    public LyokoGuerrier LGref;

    public float progressionEffacement;
    public bool readyToDevirt;
    public bool effacementActif = false;
    //par LG,  par lyoguerrier.
    public float chargeTotale;
    public Territoire territoireEnergie;

    /// <summary>
    /// The profile joins liste here, so EffacementProgressif ticks every profile ever built;
    /// nothing here removes it.
    /// </summary>
    public FrontiereProfile( LyokoGuerrier LG)
    {
        LGref = LG;
        liste.Add(this);
    }
    /// <summary>
    /// Returns the profile to idle but leaves it in liste.
    /// </summary>
    public void raz()
    {
        progressionEffacement = 0;
        chargeTotale = 0;
        effacementActif = false;
        readyToDevirt = false;
        territoireEnergie = null;
    }
    public void startEffacement()
    {
        Debug.Log("commence effacement" + LGref.nom);
        effacementActif = true;

        if (LGref.IsVirt())
        {
            territoireEnergie = LGref.GetGuide().GetTerritoire();
        }

        // Only progress restarts; chargeTotale is kept, so an earlier partial charge carries over
        // unless raz ran first.
        progressionEffacement = 0;
        ActionsF.transition.updateFrontCharge();
        
        


    }
    /// <summary>
    /// appeller avec une origine
    /// </summary>
    /// <param name="origine"></param>
    public void augmenterCharge(string origine)
    {
        if(LGref.isFront() && effacementActif)
        {
            // Called each frame, a charge from "aelita" fills in about 75 seconds; any other
            // origin takes about 100.
            if(origine == "aelita")
            {
                chargeTotale += Time.deltaTime / 75 ;
            }
            else
            {
                chargeTotale += Time.deltaTime / 100  ;
            }
            
            // chargeTotale is clamped to 1, so the gauge never overfills.
            if (chargeTotale >= 1)//la charge est terminee
            {
                chargeTotale = 1;

                stopEffacement();
            }
            ActionsF.transition.updateFrontCharge();
            
        }
        
        
        
    }


    /*ajouter Progression est le temps que cela met à se remplir.
    */

    public static void EffacementProgressif()
    {
        foreach(FrontiereProfile f in liste)
        {
            if (f.effacementActif)
            {
                // Level 0 adds a quarter per second, reaching 8 after 32 seconds; level 1 takes
                // about 29 s and level 2 about 24.6 s. Any other level never advances.
                if (DifficultyManager.level == 0)
                {
                    f.progressionEffacement += Time.deltaTime / 4;
                }
                else if (DifficultyManager.level == 1)
                {
                    f.progressionEffacement += Time.deltaTime * 1.1f / 4; //nom gagné 10%
                }
                else if (DifficultyManager.level == 2)
                {
                    f.progressionEffacement += Time.deltaTime * 1.3f / 4;
                }



                if (ActionsF.transition.etat == (uint)FCState.open || ActionsF.transition.etat == (uint)FCState.opening)
                {
                    ActionsF.transition.majEffacement(f.LGref.nom);

                }


                // terminerEffacement clears effacementActif, so the game over fires only once.
                if (f.progressionEffacement >= 8)
                {
                    f.terminerEffacement(); // LYOKO DESTRUCTION
                }
            }
                
            

        }

        

        


    }

    public void terminerEffacement()
    {
        Debug.Log("termine effacement" + LGref.nom);
        effacementActif = false;

        LGref.FrontiereGameOver(true);

        //LG GameOver

    }

    public void stopEffacement()
    {

        chargeTotale = 1; ActionsF.transition.updateFrontCharge();


        Debug.Log("annuler effacement" + LGref.nom);

        // Complete(true) jumps this DOTween animation straight to its end state.
        ActionsF.transition.graph.frontiereCarreauxSept.Complete(true);

        this.readyToDevirt = true;
        this.effacementActif = false;

        


        // The window visuals update only when this warrior is the one shown.
        if (ActionsF.transition.nomLG_choisi == LGref.nom)
        {
            ActionsF.transition.SetCasevirt(ActionsF.transition.caseAffichee, true);
            ActionsF.transition.graph.frontiereCharge.fillAmount = 1;
            ActionsF.transition.graph.frontiereChargesV.CrossFade("frontiereChargesComplete", 2);
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFrontiereConfirm);
        }

       
    }



    public static List<FrontiereProfile> liste = new List<FrontiereProfile>();
}
