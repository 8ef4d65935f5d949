/// <summary>
/// Five fog light kinds; None is zero, the default for unset fields.
/// </summary>
public enum EFogVolumeLightType
{
	None,
	FogVolumePointLight,
	FogVolumeSpotLight,
	PointLight,
	SpotLight
}
