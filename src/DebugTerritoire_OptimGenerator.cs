/*
 * Editor-time tooling for a Territoire object; both public actions do nothing while the
 * application is playing. ReplacerTours moves each tower in the sibling Territoire's listeTours
 * down onto colliders on the "territoireVmap" layer. GenererOptim builds a new child group that
 * holds a stand-alone copy of the territory: one object per tagged child of elementTerritoires,
 * drawn with the shared material and using a name-matched mesh from meshOptimList or else the
 * child's own mesh, plus one tourOptim copy per tower. Each GenererOptim call adds another group
 * and leaves earlier ones in place.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(Territoire))]
public class DebugTerritoire_OptimGenerator : MonoBehaviour
{

    public string nomTerritoire;
    public Transform elementTerritoires;
    public Material mat;
    /// <summary>
    /// Matched by normalized name: a child named "Mur Est" is paired with a mesh named
    /// "murest_optim".
    /// </summary>
    public List<Mesh> meshOptimList = new List<Mesh>();
    public Mesh tourOptim;

    public void ReplacerTours()
    {
        if (!Application.isPlaying)
        {
            var tours = GetComponent<Territoire>();
            foreach (Tour tour in tours.listeTours)
            {
                Vector3 replacementSpot = Vector3.zero;
                RaycastHit hit;
                // The ray starts 20 units above the tower and reaches 60 units down, so only
                // surfaces from 20 above to 40 below the tower's current position are found.
                if (Physics.Raycast(tour.gameObject.transform.position + Vector3.up * 20, Vector3.down, out hit, 60, LayerMask.GetMask("territoireVmap")))
                {

                    Debug.DrawLine(tour.gameObject.transform.position + Vector3.up * 20, hit.point, Color.green, 4);
                    // The tower is placed half a unit below the hit surface rather than on it.
                    replacementSpot = hit.point + Vector3.down * 0.5f;
                    Debug.Log("replacement " + tour.name + " " + replacementSpot);
                    tour.transform.position = replacementSpot;
                }
                else
                {
                    // On a miss, the red line marks the whole ray that was cast, and the tower
                    // keeps its position.
                    Debug.DrawLine(tour.gameObject.transform.position + Vector3.up * 20, tour.gameObject.transform.position + Vector3.down * 60, Color.red, 4);
                }
            }
        }
    }
    public void GenererOptim()
    { if (!Application.isPlaying)
        {
            // Without an elementTerritoires root, no group is created at all.
            if (elementTerritoires)
            {
                Debug.Log("territoire optim startGeneration");


                GameObject obj_scanners = new GameObject("optimTerritoire");
                obj_scanners.transform.SetParent(this.gameObject.transform);
                obj_scanners.transform.position = this.transform.position;
                obj_scanners.transform.rotation = this.transform.rotation;

                foreach (Transform child in elementTerritoires)
                {
                    if (child.GetComponent<MeshRenderer>())
                    {
                        // The lowercased, whitespace-free name serves both as the generated
                        // object's name and as the key for the mesh lookup.
                        string name = child.GetComponent<MeshRenderer>().name.ToLower();
                        name = RemoveWhitespace(name);
                        // The tag test and the cable exclusion use the child's raw name, not the
                        // normalized one.
                        if (child.tag == "elementTerritoire" && child.name != "territoire_cable")
                        {
                            GameObject obj = new GameObject(name + "_optimGenerativ");

                            obj.AddComponent<MeshRenderer>().sharedMaterial = mat;
                            obj.transform.SetParent(obj_scanners.transform);
                            bool meshMatch = false;
                            // The first mesh in the list with a matching name wins.
                            foreach (Mesh meshOptim in meshOptimList)
                            {
                                if (meshOptim.name == (name + "_optim"))
                                {

                                    obj.AddComponent<MeshFilter>().sharedMesh = meshOptim;
                                    meshMatch = true;
                                    break;
                                }


                            }

                            if (!meshMatch)
                            {
                                obj.AddComponent<MeshFilter>().sharedMesh = child.GetComponent<MeshFilter>().sharedMesh;
                            }
                            obj.transform.position = child.transform.position;
                            obj.transform.rotation = child.transform.rotation;
                            obj.transform.localScale = child.transform.localScale;
                        }
                    }
                }

                // Every tower gets the same tourOptim mesh, whatever mesh the tower itself uses.
                foreach (Tour tour in GetComponent<Territoire>().listeTours)
                {
                    GameObject obj = new GameObject("tour_optimGenerativ");
                    obj.AddComponent<MeshFilter>().sharedMesh = tourOptim;
                    obj.AddComponent<MeshRenderer>().sharedMaterial = mat;
                    obj.transform.SetParent(obj_scanners.transform);
                    obj.transform.position = tour.gameObject.transform.position;
                    obj.transform.rotation = tour.gameObject.transform.rotation;
                    obj.transform.localScale = tour.gameObject.transform.localScale;
                }
                Debug.Log("territoire optim endGeneration");

            }
        }
    }
    /// <summary>
    /// Copies the non-whitespace characters into a buffer as long as the input, then builds the
    /// string from the first j of them. For example, "Mur Est\t" gives "MurEst", and empty input
    /// gives an empty string.
    /// </summary>
    public static string RemoveWhitespace(string input)
    {
        int j = 0, inputlen = input.Length;
        char[] newarr = new char[inputlen];

        for (int i = 0; i < inputlen; ++i)
        {
            char tmp = input[i];
            if (!char.IsWhiteSpace(tmp))
            {
                newarr[j] = tmp;
                ++j;
            }
        }
        return new string(newarr, 0, j);
    }
}
