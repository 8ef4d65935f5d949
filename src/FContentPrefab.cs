using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Contenu d'une fenetre : base de tous les F...Prefab. Fenetre.Init le charge depuis
/// Resources "FContentPrefab/F...Prefab", ActionsF.Initialisation y pose logicAction.
/// </summary>
public class FContentPrefab : MonoBehaviour {

	public ActionsF logicAction;
	public List<AudioSource> audioSources = new List<AudioSource>();
	public bool visible;

	public void initialiser(Transform fenetre){
		transform.SetParent(fenetre, false);
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.identity;
		transform.localScale = Vector3.one;
		audioSources.AddRange(GetComponentsInChildren<AudioSource>(true));
		visible = false;
	}

	// actif, mais l'animation d'ouverture le fait encore partir de zero
	public void ActiverPartiellement(){
		gameObject.SetActive(true);
	}

	public void Activer(){
		gameObject.SetActive(true);
		RendreVisible();
	}

	public void Desactiver(){
		RendreInvisible();
		gameObject.SetActive(false);
	}

	// cache sans desactiver : timers et coroutines continuent
	public void RendreInvisible(){
		CanvasGroup groupe = Groupe();
		groupe.alpha = 0;
		groupe.blocksRaycasts = false;
		visible = false;
	}

	public void RendreVisible(){
		CanvasGroup groupe = Groupe();
		groupe.alpha = 1;
		groupe.blocksRaycasts = true;
		visible = true;
	}

	private CanvasGroup Groupe(){
		CanvasGroup groupe = GetComponent<CanvasGroup>();
		if (groupe == null) groupe = gameObject.AddComponent<CanvasGroup>();
		return groupe;
	}
}
