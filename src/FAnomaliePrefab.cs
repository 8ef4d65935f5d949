/*
 * A timed anomaly panel: startTimer shows its info panel after one second, then fills a gauge over
 * four seconds and closes itself through ac when the fill ends. Each instance adds itself once to
 * a static list shared by all panels.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class FAnomaliePrefab : FContentPrefab
{
    public AudioSource anomalieBoucle;
    public ActionsAnomalie ac;
    public Text descriptionTXT;
    public GameObject infoPanel;
    public Image timerGauge;
    public Image anomalyBigIcon;

    public GameObject timerGaugeContainer;

    public static List<FAnomaliePrefab> liste = new List<FAnomaliePrefab>();


	// Use this for initialization
	public void Start ()
    {
        // The check stops a repeated Start from listing the same panel twice.
        if (!liste.Contains(this))
        {
            liste.Add(this);
        }
	}

    public void DoClose()
    {
        razTimer();
        if (ac.IsOpen(false))
        {
            ac.Fermer();
        }
    }

    public void OnWindowClick()
    {
        ac.StopAutoClose();
        timerGaugeContainer.SetActive(false);
    }

    public void startTimer()
    {
        // Invoke finds the method by its string name, so renaming DisplayInfo breaks the delay.
        Invoke("DisplayInfo", 1f);
    }

    void rv()
    {
        DoClose();
    }

    public void DisplayInfo()
    {
        anomalyBigIcon.enabled = false;
        infoPanel.SetActive(true);
        // Killing any running fill first keeps a repeated call from stacking two tweens that would
        // each call rv.
        timerGauge.DOKill();
        ac.ChangerTailleOriginelle(ac.baseSize.x, 122, false, false);
        timerGaugeContainer.SetActive(true);
        timerGauge.DOFillAmount(1, 4f).OnComplete(rv);
    }

    public void razTimer()
    {
        timerGauge.DOKill();
        timerGauge.fillAmount = 0;
    }
}
