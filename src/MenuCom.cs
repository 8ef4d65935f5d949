/*
 * A Unity UI menu panel that slides and fills in or out with DOTween, then rebuilds a fixed pool
 * of buttons from the state of the controller's current target (acc.guideCible) and the entity it
 * moves as (acc.guideCibleOrVehicle). Initialisation must run first: it stores the ActionsComCarte
 * controller, resets every button and picks the off-screen rest position from the menu type.
 * Affichage shows the panel, records on the controller whether a secondary menu is open, animates
 * to the shown position, blanks the buttons and calls TextUpdate. TextUpdate then picks each
 * slot's label, action, grey state and gauge colour. The choice depends on battle state, menu type
 * and the controller's chosen secondary menu. Desaffichage reverses the animation and clears the
 * buttons, and the mouse handlers close an open secondary menu through the controller.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MenuCom : MonoBehaviour
{
	/// <summary>
	/// Decides the layout. principal and maze rest at x = -212 and count as primary menus; every
	/// other type rests at x = 209 and marks a secondary menu as open. It also selects which branch
	/// of TextUpdate fills the buttons.
	/// </summary>
	public TypeMenu typeM;

	[HideInInspector]
	public Vector2 baseCRD;

	[HideInInspector]
	public Vector2 moveCRD;

	/// <summary>
	/// Gates input. interactable and blocksRaycasts are false while the panel is hidden or still
	/// sliding in, so clicks during an animation are ignored.
	/// </summary>
	public CanvasGroup cg;

	/// <summary>
	/// Set only by Initialisation. Affichage, TextUpdate, AddBtn_FollowLyokoWarriors and the mouse
	/// handlers dereference it, so calling them before Initialisation throws a
	/// NullReferenceException.
	/// </summary>
	private ActionsComCarte acc;

	/// <summary>
	/// Pool of button slots addressed by index. The principal non-battle layout writes slots 0 to 5
	/// and the battle switch costs slots 0 to 5, so a principal menu needs at least six entries.
	/// </summary>
	public List<BtnCom> btnList = new List<BtnCom>();

	/// <summary>
	/// Does nothing when the panel is already inactive, so repeated close calls are harmless.
	/// </summary>
	public void Desaffichage(bool withAnim = true)
	{
		if (base.gameObject.activeSelf)
		{
			// Input is cut before the close animation starts so a button cannot be pressed while
			// the panel slides away.
			this.cg.interactable = false;
			this.cg.blocksRaycasts = false;
			// Every slot is blanked, hidden, has its inner btn object hidden and its action reset
			// to nothing, so a stale action cannot fire on the next open.
			foreach (BtnCom btnCom in this.btnList)
			{
				btnCom.setName(string.Empty, false);
				btnCom.gameObject.SetActive(false);
				btnCom.btn.SetActive(false);
				btnCom.buttonAction = TypeButtonAction.nothing;
			}
			// Killing without completing stops an unfinished open tween, so its setInteractable
			// callback never runs and cannot re-enable input on a closing panel.
			base.GetComponent<Image>().DOKill(false);
			base.GetComponent<RectTransform>().DOKill(false);
			if (withAnim)
			{
				base.gameObject.SetActive(true);
				base.GetComponent<Image>().DOFillAmount(0f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InQuad);
				// The panel stays active during the slide back to baseCRD and is deactivated only
				// in the completion callback, so the animation stays visible.
				base.GetComponent<RectTransform>().DOAnchorPos(this.baseCRD, ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InQuad).OnComplete(
					delegate()
					{
						base.gameObject.SetActive(false);
					});
			}
			else
			{
				// Without animation the fill and the deactivation happen at once, and the position
				// is left where it was; Affichage resets it before the next animated open.
				base.GetComponent<Image>().fillAmount = 0f;
				base.gameObject.SetActive(false);
			}
		}
	}

	public void Affichage(bool withAnim = true)
	{
		// Any info display on the controller is hidden before the menu appears.
		this.acc.HideInfo();
		base.gameObject.SetActive(true);
		// Primary menus clear the controller's inSecondaryMenu flag and all other types set it;
		// OnMouseUp and OnMouseExit read that flag to decide whether to close.
		if (this.typeM == TypeMenu.principal || this.typeM == TypeMenu.maze)
		{
			this.acc.graph.inSecondaryMenu = false;
		}
		else
		{
			this.acc.graph.inSecondaryMenu = true;
		}
		// Stops any running close tween first, so its completion callback cannot deactivate the
		// panel that is now being opened.
		base.GetComponent<Image>().DOKill(false);
		base.GetComponent<RectTransform>().DOKill(false);
		if (withAnim)
		{
			// Snapping to baseCRD first makes the slide always start from the rest side, even if a
			// previous close was interrupted halfway.
			base.GetComponent<RectTransform>().anchoredPosition = this.baseCRD;
			base.GetComponent<Image>().DOFillAmount(1f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InQuad);
			// Input is enabled only when the slide reaches moveCRD, through setInteractable.
			base.GetComponent<RectTransform>().DOAnchorPos(this.moveCRD, ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InQuad).OnComplete(new TweenCallback(this.setInteractable));
		}
		else
		{
			// Without animation the panel is placed fully shown and made interactive at once.
			base.GetComponent<Image>().fillAmount = 1f;
			base.GetComponent<RectTransform>().anchoredPosition = this.moveCRD;
			this.cg.interactable = true;
			this.cg.blocksRaycasts = true;
		}
		// Every slot starts hidden and unlabeled with its inner btn object visible (the reverse of
		// Desaffichage), so TextUpdate builds from a blank pool.
		foreach (BtnCom btnCom in this.btnList)
		{
			btnCom.setName(string.Empty, false);
			btnCom.gameObject.SetActive(false);
			btnCom.btn.SetActive(true);
		}
		// Called after the panel has been activated, because TextUpdate returns early when the
		// component is not active and enabled.
		this.TextUpdate();
	}

	/// <summary>
	/// Must run once before the panel is shown. It leaves the panel non-interactive and gives every
	/// button the controller, the menu type, an empty label and the nothing action.
	/// </summary>
	public void Initialisation(ActionsComCarte ACC)
	{
		this.cg.interactable = false;
		this.cg.blocksRaycasts = false;
		this.acc = ACC;
		foreach (BtnCom btnCom in this.btnList)
		{
			btnCom.Init(this.acc, this.typeM, string.Empty, false, false, TypeButtonAction.nothing);
		}
		if (this.typeM == TypeMenu.principal || this.typeM == TypeMenu.maze)
		{
			// Primary menus rest on one side and the others on the opposite side; both slide to
			// the origin set just below.
			this.baseCRD = new Vector2(-212f, 0f);
		}
		else
		{
			this.baseCRD = new Vector2(209f, 0f);
		}
		this.moveCRD = new Vector2(0f, 0f);
	}

	/// <summary>
	/// Completion callback of the open slide in Affichage; it restores input once the panel is in
	/// place.
	/// </summary>
	private void setInteractable()
	{
		this.cg.interactable = true;
		this.cg.blocksRaycasts = true;
	}

	/// <summary>
	/// A click release on the panel closes the secondary menu only when one is open and the moving
	/// entity is not inside a tower.
	/// </summary>
	public void OnMouseUp()
	{
		if (this.acc.graph.inSecondaryMenu && !this.acc.guideCibleOrVehicle.inTour)
		{
			this.acc.QuitMenuSecondaire();
		}
	}

	/// <summary>
	/// Assigns the follow-warriors action to slot a. The label is the objective's translated name
	/// when the current objective is a LyokoGuide of type LyokoGuerrier; otherwise it is the
	/// localized generic word.
	/// </summary>
	public void AddBtn_FollowLyokoWarriors(int a)
	{
		this.btnList[a].buttonAction = TypeButtonAction.lyokoguerriers;
		if (this.acc.guideCibleOrVehicle.objectif != null && this.acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
		{
			LyokoGuide lyokoGuide = this.acc.guideCibleOrVehicle.objectif as LyokoGuide;
			if (lyokoGuide.lgType == LgTypes.LyokoGuerrier)
			{
				this.btnList[a].setName(lyokoGuide.nomTraduit, true, false);
			}
			else
			{
				this.btnList[a].setName(MSG.GetWord("lyokoguerriers"), false);
			}
		}
		else
		{
			this.btnList[a].setName(MSG.GetWord("lyokoguerriers"), false);
		}
	}

	/// <summary>
	/// Same rule as OnMouseUp, plus the target must not be the current Carthage interface user, so
	/// leaving the panel does not close the menu while that entity holds the interface.
	/// </summary>
	public void OnMouseExit()
	{
		if (this.acc.graph.inSecondaryMenu && !this.acc.guideCibleOrVehicle.inTour && this.acc.guideCible != TerritoireCarthage.carthageInterfaceUser)
		{
			this.acc.QuitMenuSecondaire();
		}
	}

	/// <summary>
	/// Rebuilds button labels and actions from current game state; Affichage calls it, and it can
	/// be called again while the panel is open to refresh it.
	/// </summary>
	public void TextUpdate()
	{
		// Returns early while the panel is hidden, so refreshes requested while it is closed
		// change nothing.
		if (!base.isActiveAndEnabled)
		{
			return;
		}
		// Without a target, or with a target whose name is empty, the buttons keep their current
		// state.
		if (this.acc.guideCible == null || this.acc.guideCible.nom == string.Empty)
		{
			return;
		}
		// The battle layout is used only while the target is in battle and not waiting for its
		// battle turn; otherwise the out-of-battle layout below is built.
		if (this.acc.guideCible.inBattle && !this.acc.guideCible.attendsBattleTurn)
		{
			// Attack names for this target, one per slot; slots at or beyond its count are not
			// touched by the principal battle loop.
			List<string> attaquesListe = RefLyokoLife.Get(this.acc.guideCible.nom).attaquesListe;
			if (this.typeM == TypeMenu.principal)
			{
				// The controller's third action button is enabled only when the special-attack
				// gauge has reached 100.
				if (LyokoGuerrier.GetByName(this.acc.guideCible.nom).jaugeAttaqueSpeciale >= 100)
				{
					this.acc.Btnaction3set(true);
				}
				else
				{
					this.acc.Btnaction3set(false);
				}
				for (int i = 0; i < this.btnList.Count; i++)
				{
					if (i < attaquesListe.Count)
					{
						bool flag = false;
						int num = 0;
						int num2 = 0;
						bool isSpecialAtk = false;
						// The slot index selects what the number in brackets means. Slots 0 and 1
						// show normal and powerful attack costs, and slot 2 shows the count of
						// fighters returned with the true flag, the same list the enemy-target
						// menu uses. Slots 3 to 5 show special attack costs with their charge from
						// chargementAtkSCS[0..2].
						switch (i)
						{
						case 0:
							num = DifficultyManager.getDifficultyAtk().getAPcost_atkNormale();
							break;
						case 1:
							num = DifficultyManager.getDifficultyAtk().getAPcost_atkPuissante();
							break;
						case 2:
							num = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(this.acc.guideCibleOrVehicle, true).Count;
							break;
						case 3:
							num = DifficultyManager.getDifficultyAtk().getAPcost_atkSpeciale();
							num2 = this.acc.guideCible.chargementAtkSCS[0];
							isSpecialAtk = true;
							break;
						case 4:
							num = DifficultyManager.getDifficultyAtk().getAPcost_atkCombo();
							num2 = this.acc.guideCible.chargementAtkSCS[1];
							isSpecialAtk = true;
							break;
						case 5:
							num = DifficultyManager.getDifficultyAtk().getAPcost_atkSacrifice();
							num2 = this.acc.guideCible.chargementAtkSCS[2];
							isSpecialAtk = true;
							break;
						}
						// A slot is flagged when the target cannot pay the cost, or when it is a
						// special attack whose charge is below 100. For example, AP 3 against a
						// cost of 4 is flagged, and so is a charge of 80 with enough AP.
						if (this.acc.guideCible.AP < num || (isSpecialAtk && num2 < 100))
						{
							flag = true;
						}
						// The number is appended only when positive, for example "Name (4)". Slot
						// 2 with no fighters counted shows only the name.
						if (num > 0)
						{
							this.btnList[i].setName(string.Concat(new object[]
							{
								attaquesListe[i],
								" (",
								num,
								")"
							}), false, flag, num2);
						}
						else
						{
							this.btnList[i].setName(attaquesListe[i], false, flag, num2);
						}
						if (!this.btnList[i].gameObject.activeSelf)
						{
							this.btnList[i].gameObject.SetActive(true);
						}
					}
				}
			}
			else if (this.typeM == TypeMenu.secondaire)
			{
				// Combo menu: one slot per allied fighter, labelled "target + ally (cost)"; slots
				// beyond the ally count are cleared and hidden.
				if (this.acc.chosenSMenu == SecondaryMenu.combo)
				{
					List<LyokoGuide> list = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(this.acc.guideCibleOrVehicle, false);
					for (int j = 0; j < this.btnList.Count; j++)
					{
						if (j < list.Count)
						{
							if (!this.btnList[j].gameObject.activeSelf)
							{
								this.btnList[j].gameObject.SetActive(true);
							}
							int aPcost_atkCombo = DifficultyManager.getDifficultyAtk().getAPcost_atkCombo();
							// Flagged only when neither side can pay. With a cost of 5, target AP
							// 3 and ally AP 6, the slot is not flagged.
							bool low = this.acc.guideCible.AP < aPcost_atkCombo && list[j].AP < aPcost_atkCombo;
							this.btnList[j].setName(string.Concat(new object[]
							{
								this.acc.guideCible.nomTraduit,
								" + ",
								list[j].nomTraduit,
								" (",
								aPcost_atkCombo,
								")"
							}), false, low, true);
						}
						else if (this.btnList[j].gameObject.activeSelf)
						{
							this.btnList[j].setName(string.Empty, false);
							this.btnList[j].gameObject.SetActive(false);
						}
					}
				}
				// Target menus list enemies (true flag) or allies (false flag) from the same
				// battle, one per slot; the last setName argument is true only for enemies.
				if (this.acc.chosenSMenu == SecondaryMenu.cibleAllies || this.acc.chosenSMenu == SecondaryMenu.cibleEnnemis)
				{
					List<LyokoGuide> list;
					if (this.acc.chosenSMenu == SecondaryMenu.cibleEnnemis)
					{
						list = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(this.acc.guideCible, true);
					}
					else
					{
						list = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(this.acc.guideCible, false);
					}
					for (int k = 0; k < this.btnList.Count; k++)
					{
						if (k < list.Count)
						{
							if (!this.btnList[k].gameObject.activeSelf)
							{
								this.btnList[k].gameObject.SetActive(true);
							}
							if (this.acc.chosenSMenu == SecondaryMenu.cibleEnnemis)
							{
								this.btnList[k].setName(list[k].nomTraduit, false, false, true);
							}
							else
							{
								this.btnList[k].setName(list[k].nomTraduit, false, false, false);
							}
						}
						else if (this.btnList[k].gameObject.activeSelf)
						{
							this.btnList[k].setName(string.Empty, false);
							this.btnList[k].gameObject.SetActive(false);
						}
					}
				}
			}
		}
		else
		{
			// Out of battle, a maze menu always shows follow-warriors in slot 0 and actions in
			// slot 1.
			if (this.typeM == TypeMenu.maze)
			{
				this.AddBtn_FollowLyokoWarriors(0);
				this.btnList[1].buttonAction = TypeButtonAction.actions;
				this.btnList[1].setName(MSG.GetWord("actions"), false);
			}
			if (this.typeM == TypeMenu.principal)
			{
				// A passenger gets a single dismount button naming its vehicle, and every other
				// slot is hidden.
				if (this.acc.guideCible.IsPassenger())
				{
					this.btnList[0].Init(this.acc, this.typeM, MSG.GetWord("descendre") + " " + this.acc.guideCible._currentVehicule.nomTraduit, false, false, TypeButtonAction.descendreOverV);
					for (int i = 1; i < this.btnList.Count; i++)
					{
						if (this.btnList[i].gameObject.activeSelf)
						{
							this.btnList[i].gameObject.SetActive(false);
						}
					}
				}
				else if (this.acc.guideCible.IsDriver() && !this.acc.guideCibleOrVehicle.rvoController.HasGravity())
				{
					// A driver whose vehicle has no gravity gets a single back-to-surface button,
					// and every other slot is hidden.
					this.btnList[0].Init(this.acc, this.typeM, MSG.GetWord("backUpVehicle"), false, false, TypeButtonAction.remonterSurface);
					for (int j = 1; j < this.btnList.Count; j++)
					{
						if (this.btnList[j].gameObject.activeSelf)
						{
							this.btnList[j].gameObject.SetActive(false);
						}
					}
				}
				else
				{
					// Slot cursor for the fixed principal layout: 0 place or maze entry, 1 follow,
					// 2 monsters, 3 overvehicle, 4 strategies, 5 actions.
					int num = 0;
					// In the arena with the maze not resolved, slot 0 enters the maze instead of
					// listing places, and it is greyed while the maze status is closing.
					if (this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inArena && this.acc.guideCibleOrVehicle.territoire.GetMaze().statusM != MazeStatus.resolved)
					{
						this.btnList[num].buttonAction = TypeButtonAction.entrerLabyrinthe;
						this.btnList[num].setName(MSG.GetWord("entrerL"), false);
						this.btnList[num].setGrey(this.acc.guideCibleOrVehicle.GetTerritoire().GetMaze().statusM == MazeStatus.closing);
					}
					else
					{
						this.btnList[num].buttonAction = TypeButtonAction.emplacements;
						if (this.acc.guideCibleOrVehicle.objectif != null)
						{
							ElementTypes elementType = this.acc.guideCibleOrVehicle.objectif.elementType;
							// Place-like objectives label slot 0 with their own translated name;
							// any other objective type gets the generic places word.
							switch (elementType)
							{
							case ElementTypes.Arena:
							case ElementTypes.Core:
							case ElementTypes.DomeBridge:
							case ElementTypes.DomeVoid:
							case ElementTypes.SouthPole:
							case ElementTypes.GarageSkid:
							case ElementTypes.TunnelForet:
							case ElementTypes.TunnelMontagne:
							case ElementTypes.TunnelDesert:
							case ElementTypes.TunnelBanquise:
							case ElementTypes.CoreDown:
								this.btnList[num].setName(this.acc.guideCibleOrVehicle.objectif.nomTraduit, true);
								break;
							case ElementTypes.Tour:
							case ElementTypes.Limite:
							{
								bool low = false;
								// Inside Carthage, a tower or limit objective is flagged when the
								// moving entity is in the core room or dome void.
								if (this.acc.guideCibleOrVehicle.GetTerritoire() == VarG.carthage)
								{
									low = (this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid);
								}
								this.btnList[num].setName(this.acc.guideCibleOrVehicle.objectif.nomTraduit, true, low);
								break;
							}
							default:
								this.btnList[num].setName(MSG.GetWord("emplacements"), false);
								break;
							}
						}
						else
						{
							this.btnList[num].setName(MSG.GetWord("emplacements"), false);
						}
					}
					num++;
					this.AddBtn_FollowLyokoWarriors(num);
					num++;
					// Exact negation of the maze-entry test above. Monsters and overvehicle fill
					// slots 2 and 3 only when slot 0 lists places; otherwise those two slots are
					// skipped unwritten, so strategies and actions still land on slots 4 and 5.
					if (this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inArena || this.acc.guideCibleOrVehicle.territoire.GetMaze().statusM == MazeStatus.resolved)
					{
						this.btnList[num].buttonAction = TypeButtonAction.monstres;
						if (this.acc.guideCibleOrVehicle.objectif != null && this.acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
						{
							LyokoGuide lyokoGuide = this.acc.guideCibleOrVehicle.objectif as LyokoGuide;
							if (lyokoGuide.lgType == LgTypes.Monstre)
							{
								this.btnList[num].setName(lyokoGuide.nomTraduit, true);
							}
							else
							{
								this.btnList[num].setName(MSG.GetWord("monstres"), false);
							}
						}
						else
						{
							this.btnList[num].setName(MSG.GetWord("monstres"), false);
						}
						num++;
						this.btnList[num].buttonAction = TypeButtonAction.overv;
						if (this.acc.guideCibleOrVehicle.objectif != null && this.acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
						{
							LyokoGuide lyokoGuide2 = this.acc.guideCibleOrVehicle.objectif as LyokoGuide;
							if (lyokoGuide2.lgType == LgTypes.Overv)
							{
								this.btnList[num].setName(lyokoGuide2.nomTraduit, true);
							}
							else
							{
								this.btnList[num].setName(MSG.GetWord("overvehicule"), false);
							}
						}
						else
						{
							this.btnList[num].setName(MSG.GetWord("overvehicule"), false);
						}
						num++;
					}
					else
					{
						num++;
						num++;
					}
					this.btnList[num].buttonAction = TypeButtonAction.strategies;
					this.btnList[num].setName(MSG.GetWord("strategies"), false);
					num++;
					this.btnList[num].buttonAction = TypeButtonAction.actions;
					this.btnList[num].setName(MSG.GetWord("actions"), false);
					num++;
				}
			}
			else if (this.typeM == TypeMenu.secondaire || this.typeM == TypeMenu.secondaireD)
			{
				// Cursor of the next free slot; the loop at the end of this branch clears every
				// slot from here on, so each branch must leave it just past its last written
				// button.
				int num = 0;
				if (this.typeM == TypeMenu.secondaire)
				{
					// Lists every entity of the chosen kind that the territory query returns, one
					// per slot; the controller entity passed differs for overvehicles.
					if (this.acc.chosenSMenu == SecondaryMenu.lyokowarriors || this.acc.chosenSMenu == SecondaryMenu.monsters || this.acc.chosenSMenu == SecondaryMenu.overvehicules)
					{
						List<LyokoGuide> list2;
						if (this.acc.chosenSMenu == SecondaryMenu.lyokowarriors)
						{
							list2 = LyokoGuideUtilities.GetAllLgIn(this.acc.guideCibleOrVehicle.GetTerritoire(), LgTypes.LyokoGuerrier, this.acc.guideCible, true, null, -1);
						}
						else if (this.acc.chosenSMenu == SecondaryMenu.monsters)
						{
							list2 = LyokoGuideUtilities.GetAllLgIn(this.acc.guideCibleOrVehicle.GetTerritoire(), LgTypes.Monstre, this.acc.guideCible, false, null, -1);
						}
						else
						{
							list2 = LyokoGuideUtilities.GetAllLgIn(this.acc.guideCibleOrVehicle.GetTerritoire(), LgTypes.Overv, this.acc.guideCibleOrVehicle, true, null, -1);
						}
						num = 0;
						// The loop advances the cursor to btnList.Count, so the final clearing
						// loop does nothing here; slots beyond the list keep the blank state
						// Affichage gave them.
						while (num < this.btnList.Count)
						{
							if (num < list2.Count)
							{
								if (!this.btnList[num].gameObject.activeSelf)
								{
									this.btnList[num].gameObject.SetActive(true);
								}
								bool low2 = false;
								if (this.acc.guideCibleOrVehicle.GetTerritoire() == VarG.carthage)
								{
									// An entity nested in another is judged by its container's
									// Carthage position.
									LyokoGuide lyokoGuide3 = list2[num];
									if (list2[num].nestedIN != null)
									{
										lyokoGuide3 = list2[num].nestedIN;
									}
									// In Carthage, an entry is greyed in any of these cases: both
									// are in the core room while the target rides a vehicle; both
									// are in the maze; the entry is in the key room or in an
									// elevator transition. It is also greyed when exactly one side
									// is in the inner zone (dome void, dome bridge or core room).
									// For example, a mover on the dome bridge greys an entry whose
									// position is outside those three.
									if (this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom && this.acc.guideCible._currentVehicule != null && lyokoGuide3.carthagePos == CarthagePos.inCoreRoom)
									{
										low2 = true;
									}
									if (lyokoGuide3.carthagePos == CarthagePos.inMaze && this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inMaze)
									{
										low2 = true;
									}
									else if (lyokoGuide3.carthagePos == CarthagePos.inKeyRoom || lyokoGuide3.lgTransition == LgTransitions.waitInElevator || lyokoGuide3.lgTransition == LgTransitions.inOutElevator)
									{
										low2 = true;
									}
									else if (this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inDomeVoid && this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.onDomeBridge && this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inCoreRoom)
									{
										if (lyokoGuide3.carthagePos == CarthagePos.inDomeVoid || lyokoGuide3.carthagePos == CarthagePos.onDomeBridge || lyokoGuide3.carthagePos == CarthagePos.inCoreRoom)
										{
											low2 = true;
										}
									}
									else if (lyokoGuide3.carthagePos != CarthagePos.inDomeVoid && lyokoGuide3.carthagePos != CarthagePos.onDomeBridge && lyokoGuide3.carthagePos != CarthagePos.inCoreRoom)
									{
										low2 = true;
									}
								}
								// The entity currently controlled through gardienFonction is
								// always greyed.
								if (VarG.gardienFonction.LGunderControl != null && VarG.gardienFonction.LGunderControl.nom == list2[num].nom)
								{
									low2 = true;
								}
								this.btnList[num].setName(list2[num].nomTraduit, false, low2);
								this.btnList[num].setGrey(low2);
							}
							num++;
						}
					}
					if (this.acc.chosenSMenu == SecondaryMenu.actions)
					{
						LyokoGuerrier byName = LyokoGuerrier.GetByName(this.acc.guideCible.nom);
						// While a DNA operation is pending, only a cancel button in slot 0 is
						// offered; the for loop hides the rest and leaves the cursor at the end,
						// so the final clearing loop does nothing.
						if (byName.dna_repairReady || byName.dna_exchangeReady)
						{
							if (byName.dna_exchangeReady)
							{
								this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("annulerV"), false, false, TypeButtonAction.DNA_CancelOperation);
							}
							else
							{
								this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("annulerV"), false, false, TypeButtonAction.DNA_CancelOperation);
							}
							for (num = 1; num < this.btnList.Count; num++)
							{
								if (this.btnList[num].gameObject.activeSelf)
								{
									this.btnList[num].gameObject.SetActive(false);
								}
							}
						}
						else if (this.acc.guideCible.currentActionInterface == ActionInterface.retrieveData || this.acc.guideCible.currentActionInterface == ActionInterface.increaseVehicleRegen || this.acc.guideCible.currentActionInterface == ActionInterface.getMaterCode)
						{
							// A running data retrieval, vehicle regeneration boost or code
							// retrieval is offered only a cancel button in slot 0, and every other
							// slot is hidden.
							this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("annulerV"), false, false, TypeButtonAction.cancelAction);
							for (num = 1; num < this.btnList.Count; num++)
							{
								if (this.btnList[num].gameObject.activeSelf)
								{
									this.btnList[num].gameObject.SetActive(false);
								}
							}
						}
						else if (this.acc.guideCible.currentActionInterface == ActionInterface.decypherDiary)
						{
							// A running diary decryption offers only a stop button in slot 0, and
							// every other slot is hidden.
							this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("stopDecryptDiary"), false, false, TypeButtonAction.decypherDiaryCancel);
							for (num = 1; num < this.btnList.Count; num++)
							{
								if (this.btnList[num].gameObject.activeSelf)
								{
									this.btnList[num].gameObject.SetActive(false);
								}
							}
						}
						else
						{
							// Overvehicles near the moving entity, gathered once here; they are
							// used only for the boarding buttons further down.
							List<LyokoGuide> allLgProx = LyokoGuideUtilities.GetAllLgProx(this.acc.guideCibleOrVehicle, LgTypes.Overv);
							// While the entity is in transition, no action is added; the cursor
							// stays at 0, so the final loop clears every slot.
							if (!this.acc.guideCibleOrVehicle.IsInTransition())
							{
								if (this.acc.guideCibleOrVehicle.inTour)
								{
									// At the top of a tower the entity can descend. The target
									// named aelita also gets the two code buttons, and a tower
									// with passage adds data retrieval; for aelita it also adds
									// diary decryption and, when available, sector destruction.
									if (this.acc.guideCibleOrVehicle.upTour)
									{
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("descendreT"), false, false, TypeButtonAction.descendreTour);
										num++;
										if (this.acc.guideCibleOrVehicle.inTour && this.acc.guideCible.nom == "aelita")
										{
											this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("codeLyoko"), false, false, TypeButtonAction.codeLyoko);
											num++;
											this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("codeEarth"), false, false, TypeButtonAction.codeEarth);
											num++;
										}
										if (Tour.getByID(this.acc.guideCibleOrVehicle.id_UNIV_tourEntrable).passage)
										{
											this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("retrieveData"), this.acc.guideCible.currentActionInterface == ActionInterface.retrieveData, false, TypeButtonAction.retrieveData);
											num++;
											if (this.acc.guideCibleOrVehicle.inTour && this.acc.guideCible.nom == "aelita")
											{
												this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("decypherDiary"), this.acc.guideCible.currentActionInterface == ActionInterface.decypherDiary, false, TypeButtonAction.decypherDiary);
												num++;
												if (GameScene.destroySectorAvailable)
												{
													this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("destroySector"), false, false, TypeButtonAction.destroySector);
													num++;
												}
											}
										}
									}
									else if (this.acc.guideCibleOrVehicle.objectif != null && this.acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
									{
										// Inside a tower while following a LyokoGuide objective,
										// the only action is to stop following it.
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("stopFollow2") + " " + this.acc.guideCibleOrVehicle.objectif.nomTraduit, false, false, TypeButtonAction.stopFollow);
										num++;
									}
									else
									{
										// Climbing, DNA exchange and DNA analysis are greyed when
										// the moving entity is an overvehicle or the target is
										// riding a vehicle.
										bool low3 = false;
										if (this.acc.guideCibleOrVehicle.lgType == LgTypes.Overv || this.acc.guideCible._currentVehicule != null)
										{
											low3 = true;
										}
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("sortirT"), false, false, TypeButtonAction.sortirTour);
										num++;
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("monterT"), false, false, TypeButtonAction.monterTour);
										this.btnList[num].setGrey(low3);
										num++;
										// Changing sector is offered only in a tower whose passage
										// flag is set.
										if (Tour.getByID(this.acc.guideCibleOrVehicle.id_UNIV_tourEntrable).passage)
										{
											this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("changeS"), false, false, TypeButtonAction.changeSector);
											num++;
										}
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("exchangeDNA"), false, false, TypeButtonAction.exchangeDNA);
										this.btnList[num].setGrey(low3);
										num++;
										// Analysis is offered until the DNA has been analyzed.
										// After that, repair is offered for the fusion, confusion
										// and melange states, and an earth-code repair for
										// bugEarthCode.
										if (!byName.dna_analyzed)
										{
											this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("analyzeDNA"), false, false, TypeButtonAction.analyzeDNA);
											this.btnList[num].setGrey(low3);
											num++;
										}
										else
										{
											if (byName.Dna_getState() == DnaModes.fusion || byName.Dna_getState() == DnaModes.confusion || byName.Dna_getState() == DnaModes.melange)
											{
												this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("repairDNA"), false, false, TypeButtonAction.repairDNA);
												num++;
											}
											if (byName.Dna_getState() == DnaModes.bugEarthCode)
											{
												this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("repairEarthCode"), false, false, TypeButtonAction.repairEarthCode);
												num++;
											}
										}
									}
								}
								else
								{
									// Outside towers, buttons are appended one after another
									// according to position and what is nearby, so slot numbers
									// vary from call to call.
									if (this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom)
									{
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("sortirC"), false, false, TypeButtonAction.sortirCore);
										// In the core room, leaving the core is greyed unless the
										// entity is an overvehicle, and the teleporter is greyed
										// when it is one.
										this.btnList[num].setGrey(!this.acc.guideCibleOrVehicle.IsOverV());
										num++;
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("coreTeleporter"), false, false, TypeButtonAction.teleportFromCore);
										this.btnList[num].setGrey(this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inCoreRoom || this.acc.guideCibleOrVehicle.IsOverV());
										num++;
									}
									// Entering the core needs the dome void position and proximity
									// to the south pole element.
									if (this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid && this.acc.guideCibleOrVehicle.HasCarthageElementProximity(VarG.carthageParam.southPole, 0))
									{
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("entrerC"), false, false, TypeButtonAction.entrerCore);
										num++;
									}
									if (this.acc.guideCibleOrVehicle.HasTowerProximity())
									{
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("entrerT"), false, false, TypeButtonAction.entrerTour);
										num++;
									}
									// The tunnel button is greyed when the nearby tunnel is closed
									// or Carthage is not in the created state.
									if (this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid && this.acc.guideCibleOrVehicle.HasTunnelProximity() != null)
									{
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("useTunnel"), false, false, TypeButtonAction.useTunnel);
										this.btnList[num].setGrey(!this.acc.guideCibleOrVehicle.HasTunnelProximity().isOpen || VarG.carthage.GetStatus() != VirtualBuildStatus.created);
										num++;
									}
									// The entity holding the Carthage interface gets four
									// interface actions. Another entity near an interface gets an
									// approach button, greyed while someone else holds it or
									// Carthage is not created.
									if (this.acc.guideCibleOrVehicle == TerritoireCarthage.carthageInterfaceUser)
									{
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("stopInterface"), false, false, TypeButtonAction.exitInterface);
										num++;
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("retrieveData"), false, false, TypeButtonAction.retrieveData);
										num++;
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("recompileOverV"), false, false, TypeButtonAction.increaseVehiclesRegen);
										num++;
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("getMaterCode"), false, false, TypeButtonAction.getMaterCode);
										num++;
									}
									else if (this.acc.guideCibleOrVehicle.HasInterfaceProximity())
									{
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("useInterface"), false, false, TypeButtonAction.approachInterface);
										this.btnList[num].setGrey(TerritoireCarthage.carthageInterfaceUser != null || VarG.carthage.status != VirtualBuildStatus.created);
										num++;
									}
									// A rider can dismount; otherwise, unless it holds the
									// interface, the first three nearby overvehicles each add a
									// boarding button. A vehicle whose lowercased name is not
									// recognised consumes no slot: with nearby overbike and an
									// unknown name, only the overbike button is added.
									if (this.acc.guideCible._currentVehicule)
									{
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("descendre") + " " + this.acc.guideCible._currentVehicule.nomTraduit, false, false, TypeButtonAction.descendreOverV);
										num++;
									}
									else if (this.acc.guideCibleOrVehicle != TerritoireCarthage.carthageInterfaceUser)
									{
										TypeButtonAction typeButtonVehicle = TypeButtonAction.nothing;
										if (allLgProx.Count >= 1)
										{
											typeButtonVehicle = this.GetTypeButtonVehicle(allLgProx[0].nom.ToLower());
											if (typeButtonVehicle != TypeButtonAction.nothing)
											{
												this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("monter") + " " + allLgProx[0].nomTraduit, false, false, typeButtonVehicle);
												num++;
											}
										}
										if (allLgProx.Count >= 2)
										{
											typeButtonVehicle = this.GetTypeButtonVehicle(allLgProx[1].nom.ToLower());
											if (typeButtonVehicle != TypeButtonAction.nothing)
											{
												this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("monter") + " " + allLgProx[1].nomTraduit, false, false, typeButtonVehicle);
												num++;
											}
										}
										if (allLgProx.Count >= 3)
										{
											typeButtonVehicle = this.GetTypeButtonVehicle(allLgProx[2].nom.ToLower());
											if (typeButtonVehicle != TypeButtonAction.nothing)
											{
												this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("monter") + " " + allLgProx[2].nomTraduit, false, false, typeButtonVehicle);
												num++;
											}
										}
									}
									// The target named aelita adds a visual-send button and a
									// self-clone button. Cloning is greyed when a clone status is
									// set, or when the entity is in Carthage, in a tower or in
									// transition.
									if (this.acc.guideCible.nom == "aelita")
									{
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("envoyerVisuel"), false, false, TypeButtonAction.sendVisual);
										num++;
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("cloneDoCreate"), false, false, TypeButtonAction.selfClone);
										this.btnList[num].setGrey(ActionsF.clonageLG.cloneStatus != 0 || this.acc.guideCibleOrVehicle.territoire == VarG.carthage || this.acc.guideCibleOrVehicle.inTour || this.acc.guideCibleOrVehicle.IsInTransition());
										num++;
										// The guardian clone appears only when an entity is under
										// control, the guardian exists in the same territory, and
										// none of the self-clone blocking conditions hold.
										if (VarG.gardienFonction.LGunderControl != null && LyokoGuide.GetByName("gardien") != null && this.acc.guideCibleOrVehicle.GetTerritoire() == LyokoGuide.GetByName("gardien").GetTerritoire() && ActionsF.clonageLG.cloneStatus == 0 && this.acc.guideCibleOrVehicle.territoire != VarG.carthage && !this.acc.guideCibleOrVehicle.inTour && !this.acc.guideCibleOrVehicle.IsInTransition())
										{
											this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("cloneForGuardian"), false, false, TypeButtonAction.guardianClone);
											num++;
										}
									}
									// The target named odd adds an AP reload button.
									if (this.acc.guideCible.nom == "odd")
									{
										this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("reloadAP"), false, false, TypeButtonAction.reloadAP);
										num++;
									}
								}
							}
						}
					}
				}
				// Destinations menu. Inside Carthage with the maze resolved, a fixed list of
				// Carthage destinations is built, up to twelve of them when the optional garage
				// and core buttons appear.
				if (this.typeM == TypeMenu.secondaireD && this.acc.chosenSMenu == SecondaryMenu.emplacement)
				{
					if (this.acc.guideCibleOrVehicle.GetTerritoire() == VarG.carthage && this.acc.guideCibleOrVehicle.territoire.GetMaze().statusM == MazeStatus.resolved)
					{
						if (!this.btnList[num].gameObject.activeSelf)
						{
							this.btnList[num].gameObject.SetActive(true);
						}
						this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("arena"), false, false, TypeButtonAction.goToArena);
						this.btnList[num].setGrey(this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
						num++;
						if (!this.btnList[num].gameObject.activeSelf)
						{
							this.btnList[num].gameObject.SetActive(true);
						}
						this.btnList[num].Init(this.acc, this.typeM, this.acc.guideCibleOrVehicle.GetTerritoire().listeTours[0].nomTraduit, false, false, TypeButtonAction.goToTowerRoom);
						// The tower gauge colour follows which named activator the tower reports,
						// with cyan when none of the three matches.
						if (this.acc.guideCibleOrVehicle.GetTerritoire().listeTours[0].IsActivatedBy("jeremie"))
						{
							this.btnList[num].setColorGauge_Green();
						}
						else if (this.acc.guideCibleOrVehicle.GetTerritoire().listeTours[0].IsActivatedBy("xana"))
						{
							this.btnList[num].setColorGauge_Red();
						}
						else if (this.acc.guideCibleOrVehicle.GetTerritoire().listeTours[0].IsActivatedBy("franz"))
						{
							this.btnList[num].setColorGauge_White();
						}
						else
						{
							this.btnList[num].setColorGauge_Cyan();
						}
						this.btnList[num].setGrey(this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
						num++;
						// The garage is offered only outside the core room and once the garage
						// build status is created.
						if (this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inCoreRoom && VarG.garageSkid.status == VirtualBuildStatus.created)
						{
							this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("garageSkid"), false, false, TypeButtonAction.goToGarage);
							this.btnList[num].setGrey(this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							num++;
						}
						this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("domeBridge"), false, false, TypeButtonAction.goToDomeBridge);
						this.btnList[num].setGrey(this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
						num++;
						this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("domeVoid"), false, false, TypeButtonAction.goToDomeVoid);
						this.btnList[num].setGrey(!this.acc.guideCibleOrVehicle.IsOverV() || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
						num++;
						this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("tunnelTerritoire") + " - " + VarG.montagne.GetNomTraduit(), false, false, TypeButtonAction.goToTunnelMontagne);
						this.btnList[num].setGrey(!this.acc.guideCibleOrVehicle.IsOverV() || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
						num++;
						this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("tunnelTerritoire") + " - " + VarG.foret.GetNomTraduit(), false, false, TypeButtonAction.goToTunnelForet);
						this.btnList[num].setGrey(!this.acc.guideCibleOrVehicle.IsOverV() || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
						num++;
						this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("tunnelTerritoire") + " - " + VarG.desert.GetNomTraduit(), false, false, TypeButtonAction.goToTunnelDesert);
						this.btnList[num].setGrey(!this.acc.guideCibleOrVehicle.IsOverV() || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
						num++;
						this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("tunnelTerritoire") + " - " + VarG.banquise.GetNomTraduit(), false, false, TypeButtonAction.goToTunnelBanquise);
						this.btnList[num].setGrey(!this.acc.guideCibleOrVehicle.IsOverV() || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
						num++;
						this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("poleSud"), false, false, TypeButtonAction.goToSouthPole);
						this.btnList[num].setGrey(!this.acc.guideCibleOrVehicle.IsOverV() || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
						num++;
						if (this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom)
						{
							this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("core"), false, false, TypeButtonAction.goToCoreUp);
							this.btnList[num].setGrey(this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inCoreRoom || this.acc.guideCibleOrVehicle.IsOverV());
							num++;
						}
						this.btnList[num].Init(this.acc, this.typeM, MSG.GetWord("coreDown"), false, false, TypeButtonAction.goToCoreDown);
						this.btnList[num].setGrey(this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inCoreRoom);
						num++;
						for (int num2 = num; num2 < this.btnList.Count; num2++)
						{
							if (this.btnList.Count - num2 == 1)
							{
								this.btnList[num].gameObject.SetActive(true);
								this.btnList[num].setName(MSG.GetWord("actions"), false);
							}
							else
							{
								this.btnList[num2].buttonAction = TypeButtonAction.nothing;
								this.btnList[num2].setName(string.Empty, false);
								this.btnList[num2].gameObject.SetActive(false);
							}
						}
					}
					else
					{
						// In any other territory there is one slot per place of the territory.
						// Towers are coloured by their activator and other places get the normal
						// colour; the loop leaves the cursor at btnList.Count, so the final
						// clearing loop does nothing.
						num = 0;
						while (num < this.btnList.Count)
						{
							if (num < this.acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements.Count)
							{
								if (!this.btnList[num].gameObject.activeSelf)
								{
									this.btnList[num].gameObject.SetActive(true);
								}
								this.btnList[num].setName(this.acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[num].nomTraduit, false);
								if (this.acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[num].elementType == ElementTypes.Tour)
								{
									if (this.acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[num].GetComponent<Tour>().IsActivatedBy("jeremie"))
									{
										this.btnList[num].setColorGauge_Green();
									}
									else if (this.acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[num].GetComponent<Tour>().IsActivatedBy("xana"))
									{
										this.btnList[num].setColorGauge_Red();
									}
									else if (this.acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[num].GetComponent<Tour>().IsActivatedBy("franz"))
									{
										this.btnList[num].setColorGauge_White();
									}
									else
									{
										this.btnList[num].setColorGauge_Cyan();
									}
								}
								else
								{
									this.btnList[num].setColorNormal();
								}
							}
							num++;
						}
					}
				}
				// Clears every slot from the cursor onward, resetting action, label and
				// visibility. For example, an actions menu that filled three buttons has slots 3
				// and up cleared.
				for (int num2 = num; num2 < this.btnList.Count; num2++)
				{
					this.btnList[num2].buttonAction = TypeButtonAction.nothing;
					this.btnList[num2].setName(string.Empty, false);
					this.btnList[num2].gameObject.SetActive(false);
				}
			}
		}
	}

	/// <summary>
	/// Maps a vehicle name to its boarding action by exact match, which is why callers lowercase
	/// the name first; null or any other name gives nothing, and the caller then skips the button.
	/// </summary>
	private TypeButtonAction GetTypeButtonVehicle(string _nom)
	{
		if (_nom != null)
		{
			if (_nom == "overboard")
			{
				return TypeButtonAction.monterOverboard;
			}
			if (_nom == "overbike")
			{
				return TypeButtonAction.monterOverbike;
			}
			if (_nom == "overwing")
			{
				return TypeButtonAction.monterOverwing;
			}
		}
		return TypeButtonAction.nothing;
	}
}
