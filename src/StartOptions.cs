/*
 * Holds one static flag, onPupitre, shared process-wide, starting true.
 */
using UnityEngine;

public class StartOptions : MonoBehaviour 
{
	
	public static bool onPupitre = true;
	
}
