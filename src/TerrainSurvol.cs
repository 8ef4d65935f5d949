/*
 * Switches the MeshRenderer on the same GameObject on and off. Start turns it off, and every other
 * public method only sets its enabled flag: true for the Show and Reveal variants, false for the
 * Hide variants. No state is kept, so each call looks the renderer up again with GetComponent.
 */
using UnityEngine;
using DG.Tweening;

public class TerrainSurvol : MonoBehaviour{



    /// <summary>
    /// Disabling the renderer only stops drawing the mesh; the GameObject, its colliders and its
    /// scripts stay active.
    /// </summary>
    public void Hide()
    {
        GetComponent<MeshRenderer>().enabled = false;
    }

    public void Show()
    {
        GetComponent<MeshRenderer>().enabled = true;
    }

    public void ShowMesh()
    {
        (GetComponent<MeshRenderer>()).enabled = true;
    }

    public void ShowTerrain()
    {
        (GetComponent<MeshRenderer>()).enabled = true;
    }



    public void ShowOverview()
    {
        (GetComponent<MeshRenderer>()).enabled = true;
    }

    public void HideMesh()
    {
        (GetComponent<MeshRenderer>()).enabled = false;
    }

    public void ShowRenderer()
    {
        (GetComponent<MeshRenderer>()).enabled = true;
    }

    public void Reveal()
    {
        (GetComponent<MeshRenderer>()).enabled = true;
    }

    public void HideTerrain()
    {
        (GetComponent<MeshRenderer>()).enabled = false;
    }


    public void HideOverview()
    {
        (GetComponent<MeshRenderer>()).enabled = false;
    }

    public void RevealMesh()
    {
        (GetComponent<MeshRenderer>()).enabled = true;
    }

    public void RevealTerrain()
    {
        (GetComponent<MeshRenderer>()).enabled = true;
    }

    public void RevealOverview()
    {
        (GetComponent<MeshRenderer>()).enabled = true;
    }

    public void RevealRenderer()
    {
        (GetComponent<MeshRenderer>()).enabled = true;
    }

    public void HideRenderer()
    {
        (GetComponent<MeshRenderer>()).enabled = false;
    }

    /// <summary>
    /// Runs before this script's first Update, so the mesh starts hidden until a Show or Reveal
    /// method is called.
    /// </summary>
    public void Start()
    {
        (GetComponent<MeshRenderer>()).enabled = false;
    }
}
