/*
 * Keeps end-of-game counters in static fields that any code can update without an instance. raz
 * puts them back to zero. Two helpers build text from other lists.
 */
using UnityEngine;

public class EndGameStats : MonoBehaviour
{
    public static int nbVirt;

    public static int nbFrontiereRescue;

    public static int timelineCreated;

    public static int nbReboots;

    public static int anomalyCaused;

    public static int tempsJeu;

    public static string gameOverReason = string.Empty;

    public static void raz()
    {
        nbVirt = 0;
        nbFrontiereRescue = 0;
        timelineCreated = 0;
        nbReboots = 0;
        anomalyCaused = 0;
        tempsJeu = 0;
        gameOverReason = string.Empty;
        foreach (RefLyokoLife refLyokoLife3 in RefLyokoLife.refListe)
        {
        }
    }


    /// <summary>
    /// Keeps the monsterCounter entry with the largest totalDevirt. A tie keeps the earlier entry
    /// because the comparison is strict. With no positive count the translated "aucun" word is
    /// returned.
    /// </summary>
    public static string getMostKilledMonster()
    {
        string result = string.Empty;
        int num = 0;
        foreach (RefLyokoLife refLyokoLife3 in RefLyokoLife.refListe)
        {
            if (refLyokoLife3.monsterCounter && refLyokoLife3.totalDevirt > num)
            {
                num = refLyokoLife3.totalDevirt;
                result = refLyokoLife3.nomTraduit;
            }
        }
        if (num == 0)
        {
            result = MSG.GetWord("aucun");
        }
        return result;
    }


    /// <summary>
    /// Counts the warriors whose isPerdu is true, for example 2 of 4, and returns "2".
    /// </summary>
    public static string getLostLGnum()
    {
        int num = 0;
        foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
        {
            if (lyokoGuerrier.isPerdu())
            {
                num++;
            }
        }
        return num.ToString();
    }
}
