/*
 * Stores the action-point costs of six attack kinds in a list whose positions follow the
 * constructor's argument order. Named getters read that list using a hashMage_data.MageActionType
 * value cast to int as the index.
 */
using System.Collections.Generic;
using UnityEngine;

public class DifficultyParameter
{

    List<int> parametres = new List<int>();



    public DifficultyParameter(int param_AtkNormale = 0,
        int param_AtkPuissante = 0,
        int param_AtkMassive = 0,
        int param_AtkSpeciale = 0,
        int param_AtkCombo = 0,
        int param_AtkSacrifice = 0)
    {
        parametres.AddMany(new int[] { param_AtkNormale, param_AtkPuissante, param_AtkMassive, param_AtkSpeciale, param_AtkCombo, param_AtkSacrifice });
    }

    #region public api

    public int getAPcost_atkNormale()
    {
        // Each named getter is correct only while the enum's integer values equal these positions,
        // Atk_normale at 0 through Atk_sacrifice at 5.
        return parametres[(int)hashMage_data.MageActionType.Atk_normale];
    }

    public int getAPcost_atkPuissante()
    {
        return parametres[(int)hashMage_data.MageActionType.Atk_puissante];
    }

    public int getAPcost_atkMassive()
    {
        return parametres[(int)hashMage_data.MageActionType.Atk_massive];
    }

    public int getAPcost_atkSpeciale()
    {
        return parametres[(int)hashMage_data.MageActionType.Atk_speciale];
    }

    public int getAPcost_atkCombo()
    {
        return parametres[(int)hashMage_data.MageActionType.Atk_combo];
    }

    public int getAPcost_atkSacrifice()
    {
        return parametres[(int)hashMage_data.MageActionType.Atk_sacrifice];
    }

    public int getAPcost_byIndex(int index)
    {
        // An index outside 0 to 5 throws ArgumentOutOfRangeException from the list.
        return parametres[index];
    }






    #endregion
}
