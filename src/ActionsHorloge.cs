/*
 * Drives a clock window: it switches the window between a collapsed and an expanded layout, fills
 * character portraits once opening finishes, and manages one alarm stored on the FHorlogePrefab
 * component. Initialisation must run first, because it fetches graph, which every other method
 * reads or writes. SetAlarmTime and DisableAlarm share alarmTime and alarmEnabled on that
 * component, and GetSpanTime_TillNextAlarm measures alarmTime against VarG.fictionalTime.
 * RazFrom_Restart returns the window to the collapsed, alarm-off state without animation.
 */
using DG.Tweening;
using System;
using UnityEngine;

public class ActionsHorloge : ActionsF
{
    public FHorlogePrefab graph;
    public bool isExpanded;

    public bool isAnimatingSizes;

    public override void RazFrom_Restart() 
    {
        isExpanded = false;
        graph.buttonScale.transform.localScale = Vector3.one;
        ChangerTailleOriginelle(335f, 160f, false, false);

        // Zero-duration tweens apply the collapsed layout at once; the values match the collapsed
        // branch of ExpandWindow.
        graph.container.DOAnchorPos(new Vector2(0f, -80f), 0.0f);
        graph.fxHighlight.rectTransform.DOSizeDelta(new Vector2(169f, 3f), 0.0f);

        graph.alarmEnabled = false;
    }

    public ActionsHorloge(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
    : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public void DisableAlarm(bool withSound = true)
    {
        if (withSound)
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);
        // Resetting alarmTime to a fixed early date keeps no old alarm value once it is disabled.
        graph.alarmTime = new DateTime(1, 1, 1, 1, 0, 0, 0);
        graph.alarmEnabled = false;
    }

    public void ClickAndWait()
    {
        if (RealWorldCanvas.instance.AskToWaitRealTime())
            FiltresSystem.instance._fWaitTime.Display(true, false, string.Empty);
    }

    private void EndSizeFx()
    {
        graph.fxHighlight.rectTransform.DOSizeDelta(new Vector2(169f, 2f), 1f);
    }

    public override void OnOpenFinished()
    {
        int num = 0;
        // Portrait slots fill from index 0 in list order, skipping characters not known from SC
        // and the two excluded names.
        foreach (LyokoGuerrier liste in LyokoGuerrier.liste)
        {
            if (liste.isKnownFromSC &&  liste.nom != "franz" &&  liste.nom != "jeremie")
            {
                graph.clockPortraits[num].SetLinkedLG(liste);
                num++;
            }
        }
    }

    public void ExpandWindow(bool onOff)
    {
        if (onOff) // expand window
        {
            ChangerTailleOriginelle(335f, 320f, false);
            graph.container.DOAnchorPos(new Vector2(0f, 0f), 0.1f);
            // Adding Vector3.down * 2 gives a scale of (1, -1, 1), which flips the button
            // vertically while expanded.
            graph.buttonScale.transform.localScale = Vector3.one + Vector3.down * 2f;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreAgrandir, 1f);
            isAnimatingSizes = true;
            isExpanded = true;
        }
        else
        {
            ChangerTailleOriginelle(335f, 160f, false, false);
            graph.container.DOAnchorPos(new Vector2(0f, -80f), 0.1f);
            graph.buttonScale.transform.localScale = Vector3.one;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreReduire, 1f);
            isAnimatingSizes = true;
            isExpanded = false;
        }
    }

    public void BTN(uint num)
    {
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        // graph is fetched here, after base initialisation; the later calls in this method all
        // depend on it.
        graph = fenetreGameObject.GetComponent<FHorlogePrefab>();
        ChangerTailleOriginelle(335f, 160f, true, false);
        graph.dangerBlock[0].SetTile(string.Empty, 0);
        graph.programWait[0].SetTile(string.Empty, 0);
        graph.programWait[1].SetTile(string.Empty, 1);
        graph.programWait[2].SetTile(string.Empty, 2);
        graph.programWait[3].SetTile(MSG.getWName("rvlpMIN").ToUpper(), 3);
        graph.programWait[4].SetTile("BOOT", 4);
        graph.buttonScale.transform.localScale = Vector3.one;
        // Passing false starts the window with the alarm off and plays no sound.
        DisableAlarm(false);
    }

    public override void OnOpenStarted()
    {
        base.OnOpenStarted();
    }

    public void SetAlarmTime(int hours = 0, int minutes = 0) // SET ALARM
    {
        graph.alarmEnabled = false;
        if (minutes > 59)
            minutes = 59;
        // Hours of 24 or more become 23:59 and the player is told; minutes alone are only capped
        // at 59.
        if (hours >= 24)
        {
            hours = 23;
            minutes = 59;
            MSG.aff("alarmCanNotBeOver", MSGcolor.grey);
        }
        graph.alarmTime = new DateTime(VarG.fictionalTime.Year, VarG.fictionalTime.Month, VarG.fictionalTime.Day, hours, minutes, 0, 0);
        // If the alarm time today is not after the current fictional time, it moves to tomorrow:
        // at 14:30, setting 09:00 gives 09:00 the next day.
        if (ActionsF.horloge.GetSpanTime_TillNextAlarm().CompareTo(TimeSpan.Zero) <= 0)
            ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(1.0);
        graph.alarmEnabled = true;
        // The highlight grows to 45 high in 0.05 s, then EndSizeFx shrinks it to 2 over one
        // second.
        graph.fxHighlight.rectTransform.DOSizeDelta(new Vector2(169f, 45f), 0.05f).OnComplete(new TweenCallback(EndSizeFx));
       
        MSG.affMultiple(MSG.GetWord("alarmSet") + $" {hours:00}:{minutes:00}", MSGcolor.blue);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
    }

    public System.TimeSpan GetSpanTime_TillNextAlarm()
    {
        // A negative span means the alarm time has already passed.
        TimeSpan result = graph.alarmTime - VarG.fictionalTime;
        return result;
    }
}
