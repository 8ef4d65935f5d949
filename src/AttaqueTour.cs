/*
 * Keeps a reusable pool of tower attacks in the static list. Create hands out a recyclable entry
 * or a new one, and Init sets its type, energy profile and state from the camp that activated the
 * tower. updateTimers then drives each live entry, passing it to xanaTerrestre and raising the
 * supercomputer's damage threshold on timer ticks. Once the threshold reaches 100, raz resets the
 * entry and marks it recyclable, and the last chance sequence is launched. Initialisation must run
 * before GetEtatNom, because it fills the name list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AttaqueTour
{

    /// <summary>
    /// Gates the damage ticks in UpdateTimer; Init restarts it at speed 0 only for xana
    /// activations.
    /// </summary>
    public MainTimer TAgissements = new MainTimer(0F);

    //stats
    public int etat;
    public int puissance;
    public string nom = "noName";

    //sources
    public Camps camp_origine;
    public Supercalculateurs supercalculateurLink;
    public EnergieNeeder energieProfile;
    public Tour tourLink;
    public TowerTypeAttack typeAttaque;
    public bool isSpectre, recyclable;
    public bool continousEarthDamages = true;

    //static
    public static List<AttaqueTour> liste = new List<AttaqueTour>();
    /// <summary>
    /// Filled by Initialisation with three names and indexed directly by etat, which ranges from 0
    /// to 2.
    /// </summary>
    static List<string> etatNames = new List<string>();

    #region INIT    
    public static void Initialisation()
    {
        etatNames.AddMany(new string[] { MSG.GetWord("etat1Spectre"), MSG.GetWord("etat2Spectre"), MSG.GetWord("etat3Spectre") });
    }

    /// <summary>
    /// Called on fresh and recycled instances alike, so it reassigns the type, link and energy
    /// profile instead of assuming defaults.
    /// </summary>
    public virtual void Init(Tour tour, TowerTypeAttack type)
    {
        recyclable = false;
        Debug.Log("init Attaque Tour - call ENERGIE NEEDER");
        typeAttaque = type;
        nom = MSG.GetWord("xana" + type.ToString());
        tourLink = tour;
        energieProfile = new EnergieNeeder(DepensesEnergy.spectreTerrestre, tourLink.ID_universel);

        // A recycled entry is already in the list, and this check keeps it from being added a
        // second time.
        if (!AttaqueTour.liste.Contains(this))
            AttaqueTour.liste.Add(this);

        supercalculateurLink = tourLink.GetSupercalcuteur();
        Camps campOr = Camps.getByName(tourLink.activation);
        // Meteor and power plant overload attacks trigger their own effect once and turn off the
        // per-tick threshold damage in UpdateTimer.
        switch (type)
        {
            case TowerTypeAttack.Meteore:
                Meteore.confirmAttack();
                continousEarthDamages = false;
                break;
            case TowerTypeAttack.PowerPlantOverload:
                ActionsF.reseauElectrique.activerCharge();
                continousEarthDamages = false;
                break;
            default:
                continousEarthDamages = true;
                break;
        }

        // Without enough energy, etat keeps its reset value of 0, so renforcer ignores the attack
        // and its threshold damage branch adds nothing.
        if (campOr.energyManager.hasEnoughEnergie(DepensesEnergy.spectreTerrestre.maintien))
        {
            campOr.energyManager.SendTo(energieProfile, DepensesEnergy.spectreTerrestre.maintien);
            if( campOr == Camps.xana)
            {
                TAgissements.Stop();
                TAgissements.setSpeed(0F);
                TAgissements.Start();
                // etat 1 and 2 select different damage rates in UpdateTimer.
                etat = 1;    // xana
            }
            else
            {
                etat = 2;    // player
            }

        }
        else Debug.Log("pas assez d'énergie pour creer spectre");
    }

    public static AttaqueTour Create(Tour tour, TowerTypeAttack type)
    {
        AttaqueTour atk = null;
        bool bo = false;
        // Both xanatif types become a SpectrePolymorphe with one of four concrete subtypes drawn
        // at random.
        if (type == TowerTypeAttack.HumanXanatif || type == TowerTypeAttack.NonHumanXanatif)
        {			
			foreach (AttaqueTour at in AttaqueTour.liste)
            {
                // Only recyclable SpectrePolymorphe entries are reused here; otherwise a new one
                // is built.
                if (at != null && at.recyclable && at.GetType() == (typeof(SpectrePolymorphe)))
                {
                    atk = at;
                    bo = true;
                    break;
                }
            }
            if (!bo)
            {
                atk = new SpectrePolymorphe();
            }
            // The integer overload of Random.Range excludes the upper bound, so nb is 0 to 3 and
            // every case below is reachable.
            int nb = Mathf.FloorToInt(UnityEngine.Random.Range(0, 4));
            if (type == TowerTypeAttack.HumanXanatif)
            {
                switch (nb)
                {
                    case 0:
                        type = TowerTypeAttack.MIB;
                        break;
                    case 1:
                        type = TowerTypeAttack.Teacher;
                        break;
                    case 2:
                        type = TowerTypeAttack.Student;
                        break;
                    case 3:
                        type = TowerTypeAttack.Criminal;
                        break;
                }
            }
            else
            {
                switch (nb)
                {
                    case 0:
                        type = TowerTypeAttack.Crows;
                        break;
                    case 1:
                        type = TowerTypeAttack.Rats;
                        break;
                    case 2:
                        type = TowerTypeAttack.Wolves;
                        break;
                    case 3:
                        type = TowerTypeAttack.Hornets;
                        break;
                }
            }

            atk.Init(tour, type);
            return atk;
        }
        // For other types, the first recyclable entry in list order is reused, whatever its
        // runtime type.
        foreach (AttaqueTour at in AttaqueTour.liste)
        {
            if (at.recyclable)
            {
                atk = at;
                bo = true;
                break;
            }
        }
        if (!bo)
        {
            atk = new AttaqueTour();
        }
        atk.Init(tour, type);
        return atk;
    }

    #endregion


    #region NETWORK


    /// <summary>
    /// Returns the reserved energy and clears the state, then sets recyclable so that Create can
    /// hand this object out again.
    /// </summary>
    public virtual void raz()
    {
        TAgissements.Stop();
        energieProfile.rendreEnergie(true, true);
        puissance = 0;
        etat = 0;
        supercalculateurLink = null;
        camp_origine = Camps.neutre;
        typeAttaque = TowerTypeAttack.nothing;
        recyclable = true;
		isSpectre = false;
        nom = "noName";
        Debug.Log("RazAttaqueTour");
    }

    public virtual void renforcer(Camps campORIGINE = null)
    {
        // Renforcement tour
        Debug.Log("<color=orange>tentative Renforcement de la tour</color>");
        Camps campOr = Camps.getByName(tourLink.activation);

        // When no camp is passed, the previous camp_origine is kept.
        if (campORIGINE != null)
        {
            camp_origine = campORIGINE;
        }

        if (etat != 0)
        {
            // Power is capped at 2, and each step spends another maintien amount of energy from
            // the activating camp.
            if (puissance < 2)
            {
                if (campOr.energyManager.hasEnoughEnergie(DepensesEnergy.spectreTerrestre.maintien))
                {
                    campOr.energyManager.SendTo(energieProfile, DepensesEnergy.spectreTerrestre.maintien);
                    puissance += 1;
                }
                else Debug.Log("pas assez d'énergie pour renforcer l'activation de la tour");
            }
            else Debug.Log("limite de renforcemenent de l'activation de la tour atteinte");
        }
    }

    #endregion

    
    #region CONTROL

    public static void razListe()
    {
        foreach (AttaqueTour at in AttaqueTour.liste)
        {
            at.raz();
        }
    }

    public static void updateTimers()
    {
        foreach (AttaqueTour at in AttaqueTour.liste)
        {
            at.UpdateTimer();
        }
    }

    /// <summary>
    /// Recyclable entries and paused games are skipped, so reset attacks stop acting and stop
    /// dealing damage.
    /// </summary>
    void UpdateTimer()
    { 
        if (!recyclable && !VarG.modePause)
        {
            ActionsF.xanaTerrestre.setAttack(this);
            ActionsF.xanaTerrestre.Execution(false);
            if (continousEarthDamages && TAgissements.incrementReach())
            {
                // The threshold only rises while the tower is activated by xana and is still below
                // 100.
                if (Camps.getByName(tourLink.activation) == Camps.xana && supercalculateurLink.seuilDegats < 100)
                {
                    if (etat == 1)
                    {
                        // Example: if level/30 evaluates to 1 and deltaTime is 0.02, each tick
                        // adds 1.02 / 3 = 0.34.
                        supercalculateurLink.seuilDegats += (DifficultyManager.level / 30 + Time.deltaTime) / 3;
                    }
                    else if (etat == 2)
                    {
                        // A state 2 attack uses a divisor of 40 instead of 30, so it grows the
                        // threshold more slowly at the same level.
                        supercalculateurLink.seuilDegats += (DifficultyManager.level / 40 + Time.deltaTime) / 3 ;
                    }
                }
                // Reaching 100 resets this attack first, then starts the last chance sequence.
                if (supercalculateurLink.seuilDegats >= 100)
                {
                    raz();
                    ActionsF.xanaTerrestre.launchLastChance();
                }
            }
        }
    }
    #endregion

    #region CONTEXT ET INTERACTION


    public string GetNom()
    {
        return nom;
    }

    /// <summary>
    /// Initialisation must have run, or the indexer throws; for example, etat 1 returns the second
    /// name.
    /// </summary>
    public string GetEtatNom()
    {
        return etatNames[etat];
    }

    #endregion




}
