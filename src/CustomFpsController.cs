using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Deplacement a la premiere personne du joueur dans le monde reel : touches
/// keyboardInput_* (PlayerPrefs), regard a la souris, bruits de pas.
/// </summary>
public class CustomFpsController : MonoBehaviour
{
	public static KeyCode toucheHaut = KeyCode.Z;
	public static KeyCode toucheGauche = KeyCode.Q;
	public static KeyCode toucheBas = KeyCode.S;
	public static KeyCode toucheDroite = KeyCode.D;

	public Transform tete;
	public float vitesse = 4f;
	public float sensibilite = 2f;

	public bool footstepsEnabled = true;
	public AudioSource sourcePas;
	public List<AudioClip> pas = new List<AudioClip>();
	private float distancePas;

	private float rotationCorps;
	private float rotationTete;

	public void Start()
	{
		UpdateControlStrings();
		rotationCorps = transform.localEulerAngles.y;
	}

	// relit les touches apres un changement de clavier (RealInfoScreen)
	public static void UpdateControlStrings()
	{
		toucheHaut = Touche("keyboardInput_Up", KeyCode.Z);
		toucheGauche = Touche("keyboardInput_Left", KeyCode.Q);
		toucheBas = Touche("keyboardInput_Down", KeyCode.S);
		toucheDroite = Touche("keyboardInput_Right", KeyCode.D);
	}

	private static KeyCode Touche(string cle, KeyCode parDefaut)
	{
		return (KeyCode)Enum.Parse(typeof(KeyCode), PlayerPrefs.GetString(cle, parDefaut.ToString()), true);
	}

	public void ForceRotationTo(Vector3 corps, Vector3 teteRot)
	{
		rotationCorps = corps.y;
		rotationTete = teteRot.x;
		transform.localRotation = Quaternion.Euler(corps);
		tete.localRotation = Quaternion.Euler(teteRot);
	}

	public void Update()
	{
		rotationCorps += Input.GetAxis("Mouse X") * sensibilite;
		rotationTete = Mathf.Clamp(rotationTete - Input.GetAxis("Mouse Y") * sensibilite, -80f, 80f);
		transform.localRotation = Quaternion.Euler(0f, rotationCorps, 0f);
		tete.localRotation = Quaternion.Euler(rotationTete, 0f, 0f);

		Vector3 direction = Vector3.zero;
		if (Input.GetKey(toucheHaut)) direction += transform.forward;
		if (Input.GetKey(toucheBas)) direction -= transform.forward;
		if (Input.GetKey(toucheDroite)) direction += transform.right;
		if (Input.GetKey(toucheGauche)) direction -= transform.right;
		Vector3 deplacement = direction.normalized * vitesse * Time.deltaTime;
		transform.position += deplacement;

		if (footstepsEnabled && pas.Count > 0)
		{
			distancePas += deplacement.magnitude;
			if (distancePas > 2f)
			{
				distancePas = 0f;
				sourcePas.PlayOneShot(pas[UnityEngine.Random.Range(0, pas.Count)]);
			}
		}
	}
}
