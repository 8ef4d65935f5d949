using UnityEngine;

/// <summary>
/// Anime le modele 3D du joueur (RealPlayerParameters.model3d_Container) selon son deplacement.
/// </summary>
public class PlayerControl : MonoBehaviour
{
	public float vitesseMarche = 4f;

	private Animator animator;
	private Vector3 dernierePosition;

	// le modele a change : reprendre son Animator
	public void UpdateAnimator()
	{
		animator = RealPlayerParameters.instance.model3d_Container.GetComponentInChildren<Animator>();
		dernierePosition = transform.position;
	}

	public void Update()
	{
		if (animator == null || Time.deltaTime <= 0f)
		{
			return;
		}
		// la marche avance au rythme du deplacement, s'arrete a l'arret
		float vitesse = (transform.position - dernierePosition).magnitude / Time.deltaTime;
		animator.speed = Mathf.Clamp01(vitesse / vitesseMarche);
		dernierePosition = transform.position;
	}
}
