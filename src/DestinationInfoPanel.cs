/*
 * Fills the text fields and gauge each frame from the guide linked to ActionsF.telephone while
 * that panel is active and appel is non-empty, showing "???" for any missing objective.
 */
using UnityEngine;
using UnityEngine.UI;

public class DestinationInfoPanel : MonoBehaviour {

	public Text categoryLocDest, location, destination;
    public Image jaugeDestination;

	void Start () {
		// The panel starts hidden and only refreshes once activated.
		gameObject.SetActive(false);
	}

	void Update () {
		if(isActiveAndEnabled && ActionsF.telephone.appel != string.Empty) {
			FactoryGuide guide = ActionsF.telephone.appelLG.factoryGuide;
			if(guide.lg.objectif != null)
				destination.text = guide.lg.objectif.nomTraduit;
			else
				destination.text = "???";

			if(guide.lg.objectifLastReached != null)
				location.text = guide.lg.objectifLastReached.nomTraduit;
			else
				location.text = "???";

			// Divides the percentage by 100 for fillAmount, so 50 gives a half-filled gauge.
			jaugeDestination.fillAmount = guide.distancePercentageFromObjective/100f;
		}
	}
}
