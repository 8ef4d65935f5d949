/*
 * Swaps the displayed character model, either by replacing the skinned container's children with
 * an instance of a prefab loaded from Resources, or by assigning a merged static mesh to one of
 * two filter/renderer pairs. Resource paths are built from the lowercased name, costume number and
 * a Lyoko or Earth suffix.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

public class LG_3dSwap : MonoBehaviour
{
	public MeshFilter LGModel_mf;
	
	public MeshRenderer LGModel_mr;
	
	public MeshFilter LGModel2_mf;
	
	public MeshRenderer LGModel2_mr;
	
	public GameObject LGModel_skinnedContainer;

	public GameObject SetLyokoModel(string LGname, int costumeID = 4, int meshNum = 1, bool isEarth = false, RuntimeAnimatorController controller = null, bool isWireframe = false)
	{
		RefLyokoLife refLyokoLife = RefLyokoLife.Get(LGname);
		MeshFilter meshFilter = LGModel_mf;
		MeshRenderer meshRenderer = LGModel_mr;
		Debug.Log("SETTING " + LGname + " costumeID: " + costumeID + " isEarth: " + isEarth);

		// With a container assigned, this path wins: meshNum and isWireframe are ignored and the
		// instance is returned; the static-mesh path returns null.
		if (LGModel_skinnedContainer != null)
		{
			foreach (Transform item in LGModel_skinnedContainer.transform)
			{
				UnityEngine.Object.DestroyObject(item.gameObject);
			}
			GameObject gameObject2 = UnityEngine.Object.Instantiate(GetSkinnedMeshPrefab(LGname, costumeID, isEarth), LGModel_skinnedContainer.transform);
			// Destroy is deferred to the end of the frame, so this loop still visits the old
			// children; only two levels below the container get its layer.
			foreach (Transform transform in LGModel_skinnedContainer.transform)
			{
				transform.gameObject.layer = LGModel_skinnedContainer.layer;
				foreach (Transform transform2 in transform)
				{
					transform2.gameObject.layer = LGModel_skinnedContainer.layer;
				}
			}
			if (controller != null)
			{
				gameObject2.GetComponentInChildren<Animator>().runtimeAnimatorController = controller;
			}
			return gameObject2;
		}
		// A meshNum other than 1 or 2 keeps the first pair without clearing its mesh.
		if (meshNum == 1)
		{
			meshFilter = LGModel_mf;
			meshFilter.mesh = null;
		}
		if (meshNum == 2)
		{
			meshFilter = LGModel2_mf;
			meshRenderer = LGModel2_mr;
			meshFilter.mesh = null;
		}
		if (meshFilter != null)
		{
			// A costume other than 3 or 4 leaves the just-cleared mesh empty.
			if (costumeID == 4)
			{
				meshFilter.mesh = refLyokoLife.model_S4_merged;
			}
			else if (costumeID == 3)
			{
				meshFilter.mesh = refLyokoLife.model_S3_merged;
			}
			if (isWireframe)
			{
				// For "aelita" and costume 3 this loads "Wireframes/aelita_S3_Wireframe".
				meshRenderer.material.mainTexture = Resources.Load("Wireframes/" + LGname.ToLower() + "_S" + costumeID + "_Wireframe") as Texture;
			}
		}
		return null;
	}

	public void SetMaterCodeModel(int costumeID = 4)
	{
		// Any costume other than 3 falls back to the season 4 mesh and texture.
		if (costumeID == 3)
		{
			LGModel_mf.mesh = RefLyokoLife.Get("aelita").model_S3_merged;
			LGModel_mr.material.mainTexture = GameScene.Instance.materCodeSeason3_tex;
		}
		else
		{
			LGModel_mf.mesh = RefLyokoLife.Get("aelita").model_S4_merged;
			LGModel_mr.material.mainTexture = GameScene.Instance.materCodeSeason4_tex;
		}
	}

	public void SetShadowMode(ShadowCastingMode ss)
	{
		SkinnedMeshRenderer[] componentsInChildren = GetComponentsInChildren<SkinnedMeshRenderer>();
		SkinnedMeshRenderer[] array = componentsInChildren;
		foreach (SkinnedMeshRenderer skinnedMeshRenderer in array)
		{
			skinnedMeshRenderer.shadowCastingMode = ss;
		}
	}

	public GameObject GetSkinnedMeshPrefab(string LGname = "", int costumeID = 4, bool isEarth = false)
	{
		string text = "Lyoko";
		if (isEarth)
		{
			text = "Earth";
		}
		// For "aelita", costume 4 and isEarth true this loads
		// "SkinnedMeshPrefabs/aelita_S4_Earth".
		return Resources.Load("SkinnedMeshPrefabs/" + LGname.ToLower() + "_S" + costumeID + "_" + text) as GameObject;
	}
}
