/*
 * Holds the sprites, animators and audio for an overvehicule content prefab, and adds each started
 * instance to a shared static list. Init must run before anmOverVehicleEnd, because that method
 * forwards the animation end to the stored action's EndAnimMater.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class FOvervehiculePrefab : FContentPrefab
{

	public Text utilisateur;

	public GameObject overvFill;

	public Animator overvAnm;
	public Animator overvMainAnm;
	public Animator overvMask;

	public ActionsOvervehicule action;
	public Image overFillIMG;
	public Image overNameIMG;
	public Sprite overbikeFill;
	public Sprite overboardFill;
	public Sprite overwingFill;
	public Sprite overbikeName;
	public Sprite overboardName;
	public Sprite overwingName;
	public AudioSource errorBipLoop;
	public void Start()
	{
		liste.Add(this);
	}
    /// <summary>
    /// Static, so one list is shared by every instance.
    /// </summary>
    public static System.Collections.Generic.List<FOvervehiculePrefab> liste = new System.Collections.Generic.List<FOvervehiculePrefab>();
    public void anmOverVehicleEnd()
    {
        if (action == null) { Debug.LogError("ACTION NOT SET! refer to sam by sending log"); }
        action.EndAnimMater();
    }
    public FOvervehiculePrefab()
    {
    }
    public void Init(ActionsOvervehicule a)
    {
        action = a;
        // Hands the same action to the CurrentActionLink component on the overvAnm object.
        overvAnm.GetComponent<CurrentActionLink>().action = a;
    }
}
