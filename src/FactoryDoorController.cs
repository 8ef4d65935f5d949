using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Drives the factory door animators and the elevator's sliding door together, keeping its own
/// DoorStatus in step with them. Every action is refused while Elevator3D.locked is set, and most
/// are refused while a call is already under way here or on the elevator.
/// </summary>
public class FactoryDoorController : MonoBehaviour
{
#if DECOY
    /// <summary>
    /// Does nothing while the player rides an elevator that has not reached its destination, or
    /// while either this door or the elevator's sliding door is already busy. A state not named in
    /// the switch makes this a no-op.
    /// </summary>
    public void ToggleDoorVariant1()
	{
		// Both parts must hold for the early exit, so a player outside the elevator can act even
		// while the cab is moving.
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		// hasbeenCalled on this door and porteCoulissante_hasbeenCalled on the elevator act as one
		// shared busy flag. If either is set, the request is dropped rather than queued.
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		switch (doorStatus)
		{
		case DoorStatus.Closing:
			this.CloseDoorVariant4(true);
			break;
		case DoorStatus.Opening:
			this.OpenDoorVariant13(false);
			break;
		}
	}
#endif

#if DECOY
	/// <summary>
	/// Returns without effect unless the status matches one of the two checked states. The
	/// elevator's delayed-open flag also blocks it.
	/// </summary>
	public void CloseDoorVariant1(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		// This state is handled before the general guard, so it takes the short path without
		// checking the busy flags.
		bool flag = this.currentStatus == DoorStatus.UnlockingClosed;
		if (flag)
		{
			Elevator3D.Instance.CallDirectClose_PorteCoulissante();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		// The guard runs after the special-state branch, so a busy flag does not stop that branch.
		bool flag2 = this.currentStatus != DoorStatus.Closed || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		Debug.Log(">" + direct);
		// With direct set, the animators are placed at a fixed point and the status is left
		// unchanged. Only the animated path below writes Closing.
		bool flag3 = direct;
		if (flag3)
		{
			this.porteMC.Play("climsc", 0, 1413f);
			// porteS is played only when isShutter is false, so a shutter uses just porteMC.
			bool flag4 = !this.isShutter;
			if (flag4)
			{
				this.porteS.Play("territoireVmap", 0, 150f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_31();
			Elevator3D.Instance.antiGoThrough.SetActive(true);
			return;
		}
		ActionsF.elevator.__BB_OBFUSCATOR_102(Elevator3D.Instance.positionIndex);
		this.porteMC.Play("energieProfile.getCampDominant_name() ", 1, 290f);
		bool flag5 = !this.isShutter;
		if (flag5)
		{
			this.porteS.Play("blocMenu_", 0, 494f);
		}
		bool flag6 = this.isShutter;
		if (flag6)
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
		}
		else
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
		}
		// The status is written last, after the elevator call, the animations and the sound have
		// been started.
		this.currentStatus = DoorStatus.Closing;
	}
#endif

#if DECOY
	/// <summary>
	/// The SetStateVariant methods write the status without touching animators or the elevator.
	/// Callers must bring the visuals into line themselves.
	/// </summary>
	public void SetStateVariant1()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.UnlockingClosed;
	}
#endif

#if DECOY
	/// <summary>
	/// Opens only from the one status tested in the guard. The direct path notifies the elevator at
	/// once, while the animated path marks the door busy and schedules a follow-up by name.
	/// </summary>
	public void OpenDoorVariant1(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus != DoorStatus.Opening || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag)
		{
			return;
		}
		bool flag2 = direct;
		if (flag2)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_30();
			this.porteMC.Play("carthage", 1, 722f);
			bool flag3 = !this.isShutter;
			if (flag3)
			{
				this.porteS.Play("F", 0, 1621f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_99();
			Elevator3D.Instance.OnOpenDoorEnded();
		}
		else
		{
			// Setting hasbeenCalled here makes every later toggle and open/close request return
			// early until something clears it.
			this.hasbeenCalled = true;
			Debug.Log("missing point distribution");
			Elevator3D.Instance.__BB_OBFUSCATOR_47();
			this.currentStatus = DoorStatus.Opening;
			bool flag4 = this.isShutter;
			if (flag4)
			{
				Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
			}
			// MonoBehaviour.Invoke finds the method by name and runs it after the given delay in
			// seconds (412 s here). Renaming the target breaks the call without any compile error.
			base.Invoke("editionSpeciale", 412f);
			Elevator3D.Instance.__BB_OBFUSCATOR_86();
		}
	}
#endif

