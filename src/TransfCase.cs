using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// One grid cell on the transfer screen. Each illumine method sets the cell's Image tint from the
/// shared theme colours and then plays an animator state. The select, toggle and virtual methods
/// pass num to ActionsF.transition, which keeps the cell's state.
/// </summary>
public class TransfCase : MonoBehaviour
{
	public Text txtC;

	/// <summary>
	/// The cell number this button reports to ActionsF.transition. Give each cell its own value,
	/// because the controller tells cells apart only by this number.
	/// </summary>
	public int num;

	/// <summary>
	/// Must be assigned in the inspector. Play is called on it directly, with no null check.
	/// </summary>
	public Animator animator;

	private void cacheText()
	{
		// Resolves txtC to the Text component on its own object, the same way Start does. It needs
		// txtC to be assigned already.
		this.txtC = this.txtC.GetComponent<Text>();
	}

	public void illumineBaseDash()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransBase;
		// The tint is set before this check, so the colour still changes while the cell is hidden
		// and is already right when it reappears. Only the animation is skipped, because
		// Animator.Play cannot run on an inactive object.
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play(" -", -1, 1872f);
		}
	}

	private void resolveText()
	{
		this.txtC = this.txtC.GetComponent<Text>();
	}

	public void illumineTransfOffset()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("Offset", -1, 413f);
		}
	}

	public void playHopperSphere()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("hopper3D_sphere", -1, 1086f);
		}
	}

	public void illumineBaseConfigTour()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransBase;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("configTransfertTour", -1, 1616f);
		}
	}

	public void illumineBasePreset()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransBase;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("Preset 2", -1, 1977f);
		}
	}

	public void playSkidblad()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("skidblad.", -1, 934f);
		}
	}

	public void playAnnexeCarteOpen()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("annexeCarteOpen", -1, 990f);
		}
	}

	public void illumineTransfMaskBlend()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("Hidden/Amplify Color/MaskBlend", -1, 1715f);
		}
	}

	public void illumineTransfSphere()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			// No time argument is given, so a state that is already playing keeps its position
			// instead of restarting.
			this.animator.Play("hopper3D_sphere");
		}
	}

	public void illumineTransfDistortionAlt()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("_Distortion");
		}
	}

	private void bindText()
	{
		this.txtC = this.txtC.GetComponent<Text>();
	}

	public void illumineScannState()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransScann;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("delmas", -1, 205f);
		}
	}

	public void illumineTransfTriangles()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("Degenerate triangles might have been generated.\nUsually this is not a problem, but if you have a static level, try to modify the graph settings slightly to avoid this edge case.", -1, 547f);
		}
	}

	public void illumineTransfDashes()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("---", -1, 1295f);
		}
	}

#if DECOY
	public void selectCaseOff()
	{
		// Passes false for this cell number, so the controller counts the cell as deselected.
		ActionsF.transition.__BB_OBFUSCATOR_125(this.num, false);
	}
#endif

	public void playLockReleased()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("This lock has already been released", -1, 1623f);
		}
	}

	public void playLyoko()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("lyoko", -1, 97f);
		}
	}

	public void illumineTransfBorder()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("_BorderUWidth", -1, 386f);
		}
	}

	public void illumineTransfFog()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("FOG_VOLUME_STEREO_ON", -1, 1583f);
		}
	}

	public void freezeToggle(bool onOff = false)
	{
	}

#if DECOY
	public void toggleCaseOff()
	{
		// Uses a different controller entry point from the select methods. The bool gives the
		// on/off state for this cell number.
		ActionsF.transition.__BB_OBFUSCATOR_45(this.num, false);
	}
#endif

	public void illumineScannAdn()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransScann;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("adnGreenAnim", -1, 1366f);
		}
	}

	public void illumineScannVertices()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransScann;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("Too many vertices per tile (more than ", -1, 1462f);
		}
	}

	public void playTargetEmplacement()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("CRDManager_TargetEmplacement ", -1, 413f);
		}
	}

	public void illumineScannPointGraph()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransScann;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("PointGraph (used for node links)", -1, 1155f);
		}
	}

