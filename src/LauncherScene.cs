/*
 * Runs a launcher screen where the player picks a screen resolution, a quality level and windowed
 * mode before the game starts. Start shrinks the window, builds one toggle button for each
 * available resolution and each quality name, then restores saved choices from either PlayerPrefs
 * or a QualitySettings.ini file in the data folder. Each pick updates its label, closes its
 * dropdown and saves at once, so loading and saving share wantedResX, wantedResY and the windowed
 * toggle. Update keeps the launcher windowed and shows the cover while a dropdown is open, and
 * BtnClicStart applies the chosen resolution and loads IntroScene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.IO;
using System;

public class LauncherScene : MonoBehaviour
{
    public enum saveFormat
    {
        playerprefs,
        iniFile
    }
    /// <summary>
    /// Picks the storage used by both LoadPlayerprefs and SavePlayerprefs; neither reads the other
    /// format, so a change here starts from defaults.
    /// </summary>
    public saveFormat saveAs = saveFormat.playerprefs;

    public bool pauseTimeWhenMenuOpen;

    private string lineToRead;
    private int lineCounter = 0;
    /// <summary>
    /// Only the first two slots are filled; the six null entries are still written, each as an
    /// empty line.
    /// </summary>
    private string[] outPut = new string[8];
    private string[] splitLine = new string[2];
    /// <summary>
    /// Holds the text after '=' for each ini line in file order: slot 0 is windowed mode, slot 1 is
    /// the resolution, up to eight values.
    /// </summary>
    private string[] inPut = new string[8];
    private bool setMenu;
    private bool openMenu;
    private bool showFPS;
    private bool fullScreenMode;
    private bool toggleVSync;

    public Slider qualityLevelSlider;

    public Slider antiAliasSlider;

    public Slider anisotropicModeSlider;

    public Slider anisotropicLevelSlider;

    public Text antiAliasText;

    public Text anisotropicModeText;

    public Text anisotropicLevelText;

    public Text fpsCounterText;

    public GameObject resolutionsPanel;

    public GameObject qualityPanel;

    public GameObject launcherButtonPrefab;

    public GameObject resolutionScrollContent;

    Resolution[] resolutions;
    string[] qualities;

    public Text currentResolutionText;

    public Text currentQualityText;

    public GameObject cover;

    public GameObject drpR;
    public GameObject drpQ;
    public GameObject checkmark;

    /// <summary>
    /// A width of 0 counts as unset and is replaced by the monitor's current resolution when
    /// loading.
    /// </summary>
    public int wantedResX = 0;
    public int wantedResY = 0;

    public Toggle windowedModeToggle;

    public Camera cam;
    public GameObject stage;

    public GameObject deletePlayerPrefsBtn;

    void LoadPlayerprefs()
    {
        //Check if we are using Win or Ini save
        if (saveAs == saveFormat.playerprefs)
        {
            // prefsSaved is only set by SavePlayerprefs, so on first run the current monitor
            // resolution is used and the toggle is left as it is.
            if (PlayerPrefs.GetInt("prefsSaved") == 1)
            {
                wantedResX = PlayerPrefs.GetInt("wantedResolutionX");
                wantedResY = PlayerPrefs.GetInt("wantedResolutionY");
                // Falls back to the monitor resolution if graphicsSelected was never written or
                // the stored width is 0.
                if(!PlayerPrefs.HasKey("graphicsSelected") ||  PlayerPrefs.GetInt("wantedResolutionX") == 0)
                {
                    wantedResX = Screen.currentResolution.width;
                    wantedResY = Screen.currentResolution.height;
                }

                int mode = 0;
                mode = PlayerPrefs.GetInt("windowedModeToggle");

                if (mode == 1)
                {
                    windowedModeToggle.isOn = true;
                }
                else
                {
                    windowedModeToggle.isOn = false;
                }

                currentResolutionText.text = wantedResX + "x" + wantedResY;
            }
            else
            {
                wantedResX = Screen.currentResolution.width;
                wantedResY = Screen.currentResolution.height;
            }

        }
        else if (saveAs == saveFormat.iniFile)
        {
            if (File.Exists(Application.dataPath + "/QualitySettings.ini"))
            {
                StreamReader stream = new StreamReader(Application.dataPath + "/QualitySettings.ini");
                // Read a full line of text
                lineCounter = 0;

                // A line like "Resolution(widthxheight)=1920x1080" splits into two parts and
                // stores "1920x1080"; lines without '=' (such as the blank trailing lines) are
                // skipped without advancing the counter.
                while ((lineToRead = stream.ReadLine()) != null)
                {
                    splitLine = lineToRead.Split('=');
                    if (splitLine.Length > 1)
                    {
                        inPut[lineCounter] = splitLine[1];
                        lineCounter++;
                    }
                }
                stream.Close();

                int mode = 0;


                mode = int.Parse(inPut[0]);

                if (mode == 1)
                {
                    windowedModeToggle.isOn = true;
                }
                else
                {
                    windowedModeToggle.isOn = false;
                }


                // Only the value is split, so "1920x1080" gives "1920" and "1080"; the 'x' in the
                // key name never reaches this split.
                splitLine = inPut[1].Split('x');
                wantedResX = int.Parse(splitLine[0]);
                wantedResY = int.Parse(splitLine[1]);

                currentResolutionText.text = splitLine[0] + "x" + splitLine[1];


                if(wantedResX == 0)
                {
                    wantedResX = Screen.currentResolution.width;
                    wantedResY = Screen.currentResolution.height;
                }

            }
        }
    }

    void SavePlayerprefs()
    {
        //Check if we are using Win or Ini save
        if (saveAs == saveFormat.playerprefs)
        {
            Debug.Log("SAVEplayerPREF");
            // Both flags are written so that the next load takes the stored-values branch instead
            // of the fallback.
            PlayerPrefs.SetInt("prefsSaved", 1);
            PlayerPrefs.SetInt("graphicsSelected", 1);
            PlayerPrefs.SetInt("wantedResolutionX", wantedResX);
            PlayerPrefs.SetInt("wantedResolutionY", wantedResY);

            int save = 0;
            if (windowedModeToggle.isOn == true)
            {
                save = 1;
            }
            PlayerPrefs.SetInt("windowedModeToggle", save);

        }
        else if (saveAs == saveFormat.iniFile)
        {
            // Opens the file for writing from scratch, replacing the whole previous contents on
            // every save.
            StreamWriter sw = new StreamWriter(Application.dataPath + "/QualitySettings.ini");
            string wX = wantedResX.ToString();
            string wY = wantedResY.ToString();

            int save = 0;
            if (windowedModeToggle.isOn == true)
            {
                save = 1;
            }

            outPut[0] = string.Format("Windowed Mode={0}", save.ToString());
            outPut[1] = string.Format("Resolution(widthxheight)={0}x{1}", wX, wY);

            for (int i = 0; i < outPut.Length; i++)
            {
                sw.WriteLine(outPut[i]);
            }
            sw.Close();
        }
    }

    /// <summary>
    /// index comes from the listener built in Start and points into the Screen.resolutions array
    /// captured there.
    /// </summary>
    public void SetResolution(int index)
    {
        wantedResX = resolutions[index].width;
        wantedResY = resolutions[index].height;
        currentResolutionText.text = wantedResX + "x" + wantedResY;
        drpR.SetActive(false);

        SavePlayerprefs();
    }

    /// <summary>
    /// full set to true requests fullscreen, false a window of wid by hei.
    /// </summary>
    public void changeRes(int wid, int hei, bool full)
    {
        Screen.SetResolution(wid, hei, full);
    }
    public void SetQuality(int index)
    {
        currentQualityText.text = QualitySettings.names[index];
        drpQ.SetActive(false);
        // The quality level goes to SavedPreferences, not to PlayerPrefs or the ini file;
        // SavePlayerprefs below stores only resolution and windowed mode.
        SavedPreferences.quality.currentValue = index;
        QualitySettings.SetQualityLevel(index);

        SavePlayerprefs();
    }


    public void SetWindowedMode()
    {
        // Flips the toggle state and saves immediately.
        windowedModeToggle.isOn = !windowedModeToggle.isOn;
        SavePlayerprefs();
    }

    public void forceCloseDropdown(GameObject drp)
    {
        drp.SetActive(false);
    }

    // Use this for initialization
    void Start()
    {
        // Opens as a small 350x480 window; Update then keeps it out of fullscreen until the game
        // is launched.
        changeRes(350, 480, false);
        deletePlayerPrefsBtn.SetActive(false);
        cam = GetComponent<Camera>();




        cover.SetActive(false);
        resolutions = Screen.resolutions;
        qualities = QualitySettings.names;
        currentResolutionText.text = Screen.currentResolution.width + "x" + Screen.currentResolution.height;
        for (int i = 0; i < resolutions.Length; i++)
        {
        


            // A fresh copy per iteration, so each listener keeps its own index; capturing the loop
            // variable i would give every listener the final value.
            int j = i;

            GameObject launcherButton = Instantiate(launcherButtonPrefab);
            launcherButton.SetActive(true);
            launcherButton.GetComponentInChildren<Text>().text = resolutions[i].width + "x" + resolutions[i].height;
            // onValueChanged fires both when the toggle turns on and when it turns off, and each
            // time calls SetResolution.
            launcherButton.GetComponent<Toggle>().onValueChanged.AddListener(delegate { SetResolution(j); });
            launcherButton.transform.SetParent(resolutionScrollContent.transform, false);
        }

        for (int i = 0; i < qualities.Length; i++)
        {
            int j = i;

            GameObject launcherButton = Instantiate(launcherButtonPrefab);
            launcherButton.SetActive(true);
            launcherButton.GetComponentInChildren<Text>().text = qualities[i].ToString();
            launcherButton.GetComponent<Toggle>().onValueChanged.AddListener(delegate { SetQuality(j); });
            launcherButton.transform.SetParent(qualityPanel.transform, false);
        }

        //Load playerprefs according to our selected mode
        LoadPlayerprefs();

        // Runs after LoadPlayerprefs, so the quality level comes only from SavedPreferences as
        // loaded by XMLHandler.
        XMLHandler.chargerPreferences();
        // Passing true applies the level's expensive changes, such as anti-aliasing, right away.
        UnityEngine.QualitySettings.SetQualityLevel(SavedPreferences.quality.currentValue, true);

        currentQualityText.text = QualitySettings.names[SavedPreferences.quality.currentValue];


    }


    public void openDropdown(GameObject drp)
    {

        drp.SetActive(!drp.activeSelf);
    }

    // Update is called once per frame
    void Update()
    {

        // Checked every frame, so any switch to fullscreen while the launcher is open is reverted.
        if (Screen.fullScreen == true)
        {
            Screen.fullScreen = false;
        }

        // The cover stays visible as long as either the resolution or the quality dropdown is
        // open.
        if (drpR.activeSelf == true || drpQ.activeSelf== true)
        {
            cover.SetActive(true);
        }
        else
        {
            cover.SetActive(false);
        }

        // Keeps the custom checkmark matching the toggle, including after SetWindowedMode flips
        // it.
        checkmark.SetActive(windowedModeToggle.isOn);

    }

    public void BtnClicStart()
    {

        stage.SetActive(false);
        // The windowed toggle is inverted to get the fullscreen flag: on means windowed at
        // wantedResX by wantedResY.
        changeRes(wantedResX, wantedResY, !windowedModeToggle.isOn);
        XMLHandler.SauvegarderPreferences();
        SceneManager.LoadScene("IntroScene");
    }

}