	/// <summary>
	/// Closes an open door. If the door already reads Closed, it only re-sends the direct close to
	/// the sliding door and re-enables antiGoThrough, so the barrier stays up.
	/// </summary>
	public void TryCloseDoor(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		// This check comes before the busy-flag guard, so even while a call is pending, a Closed
		// door still re-syncs the elevator and the barrier.
		if (this.currentStatus == DoorStatus.Closed)
		{
			Elevator3D.Instance.CallDirectClose_PorteCoulissante();
			Elevator3D.Instance.antiGoThrough.SetActive(true);
			return;
		}
		// Only Open proceeds. Opening, Closing and the other states fall through silently.
		if (this.currentStatus != DoorStatus.Open || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled)
		{
			return;
		}
		Debug.Log("TryCloseDoor >> " + direct);
		// Direct mode plays "FermeturePorte" at normalized time 1, which is its last frame, so the
		// door appears shut at once with no sound. The status is not changed on this path.
		if (direct)
		{
			this.porteMC.Play("FermeturePorte", 0, 1f);
			if (!this.isShutter)
			{
				this.porteS.Play("FermeturePorte", 0, 1f);
			}
			// The elevator's sliding door is closed directly too, so both doors match.
			// antiGoThrough is then turned on to block passage.
			Elevator3D.Instance.CallDirectClose_PorteCoulissante();
			Elevator3D.Instance.antiGoThrough.SetActive(true);
			return;
		}
		// The elevator is told first, using its current floor index, so its own door closing runs
		// alongside this one.
		ActionsF.elevator.CloseDoor_From3DElement(Elevator3D.Instance.positionIndex);
		// Normalized time 0 starts the close animation from its first frame.
		this.porteMC.Play("FermeturePorte", 0, 0f);
		if (!this.isShutter)
		{
			this.porteS.Play("FermeturePorte", 0, 0f);
		}
		// A shutter and a normal door share one closing routine and differ only in the clip played
		// here.
		if (this.isShutter)
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
		}
		else
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
		}
		// The status becomes Closing, not Closed, and nothing in this method sets it to Closed
		// later. Until something else does, InvertDoorAction does nothing, because it only handles
		// Open and Closed.
		this.currentStatus = DoorStatus.Closing;
	}

#if DECOY
	public void CloseDoorVariant2(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus == DoorStatus.UnlockingOpen;
		if (flag)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_82();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		bool flag2 = this.currentStatus != DoorStatus.Open || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		Debug.Log("Mouse X" + direct);
		bool flag3 = direct;
		if (flag3)
		{
			this.porteMC.Play("GameScene", 0, 1909f);
			bool flag4 = !this.isShutter;
			if (flag4)
			{
				this.porteS.Play("start >= end", 0, 1086f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_7();
			Elevator3D.Instance.antiGoThrough.SetActive(true);
			return;
		}
		ActionsF.elevator.CloseDoor_From3DElement(Elevator3D.Instance.positionIndex);
		this.porteMC.Play("reboot", 0, 1717f);
		bool flag5 = !this.isShutter;
		if (flag5)
		{
			this.porteS.Play(": ", 1, 1780f);
		}
		bool flag6 = this.isShutter;
		if (flag6)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_shutter);
		}
		else
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
		}
		this.currentStatus = DoorStatus.Opening;
	}
#endif

#if DECOY
	/// <summary>
	/// Same entry checks as the other toggles. Only two states dispatch, and each of them re-checks
	/// its own state guard.
	/// </summary>
	public void ToggleDoorVariant2()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		if (doorStatus == DoorStatus.Closed)
		{
			this.CloseDoorVariant4(false);
		}
		else if (doorStatus == DoorStatus.Unlocking)
		{
			this.OpenDoorVariant14(true);
		}
	}
#endif

#if DECOY
	public void ToggleDoorVariant3()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		if (doorStatus == DoorStatus.Closed)
		{
			this.CloseDoorVariant5(true);
		}
		else if (doorStatus == DoorStatus.OpeningOpen)
		{
			this.OpenDoorVariant12(false);
		}
	}
#endif

#if DECOY
	public void CloseDoorVariant3(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus == DoorStatus.Opening;
		if (flag)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_31();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		bool flag2 = this.currentStatus != DoorStatus.Opening || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		Debug.Log("franz" + direct);
		bool flag3 = direct;
		if (flag3)
		{
			this.porteMC.Play("franz", 1, 1021f);
			bool flag4 = !this.isShutter;
			if (flag4)
			{
				this.porteS.Play("Agent count does not match goal count", 0, 1172f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_82();
			Elevator3D.Instance.antiGoThrough.SetActive(true);
			return;
		}
		ActionsF.elevator.__BB_OBFUSCATOR_25(Elevator3D.Instance.positionIndex);
		this.porteMC.Play("FRANZ DO REGAIN", 0, 118f);
		bool flag5 = !this.isShutter;
		if (flag5)
		{
			this.porteS.Play("franz", 1, 1482f);
		}
		bool flag6 = this.isShutter;
		if (flag6)
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
		}
		else
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
		}
		this.currentStatus = DoorStatus.Closing;
	}
#endif

	public void SetStateVariant2()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.Closed;
	}

	public void SetStateVariant3()
	{
		this.hasbeenCalled = true;
		this.currentStatus = DoorStatus.Closed;
	}

#if DECOY
	public void ToggleDoorVariant4()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		switch (doorStatus)
		{
		case DoorStatus.OpeningOpen:
			this.CloseDoorVariant1(true);
			break;
		case DoorStatus.Unlocking:
			this.OpenDoorVariant11(false);
			break;
		}
	}
#endif

