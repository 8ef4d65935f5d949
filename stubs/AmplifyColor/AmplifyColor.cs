// Stand-in for Amplify Color: the colour-grading camera effect and its volumes (settings holders; the effect
// keeps the list of volumes its camera is inside).
using System.Collections.Generic;
using UnityEngine;

public class AmplifyColorBase : MonoBehaviour
{
	public bool UseVolumes;
	public LayerMask VolumeCollisionMask = ~0;

	readonly List<AmplifyColorVolumeBase> enteredVolumes = new List<AmplifyColorVolumeBase>();

	public void EnterVolume(AmplifyColorVolumeBase volume)
	{
		if (!enteredVolumes.Contains(volume)) enteredVolumes.Insert(0, volume);
	}

	public void ExitVolume(AmplifyColorVolumeBase volume) => enteredVolumes.Remove(volume);
}

public class AmplifyColorEffect : AmplifyColorBase { }

public class AmplifyColorVolumeBase : MonoBehaviour { }

// sits on the camera's trigger collider and names the effect that volumes act on
public class AmplifyColorTriggerProxy2D : MonoBehaviour
{
	public AmplifyColorBase OwnerEffect;
}
