/*
 * Declares a component with no members, so attaching it adds no behavior.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class clipMENU : MonoBehaviour
{
}
