/*
 * Lets the user drag this object with the mouse. A press records its x-y distance from the main
 * camera, Update then moves it along the cursor ray each frame, and press and release notify the
 * attached Fenetre.
 */
using UnityEngine;

public class DragUI : MonoBehaviour
{
    private bool dragging = false;
    private float distance;
    private CursorLockMode wantedMode;

    private void OnMouseUp()
    {
        this.dragging = false;
        this.SetCursorState();
        base.GetComponent<Fenetre>().stopDragging();
    }

    private void OnMouseExit()
    {
        this.wantedMode = CursorLockMode.None;
        this.SetCursorState();
    }

    private void OnMouseEnter()
    {

    }

    private void OnMouseDown()
    {
        // Only x and y are measured, so any depth gap between object and camera is ignored.
        this.distance = Vector2.Distance((Vector2)base.transform.position, (Vector2)Camera.main.transform.position);
        this.dragging = true;
        this.SetCursorState();
        base.GetComponent<Fenetre>().startDragging();
    }

    private void Update()
    {
        if (this.dragging)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // The hit point is cut to a Vector2, so the object's z becomes zero while it is
            // dragged.
            Vector2 position = ray.GetPoint(this.distance);
            base.transform.position = position;
        }
    }

    private void SetCursorState()
    {
        // The cursor is hidden only when wantedMode is Locked.
        Cursor.visible = (CursorLockMode.Locked != this.wantedMode);
    }
}
