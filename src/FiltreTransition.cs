/*
 * Runs a full-screen fade overlay that covers scene changes between intro, menu, game and results.
 * lancer starts a transition by resetting state, picking one of three fade paths (ghost icon, boot
 * icon or plain fade) and fading audio down. Each path ends in complete, which loads the target
 * scene and usually calls TerminerInit to fade the overlay out and deactivate the object. For the
 * game scene, loadGameScene starts an async load kept in the static async field. Update reads that
 * field, lets the scene activate, then waits for a click or key before starting the game and
 * clearing the field.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class FiltreTransition : MonoBehaviour {
    //recupérer le progrès du chargement
    public static AsyncOperation async;

    //masque de transition
    public Image image;

    //xana ghost
    public Image xanaIcon;

    //boot icon
    public GameObject bootIcon;

    //texte de chargement entre 0 et 1
    public Text texteNum;
    //box pour texte aleatoire
    public HintBox hintBox;
    
    //CONFIRM START THINGS
    public GameObject confirmStart;
    public Text confirmStartTXT;
    public CanvasGroup canvasGroup;
    public bool alreadyConfirmed;

    void Awake() {
        xanaIcon.gameObject.SetActive(false);
        this.gameObject.SetActive(true);
        SceneManager.sceneLoaded+=OnSceneLoaded;
    }

    public void Update() {
        if(this.isActiveAndEnabled) {
            //recupérer la valeur de l'avancement du chargement
            if (async != null) {
                // The progress value is shown as a percentage, so 0.45 reads "45%". Unity stops
                // progress at 0.9 while activation is off, so from 0.9 the text is forced to 100%
                // and activation is switched on.
                texteNum.text = (async.progress * 100).ToString() + "%";

                //debug texte fin de chargement
                if(async.progress >= 0.9f)
                    texteNum.text = "100%";

                //si le loading est arrivé à 90%
                if (async.progress >= 0.9f) {
                    
                    //on check si c'est pas déjà actif
                    if(!async.allowSceneActivation) {
                        //on active la transition
                        async.allowSceneActivation = true;
                    }
                }
            }

            // The flag can be set before loading ends and stays set until the block below uses it.
            if (Input.GetMouseButtonDown(0)|| Input.GetMouseButtonDown(1)|| Input.GetMouseButtonDown(2) || Input.GetKeyDown(KeyCode.KeypadEnter) || Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.Escape))
               alreadyConfirmed = true;

            if (async != null && alreadyConfirmed) {
                
                // The game only starts once GameScene is the active scene, so an early click waits
                // here frame after frame.
                if(SceneManager.GetActiveScene().name == "GameScene") {
                    // Returning here keeps async and the flag set, so the start is retried next
                    // frame.
                    if(GameScene.Instance == null) { Debug.LogError("no GameScene Instance found"); return; }
                    this.TerminerInit ();
                    GameScene.Instance.startGame();
                    // Clearing both values makes this block run once per load. Without this,
                    // startGame would be called every frame.
                    async = null;
                    this.alreadyConfirmed = false;
                }

            }
        }
    }

    /// <summary>
    /// Runs for every loaded scene. The confirm panel shows in GameScene and MenuScene and is
    /// hidden elsewhere. The prompt text is only turned on in GameScene, and only if the player has
    /// not confirmed yet.
    /// </summary>
    public void OnSceneLoaded(Scene scene, LoadSceneMode mod) {
        if(confirmStart) {
            if(scene.name == "GameScene") {
                confirmStart.SetActive(true);
                if(!alreadyConfirmed)  
                    confirmStartTXT.enabled = true;  
            }

            else if(scene.name == "MenuScene") {
                confirmStart.SetActive(true);
            }

            else {
                confirmStart.SetActive(false);
                if(!alreadyConfirmed)  
                    confirmStartTXT.enabled = false;  
            }
        }
    }

    /// <summary>
    /// Last step of each fade path, where type picks the target scene. TransitionType.nothing has
    /// no case, so the overlay simply stays where it is.
    /// </summary>
    public void complete(TransitionType type) {
        Debug.Log("<color=orange>Complete transition : "+type+"</color>");

        switch (type) {
            case TransitionType.introToMenu:
                // The scene being left is recorded before loading, since loading replaces the
                // active scene.
                FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
                SceneManager.LoadScene("MenuScene");
                break;
            case TransitionType.initMenu:
                GameSpeedControl.AdjustSpeed(1f);
                this.gameObject.SetActive(true);
                Cursor.visible = false;
                // A zero-length fade sets the alpha to opaque at once, so TerminerInit always
                // fades out from full black.
                image.DOFade(1f, 0f);
                this.TerminerInit ();
                break;
            case TransitionType.initResults:
                GameSpeedControl.AdjustSpeed(1f);
                this.gameObject.SetActive(true);
                Cursor.visible = false;
                image.DOFade(1f, 0f);
                this.TerminerInit ();
                break;
            case TransitionType.gameToMenu:
                this.filtreEndTransition (false, false);
                break;
            case TransitionType.gameToResultWin:
                this.filtreEndTransition (true, true);
                break;
            case TransitionType.gameToResultGameOver :
                this.filtreEndTransition (true, false);
                break;
            case TransitionType.resultToMenu:
                FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
                SceneManager.LoadScene("MenuScene");
                this.gameObject.SetActive(true);
                this.TerminerInit ();
                break;


            case TransitionType.menuToGame:
                this.gameObject.SetActive(true);
                // Here the overlay is not faded out. Update does that after the scene activates
                // and the player confirms.
                StartCoroutine("loadGameScene");
                break;
            case TransitionType.resultToGame:
                this.gameObject.SetActive(true);
                    StartCoroutine("loadGameScene");
                break;
        }
    }

    //Attente du chargement de la scene en cours
    IEnumerator loadGameScene() {
        // on prend la scene en cours 
        FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();

        // et on passe en ASYNC la nouvelle scene
        async = SceneManager.LoadSceneAsync("GameScene");
        // Holds the loaded scene back. Update turns activation on once progress reaches 0.9.
        async.allowSceneActivation = false;
        
        //on attends qu'elle soit chargée
        yield return async;
    }

    //Affichage image transition vers le menu
    public void filtreEndTransition(bool withResults = true,bool gameWin = false) {
        Debug.Log("Filtre End Transition called");

        if(VarG.ModeMission) MissionGestion.resultat = false;

        // The reset call runs between enablePause and disablePause.
        GameScene.enablePause();
        RAZ.by_restart(true, true);
        GameScene.disablePause();

        FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
        // Either way the scene loads first and the overlay then fades out over it.
        if(withResults) {
            SceneManager.LoadScene("Results");
            this.TerminerInit ();
        } else {
            SceneManager.LoadScene("MenuScene");
            this.TerminerInit ();
        }
    }

    /// <summary>
    /// Closes any transition. Raycasts stop being blocked so the UI under the overlay takes clicks
    /// again. After a one-second fade to transparent, hide deactivates the object, which also stops
    /// Update.
    /// </summary>
    private void TerminerInit() {
        Debug.Log("TerminerInit");
        if(SceneManager.GetActiveScene().name != "GameScene")
            Cursor.visible = true;
        if(hintBox)
            hintBox.callFade();
        canvasGroup.blocksRaycasts = false;
        image.DOFade(0f, 1f).OnComplete (() => hide());
    }

    private void hide() {
        this.gameObject.SetActive(false);
    }

    #region XanaGhostIcon

    //Milieu transition "jjr"
    private void midXana(TransitionType type) {
        // The icon starts at alpha 0 and rises to 0.5 over one second, while the overlay turns
        // opaque in half a second.
        xanaIcon.gameObject.SetActive(true);
        xanaIcon.DOFade(0f, 0f);
        xanaIcon.DOFade(0.5f, 1f);
        image.DOFade(1f, 0.5f);
    }

    //Fin transition "jjr"
    public void endXana(TransitionType type = TransitionType.nothing)
    {
        // midXana never calls complete, so the ghost path only moves on when endXana is called
        // with the type.
        xanaIcon.DOFade(0f, 1f).OnComplete(() => complete(type));
    }
    
    #endregion


    #region BootIcon
    //Milieu transition "jjr"
    void midBoot(TransitionType type)
    {
        // The overlay goes from the half alpha set by lancer to opaque in 0.5 s, then complete
        // runs.
        if(type == TransitionType.menuToGame || type == TransitionType.resultToGame)
        {
            bootIcon.SetActive(true);
        }
        image.DOFade(1f, 0.5f).OnComplete(() => complete(type));
    }
    #endregion


    //Affichage image transition genérique
    public void lancer(TransitionType type = TransitionType.nothing, bool withXanaIcon = false)
    {
        // Cleared so that a click from before this transition cannot skip the new confirm prompt.
        alreadyConfirmed = false;
        GetComponent<CanvasGroup>().blocksRaycasts = true;

        // The text is built now but kept hidden until OnSceneLoaded enables it in GameScene.
        confirmStartTXT.text = MSG.GetWord("loadingComplete")+"\n<size=20>"+MSG.GetWord("clickToContinue")+"</size>";
        confirmStartTXT.enabled = false;

        image.color = Color.black;
        this.gameObject.SetActive(true);
        Cursor.visible = false;

        // The overlay restarts from transparent black, whatever state the last transition left it
        // in.
        image.DOFade(0f, 0f);
        image.enabled = true;

        if(type == TransitionType.gameToResultGameOver || type == TransitionType.gameToResultWin || type == TransitionType.gameToMenu)
        {
            GameScene.KillAllFocus();
        }
        if(type == TransitionType.menuToGame || type == TransitionType.resultToGame)
        {
            hintBox.DisplayHint();
            bootIcon.SetActive(true);
        }else
        {
            bootIcon.SetActive(false);
        }

        Debug.Log("<color=orange>Transition : "+type+"</color>");

        GameSpeedControl.ResetSpeed();

        if(withXanaIcon)
        {
            // The ghost path mutes the mixer parameter at once, while other paths ramp it down
            // over one second below.
            BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", -80f);
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonXanaTakeControl);
            // The overlay is already at alpha 0, so this fade only delays midXana by half a
            // second.
            image.DOFade(0f, 0.5f).OnComplete(() => midXana(type));
        }
        else if(type == TransitionType.menuToGame || type == TransitionType.resultToGame)
        {
            image.DOFade(0.5f, 0.5f).OnComplete(() => midBoot(type));
        }
        else
        {
            image.DOFade(1f, 0.8f).OnComplete(() => complete(type));
        }

        BanqueSonore.Instance.sourceBruitagesMenu.DOFade(-80f, 1f);
        BanqueSonore.Instance.sourceBruitagesInterface.DOFade(-80f, 1f);
        BanqueSonore.Instance.sourceMusic.DOFade(-80f, 1f);
        BanqueSonore.Instance.mainAudioMixer.DOSetFloat("VolumeFenetres", -80f, 1f);
    }
}
