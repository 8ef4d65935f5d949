/*
 * Declares an empty Unity component holding no fields or behaviour of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class filtreInhibiteurs : MonoBehaviour
{
	
}
