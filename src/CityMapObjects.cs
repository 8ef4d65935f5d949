/*
 * Switches the city map between a fixed camera rig and a free camera rig, and looks up objectives
 * by name. freeCamON copies the fixed rig's pose onto the free rig and gives the phone guide the
 * free camera to face. freeCamOFF tweens the free camera back to that pose. continuer then
 * restores the fixed rig and runs the caller's callback.
 */
using System;
using UnityEngine;
using DG.Tweening;


public class CityMapObjects : MonoBehaviour
{
	public static CityMapObjects Instance;
	
	public GameObject powerPlantWarning;
	
	public Transform planTr;
	
	public PhoneGuide locOnPhone;

	public UnityEngine.Transform cameraLoc;

	public UnityEngine.Transform cameraPivot;

	public UnityEngine.Camera freeCamLoc;

	public GameObject freeCamPivot;

	/// <summary>
	/// Subtracted from the followed target's position, so a target at (10, 0, 5) gives a camera
	/// goal of (10, -1.2, 4.3).
	/// </summary>
	public Vector3 offsetCamLock = new Vector3 (0, 1.2f, 0.7f);

	public Transform locTransformSave;

	public delegate void afficher_Zoom ();

	void Awake ()
	{
		Instance = this;

		freeCamLoc.gameObject.SetActive (false);

		freeCamPivot.gameObject.SetActive (false);
	
	}

    public static RealObjectif getDestination(string nomObjectif)
    {
        // Linear scan that ignores case and returns the first match, or null if none; a null
        // nomObjectif throws at ToLower.
        foreach (RealObjectif objectif in RealObjectif.liste)
        {
            if (objectif.nom.ToLower() == nomObjectif.ToLower())
            {
                return objectif;
            }
        }
        return null;
    }


	//NOW THE FREE CAM 


	//FreeCamON
	public void freeCamON()
	{

		PhoneGuide.setFacingCam (Instance.cameraLoc.gameObject.GetComponent<Camera> ());

		freeCamLoc.gameObject.SetActive (true);
		freeCamPivot.gameObject.SetActive (true);

		// Holds a reference to the fixed camera's Transform rather than a snapshot; that camera
		// stays inactive and unmoved, so its local pose is where freeCamOFF returns.
		locTransformSave = cameraLoc.gameObject.transform;
		freeCamPivot.gameObject.transform.position = cameraPivot.position;
		freeCamPivot.gameObject.transform.rotation = cameraPivot.rotation;
		freeCamPivot.gameObject.transform.localScale = cameraPivot.localScale;
		freeCamLoc.gameObject.transform.localPosition = cameraLoc.localPosition;
		freeCamLoc.gameObject.transform.localRotation = cameraLoc.localRotation; 
		freeCamLoc.gameObject.transform.localScale = cameraLoc.localScale;

		cameraLoc.gameObject.SetActive (false);
		cameraPivot.gameObject.SetActive (false);

		PhoneGuide.setFacingCam (Instance.freeCamLoc);
	
	}

	//FreeCamOFF
	public void freeCamOFF(afficher_Zoom theDelegate)
	{
        PortraitPhoneLoc.razLocPhone();

        if (freeCamLoc.isActiveAndEnabled) 
		{
			// Stops running tweens, including the follow tweens from Update, before the one-second
			// return.
			freeCamLoc.gameObject.transform.DOKill ();

			freeCamLoc.gameObject.transform.DOLocalMove(locTransformSave.localPosition, 1);
			freeCamLoc.gameObject.transform.DORotate (locTransformSave.localRotation.eulerAngles, 1).OnComplete (()=>continuer (theDelegate));
		}

		else
			continuer (theDelegate);
	}

	//Continuer
	public void continuer(afficher_Zoom theDelegate)
	{
        PortraitPhoneLoc.razLocPhone();

        freeCamLoc.gameObject.SetActive(false);
        freeCamPivot.gameObject.SetActive (false);
		cameraLoc.gameObject.SetActive (true);
		cameraPivot.gameObject.SetActive (true);

		if (theDelegate != null)
			theDelegate ();
	}


	void Update()
	{
		
		if (locOnPhone != null) 
		{
			// Reissued every frame, so the camera keeps chasing the target's current position.
			freeCamLoc.gameObject.transform.DOMove (locOnPhone.transform.position - offsetCamLock, 2);
			freeCamLoc.gameObject.transform.DORotate (new Vector3(300,0,0), 2);
		}

	}

}
