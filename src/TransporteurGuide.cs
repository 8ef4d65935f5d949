/*
 * Declares an empty Unity component with no fields or behaviour.
 */
using UnityEngine;
using System.Timers;

public class TransporteurGuide : MonoBehaviour
{
		
}
