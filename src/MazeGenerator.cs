/*
 * Closes a maze of tile objects by disabling their colliders and shrinking a disc down from the
 * static distance of 300, then calls CloseMaze_End. Awake fills two static lists, by index, with
 * each child's MeshRenderer and Collider. StartClose either closes at once or runs the Closing
 * coroutine. ResetColliders, also called from Start, turns the tiles back on.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class MazeGenerator : MonoBehaviour
{
	public static List<MeshRenderer> alltilesMeshes = new List<MeshRenderer>();

	public static List<Collider> alltilesColliders = new List<Collider>();

	public static MazeGenerator Instance;

	public static float distance = 300f;

	public void StartClose(bool direct = false)
	{
		if (direct)
		{
			DirectClose();
			return;
		}
		distance = 300f;
		VarG.carthageParam.EnableMazeDisc(distance);
		for (int i = 0; i < alltilesColliders.Count; i++)
		{
			alltilesColliders[i].enabled = false;
		}
		// Index 0 needs at least one child.
		alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(0f, 0f), "_MainTex", 2f);
		VarG.carthageParam.antiFallMazeClosingCollider.SetActive(value: true);
		StartCoroutine("Closing");
	}

	private void Awake()
	{
		Instance = this;
		// The lists are static, so clearing them here stops tiles from an earlier instance from
		// staying in them.
		alltilesMeshes.Clear();
		alltilesColliders.Clear();
		foreach (Transform item in base.transform)
		{
			alltilesMeshes.Add(item.GetComponent<MeshRenderer>());
			alltilesColliders.Add(item.GetComponent<Collider>());
		}
		alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(1f, 1f), "Particle Texture", 0.1f);
	}

	public void ResetColliders()
	{
		for (int i = 0; i < alltilesMeshes.Count; i++)
		{
			alltilesMeshes[i].enabled = true;
			alltilesMeshes[i].gameObject.layer = 25;
			alltilesColliders[i].enabled = true;
		}
		alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(1f, 1f), "_MainTex", 0.1f);
		if ((bool)VarG.carthage)
		{
			VarG.carthageParam.antiFallMazeClosingCollider.SetActive(value: false);
		}
	}

	public void DirectClose()
	{
		for (int i = 0; i < alltilesMeshes.Count; i++)
		{
			alltilesColliders[i].enabled = false;
		}
		VarG.carthageParam.KillMazeDisc();
		VarG.carthage.GetMaze().CloseMaze_End();
	}

	public IEnumerator Closing()
	{
		// If a restart or pause is under way, the coroutine ends without calling CloseMaze_End.
		if (RAZ.restarting || VarG.modePause)
		{
			yield break;
		}
		while (distance > 25f)
		{
			// At timeScale 1, each step removes 0.5, so going from 300 to 25 takes 550 steps of at
			// least 0.02 s. At timeScale 0 there is no progress.
			distance = Mathf.Clamp(distance - 0.5f * Time.timeScale, 0f, 300f);
			VarG.carthageParam.UpdateMazeDiscSize(distance);
			yield return new WaitForSeconds(0.02f);
		}
		VarG.carthageParam.DisableMazeDisc();
		StopCoroutine("Closing");
		VarG.carthage.GetMaze().CloseMaze_End();
	}

	public void InterruptClosing_IfStarted()
	{
		VarG.carthageParam.KillMazeDisc();
		// Stopping by name works because StartClose started the coroutine by name.
		StopCoroutine("Closing");
	}

	private void Start()
	{
		ResetColliders();
	}
}
