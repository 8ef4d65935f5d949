/*
 * Keeps an ordered list of UI point objects, returns a point's transform by index, and colours the
 * first N points with a highlight colour while the rest stay white. The object deactivates itself
 * when it starts.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TracePoints : MonoBehaviour
{
    #region PointsReles
    [Header("Points reles")]
    public List<GameObject> listePoints = new List<GameObject>();
    #endregion

    #region PointsSatellitaires

   public Transform getPoint(int a)
    {
        // Any index outside 0 to Count-1 returns null, so callers must check the result.
        if (a < listePoints.Count && a>=0)
        {
            return listePoints[a].transform;
        }
        else
        {
            return null;
        }
    }

    #endregion

    #region Methodes



    void Start()
    {
        gameObject.SetActive(false);
    }

   


    public void UpdateColors(int convertTotal)
    {
        // Every point is reset to white first, so a lower total clears highlights left by an
        // earlier call.
        foreach(GameObject p in listePoints)
        {
            p.GetComponent<Image>().color = Color.white;
        }

        for(int i=0;i< convertTotal;i++)
        {
            // A total above the list size stops at the last point: a total of 5 with 3 points
            // colours indices 0 to 2. A zero or negative total colours none.
            if (i < listePoints.Count)
            {
                listePoints[i].GetComponent<Image>().color = ActionsF.satPlanif.graph.colorPoint;
            }
            else
            {
                break;
            }
        }
    }

    #endregion
}
