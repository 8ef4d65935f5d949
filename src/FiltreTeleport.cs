/*
 * Display(true) activates the object and fades it in over half a second; Display(false) waits one
 * second, then GoOut fades it out and deactivates it.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class FiltreTeleport : MonoBehaviour
{
	public CanvasGroup canvasGroup;

	public Image container;

	public void Display(bool onOff, bool direct = false, string endMessage = "")
	{
		if (!onOff)
		{
			Debug.Log("WAIT ENDED " + endMessage);
			// Invoke looks up GoOut by name, so renaming that method silently stops the fade-out.
			Invoke("GoOut", 1f);
		}
		else
		{
			// Alpha is zeroed before activation so the fade starts transparent.
			canvasGroup.alpha = 0f;
			base.gameObject.SetActive(value: true);
			canvasGroup.DOFade(1f, 0.5f);
		}
	}

	public void GoOut()
	{
		canvasGroup.DOFade(0f, 1f).OnComplete(Deactivate);
	}

	private void Deactivate()
	{
		base.gameObject.SetActive(value: false);
	}
}
