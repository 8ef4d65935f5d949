/*
 * Tracks hover and press state for a UI element and coordinates camera locking and cursor swapping
 * for the map view and the UHD visual view. Static flags are shared by every instance, so a border
 * drag started on one element stops hover on a view collider from unlocking that view's camera
 * until OnEndDrag clears the flag.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class OverCheck : MonoBehaviour
{
	public void OnPointerDown()
	{
		this.isDown = true;
	}

	public void OnPointerUp()
	{
		this.isDown = false;
	}

	public void OnDrag()
	{
		this.isDown = true;
	}

	public void OnBeginDrag()
	{
		// Starting a drag on either the borders or the collider counts as a border drag for that
		// view.
		if (this.isCarteV_borders || this.isCarteV_collider)
		{
			OverCheck.dragBordersOfCarteV = true;
			ActionsF.carteVirtuelle.LockCamControl(true);
		}
		if (this.isUHDVisual_borders || this.isUHDVisual_collider)
		{
			OverCheck.dragBordersOfUHDVisual = true;
			ActionsF.visuelUHD.LockCamControl(true);
		}
	}

	public void OnEndDrag()
	{
		Cursor.lockState = CursorLockMode.None;
		// Both drag flags are cleared whichever view was dragged. The map camera unlocks only
		// while the locator is active, and the UHD camera only while it is not actif.
		OverCheck.dragBordersOfCarteV = false;
		if (ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled)
		{
			ActionsF.carteVirtuelle.LockCamControl(false);
		}
		else
		{
			ActionsF.carteVirtuelle.LockCamControl(true);
		}
		OverCheck.dragBordersOfUHDVisual = false;
		if (!ActionsF.visuelUHD.actif)
		{
			ActionsF.visuelUHD.LockCamControl(false);
		}
		else
		{
			ActionsF.visuelUHD.LockCamControl(true);
		}
		// The Fenetre component is optional. Without it, only the drag and camera state is reset.
		if (base.GetComponent<Fenetre>() != null)
		{
			base.GetComponent<Fenetre>().HighlightBorder(false);
		}
	}

	public void OnPointerEnter()
	{
		this.isOver = true;
		// Hovering is ignored while a border drag or locate mode is in progress.
		if (this.isCarteV_collider && !OverCheck.dragBordersOfCarteV && !ActionsF.carteVirtuelle.locateMode)
		{
			ActionsF.carteVirtuelle.LockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureCarte, Vector2.zero, CursorMode.Auto);
			OverCheck.cursorCarte = true;
		}
		if (this.isUHDVisual_collider && !OverCheck.dragBordersOfUHDVisual)
		{
			ActionsF.visuelUHD.LockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureCarte, Vector2.zero, CursorMode.Auto);
			OverCheck.cursorCarte = true;
		}
	}

	public void OnPointerExit()
	{
		this.isOver = false;
		// The camera is relocked on exit even during a drag.
		if (this.isCarteV_collider)
		{
			ActionsF.carteVirtuelle.LockCamControl(true);
			Cursor.SetCursor(GameScene.cursorTextureDefault, Vector2.zero, CursorMode.Auto);
			OverCheck.cursorCarte = false;
		}
		if (this.isUHDVisual_collider)
		{
			ActionsF.visuelUHD.LockCamControl(true);
			Cursor.SetCursor(GameScene.cursorTextureDefault, Vector2.zero, CursorMode.Auto);
			OverCheck.cursorCarte = false;
		}
	}

	public void UpdateAfterLocMode()
	{
	}

	public bool isOver;

	public bool isDown;

	public bool isCarteV_collider;

	public bool isCarteV_borders;

	/// <summary>
	/// This flag is shared across instances, so the most recent enter or exit sets its value.
	/// </summary>
	public static bool cursorCarte;

	public static bool dragBordersOfCarteV;

	public bool isUHDVisual_collider;

	public bool isUHDVisual_borders;

	public static bool dragBordersOfUHDVisual;
}
