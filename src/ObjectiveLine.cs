/*
 * Draws a two-point line from a guide to the element it currently targets, visible only when both
 * are in the same territory. SetTarget assigns the guide and hides the line. FixedUpdate notices a
 * changed objective, sets a vertical offset for towers and toggles visibility. Update moves the
 * endpoints every frame and deactivates the object once no guide is set.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Cette classe est un lien entre deux éléments LyokoElement.
/// </summary>
public class ObjectiveLine : MonoBehaviour
{
    private LyokoGuide from;
    private LyokoElement to;
    private Vector3 heightBonusTo = new Vector3(0, 0, 0);
    public LineRenderer lr;
    public bool ModeObjectif = false;

    public void SetTarget(LyokoGuide _from = null)
    {
        this.from = _from;
        // Clearing the cached target makes the next FixedUpdate treat the objective as changed, so
        // the offset and visibility are recomputed.
        this.to = null;
        this.gameObject.SetActive(true);
        this.lr.enabled = false;
    }

    /// <summary>Mettre les Liens Guidos sur "OFF".</summary>
    public void SetNull()
    {
        if (this.gameObject.activeSelf == true)
        {
            this.gameObject.SetActive(false);
        }
    }

    private void Update()
    {
        if (from != null)
        {
            if (to != null)
            {
                lr.SetPosition(0, from.transform.position);
                lr.SetPosition(1, to.transform.position + heightBonusTo);
            }
            else
            {
                this.lr.enabled = false;
            }
        }
        else
        {
            this.SetNull();
        }
    }

    private void FixedUpdate()
    {
        if (from != null)
        {
            LyokoGuide g = from;
            if (g.objectif != to)
            {
                to = g.objectif;
                if (g.objectif != null)
                {
                    if (to.elementType == ElementTypes.Tour)
                    {
                        // Towers get a 5-unit upward offset on the end point: a tower at (10,0,3)
                        // is drawn to (10,5,3).
                        heightBonusTo = new Vector3(0, 5, 0);
                    }
                    else
                    {
                        heightBonusTo = new Vector3(0, 0, 0);
                    }
                    lr.enabled = (to.GetTerritoire() == g.GetTerritoire());
                }
                else
                {
                    this.lr.enabled = false;
                }
            }
            else
            {
                // With an unchanged target, visibility is still rechecked each step, since either
                // side may change territory.
                if (to != null && g != null)
                {
                    lr.enabled = (to.GetTerritoire() == g.GetTerritoire());
                }
            }
        }
    }
}
