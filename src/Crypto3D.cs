/*
 * Gathers the cubes tagged "cryptoCube", reparents those at x = 2 under a new pivot inside rubix,
 * and then turns that pivot about the x axis every frame so the cubes turn with it.
 */
using UnityEngine;

public class Crypto3D : MonoBehaviour
{
	public GameObject rubix;
	private GameObject[] cubes;
	private GameObject[] face;
	private GameObject rightPivot;
	private int i;

	void Start()
	{
		cubes = GameObject.FindGameObjectsWithTag("cryptoCube");
		face = new GameObject[9];
		RotateRight();
	}

	void Update()
	{
		// The angle is in degrees, so the pivot turns about one degree per second.
		rightPivot.transform.RotateAround(rightPivot.transform.position, Vector3.right, Time.deltaTime);
	}

	void RotateRight()
	{
		i = 0;
		rightPivot = new GameObject("rightPivot");
		rightPivot.transform.position = new Vector3(2f, 1f, 1f);
		rightPivot.transform.parent = rubix.transform;

		foreach (GameObject cube in cubes)
		{
			if (cube.transform.position.x == 2f)
			{
				cube.transform.parent = rightPivot.transform;
				cube.name = "Right Face Cube";
				// face holds nine entries, so at most nine cubes may sit at x = 2.
				face[i] = cube;
				i++;
			}
		}
	}
}
