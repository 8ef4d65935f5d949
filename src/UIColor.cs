/// <summary>
/// Three UI colors; blue is zero, the default for unset fields.
/// </summary>
public enum UIColor
{
	blue,
	orange,
	black
}