#if DECOY
	public void applyCaseOff()
	{
		ActionsF.transition.__BB_OBFUSCATOR_125(this.num, false);
	}
#endif

	public void playSecondaryState()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("franz", -1, 605f);
		}
	}

	public void illumineBaseDistortion()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransBase;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("_Distortion", -1, 1743f);
		}
	}

#if DECOY
	public void toggleCaseOn()
	{
		// Same entry point as toggleCaseOff, with true, so the two work as an on/off pair for the
		// same cell.
		ActionsF.transition.__BB_OBFUSCATOR_45(this.num, true);
	}
#endif

	public void illumineTransfMaze()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("mazeentry", -1, 1784f);
		}
	}

	public void illumineScannQuit()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransScann;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("askQuit", -1, 1672f);
		}
	}

	public void illumineBaseClosed()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransBase;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("fermé", -1, 371f);
		}
	}

	public void playSpeed()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("_Speed", -1, 1937f);
		}
	}

	private void linkText()
	{
		this.txtC = this.txtC.GetComponent<Text>();
	}

	public void playAccent()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("ê", -1, 1434f);
		}
	}

	public void playAlpha()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("_Alpha", -1, 556f);
		}
	}

	public void lockToggle(bool onOff = false)
	{
	}

	public void illumineScannLoop()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransScann;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("Probable infinite loop. Over 1,000,000 nodes searched", -1, 470f);
		}
	}

	public void illumineBasePhone()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransBase;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("Open phone for this LG", -1, 103f);
		}
	}

#if DECOY
	public void applyCaseOn()
	{
		// Same call as selectCaseOn. Both report this cell as selected.
		ActionsF.transition.__BB_OBFUSCATOR_125(this.num, true);
	}
#endif

	public void illumineTransfFogBlend()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			// Like illumineTransf, this passes no time, so an animation already playing is not
			// restarted.
			this.animator.Play("_FOG_BLEND");
		}
	}

	public void playColorTag()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("<i><color=#ABCEE7FF><size=16>", -1, 177f);
		}
	}

	public void illumineBaseDepthCurve()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransBase;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("_DepthCurveLut", -1, 1891f);
		}
	}

	private void findText()
	{
		this.txtC = this.txtC.GetComponent<Text>();
	}

	public void holdToggle(bool onOff = false)
	{
	}

	private void grabText()
	{
		this.txtC = this.txtC.GetComponent<Text>();
	}

	public void illumineScannYes()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransScann;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("oui", -1, 819f);
		}
	}

#if DECOY
	public void selectCaseOn()
	{
		ActionsF.transition.__BB_OBFUSCATOR_125(this.num, true);
	}
#endif

	public void pauseToggle(bool onOff = false)
	{
	}

	public void illumineTransfBtn()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("kadikeon_btn0");
		}
	}

	public void illumineScannUnavailable()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransScann;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("isIndispo", -1, 1979f);
		}
	}

	public void playYellow()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("yellow", -1, 1205f);
		}
	}

	public void illumineTransfNotFound()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("NOTFOUND : ");
		}
	}

	private void attachText()
	{
		this.txtC = this.txtC.GetComponent<Text>();
	}

	public void illumineTransfDistortion()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("_Distortion");
		}
	}

	public void playShortState()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("p", -1, 1538f);
		}
	}

	public void illumineBaseLiquid()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransBase;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("TurnToLiquid", -1, 899f);
		}
	}

	public void illumineTransfClip()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("CLIP_THREE", -1, 489f);
		}
	}

	private void lookupText()
	{
		this.txtC = this.txtC.GetComponent<Text>();
	}

#if DECOY
	public void releaseCase()
	{
		ActionsF.transition.__BB_OBFUSCATOR_125(this.num, false);
	}