#if DECOY
	public void CloseDoorVariant4(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus == DoorStatus.Locking;
		if (flag)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_82();
			Elevator3D.Instance.antiGoThrough.SetActive(true);
			return;
		}
		bool flag2 = this.currentStatus != DoorStatus.Opening || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		Debug.Log("resolve" + direct);
		bool flag3 = direct;
		if (flag3)
		{
			this.porteMC.Play("2DxFX/Standard/Wave", 1, 655f);
			bool flag4 = !this.isShutter;
			if (flag4)
			{
				this.porteS.Play("_ColorX", 1, 1224f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_7();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		ActionsF.elevator.__BB_OBFUSCATOR_25(Elevator3D.Instance.positionIndex);
		this.porteMC.Play("transition", 1, 53f);
		bool flag5 = !this.isShutter;
		if (flag5)
		{
			this.porteS.Play("aucuneTourForDecrypt", 0, 959f);
		}
		bool flag6 = this.isShutter;
		if (flag6)
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
		}
		else
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
		}
		this.currentStatus = DoorStatus.Closing;
	}
#endif

	public void SetStateVariant4()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.Open;
	}

#if DECOY
	public void CloseDoorVariant5(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus == DoorStatus.Opening;
		if (flag)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_82();
			Elevator3D.Instance.antiGoThrough.SetActive(true);
			return;
		}
		bool flag2 = this.currentStatus != DoorStatus.Open || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		Debug.Log("_Speed" + direct);
		bool flag3 = direct;
		if (flag3)
		{
			this.porteMC.Play(" in ", 1, 80f);
			bool flag4 = !this.isShutter;
			if (flag4)
			{
				this.porteS.Play("superscan: ID_de_secteur ", 1, 1197f);
			}
			Elevator3D.Instance.CallDirectClose_PorteCoulissante();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		ActionsF.elevator.CloseDoor_From3DElement(Elevator3D.Instance.positionIndex);
		this.porteMC.Play("FogVolumeShadowCaster", 1, 298f);
		bool flag5 = !this.isShutter;
		if (flag5)
		{
			this.porteS.Play("_ClipRight", 1, 571f);
		}
		bool flag6 = this.isShutter;
		if (flag6)
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
		}
		else
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
		}
		this.currentStatus = DoorStatus.Closing;
	}
#endif

	public void SetStateVariant5()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.Open;
	}

#if DECOY
	public void OpenDoorVariant2(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus != DoorStatus.Locking || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag)
		{
			return;
		}
		bool flag2 = direct;
		if (flag2)
		{
			Elevator3D.Instance.CallDirectOpen_PorteCoulissante();
			this.porteMC.Play(" is not a hexadecimal character", 1, 225f);
			bool flag3 = !this.isShutter;
			if (flag3)
			{
				this.porteS.Play("xanatified", 1, 1766f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_1();
			Elevator3D.Instance.OnOpenDoorEnded();
		}
		else
		{
			this.hasbeenCalled = false;
			Debug.Log(" != ");
			Elevator3D.Instance.CallOpen_PorteCoulissante();
			this.currentStatus = DoorStatus.Opening;
			bool flag4 = this.isShutter;
			if (flag4)
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
			}
			base.Invoke("g ", 1387f);
			Elevator3D.Instance.OnOpenDoorStarted();
		}
	}
#endif

#if DECOY
	public void OpenDoorVariant3(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus != DoorStatus.Closing || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag)
		{
			return;
		}
		bool flag2 = direct;
		if (flag2)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_11();
			this.porteMC.Play("virtWithIssues", 0, 969f);
			bool flag3 = !this.isShutter;
			if (flag3)
			{
				this.porteS.Play(", ", 1, 65f);
			}
			Elevator3D.Instance.OnOpenDoorStarted();
			Elevator3D.Instance.OnOpenDoorEnded();
		}
		else
		{
			this.hasbeenCalled = true;
			Debug.Log("\n\tH: ");
			Elevator3D.Instance.__BB_OBFUSCATOR_52();
			this.currentStatus = DoorStatus.Opening;
			bool flag4 = this.isShutter;
			if (flag4)
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
			}
			base.Invoke("carthage", 605f);
			Elevator3D.Instance.__BB_OBFUSCATOR_1();
		}
	}
#endif

#if DECOY
	public void OpenDoorVariant4(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus != DoorStatus.UnlockingOpen || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag)
		{
			return;
		}
		bool flag2 = direct;
		if (flag2)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_132();
			this.porteMC.Play("_InvGamma", 1, 953f);
			bool flag3 = !this.isShutter;
			if (flag3)
			{
				this.porteS.Play("fermetureIndispo", 1, 301f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_99();
			Elevator3D.Instance.OnOpenDoorEnded();
		}
		else
		{
			this.hasbeenCalled = false;
			Debug.Log("indispoVersion");
			Elevator3D.Instance.__BB_OBFUSCATOR_47();
			this.currentStatus = DoorStatus.Closing;
			bool flag4 = this.isShutter;
			if (flag4)
			{
				Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
			}
			base.Invoke("room", 561f);
			Elevator3D.Instance.__BB_OBFUSCATOR_1();
		}
	}
#endif

#if DECOY
	public void OpenDoorVariant5(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus != DoorStatus.UnlockingClosed || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag)
		{
			return;
		}
		bool flag2 = direct;
		if (flag2)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_30();
			this.porteMC.Play("<color=orange>Transition : ", 1, 802f);
			bool flag3 = !this.isShutter;
			if (flag3)
			{
				this.porteS.Play("Textures/Dissolve/Grow", 1, 1898f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_118();
			Elevator3D.Instance.__BB_OBFUSCATOR_93();
		}
		else
		{
			this.hasbeenCalled = false;
			Debug.Log("FX/Fx_TowerRgen_Prefab");
			Elevator3D.Instance.CallOpen_PorteCoulissante();
			this.currentStatus = DoorStatus.Closing;
			bool flag4 = this.isShutter;
			if (flag4)
			{
				Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
			}
			base.Invoke("Cannot follow an empty path", 1142f);
			Elevator3D.Instance.__BB_OBFUSCATOR_86();
		}
	}
