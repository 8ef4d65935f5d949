/*
 * Holds the television screen's Inspector-wired elements: two banner texts, the presenter
 * animator, two info sprite lists with their image holder, and a background image with four day,
 * night and cold sprites. It also holds a special-edition banner and has no behaviour of its own.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class FTelevisionPrefab : FContentPrefab
{
    [Header("Affichage bandeau")]
    public Text txtBandeau0;
    public Text txtBandeau1;

    [Header("Présentateur - nouvelles")]
    public Animator presentateur;

    public List<Sprite> ImagesInfo;
    public List<Sprite> ImagesInfoCipher;

    public GameObject imageInfoEnsemble;
    public Image imageInfo;

    [Header("Fond global")]
    public Image mainBG;
    public Sprite bgNight;
    public Sprite bgDay;
    public Sprite bgDayCold;
    public Sprite bgNightCold;

    [Header("Edition spéciale")]
    public GameObject BandeauEditionSpeciale;
    public Text TXTeditionSpeciale;
    // Use this for initialization
    public void Start()
    {
    }
}
