/*
 * Drives one scene object through a static instance; Initialisation must run first to find and
 * hide it, then Display switches the object and its camera together and the zoom methods read or
 * write the animator's ZoomedMode flag.
 */
using UnityEngine;

public class SuperscanTowerField3D : MonoBehaviour
{
    public static SuperscanTowerField3D instance;
    public Camera cam;
    public Animator animator;

    public static void Display(bool onOff)
    {
        SuperscanTowerField3D.instance.gameObject.SetActive(onOff);
        SuperscanTowerField3D.instance.cam.enabled = onOff;
        return;
    }

    public static bool isZoomed()
    {
        return SuperscanTowerField3D.instance.animator.GetBool("ZoomedMode");
    }

    public static void SetTowerZoomedMode(bool onOff, bool withSwitchTower)
    {
        if (withSwitchTower)
        {
            // Both writes happen in the same call, so the flag ends at onOff whichever branch
            // runs.
            SuperscanTowerField3D.instance.animator.SetBool("ZoomedMode", false);
            SuperscanTowerField3D.instance.animator.SetBool("ZoomedMode", onOff);
        }
        else
        {
            SuperscanTowerField3D.instance.animator.SetBool("ZoomedMode", onOff);
        }

        return;
    }

    public static void Initialisation()
    {
        // GameObject.Find only sees active objects, so the object with this name must be active
        // when this runs.
        SuperscanTowerField3D.instance = GameObject.Find("SuperscanTowerField3D").GetComponent<SuperscanTowerField3D>();
        SuperscanTowerField3D.Display(false);
        return;
    }
}
