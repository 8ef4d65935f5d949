using UnityEngine;
using UnityEngine.UI;
using CI.QuickSave;
using CI.QuickSave.Core.Settings;

/// <summary>
/// Empty MonoBehaviour with no fields or methods of its own.
/// </summary>
public class MissionCurseurGraph : MonoBehaviour
{
}
