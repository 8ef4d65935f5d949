/*
 * Caches the collider and mesh renderer at start; both kill methods disable the collider, and
 * killSuite also fades the material out with DOTween.
 */
using System;
using UnityEngine;
using Random = System.Random;


using DG.Tweening;


public class ElementT : MonoBehaviour
{
	private Collider cl = null;
	private MeshRenderer meshRenderer = null;

    void Start () {
		cl = GetComponent<Collider> ();
		meshRenderer = GetComponent<MeshRenderer>();
	}
	void kill() {
		if (cl) {
			cl.enabled = false;
		}
	}
	void killSuite() {
		if (cl) {
			cl.enabled = false;
		}
		// Tweens the material's alpha to 0 over 3 seconds.
		this.meshRenderer.material.DOFade (0, 3);
	}

	public void Detruire(bool direct=false)
	{
    if (this.meshRenderer != null)
      {
        if (direct)
        {

        }

      }
  }
}
