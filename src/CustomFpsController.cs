using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Deplacement a la premiere personne du joueur dans le monde reel : touches
/// keyboardInput_* (PlayerPrefs), regard a la souris, bruits de pas ; les touches du
/// telephone et de l'inventaire.
/// </summary>
public class CustomFpsController : MonoBehaviour
{
	public static KeyCode toucheHaut = KeyCode.Z;
	public static KeyCode toucheGauche = KeyCode.Q;
	public static KeyCode toucheBas = KeyCode.S;
	public static KeyCode toucheDroite = KeyCode.D;
	// interagir : le bouton "Interact" (RealPlayerParameters) ; changer de mode : RealWorldStage
	public static KeyCode toucheInteraction = KeyCode.E;
	public static KeyCode toucheInventaire = KeyCode.Escape;
	public static KeyCode toucheTelephone = KeyCode.Space;
	public static KeyCode toucheChangerMode = KeyCode.Tab;

	public Transform tete;
	public float vitesse = 4f;
	public float sensibilite = 2f;

	public bool footstepsEnabled = true;
	public AudioSource sourcePas;
	public List<AudioClip> pas = new List<AudioClip>();
	private float distancePas;

	private float rotationCorps;
	private float rotationTete;

	// les touches sauvees sont lues des le chargement, le controleur desactive (console)
	public void Awake()
	{
		UpdateControlStrings();
	}

	public void Start()
	{
		rotationCorps = transform.localEulerAngles.y;
	}

	// relit les touches apres un changement de clavier (RealInfoScreen)
	public static void UpdateControlStrings()
	{
		toucheHaut = Touche("keyboardInput_Up", KeyCode.Z);
		toucheGauche = Touche("keyboardInput_Left", KeyCode.Q);
		toucheBas = Touche("keyboardInput_Down", KeyCode.S);
		toucheDroite = Touche("keyboardInput_Right", KeyCode.D);
		toucheInteraction = Touche("keyboardInput_Interact", KeyCode.E);
		toucheInventaire = Touche("keyboardInput_Inventory", KeyCode.Escape);
		toucheTelephone = Touche("keyboardInput_Phone", KeyCode.Space);
		toucheChangerMode = Touche("keyboardInput_Leave", KeyCode.Tab);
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
		if (Input.GetKeyDown(toucheTelephone))
		{
			RealWorldCanvas.instance.DisplayPhoneOverlay(!RealWorldCanvas.instance.canvasPhone.activeSelf);
		}
		// la pause, ouverte sur l'inventaire
		if (Input.GetKeyDown(toucheInventaire))
		{
			GameScene.enablePause();
			MenuBase.Initialisation(MenuBaseModes.inventory, false);
		}

		rotationCorps += Input.GetAxis("Mouse X") * sensibilite;
		rotationTete = Mathf.Clamp(rotationTete - Input.GetAxis("Mouse Y") * sensibilite, -80f, 80f);
		transform.localRotation = Quaternion.Euler(0f, rotationCorps, 0f);
		tete.localRotation = Quaternion.Euler(rotationTete, 0f, 0f);

		// assis, le controleur de personnage est coupe (RealPlayerParameters.GetOntoChair) : le joueur ne marche pas
		if (!RealPlayerParameters.instance.charaController.enabled)
		{
			return;
		}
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
