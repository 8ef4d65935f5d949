/*
 * Holds the scene-wide references for the real-world stage and exposes them through the static
 * instance, which Awake sets. Awake turns the player camera and controls off, and Initialisation
 * later turns the controls back on. Initialisation resets the elevator and holograms, closes the
 * factory doors, then seats the player at the console or leaves the chair, depending on
 * StartOptions.onPupitre. During play, Update swaps between the console camera and the
 * first-person view.
 */
using System.Collections.Generic;
using UnityEngine;

public class RealWorldStage : MonoBehaviour {
	#region attributs
	public static bool init;

	public static RealWorldStage instance;

	public List<Mesh> meshList;
	public Mesh defaultMesh;

	public RealPlayerParameters playerControls;

	public GameObject posPupitrerealPlayer_fpsController;

	public GameObject posLeaveChair;

	public float dividerCableScale = 38.1f;

	public GameObject posMonteCharge_0, posRoomJ_0;


	public Camera playerCamera;

	public PlayVoice playVoice;

	public HoloManager holoManager;

	public GameObject cathedralAntifall;

	public bool startCineCalled;

	public Vector3 lookInteriorElevator, lookExteriorElevator;

	public GameObject labChair_roomPivot;

	public GameObject labChair_localPivot;

	public MeshRenderer shutterRenderer;

	public Collider shutterCollider;

	public Elevator3D elevator3D;

	public List<FactoryDoorController> factoryDoorsList = new List<FactoryDoorController>();

	#endregion

	#region MonoBehaviours

	/// <summary>
	/// The mode key only switches cameras once GameScene has finished initialising, the game is not
	/// paused and no info screen is open.
	/// </summary>
	private void Update() {
		// la touche "changer de mode" (keyboardInput_Leave) passe de la console a la vue a la premiere personne et retour
		if (Input.GetKeyDown(CustomFpsController.toucheChangerMode) && GameScene.initEnd && !VarG.modePause
			&& RealWorldCanvas.instance.realInfoScreen.currentScreen == RealInfoScreenType.nothing) {
			CameraPupitreSwitch.Instance.SwitchCamera();
		}
	}

	#endregion

	public void CallVoice() {
		// Plays the voice line at most once, because startCineCalled stays true after the first
		// call, and only while VarG.isFl is set.
		if (VarG.isFl && !startCineCalled) {
			startCineCalled = true;
			playVoice.callVoice("franz_weAreGoing_0");
		}
	}

	public static bool tutoSwitchTAB = true;

	/// <returns>The mesh.</returns>
	public static Mesh getMesh(string a) {
		// Returns the first mesh whose name matches; if the list is empty or nothing matches,
		// returns defaultMesh. Needs Awake to have set instance first.
		foreach(Mesh item in instance.meshList) {
			if (item.name == a) {
				return item;
			}
		}
		return instance.defaultMesh;
	}

	public void Awake() {
		instance = this;
		playerControls.fpsController.enabled = false;
		playerCamera.enabled = false;
		playerControls.enabled = false;
	}

	public static void SetPupitreCamPlayer(bool onOff) {
		Debug.Log("SetPupitreCamPlayer");
		// useInterfaceCam is the inverse of onOff, so Initialisation's call with false turns the
		// interface camera on.
		VarG.useInterfaceCam = !onOff;
		CursorVisibility.Check();
		instance.playerControls.ToggleControllers(onOff);
		instance.playerControls.FaceInterfaceScreen();
	}

	public void Raz() {
		elevator3D.SetDirectAt(1, true);
	}

	public void Initialisation() {
		elevator3D.Initialiser();
		holoManager.Initialiser();
		foreach(FactoryDoorController item in factoryDoorsList) {
			item.TryCloseDoor(true);
		}
		playerControls.enabled = true;
		elevator3D.SetDirectAt(1, true);
		// Both branches run after the elevator has been placed with SetDirectAt(1, true), so the
		// player is positioned last.
		if (StartOptions.onPupitre) {
			playerControls.GetOntoChair();
			SetPupitreCamPlayer(false);
		}
		else {
			playerControls.LeaveChair(false);
		}
	}
}
