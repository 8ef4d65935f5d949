/*
 * Part of a Unity component class with one static string-to-int dictionary.
 */
using System.Collections.Generic;

using UnityEngine;

using UnityEngine.SceneManagement;

public partial class CommandsOther : MonoBehaviour
{
    /// <summary>
    /// Shared by all instances and null until assigned.
    /// </summary>
    private static Dictionary<string, int> ky;
}
