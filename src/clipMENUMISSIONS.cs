/*
 * Declares a component with no members, so attaching it adds no behavior.
 */
using UnityEngine;
using DG.Tweening;

public class clipMENUMISSIONS : MonoBehaviour
{
	
}
