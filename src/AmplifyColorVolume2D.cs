/*
 * Turns 2D trigger entry and exit into EnterVolume and ExitVolume calls on the effect behind the
 * colliding proxy, when that effect uses volumes and its mask includes this volume's layer.
 */
using UnityEngine;

[AddComponentMenu("Image Effects/Amplify Color Volume 2D")]
[RequireComponent(typeof(BoxCollider2D))]
public class AmplifyColorVolume2D : AmplifyColorVolumeBase
{
	void OnTriggerEnter2D( Collider2D other )
	{
		AmplifyColorTriggerProxy2D proxy = other.GetComponent<AmplifyColorTriggerProxy2D>();
		// The mask check shifts 1 by this volume's layer, so layer 3 gives 8 and the volume counts
		// only if that bit is set in the mask.
		if ( proxy != null && proxy.OwnerEffect.UseVolumes && ( proxy.OwnerEffect.VolumeCollisionMask & ( 1 << this.gameObject.layer ) ) != 0 )
			proxy.OwnerEffect.EnterVolume( this );
	}
	
	void OnTriggerExit2D( Collider2D other )
	{
		AmplifyColorTriggerProxy2D proxy = other.GetComponent<AmplifyColorTriggerProxy2D>();
		// Exit applies the same checks as entry.
		if ( proxy != null && proxy.OwnerEffect.UseVolumes && ( proxy.OwnerEffect.VolumeCollisionMask & ( 1 << this.gameObject.layer ) ) != 0 )
			proxy.OwnerEffect.ExitVolume( this );
	}
}
