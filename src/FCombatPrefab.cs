/*
 * Builds and drives the objects for one battle instance. Initialisation loads three prefabs from
 * Resources, puts them under shared GameScene containers, names them by the battle id, gives the
 * combat actions to the zone and passes a PivotCam to the combat scene. The pause and finish
 * methods act on the stored combatScene, so Initialisation must run first.
 */
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class FCombatPrefab : FContentPrefab
{
    public RawImage rawImage;
    public RawImage rawImageCartes;
    public CombatScene combatScene;
    public BattleZone battleZone;
    public Button buttonFinish;
    public Button buttonPause;

	public void Initialisation(ActionsCombat AC, int nID)
	{
		GameObject sceneObject = GameObject.Instantiate(Resources.Load("Autres/CombatScenePrefab")) as GameObject;
		GameObject zoneObject = GameObject.Instantiate(Resources.Load("Autres/BattleZonePrefab")) as GameObject;
		GameObject pivotObject = GameObject.Instantiate(Resources.Load("Autres/PIVOT_CamCombatPrefab")) as GameObject;
		sceneObject.transform.SetParent(  GameScene.combatScenesContainer.transform );
		zoneObject.transform.SetParent(  GameScene.stage3D.transform );
		pivotObject.transform.SetParent(  GameScene.stage3D.transform );
		// The nID suffix tells apart objects from different battles that share the same parents.
		sceneObject.name = "combatScene" + nID;
		zoneObject.name = "battleZone" + nID;
		pivotObject.name = "battlePivotCam" + nID;

		combatScene = sceneObject.GetComponent<CombatScene>();
		battleZone = zoneObject.GetComponent<BattleZone>();

		battleZone.AC = AC;
		// All three objects start inactive.
		sceneObject.SetActive(false);
		zoneObject.SetActive(false);
		pivotObject.SetActive(false);

		combatScene.Init(AC, pivotObject.GetComponent<PivotCam>());
	}
	public void pauseAllTimers()
	{
		// This flips the flag rather than setting it, so a second call resumes the timers.
		combatScene.timersPaused = !combatScene.timersPaused;
	}
	public void finishBattle()
	{
        foreach (BattleGuide guide in combatScene.XanaBattleGuides)
        {
            // Guides for which doExists is false are skipped. Linked guides whose name
            // IsLyokoGuerrier accepts take the PreLW_Devirt path, and all others are devirtualised
            // directly.
            if (guide.doExists())
            {
                if (LyokoGuerrier.IsLyokoGuerrier(guide.linkedGuide.nom))
                {
                    guide.linkedGuide.PreLW_Devirt(false,false,false);
                }
                else
                {
                    guide.linkedGuide.Devirtualiser(false);
                }
            }
        }
	}
}
