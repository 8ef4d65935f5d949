/*
 * Drives a small floating card tied to a map element (linkedPoint): it places the card with
 * DOTween tweens, colours its sprites and connecting line, and fades them in. Each LateUpdate
 * picks the card's parent. That is the linked point, the card of the host guide when this guide is
 * nested, or the strategy camera when the point is selected or is an active target. It then moves
 * the card and finally sets the line from the card to the point. The flags updatePos, dynamicPos
 * and isMovedBack, together with mStatus, are shared between LateUpdate and the helpers and decide
 * which of them acts on a given frame.
 */
using UnityEngine;
using DG.Tweening;

public class MiniCarte : MonoBehaviour
{

	/// <summary>
	/// offsetTower raises both the retreat position and the line end for tower points by 10 units;
	/// offsetOverV adds 3 units to the base height of Overv guides.
	/// </summary>
	static Vector3 offsetTower = new Vector3 (0f, 10f, 0f), offsetOverV = new Vector3(0f,3f,0f);
	static Vector3 basicHeight = new Vector3(1.2f,2.6f, 0f);
	static float speedCardTranslate = 0.3f;
	static float baseYcard = 6;
	/// <summary>
	/// Per-card spacing: the Nested value spaces cards inside a host card, and the NestedSelect
	/// value shifts the selected or hovered card by one step for each guide nested in it.
	/// </summary>
	static float ecartMiniCard_Nested = 2.4f,ecartMiniCard_NestedSelect = 3.6f;
	/// <summary>
	/// Only the tower value matters to SetPosInsideTower; ResetStatusM moves it away from tower so
	/// the next placement tweens again.
	/// </summary>
	mCarteStatus mStatus = mCarteStatus.nothing;
	public LyokoElement linkedPoint;
	public LineRenderer line;
	[HideInInspector]
	SpriteRenderer bgSprite;
	[HideInInspector]
	public SpriteRenderer symbSprite;
	public GameObject McarteSYMB;
	public bool hasLinkedGuide = false;
	[HideInInspector]
	public LyokoGuide linkedGuide;
	[HideInInspector]
	bool isMovedBack = true;
	public CanvasGroup cgTXT;
	public bool dynamicPos;
	/// <summary>
	/// Snapshots from the last dynamic pass; LateUpdate compares them with the guide's current
	/// nesting to detect a change.
	/// </summary>
	int lastSaveNestedNumber;
	bool lastSaveWasNestedIn;
	public Color32 opaqueColor = Color.red;
	public Color32 alphaColor = Color.magenta;
	public bool updatePos = true;
	/// <summary>
	/// Slot index from the last tower placement; the starting value 9999 matches no slot, so the
	/// first loop always places this card.
	/// </summary>
	public int lastHeight = 9999;



	public Color32 GetLineColor(){
		return line.material.GetColor ("_Color");
	}
	public Color32 GetBgColor(){
		return bgSprite.color;
	}

	/// <summary>
	/// Does nothing unless a return is pending and a point is linked. A guide in a tower is handed
	/// to SetPosInsideTower without setting isMovedBack. A guide outside tweens back to base
	/// height. Tour and Cible points fade out and drift to (1,11,1), then setFalse runs.
	/// </summary>
	public void RevertToOriginalPos(float t = 0f ){
		if (!isMovedBack && linkedPoint) {

			if (hasLinkedGuide) {
				if (linkedGuide.inTour) {
					SetPosInsideTower (t);
				} else {
                    isMovedBack = true;
					transform.DOLocalMove (GetBaseHeight_V3 (), t);
				}
			} else if (linkedPoint.elementType == ElementTypes.Tour || linkedPoint.elementType == ElementTypes.Cible) {
                isMovedBack = true;
				FadeOUT (t);

				transform.DOLocalMove (Vector3.one + offsetTower, t).OnComplete (setFalse);
			}
		}
	}

	/// <summary>
	/// DOKill lets the base-height tween replace any running move. Both flags are set at the end so
	/// the next LateUpdate takes the dynamic branch.
	/// </summary>
	public void ReturnToBaseAndReparent(){
		if (!linkedPoint.IsSelected () && hasLinkedGuide && !linkedGuide.inTour) {
			ResetStatusM ();
			transform.DOKill ();
			transform.DOLocalMove (GetBaseHeight_V3 (), speedCardTranslate);
		}
		if (!linkedPoint.IsSelected ()) {
			if (hasLinkedGuide && linkedGuide.nestedIN != null) {
				transform.SetParent (linkedGuide.nestedIN.Mcarte.transform);
			} else {
				transform.SetParent (linkedPoint.transform);
			}
		}
		updatePos = true;
		dynamicPos = true;
	}

