/*
 * Holds help page images, a scrollbar, two float position values and a blank sprite, and declares
 * no methods.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class FHelpPrefab : FContentPrefab
{
    public List<Image> pages;

    public Scrollbar scb;

    public float newPosition;
    public float difference;

    public Sprite spriteBlank;
}
