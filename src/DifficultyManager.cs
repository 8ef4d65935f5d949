/*
 * Holds per-difficulty tuning tables in static lists, each read at the static level, which starts
 * at 1. Init must run before any getter, because each list is empty until then. Init fills three
 * entries per list, so level must stay between 0 and 2.
 */
using System.Collections.Generic;
using UnityEngine;

public class DifficultyManager : MonoBehaviour
{


    /// <summary>
    /// Niveau de difficulté du jeu
    /// </summary>
    public static int level = 1;

    //tableau des nb d'AP nécessaires
    static DifficultyParameter d_ATK1 = new DifficultyParameter(0, 1, 0, 2, 3, 1);
    static DifficultyParameter d_ATK2 = new DifficultyParameter(0, 2, 0, 3, 4, 1);
    static DifficultyParameter d_ATK3 = new DifficultyParameter(0, 3, 0, 4, 5, 2);
    /// <summary>
    /// Entries follow the level index, d_ATK1 for level 0 through d_ATK3 for level 2.
    /// </summary>
    static List<DifficultyParameter> difficultyAtk = new List<DifficultyParameter>();

    static List<int> coutPolymorphage = new List<int>();

    static List<float> battleTurnSpeed = new List<float>();

    public static List<int> completeTurnBeforeAtkVehicule = new List<int>();



    public static void Init()
    {
        // Clearing before refilling stops a repeated Init from piling up entries.
        difficultyAtk.Clear();
        difficultyAtk.AddMany(new DifficultyParameter[]{d_ATK1, d_ATK2, d_ATK3});
        coutPolymorphage.Clear();
        coutPolymorphage.AddMany(new int[] { 6, 4, 2 });

        battleTurnSpeed.Clear();
        battleTurnSpeed.AddMany(new float[] { 0.03f, 0.02f, .01f });

        completeTurnBeforeAtkVehicule.Clear();
        completeTurnBeforeAtkVehicule.AddMany(new int[] { 3, 2, 1 });
    }


    #region public api

    public static DifficultyParameter getDifficultyAtk()
    {
        // With the default level 1 this returns d_ATK2, whose costs are 0, 2, 0, 3, 4, 1.
        return difficultyAtk[level];
    }

    public static int getCoutPolymorphage()
    {
        // Level 1 gives 4, and the cost falls from 6 to 2 as level rises.
        return coutPolymorphage[level];
    }

    public static float getBattleTurnSpeed()
    {
        return battleTurnSpeed[level];
    }
    public static int getCompleteTurn_BeforeAtkVehicule()
    {
        return completeTurnBeforeAtkVehicule[level];
    }




    #endregion
}
