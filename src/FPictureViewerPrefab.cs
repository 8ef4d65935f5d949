/*
 * Shows a photo loaded from Resources or a sprite taken from a spritesheet, behind a simulated
 * loading bar. Each SetFile overload hides the other display, dims its own to 0.1 alpha, stores
 * the name and calls SetNextFile, which resets the loader and has ac resize the window for that
 * name. LoadFile then repeats AppearFile, which adds one percent per tick and, at 100, fades the
 * loader out and the content in.
 */
using UnityEngine;
using System;
using DG.Tweening;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using System.Xml.Serialization;

public class FPictureViewerPrefab : FContentPrefab
{

	public Image fileSprite;
	public Image photofileSprite;
	public GameObject photoEnsemble;
	public CanvasGroup loaderCanvas;
	public Image loaderFill;
	public Image maskFill;
	public Text loaderTxt;
	public Text photoTitleTXT, photoDateTXT;
	public float loadingPercentage;

	public ActionsPictureViewer ac;

	string _nom;

	public void Start () {

	}

	public void SetFile(string photoHopperID) {
		photofileSprite.sprite = Resources.Load<Sprite>("BitmapContent/Images/photosHopper/" + photoHopperID);
		photoTitleTXT.text = MSG.getPhoto("photo_" + photoHopperID +"DESCR");
		photoDateTXT.text = MSG.getPhoto("photo_" + photoHopperID);
		fileSprite.gameObject.SetActive(false);
		photoEnsemble.SetActive(true);
		photoEnsemble.GetComponent<CanvasGroup>().alpha = 0.1f;
		this._nom = photoHopperID;
		SetNextFile();
	}

	public void SetNextFile() {
		loadingPercentage = 0.0f;
		maskFill.fillAmount = 1.0f;
		loaderFill.fillAmount = 0.0f;
		loaderCanvas.alpha = 1.0f;
		loaderTxt.text = string.Format("{0:00}", loadingPercentage) + "%";
		// The stored name picks the window size, and any unlisted name falls back to 326 by 365.
		switch (this._nom) {
		case "sps_AelitaPapers_studentCard":
		case "sps_AelitaPapers_france":
		case "sps_AelitaPapers_carteVitale":
		case "sps_AelitaPapers_djRelax":
			this.ac.ChangerTailleOriginelle (390f, 280f, true, false);
			break;
		case "sps_jeremieFiles_friends":
			this.ac.ChangerTailleOriginelle (430f, 340f, true, false);
			break;
		case "sps_jeremieFiles_aelitaXjeremie":
		case "sps_jeremieFiles_ulrichYumi":
			this.ac.ChangerTailleOriginelle (326f, 365f, true, false);
			break;
		case "sps_jeremieFiles_odd":
			this.ac.ChangerTailleOriginelle (276f, 360f, true, false);
			break;
		case "sps_AelitaPapers_canada":
			this.ac.ChangerTailleOriginelle (390f, 545f, true, false);
			break;
		default:
			this.ac.ChangerTailleOriginelle (326f, 365f, true, false);
			break;
		}
	}

	public void LoadFile() {
		// The first tick comes after 0.1 s, and 100 ticks are needed to finish, so the bar takes
		// at least about 1.1 s.
		InvokeRepeating("AppearFile", 0.1f, 0.01f);
	}

	public void SetFile(Sprite[] spritesheet, string spriteFileName){
		fileSprite.sprite=SpriteSheet.getByName (spritesheet, spriteFileName, true);
		fileSprite.gameObject.SetActive (true);
		photoEnsemble.SetActive (false);
		fileSprite.GetComponent<CanvasGroup> ().alpha = 0.1f;
		this._nom = spriteFileName;
		SetNextFile ();
	}

	void AppearFile() { 
		// While paused or restarting, a tick returns without advancing, so the bar freezes until
		// play resumes.
		if (VarG.modePause || RAZ.restarting) {
			return;
		}
		loadingPercentage++;
		loaderFill.fillAmount = loadingPercentage / 100f;
		// The mask shrinks as the loader fills, so at 25 percent the loader is 0.25 and the mask
		// 0.75.
		maskFill.fillAmount = 1f - loadingPercentage/100; 
		loaderTxt.text = string.Format("{0:00}", loadingPercentage) + "%";
		if (loadingPercentage >= 100.0f) { 
			loaderCanvas.GetComponent<CanvasGroup>().DOFade(0.0f, 1.0f); 
			loadingPercentage = 100.0f;
			fileSprite.GetComponent<CanvasGroup>().DOFade(1.0f, 1.0f); 
			photoEnsemble.GetComponent<CanvasGroup>().DOFade(1.0f, 1.0f); 
			// With no argument, this cancels every pending Invoke on this component, not only
			// AppearFile.
			CancelInvoke();
		}

	}
}