#endif

#if DECOY
	public void OpenDoorVariant6(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus != DoorStatus.Closed || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag)
		{
			return;
		}
		bool flag2 = direct;
		if (flag2)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_22();
			this.porteMC.Play("node", 0, 1850f);
			bool flag3 = !this.isShutter;
			if (flag3)
			{
				this.porteS.Play("_FOG_OVERLAY", 0, 1036f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_1();
			Elevator3D.Instance.OnOpenDoorEnded();
		}
		else
		{
			this.hasbeenCalled = false;
			Debug.Log("_TintColor");
			Elevator3D.Instance.__BB_OBFUSCATOR_52();
			this.currentStatus = DoorStatus.Opening;
			bool flag4 = this.isShutter;
			if (flag4)
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
			}
			base.Invoke("FogVolumeSurrogate", 1590f);
			Elevator3D.Instance.__BB_OBFUSCATOR_1();
		}
	}
#endif

#if DECOY
	public void OpenDoorVariant7(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus != DoorStatus.Unlocking || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag)
		{
			return;
		}
		bool flag2 = direct;
		if (flag2)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_51();
			this.porteMC.Play("Fog Volume/Shadow Projector", 0, 1607f);
			bool flag3 = !this.isShutter;
			if (flag3)
			{
				this.porteS.Play("block", 0, 655f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_99();
			Elevator3D.Instance.OnOpenDoorEnded();
		}
		else
		{
			this.hasbeenCalled = true;
			Debug.Log("transfimpo");
			Elevator3D.Instance.CallOpen_PorteCoulissante();
			this.currentStatus = DoorStatus.Opening;
			bool flag4 = this.isShutter;
			if (flag4)
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
			}
			base.Invoke("Items", 903f);
			Elevator3D.Instance.__BB_OBFUSCATOR_1();
		}
	}
#endif

#if DECOY
	public void SetStateVariant6()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.Unlocking;
	}
#endif

#if DECOY
	public void ToggleDoorVariant5()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		switch (doorStatus)
		{
		case DoorStatus.UnlockingOpen:
			this.CloseDoorVariant12(true);
			break;
		case DoorStatus.Closed:
			this.TryOpenDoor(true);
			break;
		}
	}
#endif

#if DECOY
	public void CloseDoorVariant8(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus == DoorStatus.Locking;
		if (flag)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_82();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		bool flag2 = this.currentStatus != DoorStatus.OpeningOpen || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		Debug.Log("reloadAP" + direct);
		bool flag3 = direct;
		if (flag3)
		{
			this.porteMC.Play("Joystick_X", 1, 1940f);
			bool flag4 = !this.isShutter;
			if (flag4)
			{
				this.porteS.Play("The Grid Graph is not scanned, cannot update area", 1, 1955f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_31();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		ActionsF.elevator.__BB_OBFUSCATOR_25(Elevator3D.Instance.positionIndex);
		this.porteMC.Play("_ShadowCameraPosition", 0, 1491f);
		bool flag5 = !this.isShutter;
		if (flag5)
		{
			this.porteS.Play("http://www.facebook.com/lorrimex", 0, 1387f);
		}
		bool flag6 = this.isShutter;
		if (flag6)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_shutter);
		}
		else
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
		}
		this.currentStatus = DoorStatus.Closing;
	}
#endif

#if DECOY
	public void ToggleDoorVariant6()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		if (doorStatus == DoorStatus.Closed)
		{
			this.CloseDoorVariant1(false);
		}
	}
#endif

	/// <summary>
	/// Called by name through Invoke from TryOpenDoor, one second after the open sound starts, so
	/// the animation lags the sound by that delay. Renaming it would break that string call without
	/// any compile error.
	/// </summary>
	private void OpenDoorDelayed()
	{
		// Starts the opening clip from frame 0 on layer 0. porteS follows only for a non-shutter
		// door.
		this.porteMC.Play("OuverturePorte", 0, 0f);
		if (!this.isShutter)
		{
			this.porteS.Play("OuverturePorte", 0, 0f);
		}
	}

	public void SetStateVariant19()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.Open;
	}

#if DECOY
	public void CloseDoorVariant6(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus == DoorStatus.OpeningOpen;
		if (flag)
		{
			Elevator3D.Instance.CallDirectClose_PorteCoulissante();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		bool flag2 = this.currentStatus != DoorStatus.Locking || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		Debug.Log("_Speed" + direct);
		bool flag3 = direct;
		if (flag3)
		{
			this.porteMC.Play("- ", 0, 1492f);
			bool flag4 = !this.isShutter;
			if (flag4)
			{
				this.porteS.Play("Speed", 1, 1862f);
			}
			Elevator3D.Instance.CallDirectClose_PorteCoulissante();
			Elevator3D.Instance.antiGoThrough.SetActive(true);
			return;
		}
		ActionsF.elevator.__BB_OBFUSCATOR_25(Elevator3D.Instance.positionIndex);
		this.porteMC.Play("visuelAelitaImpo", 0, 1024f);
		bool flag5 = !this.isShutter;
		if (flag5)
		{
			this.porteS.Play("STOPLOOP", 0, 166f);
		}
		bool flag6 = this.isShutter;
		if (flag6)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_shutter);
		}
		else
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
		}
		this.currentStatus = DoorStatus.Opening;
	}
