/*
 * Runs the phone's destination picker, which has a main panel and a secondary panel. SetEnsemble
 * picks a list of places, showMoreOptions spreads it over a button array, and SetBtn labels each
 * button and marks it when it matches the called character's current follow or objective. Button
 * presses arrive through the static BTN, which updates ActionsF.telephone.appelLG and then refills
 * or swaps the panels. AffMenu animates the panels with DOTween, and Initialiser sets the starting
 * state.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class PhoneDestinations : MonoBehaviour
{
    /// <summary>
    /// Main-panel buttons: indexes 0-3 show top-level places, and index 4 and up show characters
    /// that can be followed.
    /// </summary>
    public BtnComPhone[] button_menuP_List;
    /// <summary>
    /// Secondary-panel buttons use the same layout, with sub-places in 0-3 and characters from
    /// index 4.
    /// </summary>
    public BtnComPhone[] button_menuS_List;
    public BtnQuickPhone[] quickPhoneButtons_List;
    public GameObject menuPrincipal, menuSecondaire;
    /// <summary>
    /// Set only by AffMenu when it acts on menuSecondaire; the mouse handlers read it to fall back
    /// to the main panel.
    /// </summary>
    public bool inSecondaryMenu;
    public Text followerTXT;
    public Text destinationTXT;
    public Color32 red, orange, blue, green;

    /// <summary>
    /// Rebuilt on each showMoreOptions call with the characters marked missionDisponible, leaving
    /// out the one being called, in LyokoGuerrier.liste order.
    /// </summary>
    private List<LyokoGuerrier> LGsuivables = new List<LyokoGuerrier>();

    //SET funcs
    public void SetEnsemble(string path)
    {
        // "base" fills the main panel, and each top-level place fills the secondary panel with its
        // sub-places. Any other string, such as a character name passed on by BTN, matches no
        // branch and changes nothing.
        if (path == "base")
            showMoreOptions(new string[] { "obj_Kadic", "obj_City", "obj_Forest", "obj_Factory" }, true);

        if (path == "obj_Kadic")
            showMoreOptions(new string[] { "obj_Classroom", "obj_Canteen", "obj_Dorm", "obj_Gym", "obj_Park" });

        if (path == "obj_City")
            showMoreOptions(new string[] { "obj_Sewers", "obj_Yumishouse", "obj_Bridge" });

        if (path == "obj_Forest")
            showMoreOptions(new string[] { "obj_ForestRoad", "obj_Hermitage", "obj_Cliffs" });

        if (path == "obj_Factory")
            showMoreOptions(new string[] { "obj_Cathedrale", "obj_Labo", "obj_Scanners", "obj_Superc" });
    }
    /// <summary>
    /// An empty name clears the button. Otherwise the bool given to setName says whether the button
    /// matches the caller's current choice.
    /// </summary>
    public void SetBtn(int buttonNum = 0, string obj_Or_sub = "", bool main = false)
    {
        BtnComPhone[] extract;
        if (main) extract = button_menuP_List;
        else extract = button_menuS_List;

        if (obj_Or_sub != string.Empty)
        {
            if (main)
            {
                LyokoGuerrier lG = ActionsF.telephone.appelLG;

                //Gardiens
                if (buttonNum >= 4)
                {
                    // A character button is marked when the caller already follows that character.
                    if (lG.realFollow == LyokoGuerrier.GetByName(obj_Or_sub))
                        getButton(buttonNum, extract).setName(obj_Or_sub, true, main, string.Empty);
                    else
                        getButton(buttonNum, extract).setName(obj_Or_sub, false, main, string.Empty);
                }

                //Objectifs
                else
                {
                    // A place button is marked only when the caller follows nobody and its
                    // objective's subObjGroup is this place or shares this place's group. The
                    // objective's name is also passed to setName.
                    if (lG.realFollow == null && lG.objectif != null)
                    {
                        if (lG.objectif.subObjGroup == RealObjectif.getByName(obj_Or_sub) || lG.objectif.subObjGroup == RealObjectif.getByName(obj_Or_sub).subObjGroup)
                        {
                            getButton(buttonNum, extract).setName(obj_Or_sub, true, main, lG.objectif.name);
                            // Returning here keeps the unmarked label below from overwriting the
                            // marked one.
                            return;
                        }
                    }
                    getButton(buttonNum, extract).setName(obj_Or_sub, false, main, string.Empty);
                }
            }
            else
            {
                // A known objective shows its nom and is marked only on an exact match with the
                // caller's objective.
                if (RealObjectif.getByName(obj_Or_sub) != null)
                {
                    LyokoGuerrier lG = ActionsF.telephone.appelLG;
                    //Select Objectif
                    if (lG.objectif == RealObjectif.getByName(obj_Or_sub))
                    {
                        getButton(buttonNum, extract).setName(RealObjectif.getByName(obj_Or_sub).nom, true, main, "");
                    }
                    //Select Sub Objectif
                    else
                    {
                        getButton(buttonNum, extract).setName(RealObjectif.getByName(obj_Or_sub).nom, false, main, string.Empty);
                    }
                }
            }
        }
        else
        {
            getButton(buttonNum, extract).setName("", false, false, string.Empty);
        }
    }

    /// <summary>
    /// There is no bounds check, so an index past the array end throws IndexOutOfRangeException.
    /// </summary>
    public BtnComPhone getButton(int index, BtnComPhone[] listeExtract)
    {
        return listeExtract[index];
    }

    public void Update_QuickPhoneBtns()
    {
        foreach (BtnQuickPhone btn in quickPhoneButtons_List)
        {
            btn.Maj();
        }
    }

    //Anim funcs
    public void setDisable(GameObject menu) { menu.SetActive(false); }

    void setInteractable(CanvasGroup cg)
    {
        cg.interactable = true;
        cg.blocksRaycasts = true;
    }

    /// <summary>
    /// menu has a null default but is used at once, so callers must pass a panel that has
    /// CanvasGroup, RectTransform and Image components.
    /// </summary>
    public void AffMenu(bool onOFF = false, GameObject menu = null, bool withAnim = true)
    {
        // The main panel starts off-frame to the left, and the secondary panel's positions below
        // mirror it to the right.
        Vector2 posHorsCadre = new Vector2(-183.7f, 14.1f);
        Vector2 posDevantCadre = new Vector2(2.9f, 14.1f);

        CanvasGroup cg = menu.GetComponent<CanvasGroup>();

        // Any panel other than menuSecondaire refreshes the main buttons with the "base" list,
        // both when opening and when closing.
        if (menu == menuSecondaire)
        {
            posHorsCadre = new Vector2(183.7f, 14.1f);
            posDevantCadre = new Vector2(4.24f, 14.1f);
            inSecondaryMenu = onOFF;
        }
        else SetEnsemble("base");

        if (onOFF)
        {
            menu.SetActive(true);
            if (withAnim)
            {
                menu.GetComponent<RectTransform>().localPosition = posHorsCadre;
                menu.GetComponent<Image>().DOFillAmount(1f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
                // The panel only accepts clicks once the slide ends, so no button can be pressed
                // mid-animation.
                menu.GetComponent<RectTransform>().DOLocalMove(posDevantCadre, ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine).OnComplete(() => setInteractable(cg));
            }
            else
            {
                menu.GetComponent<Image>().fillAmount = 1f;
                menu.GetComponent<RectTransform>().localPosition = posDevantCadre;
                cg.interactable = true;
                cg.blocksRaycasts = true;
            }
        }
        else
        {
            if (withAnim)
            {
                // The panel is re-enabled so the closing fill and slide stay visible; setDisable
                // hides it when the move completes.
                menu.SetActive(true);
                menu.GetComponent<Image>().DOFillAmount(0, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
                menu.GetComponent<RectTransform>().DOLocalMove(posHorsCadre, ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine).OnComplete(() => setDisable(menu));
            }
            else
            {
                // The position is left as it was here, and the next animated opening resets it to
                // the off-frame start.
                menu.GetComponent<Image>().fillAmount = 0f;
                menu.SetActive(false);
            }
        }
    }
    public void OnMouseUp()
    {
        // Releasing or leaving while the secondary panel is shown returns to the main panel.
        if (inSecondaryMenu)
        {
            AffMenu(false, menuSecondaire);
            AffMenu(true, menuPrincipal);
        }
    }
    public void OnMouseExit()
    {
        if (inSecondaryMenu)
        {
            AffMenu(false, menuSecondaire);
            AffMenu(true, menuPrincipal);
        }
    }

    void showMoreOptions(string[] listeObj, bool main = false)
    {
        BtnComPhone[] extract;
        if (main) extract = button_menuP_List;
        else extract = button_menuS_List;

        LGsuivables.Clear();

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.missionDisponible && lg != ActionsF.telephone.appelLG)
                LGsuivables.Add(lg);
        }

        for (int i = 0; i < extract.Length; i++)
        {
            if (i >= 4)
            {
                // The count test runs first, so the list is never read past its end. For example,
                // with 2 followable characters, buttons 4 and 5 get names, and button 6 is cleared
                // because 2 + 4 > 6 fails.
                if (LGsuivables.Count + 4 > i && LGsuivables[i - 4] != null)
                {
                    SetBtn(i, LGsuivables[i - 4].nomTraduit, main);
                }
                else
                {
                    SetBtn(i, "", main);
                }
            }
            else if (listeObj.Length > i && listeObj[i] != null && listeObj[i] != "")
            {
                SetBtn(i, listeObj[i], main);
            }
            else
            {
                SetBtn(i, "", main);
            }
        }
    }

    //BTN Funcs
    public static void BTN(TypeMenu typeM, int index, string nom)
    {
        // Since this method is static, it reaches the scene instance through the telephone.
        PhoneDestinations po = ActionsF.telephone.graph.phoneDestinationSystem;
        // When nom is a top-level place, this fills the secondary panel with its sub-places before
        // the panel slides in below.
        po.SetEnsemble(nom);


        LyokoGuerrier lG = ActionsF.telephone.appelLG;

        //Menu principal
        if (typeM == TypeMenu.principal)
        {
            //selection d'un guerrier
            if (index >= 4)
            {
                Debug.Log("DO FOLLOW " + index);
                // Anyone already following the caller stops first, so the caller and its new
                // target never follow each other.
                foreach (LyokoGuerrier lyoG in LyokoGuerrier.liste)
                {
                    if (lyoG.realFollow == lG)
                    {
                        lyoG.realFollow = null;
                    }
                }
                ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStartFollow);
                lG.realFollow = LyokoGuerrier.GetByName(nom);

                // The objective is cleared and then replaced by the target's own objective.
                lG.SetObjectif(null, true);

                lG.SetObjectif(LyokoGuerrier.GetByName(nom).objectif, false);

                // Refreshes the main buttons so the new follow shows as marked.
                po.SetEnsemble("base");
            }
            else
            {
                Debug.Log("AFFMENU" + index);
                po.AffMenu(true, po.menuSecondaire);
                po.AffMenu(false, po.menuPrincipal);
            }
        }
        //sélection d'un objectif/sous-objectif
        else if (typeM == TypeMenu.secondaire)
        {
            // A chosen sub-place replaces any follow. Reopening the main panel reruns
            // SetEnsemble("base") through AffMenu, which updates the marks.
            lG.SetObjectif(RealObjectif.getByName(nom), false);
            lG.realFollow = null;
            po.AffMenu(false, po.menuSecondaire);
            po.AffMenu(true, po.menuPrincipal);
        }
    }

    //QuickPhoneFunctions
    public void Initialiser()
    {
        // Both panels are set without tweens, so the phone starts on the main panel with
        // inSecondaryMenu false.
        SetEnsemble("base");
        AffMenu(false, menuSecondaire, false);
        AffMenu(true, menuPrincipal, false);
        followerTXT.text = MSG.GetWord("follower");
        destinationTXT.text = MSG.GetWord("destination");
        LGsuivables.Clear();
        int i = 0;
        foreach (BtnQuickPhone qp in quickPhoneButtons_List)
        {
            // Each character in LyokoGuerrier.liste can get a quick button: with 4
            // characters, indexes 0-3 can be assigned, and every later button is reset.
            if (i >= LyokoGuerrier.liste.Count)
            {
                quickPhoneButtons_List[i].Raz();
            }
            else
            {
                // A character without missionDisponible gets its button neither set nor reset
                // here.
                if (LyokoGuerrier.liste[i].missionDisponible)
                {
                    quickPhoneButtons_List[i].SetLG(LyokoGuerrier.liste[i]);
                }
            }

            if (i <= quickPhoneButtons_List.Length)
                i++;
            else
                break;
        }
        Update_QuickPhoneBtns();
    }
}
