/*
 * Only holds inspector-assigned texts, animators, an image and a Toile, with no behaviour of its
 * own.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FEnergieTransfertPrefab : FContentPrefab
{
    public Text TXTsector;
    public Text TXTcible;
    public Animator case1;
    public Animator case2;
    public Animator fondTour;

    public Animator mainAnm;
    public Image barreVerte;
    public Toile toile;
}
