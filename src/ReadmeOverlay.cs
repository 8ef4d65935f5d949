/*
 * Drives a help panel that slides in from the left. Awake registers the static Instance, builds
 * one ReadmeCategory component and one button per category name, and then deactivates the panel.
 * Display toggles the panel by tweening the container's X anchor between 0 and minus the current
 * width. Picking a category swaps the category list for a content view filled from MSG, and each
 * category keeps its own saved scroll position. Resizing saves that position and hooks FixScroll
 * onto the scroll rect's value changes, so the position is restored after the text reflows to the
 * new width.
 */
using UnityEngine;
using Pathfinding;
using DG.Tweening;
using UnityEngine.UI;

public class ReadmeOverlay : MonoBehaviour {

    /// <summary>
    /// Assigned in Awake. getCurrentWidth reads it without a check, so it must not be called before
    /// Awake has run.
    /// </summary>
    public static ReadmeOverlay Instance;

    public Canvas overallCanvas;
    public GameObject categories;
    public ScrollRect scrollRect;
    public Transform container;
    public GameObject content;
    public Text contentTXT;
    public Image contentPicto;
    public Scrollbar contentScroll;
    public Text backToCatTXT;
    public Text titleTXT;
    public Image switchSizeButtonSprite;
    public Sprite sizeDownSprite;
    public Sprite sizeUpSprite;

    public Sprite[] helpBackgrounds;
    public Sprite[] helpPictos;

    /// <summary>
    /// The two widths are the container's sizeDelta.x in each state, and they are also how far
    /// Display slides the container left to hide it.
    /// </summary>
    public bool isMinimized = true;
    public int widthMinimized = 646;
    public int widthMaximized = 1940;

    static public int indexP;
    public ReadmeCategory currentCategory;

    /// <summary>
    /// Becomes true only after every SetupCategory call in DoInit has finished.
    /// </summary>
    public static bool init;

    public static bool authorized = true;




    //ORGANIZE ALL CATEGORIES AND FILL THEM
    public void DoInit() {
        helpBackgrounds = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/help_backgrounds");
        helpPictos = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/help_pictos");

        ReadmeCategory.ClearAll();

        indexP = 0;

        // Each call appends its button as the last child of categories, so this order is the
        // on-screen order. helpBackgrounds must already be loaded because each button looks up its
        // background sprite there.
        SetupCategory("obj");
        SetupCategory("cmdList");
        SetupCategory("notesCmd");
        SetupCategory("readSps");
        SetupCategory("vmapControls");
        SetupCategory("behavXana");
        SetupCategory("clock");
        SetupCategory("virt");

        SetupCategory("lgCarac");

        SetupCategory("battleActions");
        SetupCategory("frontMatCodes");
        SetupCategory("dnaEarthCode");

        SetupCategory("coreAtkRisks");
        SetupCategory("virtualBuilds");
        SetupCategory("definitiveDeath");
        SetupCategory("rttpDangers");

        SetupCategory("xanatificationTypes");
        SetupCategory("intentionNote");

        init = true;
    }


    //HIDE ALL UI, WHEN IN CUTSCENE OR WHATEVER
    static public void HideOnPause(bool onOff = false) {
        // A true argument hides the canvas and false shows it. The active state and any running
        // slide are left untouched.
        if (Instance != null)
            Instance.overallCanvas.enabled = !onOff;
    }






