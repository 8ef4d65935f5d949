// Stand-ins for small global-namespace plug-in scripts the game names: settings holders (nothing is drawn).
//   FogVolumePlaydeadTAA.FrustumJitter (Fog Volume's copy of Playdead's TAA), VolumetricLightRenderer
//   (Volumetric Lights), HeadLookController (Unity's head-look sample), CameraPathPoint (Camera Path
//   Animator), _2dxFX_ColorChange/_2dxFX_ColorRGB (2DxFX), NonEditablePlayModeChangeAttribute.
using System;
using UnityEngine;

public class FogVolumePlaydeadTAA : MonoBehaviour
{
	// jitters the camera frustum each frame for temporal antialiasing
	public class FrustumJitter : MonoBehaviour { }
}

public class VolumetricLightRenderer : MonoBehaviour { }

// turns the head bones toward target
public class HeadLookController : MonoBehaviour
{
	public Vector3 target = Vector3.zero;
}

// a point placed along a camera path
public class CameraPathPoint : MonoBehaviour { }

// shifts the sprite's hue/saturation
public class _2dxFX_ColorChange : MonoBehaviour
{
	public float _HueShift = 180f;
	public float _Saturation = 1f;
}

// tints the sprite with an RGB colour
public class _2dxFX_ColorRGB : MonoBehaviour { }

// marks an inspector field that may not be changed in play mode
[AttributeUsage(AttributeTargets.Field)]
public class NonEditablePlayModeChangeAttribute : Attribute { }
