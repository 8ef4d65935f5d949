/*
 * Component holding only a public isColliding flag, initially false.
 */
using UnityEngine;

public class ZoneNoVirtCollider : MonoBehaviour {

	public bool isColliding = false;

}
