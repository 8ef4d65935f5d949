using UnityEngine;

/// <summary>
/// Plain class, not a Unity component, with no members yet.
/// </summary>
public class SoundChannel
{
}
