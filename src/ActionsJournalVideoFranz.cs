/*
 * Runs a journal window that shows a 3D talking-head clip. queueVideo stores a clip name and base
 * position, then either loads it into the open window or calls Execution, after which
 * OnOpenStarted stops any playback and loads the clip held in nextVideo. callVideo rewinds the
 * model paused at the base position and sets the header text and optional zoom, and
 * clicConfirmButton then switches between starting voice and mouth animation and cancelVideo.
 * Initialisation must run first because every other method uses videoFranz3D or graph.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ActionsJournalVideoFranz : ActionsF {
    public MainTimer T_afftext = new MainTimer(0.01f);

    public FJournalVideoFranzPrefab graph;
    public GameObject cg;
    public PlayVoice playVoice;


    /// <summary>
    /// Frame position that both cancelVideo and callVideo rewind the model to.
    /// </summary>
    private int lastVideoBasePos;
    private VideoFranz3D videoFranz3D;
    private bool videoPlaying;
    private string nextVideo = string.Empty;
    private string currentVideo = string.Empty;
    /// <summary>
    /// Changed only by a nonzero zoom, so a zero keeps the last field of view.
    /// </summary>
    private float currentVideoZoomValue; // Add explicit field zoom in game

    /************ UI spireStates ************/
    private SpriteState st_pause = new SpriteState();
    private SpriteState st_play = new SpriteState();

    /************************************ Base ***********************************/

    //Ligne obligatoire pour chaque fonction qui hérite de FONCTION
    public ActionsJournalVideoFranz(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
    }

    public override void UpdateTimersFast() {
    }

    public override void OnCloseFinished() {
        videoFranz3D.cam.enabled = false;

    }

    public override void OnOpenStarted() {
        videoFranz3D.cam.enabled = true;

        // Stops the earlier clip and rewinds it before the queued one is loaded.
        cancelVideo();
        if (nextVideo != string.Empty) {
            callVideo(nextVideo, false, 0f);
        }

    }

    public override void OnCloseStarted() {
        if (videoPlaying) {
            cancelVideo();
        }
        nextVideo = string.Empty;
    }

    public override void Initialisation(FContentPrefab fenetreGameObject) // fenetreGameObject=LE GAMEOBJECT  //TEMPLATE INITIALISATION SUR TOUTES LES FENETRES
    {
        // implements by each window

        base.Initialisation(fenetreGameObject); //TEMPLATE DE CONNEXION ENTRE LA FENETRE GAMEOBJECT ET ACTION

        graph = fenetreGameObject.GetComponent<FJournalVideoFranzPrefab>();
        // Other methods use this reference, so the scene object must exist before Initialisation
        // runs.
        videoFranz3D = GameObject.Find("journalVideoFranz3D").GetComponent<VideoFranz3D>();
        videoFranz3D.cam.enabled = false; // Hide Camera
        playVoice = videoFranz3D.GetComponent<PlayVoice>();
        graph.animator = videoFranz3D.GetComponent<Animator>();

        /* System keys */
        st_pause.highlightedSprite = graph.spritePlay; // From pause button => play button layout
        st_pause.pressedSprite = graph.spritePlay;

        st_play.highlightedSprite = graph.spritePause; // From play button => pause button layout
        st_play.pressedSprite = graph.spritePause;
    }

    /************************************ Events ***********************************/

    public void cancelVideo() {
        // Unpauses only long enough to jump to the base position, then pauses again, the same
        // order callVideo uses.
        videoFranz3D.setPause(false);
        graph.animator.Play("franz_mouth_empty", -1);
        videoFranz3D.setPosNoGlitch(lastVideoBasePos);
        videoFranz3D.setPause(true);
        playVoice.stopVoice();
        videoPlaying = false;
    }

    public void clicConfirmButton() {
        if (videoPlaying) {
            cancelVideo();
        }
        else {
            videoFranz3D.setPause(false);
            playVoice.callVoice(currentVideo);
            // The animation state name is the clip name plus "_mouth", so "abc" plays "abc_mouth".
            graph.animator.Play(currentVideo + "_mouth", -1);
            videoPlaying = true;
        }
    }

    public void displayPause(bool onOff) {
        if (onOff) {
            graph.btnPlayPause.image.sprite = graph.spritePause;
            graph.btnPlayPause.spriteState = st_pause;
        }
        else {
            graph.btnPlayPause.image.sprite = graph.spritePlay;
            graph.btnPlayPause.spriteState = st_play;
        }
    }

    public void queueVideo(string _a, int _basePos, float _zoomValue)
    {
      if (this.videoPlaying)
        this.cancelVideo();
      this.nextVideo = _a;
      this.lastVideoBasePos = _basePos;
      // When the window is closed, the zoom is set here because OnOpenStarted loads the clip with
      // zoom 0, which leaves the field of view unchanged.
      if (this.IsOpen(false))
      {
        this.callVideo(_a, false, _zoomValue);
        this.pushFront(false);
      }
      else
      {
        if (_zoomValue != 0)
        {
          this.currentVideoZoomValue = _zoomValue;
          videoFranz3D.cam.fieldOfView = this.currentVideoZoomValue;
        }
        this.Execution(false);
      }
    }

    public void callNextPart()
    {
      // Inserts "_p2" before the last two characters, so "abcde" becomes "abc_p2de". A name
      // shorter than two characters throws. Part two only starts a voice and leaves currentVideo
      // unchanged.
      this.callVideo(this.currentVideo.Substring(0, this.currentVideo.Length - 2) + "_p2" + this.currentVideo.Substring(this.currentVideo.Length - 2, 2), true, 0.0f);
    }

    private void callVideo(string _a = "", bool _asPart2 = false, float _zoomValue = 0f) {
        if (!_asPart2) {
            this.currentVideo = _a;

            videoFranz3D.setPause(false);
            videoFranz3D.setPosNoGlitch(lastVideoBasePos);
            videoFranz3D.setPause(true);

            // Keeps the subtitle text before its first '.', with "_p2" and "p1" removed.
            graph.upperCornerText.text = "LOG : FRANZ"+"\n<size=25>"+ MSG.getSubtitle(_a).Split('.')[0].Replace("_p2", "").Replace("p1", "")+"</size>"; //small infor line

            // Zoom action :
            if (_zoomValue != 0) { // default backup value
                this.currentVideoZoomValue = _zoomValue;
                videoFranz3D.cam.fieldOfView  = this.currentVideoZoomValue;
            }

        } else {
            this.playVoice.callVoice(_a);
        }
        // Cleared in both branches, so a loaded clip is not loaded again on the next open.
        nextVideo = string.Empty;
    }
}
