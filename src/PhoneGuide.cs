/*
 * Drives a map marker that follows one LyokoGuerrier across the city map, and keeps a static
 * registry of every marker made by createNew. createNew loads the prefab, registers it, parents it
 * under the city map plane and sets init last. Only after that does Update, throttled to one pass
 * every 61 frames, show or hide the card and line, recolor through checkColor, and tween the
 * marker toward the warrior's alternative or main objective. Reaching a target writes the
 * warrior's objectifLastReached, which later passes compare with objectif to decide whether to
 * keep moving.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;


/// <summary>
/// checkColor stores one of these in currentColor and only restyles the marker when the computed
/// state differs from it.
/// </summary>
public enum phoneColors
{
    normal =0,
    blocked=1,
    lyoko=2,
    dead=3
}
public class PhoneGuide : MonoBehaviour {

    public LyokoGuerrier lg;
    /// <summary>
    /// Filled only by createNew, which skips duplicates through Contains. RazALL empties it without
    /// destroying the marker objects.
    /// </summary>
    public static List<PhoneGuide> liste = new List<PhoneGuide>();
    public bool init;
    public string nom =string.Empty;
    public Animator animator;
    public GameObject card;
    public Image cardImage;
    public Text cardText;
    public LineRenderer lineR;
    public Transform lineTarget;
    public _2dxFX_ColorChange changeHue;
    public SpriteRenderer bgSprite;
    public phoneColors currentColor = phoneColors.normal;
    /// <summary>
    /// Frame counter for the throttle in Update; the work runs when it passes 60 and then restarts
    /// from 0.
    /// </summary>
    public int updateNb = 0;
    /*
     * 1 bloque
     * 2 en ligne
     * 3 hors ligne*/

    void OnEnable()
    {
        // Resets to the normal blue look without playing the appear animation. Setting updateNb to
        // 60 makes the first Update after enabling pass the check at once, since 60 becomes 61.
        changeHue._HueShift = 330;
        cardImage.color = VarG.instance.colorParameters.portraitPhoneBlue;
        lineR.material.color = VarG.instance.colorParameters.portraitPhoneBlue;
        currentColor = phoneColors.normal;
        bgSprite.sortingOrder = 50;
        card.SetActive(false);
        lineR.gameObject.SetActive(false);
        updateNb = 60;
    }

    void Update()
    {
        // Nothing runs during a restart, before scene init ends, while paused, without a warrior,
        // or before createNew has set init.
        if (!RAZ.restarting && GameScene.initEnd && !VarG.modePause && lg != null && init)
        {
            updateNb++;
            if (updateNb > 60)
            {
                updateNb = 0;
                // Only the marker that locOnPhone points at shows its card and line. The
                // activeSelf tests make each show or hide happen once, not on every pass.
                if (CityMapObjects.Instance.locOnPhone == this)
                {
                    if (!lineR.gameObject.activeSelf)
                    {
                        card.SetActive(true);
                        // Draws this background ahead of the other markers' backgrounds, which
                        // stay at 50 from OnEnable or the hide branch below.
                        bgSprite.sortingOrder = 51;
                        lineR.gameObject.SetActive(true);
                        if (lineR.gameObject.activeSelf)
                        {
                            // The line runs from the marker's local origin to lineTarget's local
                            // position.
                            lineR.SetPosition(0, Vector3.zero);
                            lineR.SetPosition(1, lineTarget.transform.localPosition);
                        }
                    }
                }
                else if (lineR.gameObject.activeSelf)
                {
                    bgSprite.sortingOrder = 50;
                    card.SetActive(false);
                    lineR.gameObject.SetActive(false);
                }
                checkColor();
                if (lg.world == WorldType.city && lg.objectif != null)
                {
                    // While the objective is not yet reached, the card shows the generic obj_city
                    // text; once reached, it shows that objective's translated name.
                    if (lg.objectif != lg.objectifLastReached)
                    {
                        cardText.text = "<" + MSG.getName("obj_city") + ">";
                    }
                    else
                    {
                        cardText.text = "<" + lg.objectifLastReached.nomTraduit + ">";
                    }
                    // Objectives inUsine are routed through obj_bridge, then obj_factory. For
                    // example, if the last reached point is a street, obj_bridge becomes the
                    // alternative; once the bridge is reached, the next pass sets obj_factory.
                    if (lg.objectif.inUsine)
                    {
                        if (lg.objectifLastReached.nom == "obj_bridge" && (lg.objectifAlternatif == null || lg.objectifAlternatif.nom != "obj_factory"))
                        {
                            lg.SetObjectif(RealObjectif.getByName("obj_factory"), true);
                        }
                        if (lg.objectifLastReached.nom != "obj_bridge" && lg.objectifLastReached.nom != "obj_factory" && lg.objectifAlternatif != RealObjectif.getByName("obj_bridge"))
                        {
                            lg.SetObjectif(RealObjectif.getByName("obj_bridge"), true);
                        }
                    }
                    else if (lg.objectif.nom != "obj_bridge" && lg.objectif.nom != "obj_factory" && lg.objectifLastReached.name == "obj_factory" && lg.objectifAlternatif != RealObjectif.getByName("obj_bridge"))
                    {
                        lg.SetObjectif(RealObjectif.getByName("obj_bridge"), true);
                    }

                    // A pending alternative takes priority over the main objective as the movement
                    // target.
                    if (lg.objectifAlternatif != null)
                    {
                        if (lg.objectifLastReached != lg.objectif)
                        {
                            Debug.Log("objectif " + lg.objectif.name + " / objectifAlternatif " + lg.objectifAlternatif.name);
                            transform.DOKill(false);
                            // The running tween is killed first so tweens do not stack, because
                            // each pass restarts it. SetSpeedBased makes 0.1 a speed in units per
                            // second rather than a duration.
                            transform.DOMove(lg.objectifAlternatif.transform.position, 0.1f, false).SetSpeedBased();
                            // Arrival is judged with a 0.005 tolerance from the position before
                            // this pass's new tween advances, so it is only detected on a
                            // throttled pass.
                            if (Vector3.Distance(lg.objectifAlternatif.transform.position, transform.position) <= 0.005f)
                            {
                                Debug.Log(lg.nom + " objectifAlternatifAtteint: " + lg.objectifAlternatif.nom);
                                lg.objectifLastReached = lg.objectifAlternatif;
                                // The main objective is captured before GetInFactoryMap runs and
                                // the alternative is cleared. It is then restored through
                                // SetObjectif with false.
                                RealObjectif previousObjectif = lg.objectif;
                                Debug.Log("objectifAlternatif To NULL");
                                if (lg.objectifAlternatif.nom == "obj_factory")
                                {
                                    lg.GetInFactoryMap();
                                }
                                lg.objectifAlternatif = null;
                                lg.SetObjectif(previousObjectif, false);
                                Debug.Log(lg.nom + "lg.objectif: " + lg.objectif.nom);
                            }
                        }
                    }
                    else if (lg.objectifLastReached != lg.objectif)
                    {
                        Debug.Log("pas d'objectif alternatif ---> objectif " + lg.objectif.name);
                        transform.DOKill(false);
                        transform.DOMove(lg.objectif.transform.position, 0.1f, false).SetSpeedBased();
                        if (Vector3.Distance(lg.objectif.transform.position, transform.position) <= 0.005f)
                        {
                            Debug.Log(lg.nom + " objectifAtteint");
                            lg.objectifLastReached = lg.objectif;
                            if (lg.objectif.nom == "obj_factory")
                            {
                                lg.GetInFactoryMap();
                            }
                        }
                    }
                }
                else
                {
                    // Outside the city, or with no objective, the card shows the factory name.
                    // Unless VarG.isFl is set, the marker snaps to the factory destination's local
                    // position.
                    cardText.text = "<" + MSG.getName("obj_factory") + ">";
                    if (!VarG.isFl)
                    {
                        transform.localPosition = CityMapObjects.getDestination("obj_factory").transform.localPosition;
                    }
                }
            }
        }
    }

    /// <summary>
    /// States are checked in order: a blocker wins, then lost or WorldType.nothing, then any of the
    /// four Lyoko-side worlds, then normal. Each branch returns, and it restyles only on a state
    /// change. Blocked and dead play the card alert animation, while the other two play idle.
    /// </summary>
    public void checkColor()
    {
        if (lg != null && gameObject.activeInHierarchy)
        {
            if (lg.getBloqueur() != null)
            {
                if (currentColor != phoneColors.blocked)
                {
                    // Hue shift and saturation values per state: blocked uses 135 and 1, dead 0
                    // and 0, lyoko 0 and 1, normal 330 and 1.
                    changeHue._HueShift = 135;
                    changeHue._Saturation = 1;
                    animator.Play("citymapPhoneAppear");
                    cardImage.color = VarG.instance.colorParameters.portraitPhoneOrange;
                    if (card.activeInHierarchy)
                        card.GetComponent<Animator>().Play("phoneGuideCardAlert");
                    lineR.material.color = VarG.instance.colorParameters.portraitPhoneOrange;
                    currentColor = phoneColors.blocked;
                }
                return;
            }
            else if (lg.isPerdu() || lg.world == WorldType.nothing)
            {
                if (currentColor != phoneColors.dead)
                {
                    changeHue._HueShift = 0;
                    changeHue._Saturation = 0;
                    animator.Play("citymapPhoneAppear");
                    cardImage.color = VarG.instance.colorParameters.portraitPhoneGrey;
                    if (card.activeInHierarchy)
                        card.GetComponent<Animator>().Play("phoneGuideCardAlert");
                    lineR.material.color = VarG.instance.colorParameters.portraitPhoneGrey;
                    currentColor = phoneColors.dead;
                }
                return;
            }
            else if (lg.world == WorldType.lyoko || lg.world == WorldType.frontiere || lg.world == WorldType.replika || lg.world == WorldType.merNumerique)
            {
                if (currentColor != phoneColors.lyoko)
                {
                    changeHue._HueShift = 0;
                    changeHue._Saturation = 1;
                    animator.Play("citymapPhoneAppear");
                    cardImage.color = VarG.instance.colorParameters.portraitPhoneGreen;
                    lineR.material.color = VarG.instance.colorParameters.portraitPhoneGreen;
                    if (card.activeInHierarchy)
                        card.GetComponent<Animator>().Play("phoneGuideCardIdle");
                    currentColor = phoneColors.lyoko;
                }
                return;
            }
            else
            {
                if (currentColor != phoneColors.normal)
                {
                    changeHue._HueShift = 330;
                    changeHue._Saturation = 1;
                    animator.Play("citymapPhoneAppear");
                    cardImage.color = VarG.instance.colorParameters.portraitPhoneBlue;
                    lineR.material.color = VarG.instance.colorParameters.portraitPhoneBlue;
                    if (card.activeInHierarchy)
                        card.GetComponent<Animator>().Play("phoneGuideCardIdle");
                    currentColor = phoneColors.normal;
                }
                return;
            }
        }
    }

    /// <summary>
    /// An empty search string never counts as found, even if a marker has an empty nom.
    /// </summary>
    public static bool doExists(string nomRecherche)
    {
        foreach(PhoneGuide pg in liste)
        {
            if(pg.nom ==nomRecherche && nomRecherche !=string.Empty)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Returns the first registered marker with a matching nom, or null. Unlike doExists, an empty
    /// string can match here.
    /// </summary>
    public static PhoneGuide @get(string nomRecherche)
    {
        foreach (PhoneGuide pg in liste)
        {
            if (pg.nom == nomRecherche)
            {
                return pg;
            }
        }
        return null;
    }

    public static void setFacingCam(Camera cam)
    {
        foreach (PhoneGuide pg in liste)
        {
            // Every registered marker must carry a FaceCam component, or GetComponent returns null
            // here.
            pg.GetComponent<FaceCam>().CamLink = cam;
        }
    }

    public static void RazALL()
    {
        liste.Clear();
    }

    /// <summary>
    /// Marks the objective as already reached so Update does not tween toward it. It moves the
    /// marker instantly in local coordinates.
    /// </summary>
    public void teleport(RealObjectif robjectif)
    {
        if (robjectif == null)
        {
            Debug.LogError("objectif not found");
            return;
        }
        lg.objectifLastReached = robjectif;
        transform.localPosition = robjectif.transform.localPosition;
        Debug.Log("endTeleport to " + robjectif.nom);
    }

    public static PhoneGuide createNew(string NOM, LyokoGuerrier lguerrier)
    {
        // Instantiating an active prefab runs OnEnable once. The SetActive(false) and
        // SetActive(true) pair below runs it again, resetting the color, card, line and updateNb.
        GameObject gam = Instantiate(Resources.Load("Autres/PhoneGuidePrefab")) as GameObject;
        PhoneGuide pg = gam.GetComponent<PhoneGuide>();
        pg.nom = NOM;
        pg.name = "phoneGuide " + pg.nom;
        pg.gameObject.SetActive(false);
        // The parent set here is replaced at the later SetParent to the city map plane, which is
        // the final parent.
        pg.transform.SetParent(RealWorldStage.instance.gameObject.transform);
        pg.lg = lguerrier;
        if (!liste.Contains(pg))
        {
            liste.Add(pg);
        }
        pg.GetComponent<FaceCam>().CamLink = CityMapObjects.Instance.freeCamLoc;
        pg.lg.objectifLastReached = RealObjectif.getByName("obj_Factory");
        pg.transform.SetParent(GameScene.cityMap3D.GetComponent<CityMapObjects>().planTr);
        pg.card.SetActive(false);
        pg.gameObject.SetActive(true);
        pg.lineR.gameObject.SetActive(false);
        pg.cardImage.color = VarG.instance.colorParameters.portraitPhoneBlue;
        // sharedMaterial changes the material asset shared by renderers using it, while OnEnable
        // and checkColor use material, which gives this renderer its own copy.
        pg.lineR.sharedMaterial.color = VarG.instance.colorParameters.portraitPhoneBlue;
        // Set last, so Update stays inactive until setup is complete.
        pg.init = true;
        return pg;
    }

    public static void reduireAll()
    {
        foreach (PhoneGuide pg in liste)
        {
            // Tweens each marker's uniform scale to 0.005 over one second. agrandirAll does the
            // same toward 0.07.
            pg.gameObject.transform.DOScale(0.005f, 1f);
        }
    }
    public static void agrandirAll()
    {
        foreach (PhoneGuide pg in liste)
        {
            pg.gameObject.transform.DOScale(0.07f, 1f);
        }
    }
}
