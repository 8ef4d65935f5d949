/*
 * Drives a tower scan panel: it holds references to its texts, images and animators, and forwards
 * button and animation callbacks to the shared ActionsF.superscan controller. callBox shows a
 * character box with a costume body sprite and a portrait, then plays an up or down animation with
 * its sound, but only when the displayed tower is the character's enterable tower.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class FSuperscanPrefab : FContentPrefab
{
	public XanaSigle xanasigle;
	public Animator anim;
	public Text territoire_monde;
	public Text coordonnees;
	public Text infoTourTXT;
	public Text tauxHP;
	public Image etatTour;
	public Image etatTourCadre;
	public RawImage rawImage;
	public GameObject box;
	public Animator boxAnimator;
	public Image boxPortrait;
	public Image boxLgBody;
	public List <Sprite> LgBodyList = new List <Sprite> ();
	
	[HideInInspector]
	public TourSuperscan Tour3D;
	
	public void callLocateButton ()
	{
		ActionsF.superscan.localiserTour ();
	}
	
	public void blipRegulier ()
	{
		// The && short-circuit skips GetAffTower whenever IDUniv_tour_aff is -1.
		if (ActionsF.superscan.IDUniv_tour_aff != -1 && ActionsF.superscan.GetAffTower ().blipPriseDeControle)
		{
			if (ActionsF.superscan.GetAffTower ().IsActivatedBy ("lyoko") == false) {
				ActionsF.superscan.graph.Tour3D.blipRegulier ();
			}
		}
	}
	
	public void callBox (LyokoGuerrier _LG, bool _goUp)
	{
		if (ActionsF.superscan.IDUniv_tour_aff == _LG.GetGuide ().id_UNIV_tourEntrable)
		{
				box.SetActive (true);
					// The first sprite whose name matches the costume wins; if none matches,
					// boxLgBody keeps whatever sprite it already had.
					foreach (Sprite _sprite in LgBodyList)
					{
						if (_sprite.name == "sps_superscan_" + _LG.GetCostumeName())
						{
							boxLgBody.sprite = _sprite;
							break;
						}
					}
					boxPortrait.sprite = SpriteSheet.getByName (GameScene.dnaPortrait_sp, "sps_dnaPortrait_" +_LG.nom+ "_3D", true);
				boxAnimator.Play ("superscanBoxIdle");
				if (_goUp)
				{
					boxAnimator.Play ("superscanBoxGoUp");
					ActionsF.superscan.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonSuperscan_UpTower);
				}
				else
				{
					boxAnimator.Play ("superscanBoxGoDown");
					ActionsF.superscan.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonSuperscan_DownTower);
				}
		}
	}
}
