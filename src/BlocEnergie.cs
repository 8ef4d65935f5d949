/*
 * Switches an energy panel between a names list and a gauge view (arrow, gauges, frame), and shows
 * a cross marker only in gauge view while the current energy rate is below the threshold stored by
 * initialiser.
 */
using UnityEngine;
using UnityEngine.UI;

public class BlocEnergie : MonoBehaviour {
    public GameObject nomsLISTE;
    public Text nomsLISTEtxt;
    public GaugeVirtualObject jauges;
    public GameObject cadre;
    public Animator croix;
    public Animator flecheAnim;

    bool isDown, isOver;
    [HideInInspector]
    public bool croixVisible = true; //si on est en "croix visible" et pas en "barres visibles"

    [HideInInspector]
    public int tauxCroix, decalageBarres;

    /// <summary>
    /// Call this before MAJaffCroixVerif; until then tauxCroix is 0, so the cross shows only for a
    /// rate below 0.
    /// </summary>
    public void initialiser(int TAUXbarres, int TAUXapparitionCroix) {
        tauxCroix = TAUXapparitionCroix;
        decalageBarres = TAUXbarres;
    }

    /// <summary>
    /// True shows the names and hides the gauge parts; false does the reverse. Only nomsLISTE may
    /// be null.
    /// </summary>
    public void affEnergieNames(bool aff) {
        if (nomsLISTE != null) {
            nomsLISTE.SetActive(aff);
        }
        flecheAnim.gameObject.SetActive(!aff);
        jauges.gameObject.SetActive(!aff);
        cadre.SetActive(!aff);
        croixVisible = !aff;
        MAJaffCroixVerif();
    }

    public void MAJaffCroixVerif() {
        if (croixVisible) {
            // Strict comparison: with tauxCroix 20, a rate of 15 shows the cross, but a rate of 20
            // hides it.
            if (Camps.jeremie.energyManager.tauxACTUEL < tauxCroix) {
                croix.gameObject.SetActive(true);
            }
            else {
                croix.gameObject.SetActive(false);
            }
        }
        else {
            croix.gameObject.SetActive(false);
        }
    }
}
