using UnityEngine;

public class RenderModeToggle : BaseObject
{
  public RenderBufferControl controller;
  public GameObject renderPlaneGroup;

  private void OnGUI()
  {
    // Draws a 200x50 button 75 pixels above the screen's bottom, labelled with the mode a click
    // switches to.
    if (GUI.Button(new Rect(25f, Screen.height - 75, 200f, 50f), !this.controller.enabled ? "Switch to RenderTexture" : "Switch to Normal"))
    {
      // Sets the plane group's active state to match the controller's enabled state on every
      // click.
      if (this.controller.enabled)
      {
        this.controller.enabled = false;
        this.renderPlaneGroup.SetActive(false);
      }
      else
      {
        this.controller.enabled = true;
        this.renderPlaneGroup.SetActive(true);
      }
    }
  }
}
