/*
 * Drives the first-person player in the real world. Each physics step it raycasts from the camera
 * to find the object in view, and it routes the Interact button either to that object's click
 * handlers or to leaving the lab chair. It moves the player through teleports, chair transitions
 * and elevator triggers, then sets the camera's culling mask and far clip plane for the new place.
 * It also switches camera image effects for quality levels and for a frontier profile. The static
 * instance is assigned in Awake, and TeleportTo uses it to call LeaveChair.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityStandardAssets.ImageEffects;

public class RealPlayerParameters : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake; if a second copy wakes, it replaces the first.
    /// </summary>
    public static RealPlayerParameters instance;
    
	public CustomFpsController fpsController;
	public ScreenSpaceAmbientOcclusion screenSpaceAmbientOcclusion_Cam;
	public SepiaTone sepiaTonePlayer_Cam;
	public Antialiasing antiAliasing_Cam;
	public BloomOptimized bloomOptimized_Cam;
	public FogVolumePlaydeadTAA.FrustumJitter frustrumJitter_Cam;
	public BlurOptimized blurOptimized_Cam;
	public AmplifyColorEffect amplifyColor_Cam;
	public Camera cam;
	public VolumetricLightRenderer volumetricLight_Cam;
	public ScreenOverlay screenOverlay_Cam;
    public GameObject hoveringObject;
	public CharacterController charaController;
	public PlayerControl playerControl;
	/// <summary>
	/// Set by the elevator trigger and by TeleportTo. While true, GetCurrentLevel returns the
	/// elevator's position index, and UpdateCam_FromInsideElevatorPos acts instead of returning at
	/// once.
	/// </summary>
	public bool isInsideElevator = false;

	public LG_3dSwap model3d_Container;
	public bool inCathedral = false;
	public bool inKadic = false;

	/// <summary>
	/// Starts true. LeaveChair clears it and GetOntoChair sets it. With nothing hovered, a click
	/// leaves the chair only while this is true.
	/// </summary>
	public bool onChair = true;
	public string skinnedName = "jeremie";
	Animator animator;

	/// <summary>
	/// Disabling this component also stops Update and FixedUpdate, so clicks and hover checks stop
	/// until it is re-enabled.
	/// </summary>
	public void ToggleControllers(bool onOff)
	{
		fpsController.enabled = onOff;
		this.enabled = onOff;
	}

	public void AddScreenBlur(bool onOff)
	{
		blurOptimized_Cam.enabled = onOff;
	}

    public void FaceInterfaceScreen()
    {
		fpsController.ForceRotationTo(new Vector3(0, -139.95f, 0), new Vector3(7, 0, 0));
		transform.position = RealWorldStage.instance.posPupitrerealPlayer_fpsController.transform.position;
		transform.rotation = RealWorldStage.instance.posPupitrerealPlayer_fpsController.transform.rotation;
	}

	/// <summary>
	/// Level 0 shows the cathedral layers and level 2 the scanner layers. Level 1 depends on the
	/// elevator door: if open, it restores the default mask and re-enables the interface cameras;
	/// if closed, it only disables those cameras and leaves the mask as it was. Any other level
	/// gets the default mask.
	/// </summary>
	public void UpdateCam_FromInsideElevatorPos(int elevatorLevel)
    {
		if (!isInsideElevator)
		{
			return;
		}
		// Set before branching, so the flag ends false for every level other than 0.
		inCathedral = (elevatorLevel==0);
		if (elevatorLevel == 0)
		{
			Setcam_CullingMask(VarG.instance.cathedralCullingMask);
		}
		else if (elevatorLevel == 1)
		{
			if (!Elevator3D.Instance.isClosed())
			{
				Setcam_CullingMask(VarG.instance.defaultCullingMask);
				Debug.Log("on réactive les RT cam des éléments toujours actifs de l'interface");
				CameraPupitreSwitch.Instance.mainCamera.enabled = true;
				foreach (var h in GameScene.Instance.alwaysActiveCams)
				{
					h.enabled = true;
				}
				RealWorldStage.instance.holoManager.DelayedHoloCall();
			}
			else
			{
				Debug.Log("on désactive les RT cam des éléments toujours actifs de l'interface");
				CameraPupitreSwitch.Instance.mainCamera.enabled = false;
				foreach (var h in GameScene.Instance.alwaysActiveCams)
				{
					h.enabled = false;
				}
			}
		}
		else if (elevatorLevel == 2)
		{
			Setcam_CullingMask(VarG.instance.scannersCullingMask);
		}
		else
		{
			Setcam_CullingMask(VarG.instance.defaultCullingMask);
		}
	}

	/// <summary>
	/// The substrings are tested in order, so a name containing both "cat" and "scan" counts as
	/// cathedral. Only the cathedral gets a 600 far plane; every other case uses 60, and the "lab"
	/// branch behaves the same as the fallback.
	/// </summary>
	public void UpdateCam_FromNewPos(string _objectName)
	{
		//la position a changé selon n'importe quel critère

		if (_objectName.Contains("cat"))// in cathedral
		{
			Setcam_CullingMask(VarG.instance.cathedralCullingMask);
			Setcam_ClippingDistance(600);
			inCathedral = true;
		}
		else if (_objectName.Contains("scan"))
		{
			Setcam_CullingMask(VarG.instance.scannersCullingMask);
			Setcam_ClippingDistance(60);
			inCathedral = false;
		}
		else if (_objectName.Contains("lab"))
		{
			Setcam_CullingMask(VarG.instance.defaultCullingMask);
			Setcam_ClippingDistance(60);
			inCathedral = false;
		}
		else
		{
			Setcam_CullingMask(VarG.instance.defaultCullingMask);
			Setcam_ClippingDistance(60);
			inCathedral = false;
		}
	}

	public void TeleportTo(GameObject _object)
	{
		// When the interface camera is in use, it switches away from it and leaves the chair with
		// zero duration before moving.
		if (VarG.useInterfaceCam)
		{
			CameraPupitreSwitch.Instance.SwitchCamera();
			instance.LeaveChair(true);
		}

		transform.position = _object.transform.position;
		transform.rotation = _object.transform.rotation;

		// Only the exact name "posMonteCharge0" marks the player as inside the elevator; any other
		// target clears the flag.
		setInsideElevator(_object.name == "posMonteCharge0");
        inCathedral = _object.name.Contains("cat");
		inKadic = _object.name.Contains("kadic")
		|| _object.name.Contains("room")
		|| _object.name.Contains("dorm");
		// UpdateCam_FromNewPos sets inCathedral again using the same "cat" test, so both
		// assignments agree.
		UpdateCam_FromNewPos(_object.name);
	}

	/// <summary>
	/// With nothing hovered, a click either leaves the chair (no sound) or just plays the click
	/// sound. Otherwise InteractiveElement and CinematicTrigger handlers both run if both
	/// components are present, followed by the sound.
	/// </summary>
	public void DoClick()
	{
		RealWorldCanvas.instance.AnimatePointer();
		if (!hoveringObject)
		{
			if (onChair)
			{
				LeaveChair();
			}
			else
			{
				BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.pointerClick);
			}
			return;
		}

		if (hoveringObject.GetComponent<InteractiveElement>())
		{
			hoveringObject.GetComponent<InteractiveElement>().OnClick();
		}
		if (hoveringObject.GetComponent<CinematicTrigger>())
		{
			hoveringObject.GetComponent<CinematicTrigger>().OnClick();
		}

		BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.pointerClick);
	}

	/// <summary>
	/// With direct, the chair tween has zero duration. DOKill(false) stops any running chair tween
	/// without completing it, so a pending GetOntoChair rotation does not compete with this one.
	/// </summary>
	public void LeaveChair(bool direct = false)
	{
		onChair = false;
		charaController.enabled = true;

		float duration = 1;
		if (direct)
		{
			duration = 0;
		}

		RealWorldStage.instance.labChair_localPivot.transform.DOKill(false);
		RealWorldStage.instance.labChair_localPivot.transform.DOLocalRotate(new Vector3(0, 167.000000f, 0), duration, RotateMode.Fast);



		// The camera height depends on VarG.isFl: 3.8 or 3.25 local units above the player root.
		if(VarG.isFl)
		{
			cam.transform.localPosition = new Vector3(0, 3.8f, 0);
		}
		else
		{
			cam.transform.localPosition = new Vector3(0, 3.25f, 0);
		}
		cam.transform.localRotation = Quaternion.Euler(0, 0, 0);

		transform.position = RealWorldStage.instance.posLeaveChair.transform.position;
		transform.rotation = RealWorldStage.instance.posLeaveChair.transform.rotation;

		playerControl.enabled = true;
	}

	// Update is called once per frame
	void Update ()
	{
		// Clicks are ignored while the cursor lock state is None.
		if (Input.GetButtonDown("Interact") && Cursor.lockState != CursorLockMode.None)
		{
			DoClick();
		}
	}

	void FixedUpdate()
	{
		ViewingPosCheck();
	}

	public void ViewingPosCheck()
	{
		RaycastHit hit;

		// The ray is 4 units long, matching the debug line, and only hits layers in
		// interactLayerMask.
		if (Physics.Raycast(cam.transform.position, cam.transform.forward, out hit,
            4f, VarG.instance.interactLayerMask))
		{
			Debug.DrawLine(cam.transform.position, cam.transform.position + cam.transform.forward * 4, Color.yellow);

			// hit.transform is the rigidbody's transform when there is one, so this check can fail
			// if the collider sits on a child object. In that case nothing is hovered.
			if (hit.transform.GetComponent<Collider>())
			{
				hoveringObject = hit.transform.gameObject;
			}
			else
			{
				hoveringObject = null;
			}
		}
		else
		{
			hoveringObject = null;
		}
	}

	/// <summary>
	/// Elevator tracking depends on the exact trigger object name.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.name == "insideElevatorTrigger")
		{
			setInsideElevator(true);
		}
	}

	void OnTriggerExit(Collider col)
	{
		if (col.gameObject.name == "insideElevatorTrigger")
		{
			setInsideElevator(false);
			RealWorldStage.instance.playVoice.CallSubtitleOnly("franz_weAreGoing_0");
		}
		// Leaving the floor trigger teleports the player to posMonteCharge_0. TeleportTo marks the
		// player as inside the elevator only if that object is named exactly "posMonteCharge0".
		if(col.gameObject.name == "teleportFloorTrigger")
		{
			TeleportTo(RealWorldStage.instance.posMonteCharge_0);
		}
	}

	void Awake()
	{
		instance = this;
	}

	/// <summary>
	/// Builds the body model for skinnedName with shadows only, so it casts a shadow but is not
	/// drawn. It then refreshes PlayerControl's animator and attaches an elevator 2D life-form
	/// marker initialised as "player".
	/// </summary>
	public void Initialiser()
    {
		LyokoGuerrier guerrier = LyokoGuerrier.GetByName(skinnedName);
		animator = model3d_Container.SetLyokoModel(guerrier.nom, VarG.lyokoCostumesID, 1, true).GetComponentInChildren<Animator>();
		model3d_Container.SetShadowMode(UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly);
		
		
		playerControl.UpdateAnimator();

		GameObject spriteObj = Instantiate(Resources.Load("Autres/ElevatorLifeFormPrefab"), transform) as GameObject;
		LifeFormElevator2D a = spriteObj.GetComponent<LifeFormElevator2D>();
		a.Init("player");
	}

	public void setInsideElevator(bool onOff)
	{
		isInsideElevator = onOff;
	}

	/// <summary>
	/// Levels 3 and 4 enable the same set of effects. Values outside 0 to 4 change nothing. The
	/// sepia, blur, overlay and jitter effects are not touched here.
	/// </summary>
	public void SetQuality(int a)
	{

		switch (a)
		{
			case 0:
				volumetricLight_Cam.enabled = false;
				amplifyColor_Cam.enabled = false;
				bloomOptimized_Cam.enabled = false;
				antiAliasing_Cam.enabled = false;
				screenSpaceAmbientOcclusion_Cam.enabled = false;
				break;
			case 1:
				volumetricLight_Cam.enabled = false;
				amplifyColor_Cam.enabled = true;
				bloomOptimized_Cam.enabled = false;
				antiAliasing_Cam.enabled = false;
				screenSpaceAmbientOcclusion_Cam.enabled = false;
				break;
			case 2:
				volumetricLight_Cam.enabled = false;
				amplifyColor_Cam.enabled = true;
				bloomOptimized_Cam.enabled = true;
				antiAliasing_Cam.enabled = true;
				screenSpaceAmbientOcclusion_Cam.enabled = false;
				break;
			case 3:
				volumetricLight_Cam.enabled = true;
				amplifyColor_Cam.enabled = true;
				bloomOptimized_Cam.enabled = true;
				antiAliasing_Cam.enabled = true;
				screenSpaceAmbientOcclusion_Cam.enabled = true;
				break;
			case 4:
				volumetricLight_Cam.enabled = true;
				amplifyColor_Cam.enabled = true;
				bloomOptimized_Cam.enabled = true;
				antiAliasing_Cam.enabled = true;
				screenSpaceAmbientOcclusion_Cam.enabled = true;
				break;
		}
	}
	
	/// <summary>
	/// When on, the far plane drops to 150, every layer is rendered, and overlay and jitter replace
	/// the heavier effects. In GameScene, interface objects are hidden by name; GameObject.Find
	/// only returns active objects.
	/// </summary>
	public void SetPlayerCamera_FrontierProfile(bool onOff)
	{
		Debug.Log("SetPlayerCamera_FrontierProfile " + onOff);
		if(onOff)
		{
			cam.farClipPlane = 150f;
			cam.cullingMask = VarG.instance.everythingCullingMask;
			amplifyColor_Cam.enabled = false;
			volumetricLight_Cam.enabled = false;
			bloomOptimized_Cam.enabled = false;
			screenOverlay_Cam.enabled = true;
			screenSpaceAmbientOcclusion_Cam.enabled = false;
			frustrumJitter_Cam.enabled = true;
			cam.backgroundColor = VarG.instance.colorParameters.frontierSkyColor;

			if (SceneManager.GetActiveScene().name == "GameScene")
			{

				GameScene.Instance.GetComponent<OptimizationManager>().RTCamVmap.GetComponent<Camera>().enabled = false;
				GameObject.Find("lyokoMap").SetActive(false);
				GameObject.Find("brain3D").SetActive(false);
				GameObject.Find("fondDefilants").SetActive(false);
				GameObject.Find("CamLocator_parent").SetActive(false);
				GameObject.Find("RTCam_ElevatorLockMap").GetComponent<Camera>().enabled = false;
				GameObject.Find("RTCam_IFSCL").GetComponent<Camera>().enabled = false;
			}

			fpsController.footstepsEnabled = false;

		}
		else
		{
			// When off, the far plane returns to 400 with the scanner mask, and the effects are
			// reapplied through SetQuality for the current quality level.
			cam.farClipPlane = 400f;
			cam.cullingMask = VarG.instance.scannersCullingMask;
			SetQuality(QualitySettings.GetQualityLevel());

			screenOverlay_Cam.enabled = false;
			frustrumJitter_Cam.enabled = false;
			
			cam.backgroundColor = Color.black;

			fpsController.footstepsEnabled = true;

		}

		Debug.Log("SetPlayerCamera_FrontierProfile_End");
	}

	/// <summary>
	/// Each height band is an open interval. For example, y = 20 returns 1, while y = 60 falls in
	/// no band and returns 0, the same as the cathedral band.
	/// </summary>
	public int GetCurrentLevel()
    {
		if (isInsideElevator)
		{
			return Elevator3D.Instance.positionIndex;
		}

		if (gameObject.transform.position.y > 95f && gameObject.transform.position.y < 150f)
		{
			return 0;
		}

		if (gameObject.transform.position.y > 5f && gameObject.transform.position.y < 40f)
		{
			return 1;
		}

		if (gameObject.transform.position.y > -84f && gameObject.transform.position.y < -32f)
		{
			return 2;
		}

		if (gameObject.transform.position.y > -175f && gameObject.transform.position.y < -142f)
		{
			return 3;
		}

		if (gameObject.transform.position.y > -270f && gameObject.transform.position.y < -230f)
		{
			return 4;
		}

		return 0;
	}

	public void Setcam_CullingMask(LayerMask a)
	{
		cam.cullingMask = a;
	}
	/// <summary>
	/// The far clip plane takes whole units only.
	/// </summary>
	public void Setcam_ClippingDistance(int a)
	{
		cam.farClipPlane = a;
	}

	/// <summary>
	/// Mirrors LeaveChair: it disables movement, rotates the chair to 88 degrees over one second
	/// and switches to the interface camera. It leaves the player's position and camera offset
	/// unchanged.
	/// </summary>
	public void GetOntoChair()
    {
		charaController.enabled = false;

		Debug.Log("GetOntoChair");
		RealWorldStage.instance.labChair_localPivot.transform.DOKill(false);
		RealWorldStage.instance.labChair_localPivot.transform.DOLocalRotate(new Vector3(0, 88.000000f, 0), 1, RotateMode.Fast);

		RealWorldStage.SetPupitreCamPlayer(true);
		playerControl.enabled = false;
		onChair = true;
	}
}
