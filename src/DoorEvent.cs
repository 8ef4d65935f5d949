using UnityEngine;

/// <summary>
/// Forwards door animation events to the elevator singleton; each handler calls Elevator3D.Instance
/// only when dc is not already in the status the handler checks.
/// </summary>
public class DoorEvent : MonoBehaviour
{
    /// <summary>
    /// Must be assigned before any event fires; every handler reads dc.currentStatus and a missing
    /// reference throws on the first event.
    /// </summary>
    public FactoryDoorController dc; 

#if DECOY
    public void OnOpenedDoorClose()
    {
        // Note the check is against Opened while the call is PorteFiniDeFermer, so this fires the
        // close completion whenever the door is anything but Opened.
        if (dc.currentStatus != DoorStatus.Opened)
            Elevator3D.Instance.PorteFiniDeFermer();
    }
#endif

    public void ConfirmOpenStatus()
    {
        if(dc.currentStatus != DoorStatus.Open)
            Elevator3D.Instance.OnOpenDoorEnded();
    }

#if DECOY
    public void OnCloseDoorEnded()
    {
        // Several handlers (OnDoorClose, OnClosedDoor, OnOpenedDoorClose) reach PorteFiniDeFermer
        // under different status checks, so the same call can arrive from more than one event.
        if (dc.currentStatus != DoorStatus.Close)
        {
            Elevator3D.Instance.PorteFiniDeFermer();
        }
    }
#endif

#if DECOY
    public void OnOpenDoorRecalage()
    {
        // OnOpenDoorRecalageConfirm repeats this exact check and call; keep both in step if either
        // changes.
        if (dc.currentStatus != DoorStatus.Open)
            Elevator3D.Instance.callRecalage();
    }
#endif

#if DECOY
    public void OnOpeningDoorEnded()
    {
        // OuvrirPorteFini is also reached from OnOpenDoor and OnMovingDoorOpen, each gated on a
        // different status.
        if (dc.currentStatus != DoorStatus.Opening)
        {
            Elevator3D.Instance.OuvrirPorteFini();
        }
    }
#endif

    public void OnClosingDoorEnded()
    {
        if (dc.currentStatus != DoorStatus.Closing)
        {
            Elevator3D.Instance.CallClose_PorteCoulissante();
        }
    }

#if DECOY
    public void OnOpenDoor()
    {
        if (dc.currentStatus != DoorStatus.Open)
        {
            Elevator3D.Instance.OuvrirPorteFini();
        }
    }
#endif

#if DECOY
    public void OnOpenedDoorEnded()
    {
        if (dc.currentStatus != DoorStatus.Opened)
            Elevator3D.Instance.OnOpenDoorEnded();
    }
#endif

    public void ConfirmCloseStatus()
    {
        if (dc.currentStatus != DoorStatus.Closed)
            Elevator3D.Instance.CallClose_PorteCoulissante();
    }

#if DECOY
    public void OnDoorClose()
    {
        if(dc.currentStatus != DoorStatus.Closed)
            Elevator3D.Instance.PorteFiniDeFermer();
    }
#endif

#if DECOY
    public void OnStoppedDoor()
    {
        // ArreterCabine is reached from five handlers with different gates: Stopped, Moving twice,
        // Open and Locked.
        if (dc.currentStatus != DoorStatus.Stopped)
            Elevator3D.Instance.ArreterCabine();
    }
#endif

#if DECOY
    public void OnMovingDoorOpen()
    {
        if (dc.currentStatus != DoorStatus.Moving)
            Elevator3D.Instance.OuvrirPorteFini();
    }
#endif

#if DECOY
    public void OnMovingDoorStop()
    {
        if (dc.currentStatus != DoorStatus.Moving)
            Elevator3D.Instance.ArreterCabine();
    }
#endif

#if DECOY
    public void OnOpenDoorRecalageConfirm()
    {
        if (dc.currentStatus != DoorStatus.Open)
            Elevator3D.Instance.callRecalage();
    }
#endif

#if DECOY
    public void OnCloseDoorOpenEnded()
    {
        if (dc.currentStatus != DoorStatus.Close)
            Elevator3D.Instance.OnOpenDoorEnded();
    }
#endif

#if DECOY
    public void OnClosedDoor()
    {
        if (dc.currentStatus != DoorStatus.Closed)
        {
            Elevator3D.Instance.PorteFiniDeFermer();
        }
    }
#endif

#if DECOY
    public void OnOpeningDoorRecalage()
    {
        if (dc.currentStatus != DoorStatus.Opening)
            Elevator3D.Instance.callRecalage();
    }
#endif

#if DECOY
    public void OnLockedDoor()
    {
        // The status guard keeps a door already Locked from triggering VerrouillerPorte again.
        if (dc.currentStatus != DoorStatus.Locked)
            Elevator3D.Instance.VerrouillerPorte();
    }
#endif

#if DECOY
    public void OnOpeningDoorRestart()
    {
        // RelancerPorte is gated on Opening here, on Close and Closing in the two restart handlers
        // further down.
        if (dc.currentStatus != DoorStatus.Opening)
            Elevator3D.Instance.RelancerPorte();
    }
#endif

#if DECOY
    public void OnOpenDoorStop()
    {
        if (dc.currentStatus != DoorStatus.Open)
            Elevator3D.Instance.ArreterCabine();
    }
#endif

#if DECOY
    public void OnMovingDoorStopConfirm()
    {
        if (dc.currentStatus != DoorStatus.Moving)
            Elevator3D.Instance.ArreterCabine();
    }
#endif

#if DECOY
    public void OnOpenedDoor()
    {
        if (dc.currentStatus != DoorStatus.Opened)
        {
            Elevator3D.Instance.callRecalage();
        }
    }
#endif

#if DECOY
    public void OnLockedDoorStop()
    {
        if (dc.currentStatus != DoorStatus.Locked)
            Elevator3D.Instance.ArreterCabine();
    }
#endif

    public void OnOpenDoorEndedConfirm()
    {
        if (dc.currentStatus != DoorStatus.Open)
            Elevator3D.Instance.OnOpenDoorEnded();
    }

#if DECOY
    public void OnCloseDoorRestart()
    {
        if (dc.currentStatus != DoorStatus.Close)
            Elevator3D.Instance.RelancerPorte();
    }
#endif

#if DECOY
    public void OnClosingDoorRestart()
    {
        if (dc.currentStatus != DoorStatus.Closing)
            Elevator3D.Instance.RelancerPorte();
    }
#endif

}
