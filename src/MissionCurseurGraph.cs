/*
 * Declares an empty MonoBehaviour component; nothing from UnityEngine.UI is used.
 */
using UnityEngine;
using UnityEngine.UI;

public class MissionCurseurGraph : MonoBehaviour
{
}
