/*
 * Defines one scripted cinematic action stored as an asset. Initialiser fills a shared static list
 * from the Resources folder "DatabaseCE", and Execute switches on cType to do the action.
 * valueString serves as an object name, scene name, voice key or condition name, depending on the
 * type, with valueBool as a flag and valueSound as a clip. Voice and Kawa-move events pass
 * postCineEvents on to be run later rather than running them here.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Linq;


public class CineEvent : ScriptableObject 
{
    /// <summary>
    /// Shared by every instance; it stays empty until Initialiser runs.
    /// </summary>
    public static List<CineEvent> cineEventListe = new List<CineEvent>();
    public CineEventType cType = CineEventType.callSubtitleOnly;
    public string valueString = string.Empty;
    public bool valueBool = false;
    public AudioClip valueSound;

    //ASSET
    public CineEvent[] postCineEvents;

    public static CineEvent Get(string NOM) 
    {
        Debug.LogErrorFormat("ERREUR - référence cineEvent {0} non trouvée", NOM);
        return null;
    }

    public static void Initialiser()
    {
        // The list is replaced, not appended to, so calling this twice does not duplicate entries.
        cineEventListe = Resources.LoadAll<CineEvent>("DatabaseCE").ToList();
        Debug.Log("loaded CineEvents : " + cineEventListe.Count);
    }

    public void Execute() 
    {
        switch (cType) 
        {
            case CineEventType.disableObject:
                // Find returns null when no active object has this name, and the call then throws.
                GameObject.Find(valueString).SetActive(false);
                break;

            case CineEventType.callSubtitleOnly:
                RealWorldStage.instance.playVoice.CallSubtitleOnly(valueString);
                break;



            case CineEventType.callVoice:
                // Matches "kawa" anywhere in the key, in any case: "Kawa_intro" plays on the
                // puppet with an eye flicker.
                if (valueString.ToLower().Contains("kawa")) { KawaPuppet.Instance.DoEyeFlicker(); KawaPuppet.Instance.playVoice.callVoice(valueString); }
                else RealWorldStage.instance.playVoice.callVoice(valueString);
                // Overwrites any pending list; a null postCineEvents makes ToList throw.
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;

            case CineEventType.callSound:
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);
                break;



            case CineEventType.loadScene:
                SceneManager.LoadScene(valueString);
                break;

            case CineEventType.teleportPlayerTo:
                // Matching ignores case, so "ScannerInterior" works too; any other target does
                // nothing.
                if (valueString == "scannerInterior" || valueString.ToLower() == "scannerinterior") FlashbackManager.BackInScanner();
                break;

            case CineEventType.setCondition:
                CineConditions.SetCondition(valueString, valueBool);
                break;

            case CineEventType.flashAndQuit:
                // valueString is ignored here.
                SceneManager.LoadScene("Results");
                break;



            case CineEventType.displayObject:
                Displayable.GetDisplayable(valueString).SetActive(true);
                break;

            case CineEventType.changeScreenEffect:
                // Only the exact key "blur" is handled; valueBool turns it on or off.
                if (valueString == "blur") RealPlayerParameters.instance.AddScreenBlur(valueBool);
                break;

            case CineEventType.moveKawaTo:
                KawaPuppet.Instance.MoveTo(GameObject.Find(valueString).transform.position, postCineEvents);
                break;

            case CineEventType.endRoomPopup:
                RealWorldCanvas.instance.realInfoScreen.Display(RealInfoScreenType.warningEndDemo);
                break;



            case CineEventType.openCloseScanographe:
                if (valueBool) GameObject.Find(valueString).GetComponent<Scanographe3D>().Open(false);
                else GameObject.Find(valueString).GetComponent<Scanographe3D>().Close(false);
                break;
        }
    }
}