	/// <summary>
	/// Runs when the retreat tween completes. A FadeIN during the tween clears isFadingOut, so the
	/// card stays active.
	/// </summary>
	void setFalse(){
		if (isMovedBack  && isFadingOut && linkedPoint.elementType == ElementTypes.Tour) {
			gameObject.SetActive (false);
		}
	}
	//permet de déplacer visuellement la MiniCarte dans la hauteur en fonction de sa position dans la tour parmit d'autre MiniCarte
	public void SetPosInsideTower(float t = 0f,int unvailableHeights = 0,bool withLoop = true){
		// Guides riding a vehicle or selected are placed elsewhere, so they keep their position.
		if (hasLinkedGuide == false || linkedGuide._currentVehicule != null||linkedGuide.IsSelected()) {
			return;
		}
		//affecte la place de la Mcarte en fonction desplace des autres MCarte
		if (withLoop) {
			// Every eligible guide with the same tower proximity takes the next slot in list
			// order, and only those whose slot changed are re-placed, without looping again. This
			// card ends after all of them. Example: two others, the first already at 0 and the
			// second at 5, gives that second guide slot 1 and this card slot 2.
			foreach (LyokoGuide L in LyokoGuide.liste) {
				if (!L.IsSelected() && L != linkedGuide && L._currentVehicule == null && !L.recyclable && !L.enDestruction && L.inTour && L.lgTransition != LgTransitions.tour && L.HasTowerProximity () == linkedGuide.HasTowerProximity ()) {
					if (L.Mcarte.lastHeight != unvailableHeights) {
						L.Mcarte.ResetStatusM ();
						L.Mcarte.SetPosInsideTower (0.6f, unvailableHeights, false);
					}
					unvailableHeights++;
				}
			}
		}

		// Tweening only when the status changes keeps repeated calls from restarting the move.
		// Slot n gives local (6, 7+3n, 0) and a yaw of 70n degrees, so slot 2 gives (6,13,0) and
		// 140°.
		if (mStatus != mCarteStatus.tower) {
			mStatus = mCarteStatus.tower;
			lastHeight = unvailableHeights;
			transform.DOKill ();
			transform.DOLocalMove (new Vector3(6f,7+3*unvailableHeights,0f),t);
			transform.DOLocalRotate (new Vector3(0,70*unvailableHeights,0),t);
		}
	}





	void Start(){
		isMovedBack = false;
        RevertToOriginalPos(0.1f);
	}
    /// <summary>
    /// Reads linkedGuide, so it needs a linked guide. It returns (1.2,5.6,0) for Overv and
    /// (1.2,2.6,0) otherwise.
    /// </summary>
    public Vector3 GetBaseHeight_V3()
    {
        if (linkedGuide.lgType == LgTypes.Overv)
        {
            return basicHeight + offsetOverV;
        }
        
        return basicHeight;
    }
    public float GetBaseHeight_Y()
    {
        if (linkedGuide.lgType == LgTypes.Overv)
        {
            return basicHeight.y + offsetOverV.y;
        }

        return basicHeight.y;
    }

	/// <summary>
	/// linkedGuide found here is replaced each LateUpdate from linkedPoint.
	/// </summary>
	void Awake(){
		bgSprite = GetComponent<SpriteRenderer> ();
		if (GetComponentInParent <LyokoGuide> ()) {
			linkedGuide = GetComponentInParent <LyokoGuide> ();
		} else {
		Debug.Log ("linkedGuide not found");
		}
		if (McarteSYMB) {
			symbSprite =McarteSYMB.GetComponent <SpriteRenderer>();
		}
	}

	/// <summary>
	/// Level 0 selects the default material; any other level selects additive.
	/// </summary>
	public void SetMaterialQuality(int _qualityLevel){
		if (_qualityLevel == 0) {
			bgSprite.sharedMaterial = GameScene.defaultSpriteMaterial;
		} else {
			bgSprite.sharedMaterial = GameScene.additiveSpriteMaterial;
		}
	}


