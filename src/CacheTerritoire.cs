/*
 * A component with no behaviour; its Start hook runs nothing.
 */
using UnityEngine;

public class CacheTerritoire : MonoBehaviour
{
	public void Start ()
	{
	}
}
