using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// FiltresSystem rassemble les différents filtres présent dans le projet en une seul et unique instance.
/// </summary>
public class FiltresSystem : MonoBehaviour {

	/// <summary>
	/// Set only by the first instance to run Awake, and never cleared.
	/// </summary>
	public static FiltresSystem instance;

    public FiltreTransition _fTransition;
    public GameObject _fTransitionRoom;
	public FiltreChargement _fChargement;
    public FiltreWaitTime _fWaitTime;
    public Popup filterPopup;
	public GameObject _fScreenshot;

	public Scene lastLoadedScene;

	// Ce Singleton ne sera pas détruit d'une scene à l'autre.
	void Awake () {
		// A later copy, such as one in a reloaded scene, destroys its own object and returns, so
		// the first instance and its overlay references stay in use.
		if(instance) { 
			 Destroy(gameObject);
			return; 
		} 
        instance = this;
        // Kept across scene loads so the overlays survive transitions.
        DontDestroyOnLoad(this);
    }

	void Update () {
	}
}
