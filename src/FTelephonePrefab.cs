/*
 * Gathers the telephone screen's UI references, all assigned in the Inspector: a destination
 * gauge, info text, the voice-message portrait, name and wave parts, annex panels, numpad buttons
 * and bar and corner sprites. Numpad presses go to ActionsF.telephone.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FTelephonePrefab : FContentPrefab
{

    [Header("Affichage")]

    public Image jaugeDestinationReached;
    public Text texteInfo;
    public GameObject noise;
    public Animator animator;

    public GameObject annexeListe;
    public GameObject annexeListeContent;
    public Text annexeListeTxt;

    public Annexe annexeMvoix;
    public Annexe annexeCaction;

    public Text txtnumero;

    public List<GameObject> buttonList;
    [Header("Partie locate")]
    public Text locateTxt;
    public GameObject buttonHover;

    [Header("Partie message")]

    public GameObject slidePortrait;

    public PhoneDestinations phoneDestinationSystem;
    public PhoneLiberation phoneLiberationSystem;

    public Image mvoix_portrait;
    public Image mvoix_portraitNoSpriteAnm;
    public Image mvoix_portraitAdd;
    public Text mvoix_nameTxt;
    public Animator mvoix_animator;
    public GameObject mvoix_toile;
    public GameObject mvoix_wave02;
    public GameObject mvoix_wave03;

    public Sprite barreHaute;
    public Sprite barreBasse;
    public Sprite cbd;
    public Sprite cbg;
    public Sprite chg;
    public Sprite chd;

    // Numpad
    public void telephone_boutonNum(int a)
    {
        // Each numpad button passes its digit here. The call sends it on with the second argument
        // fixed at false, so all dialing logic stays in ActionsF.telephone.
        ActionsF.telephone.telephone_boutonNum(a, false);
    }
}
