/*
 * Holds four button objects, four case objects and numerCam, all assigned in the inspector; Start
 * does nothing.
 */
using UnityEngine;

public class FCamUsinePrefab : FContentPrefab
{
	public void Start()
	{
	}

	public GameObject btn0;

	public GameObject btn1;

	public GameObject btn2;

	public GameObject btn3;

	public GameObject case0;

	public GameObject case1;

	public GameObject case2;

	public GameObject case3;

	public GameObject numerCam;
}
