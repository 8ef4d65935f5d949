/*
 * Keeps a static registry of GameObjects that hide themselves on start and can be found by name,
 * and lets a UI panel be dragged with the left mouse button inside its parent's rect. On press,
 * DragPanel records the panel position and the pointer point in parent space. Each drag moves the
 * panel by the pointer's offset from that point and then clamps it to the parent's bounds. The
 * cursor is confined while dragging and released on pointer up or drop, and the Fenetre on the
 * same object is told when dragging starts and stops and when to highlight its border. Start must
 * run before any drag, since it fetches the rects and saves the rotated-clamp offsets that later
 * calls restore.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using Pathfinding;
using UnityEngine.UI;
using UnityEngine.EventSystems;

#pragma warning disable 168, 219, 414, 649, 618

public class Displayable : MonoBehaviour
{
	private void Update()
	{
	}

	public Displayable()
	{
	}

	private void Start()
	{
		// The object deactivates itself on its first frame, and the Contains check stops a second
		// Start from adding it to the list again.
		base.gameObject.SetActive(false);
		if (!displayables.Contains(base.gameObject))
		{
			displayables.Add(base.gameObject);
		}
	}

	/// <summary>
	/// Empties the shared list only; the registered objects are not touched.
	/// </summary>
	public static void RAZ_All()
	{
		List<GameObject> disp = Displayable.displayables;
		disp.Clear();
	}

	/// <summary>
	/// Compares names case-insensitively and returns the first match in registration order, or null
	/// if nothing matches.
	/// </summary>
	public static GameObject GetDisplayable(string _a)
	{
		foreach (GameObject gameObject in displayables)
		{
			if (gameObject.name.ToLower() == _a.ToLower())
			{
				return gameObject;
			}
		}
		return null;
	}

	/// <summary>
	/// Shared by every instance, and entries stay until RAZ_All clears them.
	/// </summary>
	public static List<GameObject> displayables = new List<GameObject>();
}

public class DragPanel : MonoBehaviour, IPointerUpHandler, IPointerDownHandler, IPointerExitHandler, IDropHandler, IDragHandler, IEventSystemHandler
{
	private void Awake()
	{
		f = base.GetComponent<Fenetre>();
	}

	public void OnDrop(PointerEventData data)
	{
		if (data.button == PointerEventData.InputButton.Left)
		{
			wantedMode = CursorLockMode.None;
			SetCursorState();
			f.stopDragging();
		}
	}

	private void ClampToWindow()
	{
		Vector3 localPosition = panelRectTransform.localPosition;
		// Bounds on localPosition that keep the panel rect inside the parent; e.g. parent min
		// (-400,-300) and panel min (-50,-20) give a lower bound of (-350,-280).
		Vector3 vector = parentRectTransform.rect.min - panelRectTransform.rect.min;
		Vector3 b = parentRectTransform.rect.max - panelRectTransform.rect.max;
		if (isRotated)
		{
			// When rotated, width and height are swapped and halved and added to the parent edges
			// together with the rotateFix offsets.
			vector = parentRectTransform.rect.min + new Vector2(rotateFix_Xmin, rotateFix_Ymin) + new Vector2(panelRectTransform.rect.height, panelRectTransform.rect.width) / 2f;
			b = parentRectTransform.rect.max + new Vector2(rotateFix_Xmax, rotateFix_Ymax) + new Vector2(panelRectTransform.rect.height, panelRectTransform.rect.width) / 2f;
		}
		localPosition.x = Mathf.Clamp(panelRectTransform.localPosition.x, vector.x, b.x);
		localPosition.y = Mathf.Clamp(panelRectTransform.localPosition.y, vector.y, b.y);
		panelRectTransform.localPosition = localPosition;
	}

	public void OnPointerExit(PointerEventData data)
	{
	}

	public void SetCursorState()
	{
		Cursor.lockState = wantedMode;
		// The cursor is hidden only when it is Locked, so the Confined mode used while dragging
		// keeps it visible.
		Cursor.visible = (CursorLockMode.Locked != wantedMode);
	}

	private void Start()
	{
		panelRectTransform = (base.transform as RectTransform);
		parentRectTransform = (panelRectTransform.parent as RectTransform);
		// Keeps the inspector values so agrandissementClampFix and maximizeRotateClampFix can
		// restore them.
		rotateFix_XmaxSAVE = rotateFix_Xmax;
		rotateFix_YmaxSAVE = rotateFix_Ymax;
	}

	public void maximizeRotateClampFix(bool isAlsoReduced = false)
	{
		if (isAlsoReduced)
		{
			rotateFix_Xmax = rotateFix_XmaxReduc;
			return;
		}
		rotateFix_Xmax = rotateFix_XmaxSAVE;
	}

	public void reductionClampFix()
	{
		rotateFix_Xmax = rotateFix_XmaxReduc;
		rotateFix_Ymax = rotateFix_YmaxReduc;
	}

	public void OnPointerDown(PointerEventData data)
	{
		if (data.button == PointerEventData.InputButton.Left)
		{
			f.HighlightBorder(true);
			originalPanelLocalPosition = panelRectTransform.localPosition;
			// Stores the pressed point in parent space; OnDrag measures the pointer's movement
			// from here.
			RectTransformUtility.ScreenPointToLocalPointInRectangle(parentRectTransform, data.position, data.pressEventCamera, out originalLocalPointerPosition);
			wantedMode = CursorLockMode.Confined;
			SetCursorState();
			f.startDragging();
		}
	}

	public void SetOnlyContoursDrag()
	{
		BarrehauteT barre = base.gameObject.GetComponentInChildren<BarrehauteT>();
		Debug.Log(barre);
		// Dragging then moves the BarrehauteT child's rect within its own parent instead of this
		// panel.
		this.panelRectTransform = barre.gameObject.GetComponent<RectTransform>();
		this.parentRectTransform = (this.panelRectTransform.parent as RectTransform);
	}

	public void OnPointerUp(PointerEventData data)
	{
		if (data.button == PointerEventData.InputButton.Left)
		{
			f.HighlightBorder(false);
			wantedMode = CursorLockMode.None;
			SetCursorState();
			f.stopDragging();
		}
	}

	public void minimizeRotateClampFix()
	{
		if (rotateFix_Xmax != rotateFix_Ymin)
		{
			this.rotateFix_Xmax = this.rotateFix_XmaxSAVE;
			this.rotateFix_Xmax = this.rotateFix_Ymin;
		}
	}

	public void agrandissementClampFix()
	{
		this.rotateFix_Xmax = this.rotateFix_XmaxSAVE;
		this.rotateFix_Ymax = this.rotateFix_YmaxSAVE;
	}

	public DragPanel()
	{
	}

	public void OnDrag(PointerEventData data)
	{
		if (data.pointerPress != null)
		{
			f.HighlightBorder(true);
			if (data.button == PointerEventData.InputButton.Left)
			{
				Vector2 a;
				// Both rects stay unset until Start runs.
				if (panelRectTransform == null || parentRectTransform == null)
				{
					return;
				}
				if (RectTransformUtility.ScreenPointToLocalPointInRectangle(parentRectTransform, data.position, data.pressEventCamera, out a))
				{
					// E.g. press at (10,10) with the panel at (100,50), and pointer now at (30,5),
					// gives a panel position of (120,45).
					Vector3 b = a - this.originalLocalPointerPosition;
					panelRectTransform.localPosition = this.originalPanelLocalPosition + b;
				}
				// The clamp runs even when the point conversion fails.
				ClampToWindow();
			}
			f.HighlightBorder(true);
		}
	}

	private Vector2 originalLocalPointerPosition;

	private Vector3 originalPanelLocalPosition;

	public RectTransform panelRectTransform;

	public RectTransform parentRectTransform;

	public bool isRotated;

	private CursorLockMode wantedMode;

	private int rotateFix_XmaxSAVE;

	public int rotateFix_Xmin = 16;

	public int rotateFix_Ymin = -16;

	/// <summary>
	/// Upper-bound offset used only when isRotated; the clamp-fix methods swap it between saved and
	/// reduced values.
	/// </summary>
	public int rotateFix_Xmax = -255;

	public int rotateFix_Ymax = -320;

	public int rotateFix_XmaxReduc = -195;

	public int rotateFix_YmaxReduc = -235;

	private int rotateFix_YmaxSAVE;

	private Fenetre f;
}
