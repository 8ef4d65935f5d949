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

    public void OnOpenedDoorClose()
    {
        // Note the check is against Opened while the call is PorteFiniDeFermer, so this fires the
        // close completion whenever the door is anything but Opened.
        if (dc.currentStatus != DoorStatus.Opened)
            Elevator3D.Instance.PorteFiniDeFermer();
    }

    public void ConfirmOpenStatus()
    {
        if(dc.currentStatus != DoorStatus.Open)
            Elevator3D.Instance.OnOpenDoorEnded();
    }

    public void OnCloseDoorEnded()
    {
        // Several handlers (OnDoorClose, OnClosedDoor, OnOpenedDoorClose) reach PorteFiniDeFermer
        // under different status checks, so the same call can arrive from more than one event.
        if (dc.currentStatus != DoorStatus.Close)
        {
            Elevator3D.Instance.PorteFiniDeFermer();
        }
    }

    public void OnOpenDoorRecalage()
    {
        // OnOpenDoorRecalageConfirm repeats this exact check and call; keep both in step if either
        // changes.
        if (dc.currentStatus != DoorStatus.Open)
            Elevator3D.Instance.callRecalage();
    }

    public void OnOpeningDoorEnded()
    {
        // OuvrirPorteFini is also reached from OnOpenDoor and OnMovingDoorOpen, each gated on a
        // different status.
        if (dc.currentStatus != DoorStatus.Opening)
        {
            Elevator3D.Instance.OuvrirPorteFini();
        }
    }

    public void OnClosingDoorEnded()
    {
        if (dc.currentStatus != DoorStatus.Closing)
        {
            Elevator3D.Instance.CallClose_PorteCoulissante();
        }
    }

    public void OnOpenDoor()
    {
        if (dc.currentStatus != DoorStatus.Open)
        {
            Elevator3D.Instance.OuvrirPorteFini();
        }
    }

    public void OnOpenedDoorEnded()
    {
        if (dc.currentStatus != DoorStatus.Opened)
            Elevator3D.Instance.OnOpenDoorEnded();
    }

    public void ConfirmCloseStatus()
    {
        if (dc.currentStatus != DoorStatus.Closed)
            Elevator3D.Instance.CallClose_PorteCoulissante();
    }

    public void OnDoorClose()
    {
        if(dc.currentStatus != DoorStatus.Closed)
            Elevator3D.Instance.PorteFiniDeFermer();
    }

    public void OnStoppedDoor()
    {
        // ArreterCabine is reached from five handlers with different gates: Stopped, Moving twice,
        // Open and Locked.
        if (dc.currentStatus != DoorStatus.Stopped)
            Elevator3D.Instance.ArreterCabine();
    }

    public void OnMovingDoorOpen()
    {
        if (dc.currentStatus != DoorStatus.Moving)
            Elevator3D.Instance.OuvrirPorteFini();
    }

    public void OnMovingDoorStop()
    {
        if (dc.currentStatus != DoorStatus.Moving)
            Elevator3D.Instance.ArreterCabine();
    }

    public void OnOpenDoorRecalageConfirm()
    {
        if (dc.currentStatus != DoorStatus.Open)
            Elevator3D.Instance.callRecalage();
    }

    public void OnCloseDoorOpenEnded()
    {
        if (dc.currentStatus != DoorStatus.Close)
            Elevator3D.Instance.OnOpenDoorEnded();
    }

    public void OnClosedDoor()
    {
        if (dc.currentStatus != DoorStatus.Closed)
        {
            Elevator3D.Instance.PorteFiniDeFermer();
        }
    }

    public void OnOpeningDoorRecalage()
    {
        if (dc.currentStatus != DoorStatus.Opening)
            Elevator3D.Instance.callRecalage();
    }

    public void OnLockedDoor()
    {
        // The status guard keeps a door already Locked from triggering VerrouillerPorte again.
        if (dc.currentStatus != DoorStatus.Locked)
            Elevator3D.Instance.VerrouillerPorte();
    }

    public void OnOpeningDoorRestart()
    {
        // RelancerPorte is gated on Opening here, on Close and Closing in the two restart handlers
        // further down.
        if (dc.currentStatus != DoorStatus.Opening)
            Elevator3D.Instance.RelancerPorte();
    }

    public void OnOpenDoorStop()
    {
        if (dc.currentStatus != DoorStatus.Open)
            Elevator3D.Instance.ArreterCabine();
    }

    public void OnMovingDoorStopConfirm()
    {
        if (dc.currentStatus != DoorStatus.Moving)
            Elevator3D.Instance.ArreterCabine();
    }

    public void OnOpenedDoor()
    {
        if (dc.currentStatus != DoorStatus.Opened)
        {
            Elevator3D.Instance.callRecalage();
        }
    }

    public void OnLockedDoorStop()
    {
        if (dc.currentStatus != DoorStatus.Locked)
            Elevator3D.Instance.ArreterCabine();
    }

    public void OnOpenDoorEndedConfirm()
    {
        if (dc.currentStatus != DoorStatus.Open)
            Elevator3D.Instance.OnOpenDoorEnded();
    }

    public void OnCloseDoorRestart()
    {
        if (dc.currentStatus != DoorStatus.Close)
            Elevator3D.Instance.RelancerPorte();
    }

    public void OnClosingDoorRestart()
    {
        if (dc.currentStatus != DoorStatus.Closing)
            Elevator3D.Instance.RelancerPorte();
    }

}
