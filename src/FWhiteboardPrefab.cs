/*
 * Fills three Text fields with values taken from a named territory, then plays the buildCodeSwap
 * clip. Every DisplayAngle method looks the territory up through Territoire.getByName three times.
 * It writes an entry of bipolarCoordinates into angleTxt and another into angleTxt2, and writes
 * wayTowerRoad into tourTxt. It then plays the clip once on the whiteboard's audio source, reached
 * through ActionsF.whiteboard. The methods differ only in which index, 0 or 1, each angle field
 * receives. Each call overwrites all three texts, so the last method called decides what is shown.
 */
using UnityEngine;
using UnityEngine.UI;

[DisallowMultipleComponent]
public class FWhiteboardPrefab : FContentPrefab {

	// Référence aux textes-objets de la page affichant les codes des forets
	public Text codeMaze;  
	public Text codeDesert;
	public Text codeForet;
	public Text codeBanquise;
	public Text codeMontagne;

	// référence aux texte-objets
	public Text angleTxt;
    /// <summary>
    /// Second angle slot; it receives whichever coordinate entry the calling method picks for it,
    /// which may be the same entry as angleTxt.
    /// </summary>
    public Text angleTxt2;
    /// <summary>
    /// Receives wayTowerRoad as text in every method, whatever the index choices for the angle
    /// fields.
    /// </summary>
    public Text tourTxt;

	/// <summary>
	/// Straight order: angleTxt gets entry 0 and angleTxt2 gets entry 1, so bipolarCoordinates must
	/// have an entry at index 1. For coordinates (a, b), the fields read a then b.
	/// </summary>
	public void DisplayAngleMZ(string sectorName){
		// If getByName yields null, this first read throws before any text changes, and no sound
		// plays.
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[1]).ToString();
        // The lookup runs again for each field, three times per call, so every field reflects
        // whatever getByName returns at that moment.
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		// Runs after the three texts are written, so a missing whiteboard or audio source throws
		// only after the display has already changed. PlayOneShot layers the clip over sounds
		// already playing on the source, so rapid calls overlap rather than restart it.
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Both angle fields show entry 0, and entry 1 is never read, so a single coordinate entry is
	/// enough here.
	/// </summary>
	public void DisplayAngleED(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[0]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Both angle fields show entry 1, so entry 0 is not displayed at all.
	/// </summary>
	public void DisplayAngleBL(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [1]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[1]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Same index choice as DisplayAngleBL, with entry 1 in both fields.
	/// </summary>
	public void DisplayAngleMG(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [1]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[1]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}
	// ====================== SWAP ANGLES
	public void DisplaySectorAngle(string sectorName) {
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[1]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Entry 1 in both fields, as in BL and MG.
	/// </summary>
	public void DisplayAngleDS(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [1]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[1]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

		/// <summary>
		/// Straight order, the same in effect as DisplaySectorAngle.
		/// </summary>
		public void DisplayAngleFR(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[1]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
			ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Entry 1 twice, like DS.
	/// </summary>
	public void DisplayAngleCI(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [1]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[1]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Entry 1 twice; for coordinates (a, b), both fields read b.
	/// </summary>
	public void DisplayAngleIP(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [1]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[1]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Straight order again, with entry 0 then entry 1.
	/// </summary>
	public void DisplayAngleBA(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[1]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Reversed order: angleTxt gets entry 1 and angleTxt2 gets entry 0, so for coordinates (a, b)
	/// the fields read b then a.
	/// </summary>
	public void DisplayAngleUF(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [1]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[0]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Entry 0 in both fields; GL and AQ2 below make the same choice.
	/// </summary>
	public void DisplayAngleAQ(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[0]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	public void DisplayAngleGL(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[0]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Straight order, matching MZ, FR, BA and ALTF.
	/// </summary>
	public void DisplayAngleUD(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[1]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Entry 0 in both fields, the same in effect as DisplayAngleAQ.
	/// </summary>
	public void DisplayAngleAQ2(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[0]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Reversed order, like UF: entry 1 first, then entry 0.
	/// </summary>
	public void DisplayAngleMO(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [1]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[0]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	public void DisplayAngleALTF(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[1]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Extra1, Extra2 and Extra4 all use the reversed order.
	/// </summary>
	public void DisplayAngleExtra1(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [1]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[0]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	public void DisplayAngleExtra2(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [1]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[0]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Entry 1 twice; only the second coordinate appears.
	/// </summary>
	public void DisplayAngleExtra3(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [1]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[1]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	public void DisplayAngleExtra4(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [1]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[0]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Entry 0 twice, as in Extra8 and Extra9.
	/// </summary>
	public void DisplayAngleExtra5(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[0]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Straight order, shared with Extra7.
	/// </summary>
	public void DisplayAngleExtra6(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[1]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	public void DisplayAngleExtra7(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[1]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	public void DisplayAngleExtra8(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[0]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}

	/// <summary>
	/// Like every method here, it ends with the sound, so a call that completes plays the clip
	/// exactly once.
	/// </summary>
	public void DisplayAngleExtra9(string sectorName){
		angleTxt.text = ((Territoire.getByName (sectorName)).bipolarCoordinates [0]).ToString();
        angleTxt2.text = (Territoire.getByName(sectorName).bipolarCoordinates[0]).ToString();
        tourTxt.text = (((Territoire.getByName (sectorName)).wayTowerRoad)).ToString();
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.buildCodeSwap);
	}
}
