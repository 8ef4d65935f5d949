/*
 * Switches between a world view, where the main camera renders into a texture shown on a console,
 * and a full-screen interface view through that camera. It also sets a mixer volume by the
 * player's distance to the console. Awake publishes a static Instance, and FixedUpdate recomputes
 * the volume on every physics step. SwitchCamera flips the camera target, canvas mode, event
 * camera and the parents of the music object and filter overlay, then resets game speed and cursor
 * visibility.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class CameraPupitreSwitch : MonoBehaviour
{
    public RenderTexture rt_ecran;

    public Camera mainCamera;
    public Camera playerCamera;
    public GameObject filtreR;
    public Canvas eventStage;
    public GameObject musicObject;

    /// <summary>
    /// Each Awake overwrites this, so the last instance to awake is the one exposed.
    /// </summary>
    public static CameraPupitreSwitch Instance;

    void Awake()
    {
        Instance = this;
    }

    public int format = 16;
    public float totalDistance;

    void FixedUpdate()
    {
        float distanceBetweenPlayerPup = Vector3.Distance(RealPlayerParameters.instance.fpsController.gameObject.transform.position, RealWorldStage.instance.posPupitrerealPlayer_fpsController.transform.position);

        // Under 0.3 units the volume stays at -2; beyond, it is 5 - 4d, so d = 1 gives 1 and d = 2
        // gives -3.
        if (distanceBetweenPlayerPup < 0.3f)
        {
            BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumePupitre", -2);
        }
        else
        {
            BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumePupitre", 5 - distanceBetweenPlayerPup * 4);
        }
    }

    public void SwitchCamera()
    {
        RealPlayerParameters.instance.ToggleControllers(false);

        // The current target texture picks the direction: a camera drawing into rt_ecran means the
        // world view is active, so this branch enters interface mode.
        if (mainCamera.targetTexture == rt_ecran)
        {
            VarG.useInterfaceCam = true;
            BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumePupitre", 0);
            GameScene.stageRef.GetComponent<Canvas>().renderMode = RenderMode.ScreenSpaceCamera;
            mainCamera.targetTexture = null;
            mainCamera.orthographicSize = 1f;
            eventStage.worldCamera = mainCamera;
            musicObject.transform.SetParent(mainCamera.transform);
            musicObject.transform.localPosition = Vector3.zero;
            playerCamera.enabled = false;
            playerCamera.gameObject.SetActive(false);
            RealWorldStage.SetPupitreCamPlayer(false);
            GameScene.UpdateFocus();
            filtreR.transform.SetParent(GameScene.stageRef.transform);
            RealWorldCanvas.instance.Enable(false);
            RealWorldStage.instance.holoManager.Update_HoloMapInterfaceSound();
        }
        else
        {
            VarG.useInterfaceCam = false;
            playerCamera.gameObject.SetActive(true);
            playerCamera.enabled = true;
            GameScene.stageRef.GetComponent<Canvas>().renderMode = RenderMode.WorldSpace;
            // Restores rendering into the console texture, with orthographic size 1.78 against 1
            // in interface mode.
            mainCamera.targetTexture = rt_ecran;
            mainCamera.orthographicSize = 1.78f;
            eventStage.worldCamera = playerCamera;
            musicObject.transform.SetParent(playerCamera.transform);
            musicObject.transform.localPosition = Vector3.zero;
            RealWorldStage.SetPupitreCamPlayer(true);
            EventSystem.current.SetSelectedGameObject(null);
            RealWorldCanvas.instance.Enable(true);

            RealPlayerParameters.instance.UpdateCam_FromNewPos("lab");

            filtreR.transform.SetParent(RealWorldStage.instance.transform);
            RealWorldStage.instance.holoManager.Update_HoloMapInterfaceSound();
        }

        GameSpeedControl.ResetSpeed();

        // filtreR was just reparented in either branch, so its position, offsets and scale are
        // reset to fill the new parent.
        filtreR.transform.localPosition = Vector3.zero;
        filtreR.GetComponent<RectTransform>().offsetMin = new Vector2(0, 0);
        filtreR.GetComponent<RectTransform>().offsetMax = new Vector2(0, 0);
        filtreR.transform.localScale = Vector3.one;

        Debug.Log("IFSCLcamera Switch!");

        CursorVisibility.Check();
    }
}