    //OPEN BTN & FRONT MENU
    public void Display() {
        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonIntroBtnConfirm);
        // Killing a running slide stops its callbacks, so a stale slide-out cannot deactivate a
        // panel that is reopening.
        container.GetComponent<RectTransform>().DOKill();
        if (this.gameObject.activeSelf == false) {
            this.gameObject.SetActive(true);
            // Categories are shown only when neither view is active, so reopening returns to
            // whichever view was left open.
            if (categories.activeSelf == false && content.activeSelf == false)
                categories.SetActive(true);
            container.GetComponent<RectTransform>().DOAnchorPosX(0, 0.3f);

        } else {
            // The offset uses the current width, so the whole panel clears. For example, a
            // minimized panel goes to x = -646, and the object is deactivated only once the tween
            // completes.
            Tweener t = container.GetComponent<RectTransform>().DOAnchorPosX(-(ReadmeOverlay.getCurrentWidth()), 0.3f);
            t.OnComplete(delegate { this.gameObject.SetActive(false); });
        }
    }

    //CALLED BY ESC
    public void ForceQuit() {
        // Display toggles the panel, so this check makes ESC close it and never open it.
        if (this.gameObject.activeSelf) {
            Display();
        }
    }


    public void SizeUp() {
        //backup last state
        if (content.activeSelf) {
            // Changing the width reflows the text and shifts the normalized scroll. The value is
            // saved first, and FixScroll is queued to put it back on the next scroll change.
            currentCategory.savedYScroll = scrollRect.verticalNormalizedPosition;
            scrollRect.onValueChanged.AddListener(delegate {
                FixScroll();
            });
        }

        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        //switch size
        container.GetComponent<RectTransform>().sizeDelta = new Vector2(widthMaximized, container.GetComponent<RectTransform>().sizeDelta.y);
        isMinimized = false;
        switchSizeButtonSprite.sprite = sizeDownSprite;


    }

    public void SizeDown() {
        //backup last state
        if (content.activeSelf) {
            // Same save-and-restore as in SizeUp, for the narrower width.
            currentCategory.savedYScroll = scrollRect.verticalNormalizedPosition;
            scrollRect.onValueChanged.AddListener(delegate {
                FixScroll();
            });
        }

        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.bipReseauElectriqueInvert);

        //switch size
        container.GetComponent<RectTransform>().sizeDelta = new Vector2(widthMinimized, container.GetComponent<RectTransform>().sizeDelta.y);
        isMinimized = true;
        switchSizeButtonSprite.sprite = sizeUpSprite;

    }



    public void SelectCategory(ReadmeCategory cat) {
        categories.SetActive(false);

        //try to load sprite for titlePicto
        if (   SpriteSheet.getByName(helpPictos, cat.nom) != null) {
            contentPicto.sprite = SpriteSheet.getByName(helpPictos, cat.nom);
            contentPicto.gameObject.SetActive(true);
        } else {
            contentPicto.gameObject.SetActive(false);
        }

        // The command list is built from keys cmdList_00 to cmdList_27. The "00" format pads the
        // number, so i = 5 gives "cmdList_05", and entries are separated by a blank line.
        if (cat.nom == "cmdList") { 
            //copy whole cmd list in there

            contentTXT.text = string.Empty;
            for (int i = 0; i <= 27; ++i) {
                contentTXT.text += MSG.getReadme_Cmd("cmdList_" + i.ToString("00"));
                contentTXT.text += "\n \n";
            } 
        } else {
            contentTXT.text = MSG.getReadme_Struct(cat.nom + "_content");
        }


        currentCategory = cat;
        content.SetActive(true);
        // Restores the position saved when this category was last left or resized.
        scrollRect.verticalNormalizedPosition = cat.savedYScroll;

        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);
        titleTXT.text = MSG.getReadme_Struct(cat.nom).ToUpper();
    }



    public void BackToMain() {
        //backup last state
        if (currentCategory != null) {
            // Saves the position so that SelectCategory can restore it when this category is
            // opened again.
            currentCategory.savedYScroll = scrollRect.verticalNormalizedPosition;
        }
        content.SetActive(false);
        currentCategory = null;
        categories.SetActive(true);

        titleTXT.text = MSG.GetWord("help").ToUpper();

        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);
    }

    public void SwitchSize() {
        // Resizing is ignored while the panel is inactive or its canvas is hidden by HideOnPause.
        if (Instance == null || Instance.gameObject.activeSelf == false || Instance.overallCanvas.enabled == false) {
            return;
        }
        if (isMinimized == true) {
            SizeUp();
        } else {
            SizeDown();
        }
    }



    void Awake() {
        Instance = this;

        // The panel starts minimized and parked at x = -646, matching the hidden position Display
        // uses.
        container.GetComponent<RectTransform>().sizeDelta = new Vector2(widthMinimized, container.GetComponent<RectTransform>().sizeDelta.y);
        isMinimized = true;
        switchSizeButtonSprite.sprite = sizeUpSprite;
        container.GetComponent<RectTransform>().anchoredPosition = new Vector2(-getCurrentWidth(), 0);

        DoInit();

        categories.SetActive(false);
        content.SetActive(false);
        titleTXT.text = MSG.GetWord("help").ToUpper();

        backToCatTXT.text = MSG.GetWord("backToHelpCategories") + " [F11]";

        HideOnPause(false);
        currentCategory = null;
        //deactivate all
        Instance.gameObject.SetActive(false);
    }






    public void SetupCategory(string catName) {
        // Each category is a component on this same GameObject. The delegate captures rd, so each
        // button opens its own category.
        var rd = gameObject.AddComponent<ReadmeCategory>();
        rd.SetName(catName);

        var g = GameObject.Instantiate(Resources.Load("UI/CategoryReadmeBtn"), categories.transform) as GameObject;

        g.GetComponentInChildren<Text>().text = MSG.getReadme_Struct(catName);

        var images = g.GetComponentsInChildren<Image>();
        foreach (var item in images) {
            if (item.name == "bg") {
                // The background sprite name comes from rd.id, and only the first image named "bg"
                // gets it.
                item.sprite = SpriteSheet.getByName(helpBackgrounds, "help_backgrounds_" + rd.id, true);
                break;
            }
        }

        g.GetComponentInChildren<UnityEngine.UI.Button>().onClick.AddListener( delegate {
            SelectCategory(rd);
        } );
    }

    public void FixScroll() {
        // Acts only once the scroll position differs from the saved value. It then removes every
        // listener on onValueChanged, sets the saved value clamped to 0..1, and forces a canvas
        // and layout rebuild so the restored position takes effect at once.
        if (scrollRect.verticalNormalizedPosition != currentCategory.savedYScroll) {
            scrollRect.onValueChanged.RemoveAllListeners();
            if (content.activeSelf) {
                scrollRect.verticalNormalizedPosition = Mathf.Clamp(currentCategory.savedYScroll, 0, 1);
                Canvas.ForceUpdateCanvases();
                scrollRect.CalculateLayoutInputVertical();
                scrollRect.SetLayoutVertical();
                scrollRect.CalculateLayoutInputHorizontal();
                scrollRect.SetLayoutHorizontal();
            }
        }
    }

    /// <summary>
    /// Returns the width for the current state: 646 when minimized, otherwise 1940, with the
    /// default values.
    /// </summary>
    public static int getCurrentWidth()
    {
        if (Instance.isMinimized)
            return Instance.widthMinimized;
        return Instance.widthMaximized;
    }
}
