/*
 * Pulses each image's alpha in an endless tween and keeps a static registry of all instances, so
 * menu code can pause or resume every pulse at once. Static calls first prune destroyed entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;

public class MenuColorBlock : MonoBehaviour
{
    public Image image;
    public float maxAlpha;
    public static List<MenuColorBlock> liste = new List<MenuColorBlock>();

    public void Awake()
    {
        image = GetComponent<Image>();
        maxAlpha = image.color.a;

        if (!liste.Contains(this))
        {
            liste.Add(this);
        }

        // Fades toward 0.05 alpha and back forever, each block at its own random speed;
        // SetUpdate(true) keeps it running while timeScale is zero.
        image.DOFade(0.05f, UnityEngine.Random.Range(0.1f, 2f)).SetLoops(-1, LoopType.Yoyo).SetUpdate(true);
    }

    public void StartAnim()
    {
        image.DOPlay();
    }

    public void StopAnim()
    {
        image.DOPause();
    }

    public static void InitBlocksAnims()
    {
        CleanList();
        foreach (var blok in MenuColorBlock.liste)
        {
            blok.StartAnim();
        }
    }

    public static void StopBlocksAnims()
    {
        CleanList();
        foreach (var blok in MenuColorBlock.liste)
        {
            if (blok != null)
            {
                 blok.StopAnim();
            }
        }
    }

    private static void CleanList()
    {
        // Walking backwards keeps the remaining indices valid as destroyed entries are removed.
        for (int i = liste.Count - 1; i >= 0; i--)
        {
            if (liste[i] == null)
            {
                liste.Remove(liste[i]);
            }
        }
    }
}
