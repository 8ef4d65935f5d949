/*
 * Adds only public references to FContentPrefab: two Animators, one Text, two Sprites and three
 * GameObjects.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FLecteurCDPrefab : FContentPrefab
{
    public Animator cdTournant, cdBarre;
    public Text cdText;
    public Sprite fond1, fond2;
    public GameObject cdBlocBleu, cdOnde, cdFondAppli;
}
