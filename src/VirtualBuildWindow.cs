/// <summary>
/// Two build windows: structureAssembler is 0, the default; skidAssembler 1.
/// </summary>
public enum VirtualBuildWindow
{
	structureAssembler,
	skidAssembler
}
