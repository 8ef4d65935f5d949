using UnityEngine;

public class RenderModeToggle : BaseObject
{
  public RenderBufferControl controller;
  public GameObject renderPlaneGroup;

  private void OnGUI()
  {
    // Label names the mode the click switches to, so it reads the controller's current state, not
    // the mode shown.
    if (GUI.Button(new Rect(25f, (float) (Screen.height - 75), 200f, 50f), !((Behaviour) this.controller).enabled ? "Switch to RenderTexture" : "Switch to Normal"))
    {
      // Controller and plane group always flip together.
      if (((Behaviour) this.controller).enabled)
      {
        ((Behaviour) this.controller).enabled = false;
        this.renderPlaneGroup.SetActive(false);
      }
      else
      {
        ((Behaviour) this.controller).enabled = true;
        this.renderPlaneGroup.SetActive(true);
      }
    }
  }
}