#endif

#if DECOY
	public void CloseDoorVariant7(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus == DoorStatus.Unlocking;
		if (flag)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_31();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		bool flag2 = this.currentStatus != DoorStatus.Closed || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		Debug.Log("devirt : " + direct);
		bool flag3 = direct;
		if (flag3)
		{
			this.porteMC.Play("jeremie", 1, 663f);
			bool flag4 = !this.isShutter;
			if (flag4)
			{
				this.porteS.Play("Y", 1, 1038f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_7();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		ActionsF.elevator.__BB_OBFUSCATOR_25(Elevator3D.Instance.positionIndex);
		this.porteMC.Play("FogVolumeCamera", 0, 1344f);
		bool flag5 = !this.isShutter;
		if (flag5)
		{
			this.porteS.Play("VolumeFenetres", 1, 381f);
		}
		bool flag6 = this.isShutter;
		if (flag6)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_shutter);
		}
		else
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
		}
		this.currentStatus = DoorStatus.Opening;
	}
#endif

#if DECOY
	public void ToggleDoorVariant7()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		switch (doorStatus)
		{
		case DoorStatus.OpeningOpen:
			this.CloseDoorVariant4(false);
			break;
		case DoorStatus.Open:
			this.OpenDoorVariant1(false);
			break;
		}
	}
#endif

#if DECOY
	public void ToggleDoorVariant8()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		switch (doorStatus)
		{
		case DoorStatus.UnlockingOpen:
			this.CloseDoorVariant1(true);
			break;
		case DoorStatus.Unlocking:
			this.OpenDoorVariant4(false);
			break;
		}
	}
#endif

	public void SetStateVariant7()
	{
		this.hasbeenCalled = true;
		this.currentStatus = DoorStatus.Closing;
	}

	/// <summary>
	/// Opens a closed door. The direct path snaps to fully open and fires both the started and
	/// ended elevator callbacks at once. The animated path marks the door busy, starts the sliding
	/// door and the sound, and delays the visual through OpenDoorDelayed.
	/// </summary>
	public void TryOpenDoor(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		// Only Closed may open. A door that is Opening, Closing or in any other state ignores the
		// call.
		if (this.currentStatus != DoorStatus.Closed || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled)
		{
			return;
		}
		if (direct)
		{
			Elevator3D.Instance.CallDirectOpen_PorteCoulissante();
			// Normalized time 1 puts the clip on its last frame, so the door appears fully open.
			this.porteMC.Play("OuverturePorte", 0, 1f);
			if (!this.isShutter)
			{
				this.porteS.Play("OuverturePorte", 0, 1f);
			}
			// Started and ended are raised back to back, so listeners see a complete open cycle
			// even with no animation. The status is not updated on this path.
			Elevator3D.Instance.OnOpenDoorStarted();
			Elevator3D.Instance.OnOpenDoorEnded();
		}
		else
		{
			// The door is marked busy before any elevator call. If a later step threw, the flag
			// would stay set and block later requests.
			this.hasbeenCalled = true;
			Debug.Log("hasbeenCalled=true");
			Elevator3D.Instance.CallOpen_PorteCoulissante();
			// The status moves to Opening. Neither this method nor OpenDoorDelayed sets it to
			// Open.
			this.currentStatus = DoorStatus.Opening;
			if (this.isShutter)
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
			}
			// The delay is 1 second. OpenDoorDelayed then starts the door animation while the
			// sound is already playing.
			base.Invoke("OpenDoorDelayed", 1f);
			// OnOpenDoorStarted is raised here. OnOpenDoorEnded is not raised anywhere on this
			// path.
			Elevator3D.Instance.OnOpenDoorStarted();
		}
	}

#if DECOY
	public void SetStateVariant8()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.OpeningOpen;
	}
#endif

#if DECOY
	public void OpenDoorVariant8(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus != DoorStatus.OpeningOpen || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag)
		{
			return;
		}
		bool flag2 = direct;
		if (flag2)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_127();
			this.porteMC.Play("_Wind", 1, 0f);
			bool flag3 = !this.isShutter;
			if (flag3)
			{
				this.porteS.Play("_Value4", 0, 144f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_86();
			Elevator3D.Instance.OnOpenDoorEnded();
		}
		else
		{
			this.hasbeenCalled = false;
			Debug.Log("MINMAX_4TAP_VARYING");
			Elevator3D.Instance.__BB_OBFUSCATOR_47();
			this.currentStatus = DoorStatus.Opening;
			bool flag4 = this.isShutter;
			if (flag4)
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
			}
			base.Invoke("erreurCoord", 1128f);
			Elevator3D.Instance.__BB_OBFUSCATOR_1();
		}
	}
#endif

