using UnityEngine;

/// <summary>
/// Un clic sur l'element fait suivre la camera strategique de la carte virtuelle.
/// </summary>
public class FollowOnClick : MonoBehaviour
{
	public void OnMouseDown()
	{
		ActionsF.carteVirtuelle.camStrategicRTS.Follow(transform, false);
	}
}