	public void SetBgColor (Color32 _color){
		bgSprite.color = _color;
	} 
	/// <summary>
	/// The line fades from the opaque colour at its start to the same colour at zero alpha at its
	/// end; FadeIN reuses both stored colours.
	/// </summary>
	public void SetLineColor (Color32 _c ){
        if (line == null)
            return;
		opaqueColor = _c;
		line.startColor = opaqueColor;
		alphaColor = opaqueColor;
		alphaColor.a = 0;
		line.endColor = alphaColor;

	}
	/// <summary>
	/// Any unlisted name falls through to blue.
	/// </summary>
	public void SetLineColor (string _colorName ){
		switch (_colorName) {
		case "red":
			SetLineColor (VarG.instance.colorParameters.LGuideColorRed);
			return;
		case "yellow":
			SetLineColor (VarG.instance.colorParameters.LGuideColorYellow);
			return;
		case "green":
			SetLineColor (VarG.instance.colorParameters.LGuideColorGreen);
			return;
		case "purple":
			SetLineColor (VarG.instance.colorParameters.LGuideColorPurple);
			return;
		case "orange":
			SetLineColor (VarG.instance.colorParameters.LGuideColorOrange);
			return;
		case "white":
			SetLineColor (VarG.instance.colorParameters.LGuideColorWhite);
			return;
		}
		SetLineColor (VarG.instance.colorParameters.LGuideColorBlue);
	} 

