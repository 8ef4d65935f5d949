using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lyoko3D : MonoBehaviour
{
    private void Awake()
    {
        // In the scene named "GameScene" the carthage territory is tinted blue; in any other scene
        // it is tinted orange.
        if (SceneManager.GetActiveScene().name == "GameScene")
        {
            GetTerritoire("carthage").GetComponent<MeshRenderer>().material.SetColor("_BaseColor", blue);
            return;
        }
        GetTerritoire("carthage").GetComponent<MeshRenderer>().material.SetColor("_BaseColor", orange);
    }

    public void UpdateStatus()
    {
        foreach (Territoire territoire in VarG.MV_lyoko.listeTerritoires)
        {
            // GetTerritoire must run first: it leaves the matched position in latestIndex, which
            // then selects the dissolve object and mesh, so territoiresDissolve and
            // territoiresDissolveMesh must follow the order of territoires.
            GetTerritoire(territoire.GetBasicName()).SetActive(territoire.status == VirtualBuildStatus.created);
            territoiresDissolve[Lyoko3D.latestIndex].SetActive(territoire.status == VirtualBuildStatus.inCreation || territoire.status == VirtualBuildStatus.inDestruction);
            if (territoire.status == VirtualBuildStatus.inCreation || territoire.status == VirtualBuildStatus.inDestruction)
            {
                // Color is a struct, so alpha is changed on a copy and has to be written back to
                // the material below.
                Color color = territoiresDissolveMesh[Lyoko3D.latestIndex].material.color;
                if (territoire.GetStatus() == VirtualBuildStatus.inCreation)
                {
                    color.a = territoire.GetInvertedProgressValue();
                }
                else
                {
                    color.a = territoire.GetProgressValue();
                }
                territoiresDissolveMesh[Lyoko3D.latestIndex].material.color = color;
            }
        }
    }

    /// <summary>
    /// Returns the first territory whose name contains sectorName, ignoring case, e.g. "Carthage"
    /// matches an object named "Sector_Carthage". With no match it logs an error, returns null and
    /// leaves latestIndex equal to territoires.Length.
    /// </summary>
    public GameObject GetTerritoire(string sectorName)
    {
        Lyoko3D.latestIndex = 0;
        foreach (GameObject gameObject in territoires)
        {
            if (gameObject.name.ToLower().Contains(sectorName.ToLower()))
            {
                return gameObject;
            }
            Lyoko3D.latestIndex++;
        }
        Debug.LogError("Sector not found in lyoko3D miniature");
        return null;
    }

    public void rebootSphere_PlayPart1()
    {
        // Part 1 activates the sphere, which part 2 needs before playing its outward animation.
        rebootSphere.SetActive(true);
    }

    public void rebootSphere_PlayPart2()
    {
        rebootSphere.GetComponent<Animator>().Play("rebootWaveSphericalOut");
    }

    public GameObject[] territoires;

    public GameObject[] territoiresDissolve;

    public MeshRenderer[] territoiresDissolveMesh;

    private static Color32 blue = new Color32(0, 54, 99, byte.MaxValue);

    private static Color32 orange = new Color32(206, 165, 121, byte.MaxValue);

    public GameObject rebootSphere;

    /// <summary>
    /// Static, so every Lyoko3D instance shares it; it holds only the result of the latest
    /// GetTerritoire call.
    /// </summary>
    private static int latestIndex = 0;
}
