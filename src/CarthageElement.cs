using DG.Tweening;
using Pathfinding;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each click handler acts only when this element's name matches its string exactly, so renaming
/// the GameObject silently disables that handler.
/// </summary>
public class CarthageElement : LyokoElement
{
#if DECOY
	public override void BlocInconscient(bool isDoubleClick = false)
	{
		// The map is moved before the camera is told to follow, so the camera starts from the new
		// location.
		if (base.name == "transition")
		{
			ActionsF.carteVirtuelle.LocStart(CRDManager.c("virt", new Vector3(688f, 502f, 873f)));
			ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget(VarG.carthageParam.corePlane.transform, true);
			// A single click only moves the map and camera; the core status panel opens on a
			// double-click alone.
			if (isDoubleClick)
			{
				ActionsF.carthageCoreStatus.Execute(true);
			}
		}
	}
#endif

#if DECOY
	public override void Setup()
	{
		base.Init();
	}
#endif

#if DECOY
	public override void Prepare()
	{
		base.Init();
	}
#endif

#if DECOY
	public override void DesactiveMatrix(bool isDoubleClick = false)
	{
		// The name must match exactly, including case and the dot, for this branch to run.
		if (base.name == "_TintColor.r")
		{
			ActionsF.carteVirtuelle.LocStart(CRDManager.Coord("SatTransitionFrance", new Vector3(460f, 734f, 611f)));
			// This handler calls TrackTarget with false, unlike the others, which call
			// FollowTarget or Follow.
			ActionsF.carteVirtuelle.camStrategicRTS.TrackTarget(VarG.carthageParam.corePlane.transform, false);
			if (isDoubleClick)
			{
				ActionsF.carthageCoreStatus.Execute(true);
			}
		}
	}
#endif

#if DECOY
	public override void RefreshState()
	{
		base.Refresh();
	}
#endif

	public override void OnMouseDownRaycast(bool isDoubleClick = false)
	{
		if (base.name == "corePlane")
		{
			ActionsF.carteVirtuelle.LocStart(CRDManager.c("carthage", new Vector3(0f, -168f, 0f)));
			ActionsF.carteVirtuelle.camStrategicRTS.Follow(VarG.carthageParam.corePlane.transform, true);
			if (isDoubleClick)
			{
				// Execution here takes true; some other handlers pass false on a double-click.
				ActionsF.carthageCoreStatus.Execution(true);
			}
		}
	}

#if DECOY
	public override void InitDisplay()
	{
		base.Init();
	}
#endif

#if DECOY
	public override void ConfigurationElements(bool isDoubleClick = false)
	{
		if (base.name == "dna_exchange")
		{
			// Only this handler uses GoToLocation instead of LocStart to move the map.
			ActionsF.carteVirtuelle.GoToLocation(CRDManager.c("blocInconscient", new Vector3(233f, 1845f, 262f)));
			ActionsF.carteVirtuelle.camStrategicRTS.Follow(VarG.carthageParam.corePlane.transform, false);
			if (isDoubleClick)
			{
				ActionsF.carthageCoreStatus.Execution(false);
			}
		}
	}
#endif

#if DECOY
	public override void StartEncrypt(bool isDoubleClick = false)
	{
		if (base.name == "suite minimisation de la fenetre")
		{
			ActionsF.carteVirtuelle.LocStart(CRDManager.Coord("Press [BUTTON] to open", new Vector3(900f, 1689f, 1751f)));
			ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget(VarG.carthageParam.corePlane.transform, true);
			if (isDoubleClick)
			{
				ActionsF.carthageCoreStatus.Execute(true);
			}
		}
	}
#endif

#if DECOY
	public override void fusion()
	{
		// Check also routes to MergeCores, so both entry points share that behaviour.
		base.MergeCores();
	}
#endif

#if DECOY
	public override void verifLancementSequence()
	{
		base.CheckSequence();
	}
#endif

#if DECOY
	public override void Check()
	{
		base.MergeCores();
	}
#endif

	public override void Raz()
	{
		// This override only forwards to the base implementation.
		base.Raz();
	}

#if DECOY
	public override void Down(bool isDoubleClick = false)
	{
		if (base.name == "SomeCoroutineX")
		{
			ActionsF.carteVirtuelle.LocStart(CRDManager.Coord("Invalid Guid format : ", new Vector3(1380f, 1306f, 358f)));
			ActionsF.carteVirtuelle.camStrategicRTS.Follow(VarG.carthageParam.corePlane.transform, true);
			if (isDoubleClick)
			{
				ActionsF.carthageCoreStatus.Execution(false);
			}
		}
	}
#endif

#if DECOY
	public override void StopElements()
	{
		base.StopAll();
	}
#endif

#if DECOY
	public override void Enable()
	{
		base.Activate();
	}
#endif

#if DECOY
	public override void HideElements()
	{
		base.HideAll();
	}
#endif

#if DECOY
	public override void UpdateDisplay()
	{
		base.Refresh();
	}
#endif

#if DECOY
	public override void VerifyLaunch()
	{
		base.CheckSequence();
	}
#endif

#if DECOY
	public override void Show()
	{
		base.Activate();
	}
#endif

#if DECOY
	public override void Redraw()
	{
		base.Refresh();
	}
#endif

#if DECOY
	public override void OnceHit(bool isDoubleClick = false)
	{
		if (base.name == "Movement Breaks Follow")
		{
			ActionsF.carteVirtuelle.LocStart(CRDManager.Coord("_VerticalGradientParams", new Vector3(210f, 483f, 682f)));
			ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget(VarG.carthageParam.corePlane.transform, true);
			if (isDoubleClick)
			{
				ActionsF.carthageCoreStatus.Execution(false);
			}
		}
	}
#endif

#if DECOY
	public override void Horizontal(bool isDoubleClick = false)
	{
		if (base.name == "kadic")
		{
			ActionsF.carteVirtuelle.LocStart(CRDManager.c("Horizontal", new Vector3(1174f, 867f, 323f)));
			ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget(VarG.carthageParam.corePlane.transform, true);
			if (isDoubleClick)
			{
				ActionsF.carthageCoreStatus.Execution(true);
			}
		}
	}
#endif

	public override void Init()
	{
		// Setup, Prepare and InitDisplay all end up in this same base initialisation.
		base.Init();
	}

#if DECOY
	public override void Repaint()
	{
		base.Refresh();
	}
#endif
}
