/*
 * Shows one character portrait on the city map phone locator. Each instance registers itself in a
 * shared static list and is given a character and a slot index. It then slides into its slot with
 * a tween and toggles a selection highlight that points the map's free camera at that character's
 * phone marker. Selecting a portrait first clears the highlight on every portrait in the graph
 * list, then highlights itself. Every 61 counted frames the portrait is re-tinted from the
 * character's state, and the last tint is cached so the Image is only rewritten when the state
 * changes.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.Linq;

public class PortraitPhoneLoc : MonoBehaviour{
	
	public Animator animator;
	
	public bool selected;
	public Image additive;
	
	public LyokoGuerrier lg;
	private int id;
	 public int updateNb;
    public phoneColors currentColor=phoneColors.normal;
	 
	public static List<PortraitPhoneLoc> liste= new List<PortraitPhoneLoc>();
	//contient la liste de tous les objets ayant ce script, donc tous les portraits.

	void Start()
	{
		// The Contains check stops an instance from being added twice if Start runs again.
		if (!liste.Contains(this))
		{
			liste.Add(this);
		}
		GetComponent<Image>().enabled = false;
	}
		
	public void setPortrait(LyokoGuerrier newPortraitLG, int ID){
		this.lg = newPortraitLG;
		// id indexes graph.portraitPosList in portraitPhoneCallslide, so it has to be a valid slot
		// index there.
		this.id = ID;
		this.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.phoneLocPortraits_sp, "sps_phoneLocPortraits_"+lg.nom, true);
		// The button stays off until portraitPhoneCallslide turns it back on.
		this.GetComponent<Button>().enabled = false;
		this.animator.enabled = true;

	}
    
    public void portraitPhoneCallslide()
    {
    	// The animator is stopped before the tween moves x to the slot's x over one second.
    	animator.enabled = false;

        ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapPhoneAppear);
    	transform.DOLocalMoveX(ActionsF.carteVille.graph.portraitPosList[id].transform.localPosition.x, 1f);
    	this.GetComponent<Button>().enabled =true;
    }

	public void portraitPhoneCallnext()
	{
		ActionsF.carteVille.phoneLoc_nextPortrait();
	}

	public void OnClick(){
		if (!selected){
			// If the map is zoomed on kadic, it first unzooms to the district view and then frees
			// the camera.
			if (ActionsF.carteVille.zoomType == zoomOnType.kadic){
				ActionsF.carteVille.zoomType = zoomOnType.district;
				ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapUnzoom);
				GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_district", 0.1f);
			}
			CityMapObjects.Instance.freeCamON();
			CityMapObjects.Instance.locOnPhone = PhoneGuide.get(lg.nom);
			PhoneGuide.reduireAll();
			// This loop also clears this portrait, which is then re-highlighted just below.
			foreach (GameObject port in  ActionsF.carteVille.graph.portraits_GraphListe){
				    port.GetComponent<PortraitPhoneLoc>().setFalse();
			}
			
			selected = true;
			additive.gameObject.SetActive(true);
			additive.enabled = true;
			// The highlight fades to alpha 0.3 over 0.1s, and setFalse fades it back to 1 while it
			// is hidden.
			additive.DOColor(new Color(additive.color.r, additive.color.g, additive.color.b, 0.3f), 0.1f);
		} else {
			// A second click on the selected portrait only calls deselectAny and does not reset
			// selected here.
			deselectAny();
		}
	}

	public static void deselectAny(){
		CityMapObjects.Instance.freeCamOFF(null);
	}
	
	public static void razLocPhone(){
		CityMapObjects.Instance.locOnPhone = null;
		
		
		foreach (GameObject port in  ActionsF.carteVille.graph.portraits_GraphListe){
			    port.GetComponent<PortraitPhoneLoc>().setFalse();
		}
		
		PhoneGuide.setFacingCam(CityMapObjects.Instance.cameraLoc.gameObject.GetComponent<Camera>());
		PhoneGuide.agrandirAll();
		
	} 
	
	
	
	
	public void setFalse()
	{
		selected = false;
		additive.gameObject.SetActive(false);
		additive.enabled = false;
		additive.DOColor(new Color(additive.color.r, additive.color.g, additive.color.b, 1f), 0.1f);
	}
	
	public void checkColor(){
		if(lg!=null) {
			// Checks run in priority order: blocked, then lost or no world, then the digital
			// worlds, then normal. Only the first match applies.
			if (lg!=null && lg.getBloqueur()!=null){// lg bloque
				if (currentColor!=phoneColors.blocked){
					GetComponent<Image>().color = VarG.instance.colorParameters.portraitPhoneOrange;
					// The blocked and lyoko tints hide the highlight, while the dead and normal
					// tints leave it as it is.
					additive.gameObject.SetActive(false);
					currentColor=phoneColors.blocked;
				}
				return;
			}else if (lg.isPerdu() || lg.world==WorldType.nothing){ //perdu
				if (currentColor!=phoneColors.dead){
					GetComponent<Image>().color=VarG.instance.colorParameters.portraitPhoneGrey;
					currentColor=phoneColors.dead;
				}
				return;
			}else if(lg.world==WorldType.lyoko || lg.world==WorldType.frontiere || lg.world==WorldType.replika || lg.world==WorldType.merNumerique){//on eo danger
				if (currentColor!=phoneColors.lyoko){
					GetComponent<Image>().color=VarG.instance.colorParameters.portraitPhoneGreen;
					additive.gameObject.SetActive(false);
					currentColor=phoneColors.lyoko;
				}
				return;
			} else { //bleu foncé
				if (currentColor!=phoneColors.normal){
					GetComponent<Image>().color = VarG.instance.colorParameters.portraitPhoneBlue;
					currentColor = phoneColors.normal;
				}
			}
		}
	}
	void OnEnable(){
		GetComponent<Image>().color=VarG.instance.colorParameters.portraitPhoneBlue;
		currentColor=phoneColors.normal;
		// Starting at 60 means the first counted frame takes it to 61, which is over 60, so
		// checkColor runs right away.
		updateNb=60;
	}
	void Update(){
		// Counting stops during a restart, before init ends, while paused, or when no character is
		// set.
		if( !RAZ.restarting && GameScene.initEnd && !VarG.modePause && lg != null)
		{
			updateNb = updateNb+1;
			if (updateNb > 60){
				updateNb = 0;
				checkColor();
			}
		}
	}

}
