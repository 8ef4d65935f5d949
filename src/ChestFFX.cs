/// <summary>
/// Toggles a chest between open and closed on each click, disabling its box collider while open.
/// Start jumps the close animation to its end frame (normalized time 1) so the chest begins shut.
/// </summary>
public class ChestFFX : InteractiveElement
{
	public override void Start()
	{
		  base.GetComponent<UnityEngine.Animator>().Play("ChestClose", -1, 1f);
         isOpen = false;
         base.Start();
    }

	public override void OnClick()
	{
		if (isOpen)
        {
            base.GetComponent<UnityEngine.Animator>().Play("ChestClose", -1, 0f);
            base.GetComponent<UnityEngine.BoxCollider>().enabled = true;
        }
        else
        {
            base.GetComponent<UnityEngine.Animator>().Play("ChestOpen", -1, 0f);
            base.GetComponent<UnityEngine.BoxCollider>().enabled = false;
        }
        isOpen = !isOpen;
        base.OnClick();
	}
}