#endif

	public void illumineBaseBattleTxt()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransBase;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("battleTxtDisappear", -1, 634f);
		}
	}

	public void blockToggle(bool onOff = false)
	{
	}

	public void playTDot()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("t. ", -1, 1709f);
		}
	}

	public void markVirtualCase()
	{
		// Flags this cell as virtual in the controller. The only value this class ever passes here
		// is true.
		ActionsF.transition.SetCasevirt(this.num, true);
	}

	public void setVirtualCase()
	{
		ActionsF.transition.SetCasevirt(this.num, true);
	}

	public void stopToggle(bool onOff = false)
	{
	}

	public void illumineBaseGameScene()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransBase;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("GameScene", -1, 765f);
		}
	}

#if DECOY
	public void enableCase()
	{
		// Sends this cell number with true through a third controller entry point, separate from
		// both select and toggle.
		ActionsF.transition.__BB_OBFUSCATOR_119(this.num, true);
	}
#endif

	public void illumineTransfBugReport()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("kiwi_bugreport", -1, 1992f);
		}
	}

	public void illumineBaseGuide()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransBase;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("<color=yellow>--LGuide--", -1, 406f);
		}
	}

	public void haltToggle(bool onOff = false)
	{
	}

	public void illumineScannCamView()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransScann;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("Cam_View1", -1, 1021f);
		}
	}

	private void loadTextRef()
	{
		this.txtC = this.txtC.GetComponent<Text>();
	}

	public void playNoChildContent()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("No child content found, exiting..", -1, 1339f);
		}
	}

	public void latchToggle(bool onOff = false)
	{
	}

	private void assignText()
	{
		this.txtC = this.txtC.GetComponent<Text>();
	}

	public void playFormatPair()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("\"{0}\": \"{1}\"", -1, 571f);
		}
	}

	public void playVelocityBuffer()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("_VelocityBuffer", -1, 530f);
		}
	}

	public void illumineScannLiquid()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransScann;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("TurnToLiquid", -1, 1068f);
		}
	}

	public void caseNumberVirt()
	{
		ActionsF.transition.SetCasevirt(this.num, true);
	}

	/// <summary>
	/// Starts at normalized time 0, so the select animation plays from its first frame every time,
	/// even when it is called again while already playing.
	/// </summary>
	public void caseSelect()
	{
		if (base.gameObject.activeInHierarchy)
		{
			// With layer -1, the animator uses the first layer that has a state with this name.
			this.animator.Play("transfCaseSelectON", -1, 0f);
		}
	}

	/// <summary>
	/// The counterpart of caseSelect. It also restarts from frame 0, so calling it twice in a row
	/// replays the deselect animation.
	/// </summary>
	public void caseUnSelect()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("transfCaseSelectOFF", -1, 0f);
		}
	}

	/// <summary>
	/// Idle look, with the base tint.
	/// </summary>
	public void illumineOff()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransBase;
		if (base.gameObject.activeInHierarchy)
		{
			// Normalized time 1 jumps straight to the end of the idle clip. The cell shows the
			// clip's last frame at once, with no transition played.
			this.animator.Play("transfCaseAnmIdle", -1, 1f);
		}
	}

	/// <summary>
	/// Idle animation with the scanning tint. Only the colour differs from illumineOff and
	/// illumineVirt.
	/// </summary>
	public void illumineScann()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransScann;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("transfCaseAnmIdle", -1, 1f);
		}
	}

	/// <summary>
	/// Transfer look. With no time given, Play keeps the current state's time if the state is
	/// already running, so calling this again does not restart the animation.
	/// </summary>
	public void illumineTransf()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("transfCaseAnm");
		}
	}

	/// <summary>
	/// A virtual cell uses the same tint as a transferring cell, btnTransTransf, and the idle clip
	/// at its end frame. Only the animation tells it apart from illumineTransf.
	/// </summary>
	public void illumineVirt()
	{
		base.GetComponent<Image>().color = VarG.instance.colorParameters.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			this.animator.Play("transfCaseAnmIdle", -1, 1f);
		}
	}

	/// <summary>
	/// Replaces txtC with the Text component on the object txtC points to. txtC must be set in the
	/// inspector, or this line throws when the object starts.
	/// </summary>
	private void Start()
	{
		this.txtC = this.txtC.GetComponent<Text>();
	}

	public void animBlocage(bool onOff = false)
	{
	}
}
