using UnityEngine;

/// <summary>
/// Animation-event and UI hooks for the video camera. Most of them forward to
/// ActionsF.journalVideoFranz, which must be set before any of them fires.
/// </summary>
public class VideoFranz3D : MonoBehaviour {

    public Animator animator;

    public Camera cam;

    /// <summary>
    /// The state name is built from the index, so a = 2 plays "franz_pos2". That state must exist
    /// on the graph animator.
    /// </summary>
    public void setPosNoGlitch(int a = 0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("franz_pos" + a);
    }

#if DECOY
    public void videoStart()
    {
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_71();
    }
#endif

	public void playCrawl()
	{
		animator.Play("rampant");
    }

	public void endAnim_nextPart()
	{
		ActionsF.journalVideoFranz.callNextPart();
    }

	public void callNextPart()
	{
		ActionsF.journalVideoFranz.callNextPart();
    }

	public void openDoor()
	{
		animator.Play("OuverturePorte");
    }

	public void endAnim_nextPartBis()
	{
		ActionsF.journalVideoFranz.callNextPart();
    }

#if DECOY
	public void triggerJournalStep()
	{
		ActionsF.journalVideoFranz.__BB_OBFUSCATOR_70();
    }
#endif

#if DECOY
	/// <summary>
	/// The bool is set before Play so the played state sees the new value. The graph panel's
	/// visibility always matches onOff.
	/// </summary>
	public void setScreenshotMode(bool onOff = true)
	{
		animator.SetBool("IFSCL_ScreenshotFolder", onOff);

        animator.Play("F2command");
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_18(onOff);
        ActionsF.journalVideoFranz.graph.panel.SetActive(onOff);
    }
#endif

	/// <summary>
	/// This does the same as setPosNoGlitch and then plays the glitch state on this camera's own
	/// animator.
	/// </summary>
	public void setPos(int a = 0)
	{
		ActionsF.journalVideoFranz.graph.animator.Play("franz_pos" + a);
		glitcher();
    }

	public void glitcher()
	{
		animator.Play("franzVidCam_glitch");
    }
    public void setTransmit(int a = 0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("tr NOT FOUND for " + a);
        openDoor();
    }

    public void cancelVideo()
    {
        ActionsF.journalVideoFranz.cancelVideo();
    }

#if DECOY
	public void setTransmitMode(bool onOff = true)
	{
		animator.SetBool("AstarPath object destroyed", onOff);

        animator.Play("transIdle");
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_59(onOff);
        ActionsF.journalVideoFranz.graph.panel.SetActive(onOff);
    }
#endif

    public void aucunPoint(int a = 0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("aucun point disponible proche de " + a);
        setMain();
    }
    public void setMain()
    {
        animator.Play("\n<color=grey> devirtlist: </color>");
    }


    /// <summary>
    /// The flag, the journal pause display and the panel are all driven from the same onOff value,
    /// so they stay in step.
    /// </summary>
    public void setPause(bool onOff = true)
    {
        animator.SetBool("PauseMode", onOff);

        animator.Play("franzVidCam_pause");
        ActionsF.journalVideoFranz.displayPause(onOff);
        ActionsF.journalVideoFranz.graph.panel.SetActive(onOff);
    }

    public void eatAnim_videoReady()
    {
        animator.Play("Singleton pattern broken. Make sure you only have one AstarPath object in the scene");
    }

#if DECOY
	public void setScannerMode(bool onOff = true)
	{
		animator.SetBool("scannerindiv", onOff);

        animator.Play("TowerInterface_Disappear");
        ActionsF.journalVideoFranz.__BB_OBFUSCATOR_36(onOff);
        ActionsF.journalVideoFranz.graph.panel.SetActive(onOff);
    }
#endif

	public void videoFinished()
	{
		ActionsF.journalVideoFranz.cancelVideo();
    }

#if DECOY
	public void triggerJournalAction()
	{
		ActionsF.journalVideoFranz.__BB_OBFUSCATOR_23();
    }
#endif

	public void setIdleNoGlitch(int a = 0)
	{
		ActionsF.journalVideoFranz.graph.animator.Play("crbTXT_idle" + a);
	}

    /// <summary>
    /// For example, a = 1 plays "shortcut21", because the index is appended straight onto the text.
    /// </summary>
    public void setIdle(int a = 0)
    {
        ActionsF.journalVideoFranz.graph.animator.Play("shortcut2" + a);
        glitcher();
    }
}
