/*
 * Reveals queued text lines one at a time in the info text field, paced by a timer. StartCR clears
 * the field and starts the timer, and AddLine queues lines. Update appends the oldest queued line
 * each time the timer reports its increment reached. StopCR halts the timer and drops pending
 * lines.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FVirtualBuilderPrefab : FContentPrefab {
    public Text textInfo;
    public Text currentBuildTxt;
    public Text[] nameBuild;
    public Animator animator;
    public Text completionTxt;
    public Image completionImg;
    public Image[] buildStepIndicator;
    public Countdown countdown;
    public Countdown[] countdownSeparated;
    public Sprite indicatorAdded;
    public Sprite indicatorReady;
    public AudioSource audioSourceBuildingLoop;

    public List<string> linesToAdd = new List<string>();
    public MainTimer T_typing = new MainTimer(0.1f);

    public void StartCR() {
        textInfo.text = string.Empty;
        T_typing.Start();
    }

    public void StopCR() {
        T_typing.Stop();
        linesToAdd.Clear();
    }

    public void AddLine(string a) {
        linesToAdd.Add(a);
    }

    void Update() {
        // Nothing is revealed while paused, restarting or before scene init, so queued lines wait
        // rather than being lost.
        if (VarG.modePause || RAZ.restarting || !GameScene.initEnd) return;

        if (T_typing.incrementReach()) {
            if (linesToAdd.Count > 0) {
                textInfo.text += linesToAdd[0];
                // Removing from the front keeps lines in the order AddLine queued them, one line
                // per timer tick.
                linesToAdd.RemoveAt(0);
            }
        }
    }
}