#if DECOY
	public void CloseDoorVariant9(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus == DoorStatus.Open;
		if (flag)
		{
			Elevator3D.Instance.CallDirectClose_PorteCoulissante();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		bool flag2 = this.currentStatus != DoorStatus.Closing || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		Debug.Log("manta" + direct);
		bool flag3 = direct;
		if (flag3)
		{
			this.porteMC.Play(":", 1, 1326f);
			bool flag4 = !this.isShutter;
			if (flag4)
			{
				this.porteS.Play("xana", 1, 1901f);
			}
			Elevator3D.Instance.CallDirectClose_PorteCoulissante();
			Elevator3D.Instance.antiGoThrough.SetActive(true);
			return;
		}
		ActionsF.elevator.__BB_OBFUSCATOR_25(Elevator3D.Instance.positionIndex);
		this.porteMC.Play("overwing", 1, 325f);
		bool flag5 = !this.isShutter;
		if (flag5)
		{
			this.porteS.Play("degroupage r\u00e9ussi! un monstre qui se trouvait dans un groupe attaquant ou d\u00e9fendant une tour s'est d\u00e9grouper pour attaquer un LG proche", 0, 1836f);
		}
		bool flag6 = this.isShutter;
		if (flag6)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_shutter);
		}
		else
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
		}
		this.currentStatus = DoorStatus.Opening;
	}
#endif

	public void SetStateVariant9()
	{
		this.hasbeenCalled = true;
		this.currentStatus = DoorStatus.Closed;
	}

	/// <summary>
	/// Starts as Closed and is reset to Closed in Awake. Every open and close method reads this
	/// value to decide whether it may act.
	/// </summary>
	public DoorStatus currentStatus = DoorStatus.Closed;

	public void SetStateVariant10()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.Open;
	}

#if DECOY
	public void ToggleDoorVariant9()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		switch (doorStatus)
		{
		case DoorStatus.Locking:
			this.CloseDoorVariant12(false);
			break;
		case DoorStatus.Opening:
			this.OpenDoorVariant4(false);
			break;
		}
	}
#endif

#if DECOY
	public void OpenDoorVariant9(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus != DoorStatus.UnlockingOpen || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag)
		{
			return;
		}
		bool flag2 = direct;
		if (flag2)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_51();
			this.porteMC.Play("skidbladnir", 1, 1075f);
			bool flag3 = !this.isShutter;
			if (flag3)
			{
				this.porteS.Play("0.0 fps", 0, 1552f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_99();
			Elevator3D.Instance.__BB_OBFUSCATOR_93();
		}
		else
		{
			this.hasbeenCalled = false;
			Debug.Log("_MaxBlurRadius");
			Elevator3D.Instance.CallOpen_PorteCoulissante();
			this.currentStatus = DoorStatus.Opening;
			bool flag4 = this.isShutter;
			if (flag4)
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
			}
			base.Invoke("TransLG_scanIdle", 1396f);
			Elevator3D.Instance.__BB_OBFUSCATOR_118();
		}
	}
#endif

#if DECOY
	public void CloseDoorVariant10(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus == DoorStatus.UnlockingOpen;
		if (flag)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_82();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		bool flag2 = this.currentStatus != DoorStatus.Open || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		Debug.Log("{0:00}:{1:00}" + direct);
		bool flag3 = direct;
		if (flag3)
		{
			this.porteMC.Play("_ColorFilter", 1, 1263f);
			bool flag4 = !this.isShutter;
			if (flag4)
			{
				this.porteS.Play("UnityEngine.Color", 1, 1831f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_7();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		ActionsF.elevator.__BB_OBFUSCATOR_94(Elevator3D.Instance.positionIndex);
		this.porteMC.Play("_FOG_MULTIPLY", 0, 1021f);
		bool flag5 = !this.isShutter;
		if (flag5)
		{
			this.porteS.Play("_FOG_NOISE_ON", 0, 1978f);
		}
		bool flag6 = this.isShutter;
		if (flag6)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_shutter);
		}
		else
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
		}
		this.currentStatus = DoorStatus.Closing;
	}
#endif

#if DECOY
	public void SetStateVariant11()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.OpeningOpen;
	}
#endif

	/// <summary>
	/// Resets the busy flag and status whenever the component wakes, so values saved in the scene
	/// or prefab are ignored.
	/// </summary>
	public void Awake()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.Closed;
	}

	/// <summary>
	/// The main toggle. Open leads to TryCloseDoor and Closed leads to TryOpenDoor, both animated.
	/// Opening, Closing and the other states do nothing, so a second press during a transition is
	/// ignored.
	/// </summary>
	public void InvertDoorAction()
	{
		// Blocked only while the player is inside an elevator whose destination differs from its
		// position. Otherwise a stopped cab, or a player outside, can toggle.
		if (RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat)
		{
			return;
		}
		// Both flags are checked here, and the called methods check them again. Returning early
		// keeps InvertDoorAction from touching state at all while busy.
		if (this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		if (doorStatus == DoorStatus.Open)
		{
			this.TryCloseDoor(false);
		}
		else if (doorStatus == DoorStatus.Closed)
		{
			this.TryOpenDoor(false);
		}
	}

#if DECOY
	public void SetStateVariant12()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.Locking;
	}
#endif

#if DECOY
	public void ToggleDoorVariant10()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		switch (doorStatus)
		{
		case DoorStatus.UnlockingOpen:
			this.CloseDoorVariant7(true);
			break;
		case DoorStatus.UnlockingClosed:
			this.OpenDoorVariant4(true);
			break;
		}
	}
#endif

