/*
 * A component with no fields or methods, so attaching it adds no behaviour.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class MasqueMF : MonoBehaviour
{
}