	public void SetBg (string _bgColor){
		bgSprite.sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,_bgColor,true);
	}

	public void SetSymbol (string _symbolName){
		// An empty name hides the symbol; any other name needs McarteSYMB assigned.
		if (_symbolName == string.Empty) {
			McarteSYMB.SetActive (false);
		} else {
			McarteSYMB.SetActive (true);
			symbSprite.sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,_symbolName,true);
		}
	}
     
	public void Appear (){
		bgSprite.enabled = true;
		line.enabled = true;
		if (McarteSYMB) {
			symbSprite.enabled = true;
		}
	}
	public void Disappear(){
		bgSprite.enabled = false;
		line.enabled = false;
		if (McarteSYMB) {
			symbSprite.enabled = false;
		}
	}

	/// <summary>
	/// Each fade returns early when already in its direction, so calls made every frame do not
	/// restart the tweens.
	/// </summary>
	bool isFadingIn = false;
	bool isFadingOut = false;

	public void FadeIN(float  duration){
		if (isFadingIn) {
			return;
		}
		isFadingOut = false;
		isFadingIn = true;
		alphaColor = opaqueColor;
		alphaColor.a = 0;

		if (bgSprite != null) {
			bgSprite.DOKill ();
			bgSprite.DOFade (1 , duration);
		}
		if (cgTXT != null) {
			cgTXT.DOKill ();
			cgTXT.DOFade (1 ,duration);
		}
		if (symbSprite != null) {
			symbSprite.GetComponent<Animator> ().enabled = true;
			symbSprite.DOKill ();
			symbSprite.DOFade (1 , duration);
		}
		// The line tweens from its current colours. Inside a tower its end goes transparent;
		// otherwise both ends become opaque.
		Color2 fromColor = new Color2 (line.startColor, line.endColor);
		Color2 toColor = new Color2 ( opaqueColor, opaqueColor );
		if (linkedGuide != null && linkedGuide.inTour) {
		 toColor = new Color2 ( opaqueColor, alphaColor );
		}
		line.DOKill ();
		line.DOColor ( fromColor, toColor, duration );
	}
	/// <summary>
	/// Only switches the flags and recomputes alphaColor; setFalse reads isFadingOut later.
	/// </summary>
	public void FadeOUT(float  duration){
		if (isFadingOut) {
			return;
		}
		isFadingOut = true;
		isFadingIn = false;
		alphaColor = opaqueColor;
		alphaColor.a = 0;
	}

    /// <summary>
    /// The result depends only on whether the guide is selected; a card without a guide always gets
    /// nothing.
    /// </summary>
    public void ResetStatusM()
    {
		if (!hasLinkedGuide) {
            mStatus = mCarteStatus.nothing;
			return;
		}

		if (linkedGuide.inTour) {
			if (linkedGuide.IsSelected()) {
				mStatus = mCarteStatus.selected;
			} else {
				mStatus = mCarteStatus.nothing;
			}	
		} else {
			if (linkedGuide.IsSelected()) {
				mStatus = mCarteStatus.selected;
			} else {
				mStatus = mCarteStatus.nothing;
			}	
		}
    }


	public virtual void LateUpdate(){
		// Nothing moves before scene init ends or while paused.
		if (!GameScene.initEnd || VarG.modePause) {
			return;
		}
		if (linkedPoint) {
			// The guide link is recomputed every frame from the point's type.
			if (linkedPoint.elementType == ElementTypes.LyokoGuide) {
				hasLinkedGuide = true;
				linkedGuide = linkedPoint as LyokoGuide;
			} else {
				hasLinkedGuide = false;
				linkedGuide = null;
			}
			// When set, this forces the dynamic branch below even though updatePos is false.
			bool lineOverrident = false;

			//Gère les Sorties transitions tunnel forêt
			if (!updatePos && hasLinkedGuide) {
				if (linkedGuide.lgTransition != LgTransitions.nothing) {
					lineOverrident = true;
				}
				if (linkedGuide.nestedLG.Count != lastSaveNestedNumber) {
					lineOverrident = true;
				}

				// Change la MiniCarte pour quelle follow son portail host
				if (linkedGuide.nestedIN) {
					lineOverrident = true;
				}
				// Fires when the guide has newly entered a host. The camera then follows the host,
				// and an unselected card goes back to dynamic placement.
				if (lastSaveWasNestedIn != linkedGuide.nestedIN && linkedGuide.nestedIN != null) {
					ActionsF.carteVirtuelle.camStrategicRTS.EndFollow ();
					ActionsF.carteVirtuelle.camStrategicRTS.Follow (linkedGuide.nestedIN.gameObject.transform);
					if (linkedGuide.IsSelected () == false) {
						lineOverrident = false;
						updatePos = true;
						dynamicPos = true;
					}
					RevertToOriginalPos (speedCardTranslate);

				}

			}
			//Gere les interfaces
			if (linkedPoint.elementType == ElementTypes.Cible) {
				//Gere les conflits de synchronisation lors du lazy deactivation
				if (linkedPoint.gameObject.activeSelf == false) {
					// An inactive target retreats at once and returns under its point.
					RevertToOriginalPos (0f);
					transform.SetParent (linkedPoint.transform);
				} else {
					FadeIN (speedCardTranslate);
					isMovedBack = false;
					// An active target is pinned to the camera at x 10.04, mirroring selected
					// cards at -10.04.
					if (updatePos || dynamicPos || transform.parent == linkedPoint.transform) {
						ResetStatusM ();

						transform.DOKill ();
						transform.SetParent (GameScene.Instance.strategyCam.transform);
						transform.DOLocalMove (new Vector3 (10.04f, 6f, 16f), 0.1f);
					}
				}

			}
			//Déroulé principal
			if (!updatePos && !lineOverrident) {
				// The card is re-anchored and sent back. Then updatePos is set so the next frame
				// takes the dynamic branch.
				if (!linkedPoint.IsSelected () && linkedPoint.elementType != ElementTypes.Cible) {
					if (hasLinkedGuide && linkedGuide.nestedIN != null) {
						transform.SetParent (linkedGuide.nestedIN.Mcarte.transform);
					} else {
						transform.SetParent (linkedPoint.transform);
					}
					isMovedBack = false;
					RevertToOriginalPos (speedCardTranslate);
					updatePos = true;
				}
			} else {
				dynamicPos = false;
				// This point lies 16 units in front of the strategy camera and anchors the hover
				// position.
				Vector3 src = GameScene.Instance.strategyCam.gameObject.transform.position + GameScene.Instance.strategyCam.gameObject.transform.forward * 16f;
				// gère les alignements d'icones en cas de guides sur guides(ex: transport en hc)

				if (hasLinkedGuide) {
					lastSaveNestedNumber = linkedGuide.nestedLG.Count;
					lastSaveWasNestedIn = linkedGuide.nestedIN;
					if (linkedGuide.nestedIN) {
						// count is this guide's 1-based index in the host's list, so the third
						// entry gives local x -7.2. When the guide is absent, it is the list
						// length plus one.
						int count = 1;
						foreach (LyokoGuide nested in linkedGuide.nestedIN.nestedLG) {
							if (nested == linkedGuide) {
								break;
							}
							++count;
						}
						linkedGuide.Mcarte.transform.localPosition = Vector3.right *-ecartMiniCard_Nested*count;
						if (transform.parent != linkedGuide.nestedIN.Mcarte.transform) {
							transform.SetParent (linkedGuide.nestedIN.Mcarte.transform);
						}
					} else {
						if (transform.parent != linkedPoint.transform) {
							transform.SetParent (linkedPoint.transform);
						}
						updatePos = true;
						dynamicPos = true;
					}
				} else {
					if (linkedPoint.elementType != ElementTypes.Cible) {
						if (transform.parent != linkedPoint.transform) {
							transform.SetParent (linkedPoint.transform);
						}
						updatePos = true;
					}
					dynamicPos = true;
				}
				// Update Dynamique de position
				if (dynamicPos) {
					//BlockConditions
					if (linkedPoint.elementType == ElementTypes.Cible && linkedPoint.gameObject.activeSelf == true) {
					} else {
						Vector3 trUpRight = Vector3.zero;
						// With n nested guides the offset is camera-right times (3.6n - 10); for
						// example, 2 gives -2.8.
						if (linkedPoint.elementType == ElementTypes.LyokoGuide && linkedGuide.nestedLG.Count > 0) {
							trUpRight = GameScene.Instance.strategyCam.gameObject.transform.right* ( (linkedGuide.nestedLG.Count* ecartMiniCard_NestedSelect) - 10f);
						} else {
							trUpRight = GameScene.Instance.strategyCam.gameObject.transform.right * -10f;
						}
						ResetStatusM ();
						if (linkedPoint.IsSelected ()) {
							isMovedBack = false;
							if (linkedPoint.elementType == ElementTypes.Tour) {
								FadeIN (speedCardTranslate);
							}
							// Clearing both flags makes this move run once. Later frames take the
							// static branch, which ignores selected points. With 2 nested guides,
							// x = -10.04 + 7.2 = -2.84.
							if (updatePos || dynamicPos) {
								updatePos = false;
								dynamicPos = false;

								ResetStatusM ();

								transform.DOKill ();
								transform.SetParent (GameScene.Instance.strategyCam.gameObject.transform);
								float selectPosx = -10.04f;
								if (hasLinkedGuide && linkedGuide.nestedLG.Count > 0) {
									selectPosx += linkedGuide.nestedLG.Count * ecartMiniCard_NestedSelect;
								}
								transform.DOLocalMove (new Vector3 (selectPosx, 6f, 16f), 0.1f);
							}
						} else if (linkedPoint && linkedPoint.HasMouseOver ()) {
							isMovedBack = false;
							if (linkedPoint.elementType == ElementTypes.Tour) {
								FadeIN (speedCardTranslate);
							}
							// The card is lifted along camera-up by 3 while the camera follows
							// something, or by baseYcard (6) otherwise.
							if (ActionsF.carteVirtuelle.camStrategicRTS.IsFollowing) {
								transform.DOMove (((src + trUpRight) - GameScene.Instance.strategyCam.gameObject.transform.up * -3f), speedCardTranslate);
							} else {

								transform.DOMove (((src + trUpRight) - GameScene.Instance.strategyCam.gameObject.transform.up * baseYcard * -1f), speedCardTranslate);

							}
						} else {
							RevertToOriginalPos (speedCardTranslate + 0.2f);
						}
					}
					// The card is turned to face the same way as the camera.
					transform.rotation = GameScene.Instance.strategyCam.gameObject.transform.rotation;
				}
			}
		} else {
			RevertToOriginalPos (speedCardTranslate + 0.2f);
		}
		if (line != null && line.enabled && linkedPoint) {
			// A nested, non-dynamic card draws its line from the host card, unless the host is
			// Overv.
			if (!dynamicPos && hasLinkedGuide && linkedGuide.nestedIN != null && linkedGuide.nestedIN.lgType != LgTypes.Overv) {
				line.SetPosition (0, linkedGuide.nestedIN.Mcarte.transform.position);
			} else {
				line.SetPosition (0, transform.position);
			}
			switch (linkedPoint.elementType) {
			case ElementTypes.Tour:
				// Tower lines end 10 units above the point; return skips the default end below.
				line.SetPosition (1, linkedPoint.transform.position + offsetTower);
				return;
			}
			line.SetPosition (1, linkedPoint.transform.position);
		}
	}
}
