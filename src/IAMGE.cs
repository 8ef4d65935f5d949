/*
 * Unity component whose Start and Update callbacks both have empty bodies.
 */
using UnityEngine;

public class IAMGE : MonoBehaviour {
	private void Update()
	{
	}
	private void Start()
	{
	}
}