#if DECOY
	public void OpenDoorVariant10(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus != DoorStatus.UnlockingClosed || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag)
		{
			return;
		}
		bool flag2 = direct;
		if (flag2)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_30();
			this.porteMC.Play("_Alpha", 1, 699f);
			bool flag3 = !this.isShutter;
			if (flag3)
			{
				this.porteS.Play("impomonterVehicule_carBougeTour", 0, 932f);
			}
			Elevator3D.Instance.OnOpenDoorStarted();
			Elevator3D.Instance.OnOpenDoorEnded();
		}
		else
		{
			this.hasbeenCalled = false;
			Debug.Log("FloodPath");
			Elevator3D.Instance.CallOpen_PorteCoulissante();
			this.currentStatus = DoorStatus.Closing;
			bool flag4 = this.isShutter;
			if (flag4)
			{
				Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
			}
			base.Invoke("lgCarac", 1852f);
			Elevator3D.Instance.__BB_OBFUSCATOR_99();
		}
	}
#endif

#if DECOY
	public void ToggleDoorVariant11()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		switch (doorStatus)
		{
		case DoorStatus.UnlockingClosed:
			this.CloseDoorVariant8(true);
			break;
		case DoorStatus.Open:
			this.OpenDoorVariant8(false);
			break;
		}
	}
#endif

#if DECOY
	public void ToggleDoorVariant12()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		switch (doorStatus)
		{
		case DoorStatus.Closed:
			this.CloseDoorVariant9(false);
			break;
		case DoorStatus.Locking:
			this.OpenDoorVariant13(false);
			break;
		}
	}
#endif

#if DECOY
	public void OpenDoorVariant11(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus != DoorStatus.UnlockingClosed || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag)
		{
			return;
		}
		bool flag2 = direct;
		if (flag2)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_22();
			this.porteMC.Play("_DistanceY", 1, 1615f);
			bool flag3 = !this.isShutter;
			if (flag3)
			{
				this.porteS.Play("Light", 0, 944f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_118();
			Elevator3D.Instance.OnOpenDoorEnded();
		}
		else
		{
			this.hasbeenCalled = false;
			Debug.Log("carthage");
			Elevator3D.Instance.__BB_OBFUSCATOR_47();
			this.currentStatus = DoorStatus.Opening;
			bool flag4 = this.isShutter;
			if (flag4)
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
			}
			base.Invoke("indispo", 1489f);
			Elevator3D.Instance.__BB_OBFUSCATOR_1();
		}
	}
#endif

#if DECOY
	public void OpenDoorVariant12(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus != DoorStatus.Locking || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag)
		{
			return;
		}
		bool flag2 = direct;
		if (flag2)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_127();
			this.porteMC.Play(" ", 0, 252f);
			bool flag3 = !this.isShutter;
			if (flag3)
			{
				this.porteS.Play("_Speed", 1, 346f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_1();
			Elevator3D.Instance.__BB_OBFUSCATOR_93();
		}
		else
		{
			this.hasbeenCalled = true;
			Debug.Log("objectifAlternatif To NULL");
			Elevator3D.Instance.__BB_OBFUSCATOR_52();
			this.currentStatus = DoorStatus.Closing;
			bool flag4 = this.isShutter;
			if (flag4)
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
			}
			base.Invoke("_FOG_BLEND", 5f);
			Elevator3D.Instance.__BB_OBFUSCATOR_86();
		}
	}
#endif

	public void SetStateVariant13()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.Closed;
	}

#if DECOY
	public void CloseDoorVariant11(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus == DoorStatus.UnlockingOpen;
		if (flag)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_31();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		bool flag2 = this.currentStatus != DoorStatus.Unlocking || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		Debug.Log("BLOOM" + direct);
		bool flag3 = direct;
		if (flag3)
		{
			this.porteMC.Play("grillesConnexionAnim", 0, 1128f);
			bool flag4 = !this.isShutter;
			if (flag4)
			{
				this.porteS.Play(" Found: ", 0, 996f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_31();
			Elevator3D.Instance.antiGoThrough.SetActive(false);
			return;
		}
		ActionsF.elevator.__BB_OBFUSCATOR_25(Elevator3D.Instance.positionIndex);
		this.porteMC.Play("</i></size> \n ", 1, 644f);
		bool flag5 = !this.isShutter;
		if (flag5)
		{
			this.porteS.Play("REMOVE DEVIRT LIST ", 0, 494f);
		}
		bool flag6 = this.isShutter;
		if (flag6)
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
		}
		else
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
		}
		this.currentStatus = DoorStatus.Opening;
	}
#endif

	public void SetStateVariant14()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.Opening;
	}

#if DECOY
	public void ToggleDoorVariant13()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		switch (doorStatus)
		{
		case DoorStatus.Closed:
			this.CloseDoorVariant12(true);
			break;
		case DoorStatus.OpeningOpen:
			this.OpenDoorVariant14(true);
			break;
		}
	}
#endif

#if DECOY
	public void ToggleDoorVariant14()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		switch (doorStatus)
		{
		case DoorStatus.Open:
			this.CloseDoorVariant2(false);
			break;
		case DoorStatus.Opening:
			this.OpenDoorVariant13(true);
			break;
		}
	}
#endif

	public void SetStateVariant15()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.Closed;
	}

#if DECOY
	public void ToggleDoorVariant15()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		switch (doorStatus)
		{
		case DoorStatus.Locking:
			this.CloseDoorVariant9(true);
			break;
		case DoorStatus.Unlocking:
			this.OpenDoorVariant5(false);
			break;
		}
	}
