/*
 * Holds two button object references; Start and Update do nothing.
 */
using UnityEngine;

public class IconesHautGauche : MonoBehaviour {

	public GameObject btn01;
	public GameObject btn02;

	void Start () {
	
	}
	
	void Update () {
	
	}
}
