using UnityEngine;

/// <summary>
/// Sur un ecran qui affiche une autre camera : le clic est repris par cet ecran (CamTrick
/// ne l'envoie pas a l'objet touche) tant que le composant est actif.
/// </summary>
public class RaycastForwarder : MonoBehaviour
{
	public bool CanForward()
	{
		return isActiveAndEnabled;
	}
}
