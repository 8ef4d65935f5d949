/// <summary>
/// Four material targets; MeshRenderer is zero and so the default value.
/// </summary>
public enum modeMatUV
{
	MeshRenderer,
	Image,
	SpriteRenderer,
	RawImage
}
