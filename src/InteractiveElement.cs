/*
 * Handles a clickable scene object. OnClick picks an action by the object's lowercased name, such
 * as the elevator button, box panel, chair or desk, and calls shared singletons to carry it out.
 * It then checks whether the name without "Prefab" is an inventory item. If so, it plays a bip,
 * adds the item to the inventory and hides the object. After that it plays the object's
 * AudioSource, if any, and runs its CineEvents. SwitchBox and CloseBox use isOpen to keep the
 * elevator box panel animation in step with its state.
 */
using DG.Tweening;
using System.Runtime.CompilerServices;
using UnityEngine;

public class InteractiveElement : MonoBehaviour
{
    #region Public Sound Variables
    public AudioSource audioSource;
    private AudioClip audioClip;
    #endregion

    #region Public CineEvent Variables
    public CineEvent[] cineEvents;
    #endregion

    #region Private Variables
    [HideInInspector]
    public bool isOpen;
    /// <summary>
    /// Resting local height of the elevator button; it is read only by the press tween.
    /// </summary>
    private float baseY;
    public bool delayableDisplay = false;
    #endregion

    #region Executed on inspector mouseOver
    public void SetAudioClip(AudioClip a)
    {
        audioClip = a;
    }
    #endregion

    #region Base Methodes
    public virtual void Awake()
    {
        // An AudioSource set to play on awake deactivates the whole object, and an error is
        // logged.
        if (audioSource != null && audioSource.playOnAwake == true)
        {
            Debug.LogError("DISABLE " + gameObject.name + " BECAUSE PLAY ON AWAKE ACTIVATED");
            gameObject.SetActive(false);
        }
        // Displayable is added at most once, and only when it is not already present.
        if (delayableDisplay && gameObject.GetComponent<Displayable>() == null)
        {
            gameObject.AddComponent<Displayable>();
        }
    }
    public virtual void Start()
    {
        if (name == "elevatorExtBoxButton")
        {
            // Captured once, so the button always returns to its start height; for example, a
            // baseY of 1.0 dips to 0.95 over 0.15 s, then returns to 1.0 over 0.2 s.
            baseY = transform.localPosition.y;
        }
        if (audioSource != null)
        {
            audioClip = audioSource.clip;
        }
    }
    public virtual void OnClick()
    {
        // Names with no matching case do nothing here but still go through the item, sound and
        // CineEvent steps below.
        switch (name.ToLower())
        {
                
            case ("elevatorextboxbutton"):
                
                RealWorldCanvas.instance.realInfoScreen.Display(RealInfoScreenType.warningEndDemo);
                transform.DOLocalMoveY(baseY - 0.05f, 0.15f).OnComplete(() =>
                {
                    transform.DOLocalMoveY(baseY, 0.2f);
                });
                break;
            case ("pupitrebox"):
                if (RealPlayerParameters.instance.onChair)
                {
                    // The first desk click while seated shows the tab info once and clears the
                    // flag; later clicks switch the camera.
                    if (RealWorldStage.tutoSwitchTAB)
                    {
                        RealWorldStage.tutoSwitchTAB = false;
                        RealWorldCanvas.instance.realInfoScreen.Display(RealInfoScreenType.tabInfo);
                    }
                    else
                    {
                        CameraPupitreSwitch.Instance.SwitchCamera();
                    }
                }
                else
                {
                    RealPlayerParameters.instance.GetOntoChair();
                }
                break;
            case ("colliderechelle"):
            case ("collidertrappe"):
                RealWorldCanvas.instance.popupImpossible.Appear(TypePopup.impossibleInfo, false, string.Empty);
                break;
                // ELEVATOR
            case ("elevatorlockbox"):
                SwitchBox(false);
                break;
            case ("elevatorpushboxup"):
                Elevator3D.Instance.PushBoxAction(false, 99);
                break;
            case ("elevatorpushboxdown"):
                Elevator3D.Instance.PushBoxAction(true, 99);
                break;
            case ("elevatorpasswordbox"):
                Debug.Log("ELEVATOR PASSWORD BOX BUTTON");
                Elevator3D.Instance.PushBoxAction(true, RealPlayerParameters.instance.GetCurrentLevel());
                break;
            case ("chairbox"):
                if (RealPlayerParameters.instance.onChair)
                {
                    RealPlayerParameters.instance.LeaveChair(false);
                }
                else
                {
                    RealPlayerParameters.instance.GetOntoChair();
                }
                break;
            default:
                break;
        }


        // OBJECTS
        if (InventoryItem.isItem(gameObject.name.Replace("Prefab", "")))
        {
            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            InventoryManager.AddItem(InventoryItem.GetByName(gameObject.name.Replace("Prefab", "")));
            gameObject.SetActive(false);
        }
        else
        {
            Debug.Log(gameObject.name.Replace("Prefab", "") + " is triggered not inventory Item");
        }
        if (audioSource != null)
        {
            audioSource.Play();
        }

        Debug.Log("onClick " + gameObject.name);
        // CineEvents run in array order, after the item and sound handling.
        foreach (CineEvent ce in cineEvents)
        {
            ce.Execute();
        }
    }
    #endregion

    #region publics
    public void SwitchBox(bool direct)
    {
        int fastSwitch = 0;
        // Passed as the normalized time to Animator.Play: 1 jumps to the end of the state, and 0
        // plays it from the start.
        if (direct) fastSwitch = 1;
        if (isOpen)
        {
            CloseBox(direct);
        }
        else
        {
            isOpen = true;
            Elevator3D.Instance.elevatorBoxPanel_animator.Play("elevatorBoxPanel_open", 0, fastSwitch);
            audioClip = BanqueSonore.Instance.elevatorPasswordBox;
            // The box sound plays only on a direct switch.
            if (direct && audioSource != null)
            {
                audioSource.Play();
            }
        }
    }

    public void CloseBox(bool direct)
    {
        // Closing a box that is already closed does nothing, so isOpen and the panel animation
        // stay in step.
        if (!isOpen)
        {
            return;
        }
        int fastSwitch = 0;
        if (direct)
            fastSwitch = 1;
        isOpen = false;
        Elevator3D.Instance.elevatorBoxPanel_animator.Play("elevatorBoxPanel_close", 0, fastSwitch);
        audioClip = BanqueSonore.Instance.elevatorPasswordBox;
        if (direct && audioSource != null)
        {
            audioSource.Play();
        }
    }
    #endregion
}
