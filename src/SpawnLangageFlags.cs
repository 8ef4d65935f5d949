/*
 * Each time the object is enabled, one flag button is set up and shown per available language.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class SpawnLangageFlags : MonoBehaviour {

	public List<GameObject> langageFlags = new List<GameObject>();

	void OnEnable(){
        for (int i = 0; i < langageFlags.Count; i++) {
			// Flags beyond the language count are hidden, so 5 flags and 3 languages show indices
			// 0 to 2 and hide 3 and 4.
			if (VarG.langagesListe.Count > i) {
				langageFlags[i].GetComponentInChildren<FlagButton>().SetupFlag(i);
                langageFlags[i].GetComponent<Image>().overrideSprite = FlagSprite.Get(VarG.langagesListe[i]).sprite;
				langageFlags[i].SetActive(true);
			} else {
				langageFlags[i].SetActive(false);
			}
		}
	}
}