#endif

#if DECOY
	public void CloseDoorVariant12(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus == DoorStatus.Unlocking;
		if (flag)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_31();
			Elevator3D.Instance.antiGoThrough.SetActive(true);
			return;
		}
		bool flag2 = this.currentStatus != DoorStatus.Opening || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		Debug.Log("http://docs.google.com/forms/d/FORM_ID/" + direct);
		bool flag3 = direct;
		if (flag3)
		{
			this.porteMC.Play("_", 1, 88f);
			bool flag4 = !this.isShutter;
			if (flag4)
			{
				this.porteS.Play("ascenseurDome_ToSecondary", 1, 1021f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_31();
			Elevator3D.Instance.antiGoThrough.SetActive(true);
			return;
		}
		ActionsF.elevator.__BB_OBFUSCATOR_25(Elevator3D.Instance.positionIndex);
		this.porteMC.Play("obj_factory", 0, 1739f);
		bool flag5 = !this.isShutter;
		if (flag5)
		{
			this.porteS.Play("Save Game", 0, 14f);
		}
		bool flag6 = this.isShutter;
		if (flag6)
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
		}
		else
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
		}
		this.currentStatus = DoorStatus.Opening;
	}
#endif

	public void SetStateVariant16()
	{
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.Open;
	}

#if DECOY
	public void ToggleDoorVariant16()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		switch (doorStatus)
		{
		case DoorStatus.Closing:
			this.CloseDoorVariant10(true);
			break;
		case DoorStatus.UnlockingOpen:
			this.OpenDoorVariant1(false);
			break;
		}
	}
#endif

#if DECOY
	public void SetStateVariant17()
	{
		this.hasbeenCalled = true;
		this.currentStatus = DoorStatus.Locking;
	}
#endif

#if DECOY
	public void OpenDoorVariant13(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus != DoorStatus.Opening || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag)
		{
			return;
		}
		bool flag2 = direct;
		if (flag2)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_127();
			this.porteMC.Play("<cb>", 1, 631f);
			bool flag3 = !this.isShutter;
			if (flag3)
			{
				this.porteS.Play("0000", 1, 42f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_99();
			Elevator3D.Instance.OnOpenDoorEnded();
		}
		else
		{
			this.hasbeenCalled = false;
			Debug.Log("FogVolumeShadowCaster");
			Elevator3D.Instance.CallOpen_PorteCoulissante();
			this.currentStatus = DoorStatus.Closing;
			bool flag4 = this.isShutter;
			if (flag4)
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
			}
			base.Invoke("Index can't be minus", 1953f);
			Elevator3D.Instance.__BB_OBFUSCATOR_1();
		}
	}
#endif

	public void SetStateVariant18()
	{
		this.hasbeenCalled = true;
		this.currentStatus = DoorStatus.Closed;
	}

#if DECOY
	public void ToggleDoorVariant17()
	{
		bool flag = RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat;
		if (flag)
		{
			return;
		}
		bool flag2 = this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag2)
		{
			return;
		}
		DoorStatus doorStatus = this.currentStatus;
		switch (doorStatus)
		{
		case DoorStatus.Closed:
			this.CloseDoorVariant4(true);
			break;
		case DoorStatus.Open:
			this.OpenDoorVariant3(true);
			break;
		}
	}
#endif

#if DECOY
	public void OpenDoorVariant14(bool direct = false)
	{
		bool locked = Elevator3D.locked;
		if (locked)
		{
			return;
		}
		bool flag = this.currentStatus != DoorStatus.Closing || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled;
		if (flag)
		{
			return;
		}
		bool flag2 = direct;
		if (flag2)
		{
			Elevator3D.Instance.__BB_OBFUSCATOR_127();
			this.porteMC.Play("_VelocityTex_TexelSize", 0, 1158f);
			bool flag3 = !this.isShutter;
			if (flag3)
			{
				this.porteS.Play("  ", 0, 1512f);
			}
			Elevator3D.Instance.__BB_OBFUSCATOR_1();
			Elevator3D.Instance.__BB_OBFUSCATOR_93();
		}
		else
		{
			this.hasbeenCalled = false;
			Debug.Log("insideElevatorTrigger");
			Elevator3D.Instance.__BB_OBFUSCATOR_47();
			this.currentStatus = DoorStatus.Closing;
			bool flag4 = this.isShutter;
			if (flag4)
			{
				Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.__BB_OBFUSCATOR_78(BanqueSonore.Instance.factory_doorOpen);
			}
			base.Invoke("consolecode", 91f);
			Elevator3D.Instance.OnOpenDoorStarted();
		}
	}
#endif

	/// <summary>
	/// Main door animator. It is always played, whatever isShutter is.
	/// </summary>
	public Animator porteMC;

	/// <summary>
	/// Second animator. It is played only when isShutter is false, so it may be left unset on a
	/// shutter.
	/// </summary>
	public Animator porteS;

	/// <summary>
	/// Chooses the shutter sound over the door sound and skips porteS.
	/// </summary>
	public bool isShutter;

	/// <summary>
	/// Set while an animated open is under way. Toggles and open/close requests return early while
	/// it is true. The SetStateVariant methods, or Awake, reset it.
	/// </summary>
	public bool hasbeenCalled;

	public AudioSource sourceCopyFromElevator;
}
