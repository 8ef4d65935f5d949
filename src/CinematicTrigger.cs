/*
 * Runs up to three successive stages of cinematic events, either when an object whose name
 * contains "player" enters the trigger or when OnClick is called on a click-type trigger. Each
 * instance registers itself in the static listeCT on Awake, so DisplayAllCinematicTriggerZones can
 * toggle zone renderers and RAZ_All can clear that list and postVoiceEvents. Call runs the stage
 * chosen by currentCtListeIndex only if its condition passes. It then moves to the next stage if
 * that stage's array has entries, and otherwise disables the component and/or the object.
 */
using System.Collections.Generic;
using UnityEngine;

public enum TriggerType
{
    zone,
    click
}
public class CinematicTrigger : MonoBehaviour
{
    public TriggerType triggerType;

    public static bool areZonesVisible = false;
    public static List<CinematicTrigger> listeCT = new List<CinematicTrigger>();

    public string cineConditionEv;
    public CineEvent[] cineEvents;
    public string cineConditionEv2;
    public CineEvent[] cineEvents2;
    public string cineConditionEv3;
    public CineEvent[] cineEvents3;

    public int currentCtListeIndex;

    public bool AndDisableComponent;

    public bool AndDisable = true;

    public static List<CineEvent> postVoiceEvents = new List<CineEvent>();


    private void Awake()
    {
        // Zone triggers need a trigger collider so that OnTriggerEnter fires, while click triggers
        // keep a solid collider; this line assumes a Collider is attached.
        GetComponent<Collider>().isTrigger = triggerType == TriggerType.zone;

        // The Contains check keeps an instance from being registered twice.
        if (!listeCT.Contains(this)) listeCT.Add(this);
    }

    private void Update()
    {
        
    }


    public static void RAZ_All()
    {
        listeCT.Clear();
        postVoiceEvents.Clear();
    }

    public static void TriggerPostVoiceEvents()
    {
        foreach (var item in postVoiceEvents)
        {
            if (item != null)
            {
                item.Execute();
            }
        }
    }


    public static void DisplayAllCinematicTriggerZones(bool onOff)
    {
        foreach (var item in listeCT)
        {
            if (item != null)
            {
                if(item.triggerType == TriggerType.zone)
                    if(item.GetComponent<MeshRenderer>())
                        item.GetComponent<MeshRenderer>().enabled = onOff;
            }
        }
        // The flag is recorded even when no zone has a MeshRenderer.
        areZonesVisible = onOff;
    }

    

    public void OnClick()
    {
        if (triggerType == TriggerType.click) Call();
        
    }

    

    public void OnTriggerEnter(Collider c)
    {
        // The match ignores case, so a collider named "Player_01" passes.
        if (!c.gameObject.name.ToLower().Contains("player"))  return;
        if(triggerType == TriggerType.click)  return;

        


        Call();
    }

    void Call()
    {
        switch (currentCtListeIndex)
        {
            case 0:
                // A failed condition returns before the advance step below, so the same stage is
                // tried again on the next trigger.
                if (!CineConditions.CanPass(cineConditionEv)) return;

                foreach (var item in cineEvents)
                {
                    if (item != null)
                    {
                        item.Execute();
                    }
                }
                break;

            case 1:

                if (!CineConditions.CanPass(cineConditionEv2)) return;

                foreach (var item in cineEvents2)
                {
                    if (item != null)
                    {
                        item.Execute();
                    }
                }
                break;

            case 2:
                if (!CineConditions.CanPass(cineConditionEv3)) return;

                foreach (var item in cineEvents3)
                {
                    if (item != null)
                    {
                    item.Execute();
                    }
                }
                break;
        }

        // For example, if cineEvents2 has entries and cineEvents3 is empty, the first call moves
        // to stage 1 and the second call reaches the else branch and disables.
        if (currentCtListeIndex == 0 && cineEvents2.Length > 0)
        {
            currentCtListeIndex += 1;
        }
        else if (currentCtListeIndex == 1 && cineEvents3.Length > 0)
        {
            currentCtListeIndex += 1;
        }
        else
        {
            if (AndDisableComponent)
            {
                this.enabled = false;
            }

            if (AndDisable)
            { 
                this.gameObject.SetActive(false);
            }
        }
    }

}
