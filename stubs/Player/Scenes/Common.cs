// Objects every scene after the launcher holds: FiltresSystem (the transition, loading, wait and popup
// filters; it persists, later copies would destroy themselves, so it is made once) and BanqueSonore (sounds).
using UnityEngine;
using UnityEngine.UI;

public static partial class Player
{
	static void Filtres()
	{
		if (FiltresSystem.instance != null)
			return;
		var go = Make("FiltresSystem", null, typeof(Canvas));
		var filtres = go.AddComponent<FiltresSystem>();
		var transition = Make<FiltreTransition>("_fTransition", go, typeof(CanvasGroup));
		transition.canvasGroup = transition.GetComponent<CanvasGroup>();
		filtres._fTransition = transition;
		Host.Fill(go);
		filtres.filterPopup.gameObject.SetActive(false);	// popups show themselves (Popup.Appear)
		filtres._fTransitionRoom.SetActive(false);	// Immu's room's transition shows when the room opens (ActionsLiaison.OpenRoom)
		filtres.filterPopup.animator.updateMode = AnimatorUpdateMode.UnscaledTime;	// it opens over the pause menu
		Show("[loading]", transition.confirmStartTXT);
		Show("[hint]", transition.hintBox.Title);
		Show("[hint]", transition.hintBox.TXT);
		Show("[loading]", filtres._fChargement.texte);
		Show("[popup]", filtres.filterPopup.TXT);
	}

	static void Sons() => Host.Fill(Make<BanqueSonore>("BanqueSonore", null, typeof(AudioListener)));
}
