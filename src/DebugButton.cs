/*
 * Writes a name given to the constructor into nomTXT's Text component when Start runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class DebugButton : MonoBehaviour {

	public GameObject clip;
	public GameObject nomTXT;
	public int actionID;

	private string nomAffiche;

	void Start (){
		// Without a name, the Text keeps its existing content.
		if (nomAffiche != null)
			nomTXT.GetComponent<Text>().text = nomAffiche;
	}

	public void suppr (){
	}

	public void action (){
	}

	// Use this for initialization
	public DebugButton (string nom, int numAction){
		nomAffiche = nom;
		actionID= numAction;
	}
}
