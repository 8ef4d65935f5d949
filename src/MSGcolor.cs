/// <summary>
/// Four message colors; blue is zero and so the default value.
/// </summary>
public enum MSGcolor
{
	blue,
	red,
	grey,
	green
}
