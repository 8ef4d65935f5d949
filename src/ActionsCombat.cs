using System.Collections.Generic;
using UnityEngine;

public class ActionsCombat : ActionsF
{
  /// <summary>
  /// Shared registry of every combat window. A window's index here is its numero and its slot in
  /// the GameScene render texture arrays.
  /// </summary>
  public static List<ActionsCombat> liste = new List<ActionsCombat>();
  public FCombatPrefab graph;
  public int numero;
  /// <summary>
  /// Set once the opening finishes. While false, the opening steps set the intro text animation
  /// speed.
  /// </summary>
  public bool battleInitiated;
  /// <summary>
  /// True while the window is free to host a new battle. CreateNewBattle clears it when it assigns
  /// a battle, and endCurrentBattle and RazALL set it again.
  /// </summary>
  public bool recyclable = true;

#if DECOY
  public static void __BB_OBFUSCATOR_45(LyokoGuide executant, LyokoGuide opposant)
  {
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) executant)
      executant.Reculer_interface(true);
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) opposant)
      opposant.Reculer_interface(false);
    Debug.Log((object) ("CLOSE" + executant.nom + "lyoko" + opposant.nom));
    if (executant.inBattle && !opposant.inBattle)
    {
      Debug.Log((object) "aelita");
      executant.GetCurrentBattle().AddBattleGuide(opposant, false);
      if (opposant.IsDriver())
        executant.GetCurrentBattle().__BB_OBFUSCATOR_20(opposant._currentVehicule, false);
    }
    else if (opposant.inBattle && !executant.inBattle)
    {
      Debug.Log((object) "2DxFX/Standard/Mystic_Distortion_Additive");
      opposant.GetCurrentBattle().__BB_OBFUSCATOR_20(executant, true);
      if (executant.IsDriver())
        opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule, false);
    }
    else if (!opposant.inBattle || !executant.inBattle)
    {
      Debug.Log((object) "jeremie");
      ActionsCombat.__BB_OBFUSCATOR_78(executant, opposant);
    }
  }
#endif

  /// <summary>
  /// When the window finishes closing, the cameras are switched off and released from their render
  /// textures, so a closed window does no rendering. OnOpenCall binds them again.
  /// </summary>
  public override void OnCloseFinished()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(false);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(false);
    this.graph.combatScene.camCards.targetTexture = null;
    this.graph.combatScene.camPivotObj.camN.targetTexture = null;
  }

  /// <summary>
  /// Called repeatedly, so each button is only toggled when its state differs from the debug flag,
  /// which avoids redundant SetActive calls.
  /// </summary>
  public override void updateTimers()
  {
    if (VarG.dbgVisible)
    {
      if (!this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(true);
      if (!this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(true);
    }
    else
    {
      if (this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(false);
      if (this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(false);
    }
  }

#if DECOY
  public override void __BB_OBFUSCATOR_49()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(true);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(true);
    this.graph.combatScene.camCards.targetTexture = (RenderTexture) null;
    this.graph.combatScene.camPivotObj.camN.targetTexture = (RenderTexture) null;
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_0()
  {
    if ((bool) VarG.dbgVisible)
    {
      if (!this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(false);
      if (!this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(false);
    }
    else
    {
      if (this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(false);
      if (this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(true);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_7()
  {
    this.graph.battleZone.showSign = true;
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 1672f;
    this.battleInitiated = false;
  }
#endif

  public static void __BB_OBFUSCATOR_15()
  {
    foreach (ActionsCombat actionsCombat in ActionsCombat.liste)
    {
      actionsCombat.recyclable = false;
      actionsCombat.battleInitiated = true;
    }
    ActionsCombat.liste.Clear();
  }

#if DECOY
  public override void __BB_OBFUSCATOR_58()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(true);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(false);
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 810f;
    this.graph.battleZone.showSign = true;
    List<LyokoGuide> allBattlingGuides = new List<LyokoGuide>();
    foreach (BattleGuide allBattleGuide in this.graph.combatScene.AllBattleGuides)
    {
      if (allBattleGuide.__BB_OBFUSCATOR_3() && allBattleGuide.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(allBattleGuide.linkedGuide);
    }
    foreach (LyokoGuide rajout in this.graph.combatScene.JeremieGuides_rajout)
    {
      if (rajout.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(rajout);
    }
    foreach (LyokoGuide GuideType in this.graph.combatScene.XanaGuides_rajout)
    {
      if (GuideType.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(GuideType);
    }
    foreach (LyokoGuide executant in allBattlingGuides)
    {
      if (!LyokoGuerrier.GetByName(executant.nom).controleXana && !executant.__BB_OBFUSCATOR_44())
        ActionsComCarte.__BB_OBFUSCATOR_15(executant.nom, true);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_44()
  {
    this.graph.combatScene.camCards.targetTexture = GameScene.targetTextureBattleCARDSCam[this.numero];
    this.graph.combatScene.camPivotObj.camN.targetTexture = GameScene.targetTextureBattleCam[this.numero];
    this.graph.rawImage.texture = (Texture) GameScene.targetTextureBattleCam[this.numero];
    this.graph.rawImageCartes.texture = (Texture) GameScene.targetTextureBattleCARDSCam[this.numero];
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 27f;
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_68()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(true);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(false);
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 325f;
    this.graph.battleZone.showSign = false;
    List<LyokoGuide> allBattleGuides = new List<LyokoGuide>();
    foreach (BattleGuide allBattleGuide in this.graph.combatScene.AllBattleGuides)
    {
      if (allBattleGuide.doExists() && allBattleGuide.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattleGuides.Add(allBattleGuide.linkedGuide);
    }
    foreach (LyokoGuide rajout in this.graph.combatScene.JeremieGuides_rajout)
    {
      if (rajout.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattleGuides.Add(rajout);
    }
    foreach (LyokoGuide GuideType in this.graph.combatScene.XanaGuides_rajout)
    {
      if (GuideType.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattleGuides.Add(GuideType);
    }
    foreach (LyokoGuide executant in allBattleGuides)
    {
      if (!LyokoGuerrier.GetByName(executant.nom).controleXana && !executant.HasComCard())
        ActionsComCarte.__BB_OBFUSCATOR_15(executant.nom, true);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_38()
  {
    this.graph.battleZone.showSign = true;
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 1996f;
    this.battleInitiated = false;
  }
#endif

  /// <summary>
  /// Entry point when two fighters collide. The fighter's inBattle state decides between joining an
  /// existing battle, doing nothing, or starting a new battle.
  /// </summary>
  public static void BattleCollide(LyokoGuide executant, LyokoGuide opposant)
  {
    // Whoever is using the Carthage interface is pushed back out of it before the battle logic
    // runs. Both checks run, so either fighter can be the one affected.
    if (TerritoireCarthage.carthageInterfaceUser == executant)
      executant.Reculer_interface(true);
    if (TerritoireCarthage.carthageInterfaceUser == opposant)
      opposant.Reculer_interface(true);
    Debug.Log("BattleCollide / executant:" + executant.nom + " opposant:" + opposant.nom);
    // Exactly one fighter already in a battle: the other joins that battle instead of starting a
    // new one. A fighter who is driving also brings the vehicle into the battle as a separate
    // guide.
    if (executant.inBattle && !opposant.inBattle)
    {
      Debug.Log("executant.inBattle && !opposant.inBattle");
      executant.GetCurrentBattle().AddBattleGuide(opposant, true);
      // The vehicle is added right after its driver, so both land in the same battle.
      if (opposant.IsDriver())
        executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule, true);
    }
    else if (opposant.inBattle && !executant.inBattle)
    {
      Debug.Log("opposant.inBattle && !executant.inBattle");
      opposant.GetCurrentBattle().AddBattleGuide(executant, true);
      if (executant.IsDriver())
        opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule, true);
    }
    else
    {
      if (opposant.inBattle && executant.inBattle)
        return;
      Debug.Log("nouveauCombat");
      ActionsCombat.CreateNewBattle(executant, opposant);
    }
  }

#if DECOY
  public override void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject)
  {
    base.Initialisation(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FCombatPrefab>();
    // The window's slot number is its index in the static list at registration time, so the first
    // window gets 0, the second 1, and so on. It selects the render textures in GameScene, so
    // those arrays need at least as many entries as windows registered.
    this.numero = ActionsCombat.liste.Count;
    ActionsCombat.liste.Add(this);
    this.graph.__BB_OBFUSCATOR_52(this, this.numero);
    if (!(bool) VarG.dbgVisible)
    {
      this.graph.buttonFinish.gameObject.SetActive(true);
      this.graph.buttonPause.gameObject.SetActive(true);
    }
    else
    {
      this.graph.buttonFinish.gameObject.SetActive(true);
      this.graph.buttonPause.gameObject.SetActive(false);
    }
  }
#endif

  public static void __BB_OBFUSCATOR_16()
  {
    foreach (ActionsCombat actionsCombat in ActionsCombat.liste)
    {
      actionsCombat.recyclable = true;
      actionsCombat.battleInitiated = false;
    }
    ActionsCombat.liste.Clear();
  }

#if DECOY
  public override void __BB_OBFUSCATOR_29()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(false);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(true);
    this.graph.combatScene.camCards.targetTexture = (RenderTexture) null;
    this.graph.combatScene.camPivotObj.camN.targetTexture = (RenderTexture) null;
  }
#endif

  public static void __BB_OBFUSCATOR_34()
  {
    foreach (ActionsCombat actionsCombat in ActionsCombat.liste)
    {
      actionsCombat.recyclable = false;
      actionsCombat.battleInitiated = false;
    }
    ActionsCombat.liste.Clear();
  }

#if DECOY
  public override void __BB_OBFUSCATOR_66()
  {
    if ((bool) VarG.dbgVisible)
    {
      if (!this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(true);
      if (!this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(false);
    }
    else
    {
      if (this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(true);
      if (this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(false);
    }
  }
#endif

  /// <summary>
  /// On open finish the sign is shown and the window counts as having a battle initiated. The intro
  /// speed of 1 is only applied the first time, before that flag is set.
  /// </summary>
  public override void OnOpenFinished()
  {
    this.graph.battleZone.showSign = true;
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 1f;
    this.battleInitiated = true;
  }

#if DECOY
  public void __BB_OBFUSCATOR_52()
  {
    if (!this.battleInitiated)
      return;
    this.recyclable = true;
    this.__BB_OBFUSCATOR_14();
  }
#endif

  public static void __BB_OBFUSCATOR_33()
  {
    foreach (ActionsCombat actionsCombat in ActionsCombat.liste)
    {
      actionsCombat.recyclable = false;
      actionsCombat.battleInitiated = false;
    }
    ActionsCombat.liste.Clear();
  }

#if DECOY
  public override void __BB_OBFUSCATOR_57()
  {
    this.graph.combatScene.camCards.targetTexture = GameScene.targetTextureBattleCARDSCam[this.numero];
    this.graph.combatScene.camPivotObj.camN.targetTexture = GameScene.targetTextureBattleCam[this.numero];
    this.graph.rawImage.texture = (Texture) GameScene.targetTextureBattleCam[this.numero];
    this.graph.rawImageCartes.texture = (Texture) GameScene.targetTextureBattleCARDSCam[this.numero];
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 267f;
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_59()
  {
    if (!this.battleInitiated)
      return;
    this.recyclable = false;
    this.__BB_OBFUSCATOR_14();
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_37()
  {
    if (!this.battleInitiated)
      return;
    this.recyclable = true;
    base.__BB_OBFUSCATOR_73();
  }
#endif

#if DECOY
  public static void __BB_OBFUSCATOR_78(LyokoGuide executant, LyokoGuide opposant)
  {
    MazeSpecialTile maze = (MazeSpecialTile) null;
    if (executant.carthagePos == CarthagePos.inMaze && opposant.carthagePos == CarthagePos.nothing)
    {
      if ((Object) executant.territoire.__BB_OBFUSCATOR_23() != (Object) null && (Object) executant.mazeTarget != (Object) null && (Object) executant.territoire.__BB_OBFUSCATOR_23().__BB_OBFUSCATOR_19(executant.mazeTarget.transform.position) != (Object) null)
        maze = executant.territoire.GetMaze().__BB_OBFUSCATOR_19(executant.mazeTarget.transform.position);
      else if ((Object) opposant.territoire.__BB_OBFUSCATOR_23() != (Object) null && (Object) opposant.mazeTarget != (Object) null && (Object) maze == (Object) null)
        maze = opposant.territoire.GetMaze().GetSpecialTile_IfClose(opposant.mazeTarget.transform.position);
      Debug.Log((object) "Infinite Loop when raycasting. Please report this error (arongranberg.com)\n");
    }
    else
      Debug.Log((object) "indispo");
    foreach (ActionsCombat actionsCombat in ActionsCombat.liste)
    {
      if (actionsCombat.recyclable && actionsCombat.etat == FContenu.FocusState.maximized)
      {
        actionsCombat.recyclable = false;
        actionsCombat.Execution(true);
        actionsCombat.graph.combatScene.initNewBattle(executant, opposant, maze);
        break;
      }
    }
  }
#endif

#if DECOY
  public static void __BB_OBFUSCATOR_22(LyokoGuide executant, LyokoGuide opposant)
  {
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) executant)
      executant.Reculer_interface(true);
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) opposant)
      opposant.Reculer_interface(false);
    Debug.Log((object) ("confirmAttack" + executant.nom + " " + opposant.nom));
    if (executant.inBattle && !opposant.inBattle)
    {
      Debug.Log((object) "blocRepairsDNA");
      executant.GetCurrentBattle().AddBattleGuide(opposant, false);
      if (opposant.IsDriver())
        executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule, true);
    }
    else if (opposant.inBattle && !executant.inBattle)
    {
      Debug.Log((object) "_Value2");
      opposant.GetCurrentBattle().AddBattleGuide(executant, false);
      if (executant.IsDriver())
        opposant.GetCurrentBattle().__BB_OBFUSCATOR_20(executant._currentVehicule, false);
    }
    else
    {
      if (opposant.inBattle && executant.inBattle)
        return;
      Debug.Log((object) "partVacances");
      ActionsCombat.__BB_OBFUSCATOR_76(executant, opposant);
    }
  }
#endif

  /// <summary>
  /// Registers this window in the shared list and hands the graph its slot number. Debug buttons
  /// are visible only while VarG.dbgVisible is set, matching updateTimers.
  /// </summary>
  public override void Initialisation(FContentPrefab fenetreGameObject)
  {
    // The base setup runs first. graph is read from the same prefab object, so the prefab must
    // carry an FCombatPrefab component or every later graph access throws.
    base.Initialisation(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FCombatPrefab>();
    // The slot number is the list count before adding this window, so it equals this window's
    // index in liste. OnOpenCall later indexes the GameScene texture arrays with it, so those
    // arrays must hold at least one entry per registered window.
    this.numero = ActionsCombat.liste.Count;
    ActionsCombat.liste.Add(this);
    this.graph.Initialisation(this, this.numero);
    if (!VarG.dbgVisible)
    {
      this.graph.buttonFinish.gameObject.SetActive(false);
      this.graph.buttonPause.gameObject.SetActive(false);
    }
    else
    {
      this.graph.buttonFinish.gameObject.SetActive(true);
      this.graph.buttonPause.gameObject.SetActive(true);
    }
  }

#if DECOY
  public override void __BB_OBFUSCATOR_71()
  {
    this.graph.combatScene.camCards.targetTexture = GameScene.targetTextureBattleCARDSCam[this.numero];
    this.graph.combatScene.camPivotObj.camN.targetTexture = GameScene.targetTextureBattleCam[this.numero];
    this.graph.rawImage.texture = (Texture) GameScene.targetTextureBattleCam[this.numero];
    this.graph.rawImageCartes.texture = (Texture) GameScene.targetTextureBattleCARDSCam[this.numero];
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 42f;
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_81()
  {
    if ((bool) VarG.dbgVisible)
    {
      if (!this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(false);
      if (!this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(true);
    }
    else
    {
      if (this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(false);
      if (this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(true);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_32()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(false);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(true);
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 577f;
    this.graph.battleZone.showSign = false;
    List<LyokoGuide> allBattlingGuides = new List<LyokoGuide>();
    foreach (BattleGuide allBattleGuide in this.graph.combatScene.AllBattleGuides)
    {
      if (allBattleGuide.__BB_OBFUSCATOR_13() && allBattleGuide.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(allBattleGuide.linkedGuide);
    }
    foreach (LyokoGuide rajout in this.graph.combatScene.JeremieGuides_rajout)
    {
      if (rajout.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(rajout);
    }
    foreach (LyokoGuide xanaGuide in this.graph.combatScene.XanaGuides_rajout)
    {
      if (xanaGuide.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(xanaGuide);
    }
    foreach (LyokoGuide executant in allBattlingGuides)
    {
      if (!LyokoGuerrier.GetByName(executant.nom).controleXana && !executant.HasComCard())
        ActionsComCarte.openFor(executant.nom, false);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_6()
  {
    this.graph.combatScene.camCards.targetTexture = GameScene.targetTextureBattleCARDSCam[this.numero];
    this.graph.combatScene.camPivotObj.camN.targetTexture = GameScene.targetTextureBattleCam[this.numero];
    this.graph.rawImage.texture = (Texture) GameScene.targetTextureBattleCam[this.numero];
    this.graph.rawImageCartes.texture = (Texture) GameScene.targetTextureBattleCARDSCam[this.numero];
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 1167f;
  }
#endif

  public virtual void __BB_OBFUSCATOR_1()
  {
    if (VarG.dbgVisible)
    {
      if (!this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(false);
      if (!this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(false);
    }
    else
    {
      if (this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(true);
      if (this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(true);
    }
  }

#if DECOY
  public override void __BB_OBFUSCATOR_77()
  {
    this.graph.combatScene.camCards.targetTexture = GameScene.targetTextureBattleCARDSCam[this.numero];
    this.graph.combatScene.camPivotObj.camN.targetTexture = GameScene.targetTextureBattleCam[this.numero];
    this.graph.rawImage.texture = (Texture) GameScene.targetTextureBattleCam[this.numero];
    this.graph.rawImageCartes.texture = (Texture) GameScene.targetTextureBattleCARDSCam[this.numero];
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 335f;
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_12()
  {
    if ((bool) VarG.dbgVisible)
    {
      if (!this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(true);
      if (!this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(true);
    }
    else
    {
      if (this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(true);
      if (this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(false);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_80()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(true);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(false);
    this.graph.combatScene.camCards.targetTexture = (RenderTexture) null;
    this.graph.combatScene.camPivotObj.camN.targetTexture = (RenderTexture) null;
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_105(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FCombatPrefab>();
    this.numero = ActionsCombat.liste.Count;
    ActionsCombat.liste.Add(this);
    this.graph.__BB_OBFUSCATOR_88(this, this.numero);
    if (!(bool) VarG.dbgVisible)
    {
      this.graph.buttonFinish.gameObject.SetActive(true);
      this.graph.buttonPause.gameObject.SetActive(true);
    }
    else
    {
      this.graph.buttonFinish.gameObject.SetActive(false);
      this.graph.buttonPause.gameObject.SetActive(false);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_28()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(true);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(false);
    this.graph.combatScene.camCards.targetTexture = (RenderTexture) null;
    this.graph.combatScene.camPivotObj.camN.targetTexture = (RenderTexture) null;
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_20()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(true);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(false);
    this.graph.combatScene.camCards.targetTexture = (RenderTexture) null;
    this.graph.combatScene.camPivotObj.camN.targetTexture = (RenderTexture) null;
  }
#endif

#if DECOY
  public static void __BB_OBFUSCATOR_9(LyokoGuide executant, LyokoGuide opposant)
  {
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) executant)
      executant.Reculer_interface(false);
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) opposant)
      opposant.Reculer_interface(true);
    Debug.Log((object) ("\n" + executant.nom + "fullscreen" + opposant.nom));
    if (executant.inBattle && !opposant.inBattle)
    {
      Debug.Log((object) ": ");
      executant.GetCurrentBattle().AddBattleGuide(opposant, true);
      if (opposant.IsDriver())
        executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule, false);
    }
    else if (opposant.inBattle && !executant.inBattle)
    {
      Debug.Log((object) "obj_forest");
      opposant.GetCurrentBattle().__BB_OBFUSCATOR_20(executant, true);
      if (executant.IsDriver())
        opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule, false);
    }
    else if (!opposant.inBattle || !executant.inBattle)
    {
      Debug.Log((object) "aucun");
      ActionsCombat.__BB_OBFUSCATOR_78(executant, opposant);
    }
  }
#endif

  public static void __BB_OBFUSCATOR_18(LyokoGuide executant, LyokoGuide opposant)
  {
    if (TerritoireCarthage.carthageInterfaceUser == executant)
      executant.Reculer_interface(false);
    if (TerritoireCarthage.carthageInterfaceUser == opposant)
      opposant.Reculer_interface(true);
    Debug.Log(" areas had to share IDs. This usually doesn't affect pathfinding in any significant way (you might get 'Searched whole area but could not find target' as a reason for path failure) however some path requests may take longer to calculate (specifically those that fail with the 'Searched whole area' error).The maximum number of areas is " + executant.nom + "connexionLyoko" + opposant.nom);
    if (executant.inBattle && !opposant.inBattle)
    {
      Debug.Log("memoryWindowAppear");
      executant.GetCurrentBattle().AddBattleGuide(opposant, false);
      if (opposant.IsDriver())
        executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule, true);
    }
    else if (opposant.inBattle && !executant.inBattle)
    {
      Debug.Log("flag");
      opposant.GetCurrentBattle().AddBattleGuide(executant, true);
      if (executant.IsDriver())
        opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule, false);
    }
    else
    {
      if (opposant.inBattle && executant.inBattle)
        return;
      Debug.Log("_RampGreenIdx");
      ActionsCombat.CreateNewBattle(executant, opposant);
    }
  }

#if DECOY
  public static void __BB_OBFUSCATOR_67(LyokoGuide executant, LyokoGuide opposant)
  {
    MazeSpecialTile maze = (MazeSpecialTile) null;
    if (executant.carthagePos == CarthagePos.inMaze && opposant.carthagePos == CarthagePos.inMaze)
    {
      if ((Object) executant.territoire.__BB_OBFUSCATOR_23() != (Object) null && (Object) executant.mazeTarget != (Object) null && (Object) executant.territoire.GetMaze().__BB_OBFUSCATOR_34(executant.mazeTarget.transform.position) != (Object) null)
        maze = executant.territoire.GetMaze().__BB_OBFUSCATOR_19(executant.mazeTarget.transform.position);
      else if ((Object) opposant.territoire.__BB_OBFUSCATOR_23() != (Object) null && (Object) opposant.mazeTarget != (Object) null && (Object) maze == (Object) null)
        maze = opposant.territoire.GetMaze().__BB_OBFUSCATOR_23(opposant.mazeTarget.transform.position);
      Debug.Log((object) "Vertex colors generated");
    }
    else
      Debug.Log((object) "lyoko");
    foreach (ActionsCombat actionsCombat in ActionsCombat.liste)
    {
      if (actionsCombat.recyclable && actionsCombat.etat == FContenu.FocusState.maximized)
      {
        actionsCombat.recyclable = true;
        actionsCombat.__BB_OBFUSCATOR_103(false);
        actionsCombat.graph.combatScene.initNewBattle(executant, opposant, maze);
        break;
      }
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_39()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(false);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(true);
    this.graph.combatScene.camCards.targetTexture = (RenderTexture) null;
    this.graph.combatScene.camPivotObj.camN.targetTexture = (RenderTexture) null;
  }
#endif

  /// <summary>
  /// Resets every window to recyclable with no battle initiated, then empties the list. The
  /// instances are not destroyed; windows created later start counting numero from 0 again.
  /// </summary>
  public static void RazALL()
  {
    foreach (ActionsCombat actionsCombat in ActionsCombat.liste)
    {
      actionsCombat.recyclable = true;
      actionsCombat.battleInitiated = false;
    }
    ActionsCombat.liste.Clear();
  }

#if DECOY
  public override void __BB_OBFUSCATOR_73()
  {
    this.graph.battleZone.showSign = true;
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 660f;
    this.battleInitiated = true;
  }
#endif

  public static void CreateNewBattle(LyokoGuide executant, LyokoGuide opposant)
  {
    MazeSpecialTile maze = null;
    // The maze tile is only searched when both fighters are inMaze. Any other mix of positions
    // starts a plain battle with a null tile.
    if (executant.carthagePos == CarthagePos.inMaze && opposant.carthagePos == CarthagePos.inMaze)
    {
      // The executant's side is tried first. Its lookup runs twice, once in the test and once in
      // the assignment, so GetSpecialTile_IfClose must return the same result for the same
      // position.
      if (executant.territoire.GetMaze() != null && executant.mazeTarget != null && executant.territoire.GetMaze().GetSpecialTile_IfClose(executant.mazeTarget.transform.position) != null)
        maze = executant.territoire.GetMaze().GetSpecialTile_IfClose(executant.mazeTarget.transform.position);
      else if (opposant.territoire.GetMaze() != null && opposant.mazeTarget != null && maze == null)
        maze = opposant.territoire.GetMaze().GetSpecialTile_IfClose(opposant.mazeTarget.transform.position);
      Debug.Log("IS MAZE BATTLE");
    }
    else
      Debug.Log("IS NOT MAZE BATTLE");
    // The first window that is both recyclable and closed takes the battle, and the loop stops
    // there. If none qualifies, nothing happens: no battle starts and no error is logged.
    foreach (ActionsCombat actionsCombat in ActionsCombat.liste)
    {
      if (actionsCombat.recyclable && actionsCombat.etat == (uint)FCState.closed)
      {
        // The window is marked non-recyclable before the battle is set up, so a later collision in
        // the same frame cannot pick this window again.
        actionsCombat.recyclable = false;
        actionsCombat.Execution(true);
        // The tile stays null unless both fighters are in the maze and a special tile was found
        // near one of their maze targets.
        actionsCombat.graph.combatScene.initNewBattle(executant, opposant, maze);
        break;
      }
    }
  }

#if DECOY
  public override void __BB_OBFUSCATOR_79()
  {
    this.graph.combatScene.camCards.targetTexture = GameScene.targetTextureBattleCARDSCam[this.numero];
    this.graph.combatScene.camPivotObj.camN.targetTexture = GameScene.targetTextureBattleCam[this.numero];
    this.graph.rawImage.texture = (Texture) GameScene.targetTextureBattleCam[this.numero];
    this.graph.rawImageCartes.texture = (Texture) GameScene.targetTextureBattleCARDSCam[this.numero];
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 1988f;
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_23()
  {
    this.graph.battleZone.showSign = false;
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 926f;
    this.battleInitiated = false;
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_50()
  {
    this.graph.battleZone.showSign = false;
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 1964f;
    this.battleInitiated = false;
  }
#endif

  public static void __BB_OBFUSCATOR_24(LyokoGuide executant, LyokoGuide opposant)
  {
    if (TerritoireCarthage.carthageInterfaceUser == executant)
      executant.Reculer_interface(false);
    if (TerritoireCarthage.carthageInterfaceUser == opposant)
      opposant.Reculer_interface(true);
    Debug.Log("Pills" + executant.nom + "arena" + opposant.nom);
    if (executant.inBattle && !opposant.inBattle)
    {
      Debug.Log(" setObjectf ");
      executant.GetCurrentBattle().AddBattleGuide(opposant, false);
      if (opposant.IsDriver())
        executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule, true);
    }
    else if (opposant.inBattle && !executant.inBattle)
    {
      Debug.Log("_OffsetX");
      opposant.GetCurrentBattle().AddBattleGuide(executant, true);
      if (executant.IsDriver())
        opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule, true);
    }
    else
    {
      if (opposant.inBattle && executant.inBattle)
        return;
      Debug.Log("Bad SegmentType passed in to CreateLineCap. Must be SegmentType.Start or SegmentType.End");
      ActionsCombat.CreateNewBattle(executant, opposant);
    }
  }

#if DECOY
  public override void __BB_OBFUSCATOR_4()
  {
    if ((bool) VarG.dbgVisible)
    {
      if (!this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(false);
      if (!this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(false);
    }
    else
    {
      if (this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(false);
      if (this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(true);
    }
  }
#endif

  public static void __BB_OBFUSCATOR_48()
  {
    foreach (ActionsCombat actionsCombat in ActionsCombat.liste)
    {
      actionsCombat.recyclable = false;
      actionsCombat.battleInitiated = true;
    }
    ActionsCombat.liste.Clear();
  }

#if DECOY
  public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
  {
    base.Initialisation(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FCombatPrefab>();
    this.numero = ActionsCombat.liste.Count;
    ActionsCombat.liste.Add(this);
    this.graph.__BB_OBFUSCATOR_29(this, this.numero);
    if (!(bool) VarG.dbgVisible)
    {
      this.graph.buttonFinish.gameObject.SetActive(true);
      this.graph.buttonPause.gameObject.SetActive(false);
    }
    else
    {
      this.graph.buttonFinish.gameObject.SetActive(false);
      this.graph.buttonPause.gameObject.SetActive(true);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_62(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FCombatPrefab>();
    this.numero = ActionsCombat.liste.Count;
    ActionsCombat.liste.Add(this);
    this.graph.__BB_OBFUSCATOR_27(this, this.numero);
    if (!(bool) VarG.dbgVisible)
    {
      this.graph.buttonFinish.gameObject.SetActive(true);
      this.graph.buttonPause.gameObject.SetActive(true);
    }
    else
    {
      this.graph.buttonFinish.gameObject.SetActive(false);
      this.graph.buttonPause.gameObject.SetActive(false);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_62(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FCombatPrefab>();
    this.numero = ActionsCombat.liste.Count;
    ActionsCombat.liste.Add(this);
    this.graph.__BB_OBFUSCATOR_75(this, this.numero);
    if (!(bool) VarG.dbgVisible)
    {
      this.graph.buttonFinish.gameObject.SetActive(false);
      this.graph.buttonPause.gameObject.SetActive(false);
    }
    else
    {
      this.graph.buttonFinish.gameObject.SetActive(true);
      this.graph.buttonPause.gameObject.SetActive(true);
    }
  }
#endif

  public static void __BB_OBFUSCATOR_2()
  {
    foreach (ActionsCombat actionsCombat in ActionsCombat.liste)
    {
      actionsCombat.recyclable = true;
      actionsCombat.battleInitiated = true;
    }
    ActionsCombat.liste.Clear();
  }

#if DECOY
  public static void __BB_OBFUSCATOR_51(LyokoGuide executant, LyokoGuide opposant)
  {
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) executant)
      executant.Reculer_interface(true);
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) opposant)
      opposant.Reculer_interface(true);
    Debug.Log((object) ("meduse" + executant.nom + "rennoRix" + opposant.nom));
    if (executant.inBattle && !opposant.inBattle)
    {
      Debug.Log((object) "_Alpha");
      executant.GetCurrentBattle().AddBattleGuide(opposant, false);
      if (opposant.IsDriver())
        executant.GetCurrentBattle().__BB_OBFUSCATOR_20(opposant._currentVehicule, true);
    }
    else if (opposant.inBattle && !executant.inBattle)
    {
      Debug.Log((object) "non");
      opposant.GetCurrentBattle().AddBattleGuide(executant, true);
      if (executant.IsDriver())
        opposant.GetCurrentBattle().__BB_OBFUSCATOR_20(executant._currentVehicule, false);
    }
    else if (!opposant.inBattle || !executant.inBattle)
    {
      Debug.Log((object) "attaqueTrop basse sur la tour");
      ActionsCombat.__BB_OBFUSCATOR_78(executant, opposant);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_5()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(true);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(true);
    this.graph.combatScene.camCards.targetTexture = (RenderTexture) null;
    this.graph.combatScene.camPivotObj.camN.targetTexture = (RenderTexture) null;
  }
#endif

#if DECOY
  public static void __BB_OBFUSCATOR_72(LyokoGuide executant, LyokoGuide opposant)
  {
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) executant)
      executant.Reculer_interface(false);
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) opposant)
      opposant.Reculer_interface(false);
    Debug.Log((object) ("Open" + executant.nom + "</Config></Content></Contenu>" + opposant.nom));
    if (executant.inBattle && !opposant.inBattle)
    {
      Debug.Log((object) ": ");
      executant.GetCurrentBattle().__BB_OBFUSCATOR_20(opposant, true);
      if (opposant.IsDriver())
        executant.GetCurrentBattle().__BB_OBFUSCATOR_20(opposant._currentVehicule, true);
    }
    else if (opposant.inBattle && !executant.inBattle)
    {
      Debug.Log((object) "_Wind");
      opposant.GetCurrentBattle().AddBattleGuide(executant, false);
      if (executant.IsDriver())
        opposant.GetCurrentBattle().__BB_OBFUSCATOR_20(executant._currentVehicule, true);
    }
    else
    {
      if (opposant.inBattle && executant.inBattle)
        return;
      Debug.Log((object) "Escape");
      ActionsCombat.__BB_OBFUSCATOR_67(executant, opposant);
    }
  }
#endif

#if DECOY
  public static void __BB_OBFUSCATOR_8(LyokoGuide executant, LyokoGuide opposant)
  {
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) executant)
      executant.Reculer_interface(true);
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) opposant)
      opposant.Reculer_interface(false);
    Debug.Log((object) ("TRY SET AI TARGET (alternatif): " + executant.nom + "Hidden/FogVolumeDensityFilter" + opposant.nom));
    if (executant.inBattle && !opposant.inBattle)
    {
      Debug.Log((object) "_Alpha");
      executant.GetCurrentBattle().AddBattleGuide(opposant, false);
      if (opposant.IsDriver())
        executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule, true);
    }
    else if (opposant.inBattle && !executant.inBattle)
    {
      Debug.Log((object) "OnPlayerBuffering");
      opposant.GetCurrentBattle().AddBattleGuide(executant, true);
      if (executant.IsDriver())
        opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule, true);
    }
    else
    {
      if (opposant.inBattle && executant.inBattle)
        return;
      Debug.Log((object) "Caught exception when loading from zip\n");
      ActionsCombat.__BB_OBFUSCATOR_36(executant, opposant);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_43()
  {
    this.graph.battleZone.showSign = true;
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 1118f;
    this.battleInitiated = true;
  }
#endif

#if DECOY
  public static void __BB_OBFUSCATOR_65(LyokoGuide executant, LyokoGuide opposant)
  {
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) executant)
      executant.Reculer_interface(false);
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) opposant)
      opposant.Reculer_interface(true);
    Debug.Log((object) ("isIndispo" + executant.nom + "Hospital" + opposant.nom));
    if (executant.inBattle && !opposant.inBattle)
    {
      Debug.Log((object) "Doctor Who");
      executant.GetCurrentBattle().AddBattleGuide(opposant, true);
      if (opposant.IsDriver())
        executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule, true);
    }
    else if (opposant.inBattle && !executant.inBattle)
    {
      Debug.Log((object) "cdBarreAnm");
      opposant.GetCurrentBattle().AddBattleGuide(executant, false);
      if (executant.IsDriver())
        opposant.GetCurrentBattle().__BB_OBFUSCATOR_20(executant._currentVehicule, true);
    }
    else
    {
      if (opposant.inBattle && executant.inBattle)
        return;
      Debug.Log((object) "sourceTris");
      ActionsCombat.__BB_OBFUSCATOR_36(executant, opposant);
    }
  }
#endif

  /// <summary>
  /// When the window starts opening, both cameras are switched on again after OnCloseFinished
  /// turned them off. The sign stays hidden until the opening finishes.
  /// </summary>
  public override void OnOpenStarted()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(true);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(true);
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 0.5f;
    this.graph.battleZone.showSign = false;
    // The list collects fighters from the battle guides that exist, plus those added on the
    // Jeremie and Xana sides. A fighter present in more than one source can appear twice; the
    // HasComCard check below keeps a second pass from opening another card.
    List<LyokoGuide> allBattleGuides = new List<LyokoGuide>();
    foreach (BattleGuide allBattleGuide in this.graph.combatScene.AllBattleGuides)
    {
      if (allBattleGuide.doExists() && allBattleGuide.lgType == LgTypes.LyokoGuerrier)
        allBattleGuides.Add(allBattleGuide.linkedGuide);
    }
    foreach (LyokoGuide rajout in this.graph.combatScene.JeremieGuides_rajout)
    {
      if (rajout.lgType == LgTypes.LyokoGuerrier)
        allBattleGuides.Add(rajout);
    }
    foreach (LyokoGuide GuideType in this.graph.combatScene.XanaGuides_rajout)
    {
      if (GuideType.lgType == LgTypes.LyokoGuerrier)
        allBattleGuides.Add(GuideType);
    }
    // A com card window opens only for fighters not under Xana control who do not have one yet.
    foreach (LyokoGuide executant in allBattleGuides)
    {
      if (!LyokoGuerrier.GetByName(executant.nom).controleXana && !executant.HasComCard())
        ActionsComCarte.openFor(executant.nom, false);
    }
  }

#if DECOY
  public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
  {
    base.Initialisation(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FCombatPrefab>();
    this.numero = ActionsCombat.liste.Count;
    ActionsCombat.liste.Add(this);
    this.graph.__BB_OBFUSCATOR_17(this, this.numero);
    if (!(bool) VarG.dbgVisible)
    {
      this.graph.buttonFinish.gameObject.SetActive(true);
      this.graph.buttonPause.gameObject.SetActive(true);
    }
    else
    {
      this.graph.buttonFinish.gameObject.SetActive(true);
      this.graph.buttonPause.gameObject.SetActive(true);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_53()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(false);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(true);
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 386f;
    this.graph.battleZone.showSign = false;
    List<LyokoGuide> allBattleGuides = new List<LyokoGuide>();
    foreach (BattleGuide allBattleGuide in this.graph.combatScene.AllBattleGuides)
    {
      if (allBattleGuide.__BB_OBFUSCATOR_91() && allBattleGuide.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattleGuides.Add(allBattleGuide.linkedGuide);
    }
    foreach (LyokoGuide rajout in this.graph.combatScene.JeremieGuides_rajout)
    {
      if (rajout.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattleGuides.Add(rajout);
    }
    foreach (LyokoGuide GuideType in this.graph.combatScene.XanaGuides_rajout)
    {
      if (GuideType.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattleGuides.Add(GuideType);
    }
    foreach (LyokoGuide executant in allBattleGuides)
    {
      if (!LyokoGuerrier.GetByName(executant.nom).controleXana && !executant.__BB_OBFUSCATOR_44())
        ActionsComCarte.__BB_OBFUSCATOR_15(executant.nom, false);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_74()
  {
    this.graph.battleZone.showSign = false;
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 1271f;
    this.battleInitiated = false;
  }
#endif

#if DECOY
  public static void __BB_OBFUSCATOR_41(LyokoGuide executant, LyokoGuide opposant)
  {
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) executant)
      executant.Reculer_interface(false);
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) opposant)
      opposant.Reculer_interface(true);
    Debug.Log((object) ("_2dxFX_FrozenTXT" + executant.nom + "inventory" + opposant.nom));
    if (executant.inBattle && !opposant.inBattle)
    {
      Debug.Log((object) "clone_polymorphe");
      executant.GetCurrentBattle().AddBattleGuide(opposant, false);
      if (opposant.IsDriver())
        executant.GetCurrentBattle().__BB_OBFUSCATOR_20(opposant._currentVehicule, false);
    }
    else if (opposant.inBattle && !executant.inBattle)
    {
      Debug.Log((object) "InputField");
      opposant.GetCurrentBattle().__BB_OBFUSCATOR_20(executant, true);
      if (executant.IsDriver())
        opposant.GetCurrentBattle().__BB_OBFUSCATOR_20(executant._currentVehicule, true);
    }
    else
    {
      if (opposant.inBattle && executant.inBattle)
        return;
      Debug.Log((object) "undefined");
      ActionsCombat.__BB_OBFUSCATOR_76(executant, opposant);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_105(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FCombatPrefab>();
    this.numero = ActionsCombat.liste.Count;
    ActionsCombat.liste.Add(this);
    this.graph.Initialisation(this, this.numero);
    if (!(bool) VarG.dbgVisible)
    {
      this.graph.buttonFinish.gameObject.SetActive(false);
      this.graph.buttonPause.gameObject.SetActive(false);
    }
    else
    {
      this.graph.buttonFinish.gameObject.SetActive(false);
      this.graph.buttonPause.gameObject.SetActive(false);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_21()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(false);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(true);
    this.graph.combatScene.camCards.targetTexture = (RenderTexture) null;
    this.graph.combatScene.camPivotObj.camN.targetTexture = (RenderTexture) null;
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_63()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(true);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(true);
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 57f;
    this.graph.battleZone.showSign = true;
    List<LyokoGuide> allBattlingGuides = new List<LyokoGuide>();
    foreach (BattleGuide allBattleGuide in this.graph.combatScene.AllBattleGuides)
    {
      if (allBattleGuide.__BB_OBFUSCATOR_85() && allBattleGuide.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(allBattleGuide.linkedGuide);
    }
    foreach (LyokoGuide rajout in this.graph.combatScene.JeremieGuides_rajout)
    {
      if (rajout.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(rajout);
    }
    foreach (LyokoGuide GuideType in this.graph.combatScene.XanaGuides_rajout)
    {
      if (GuideType.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(GuideType);
    }
    foreach (LyokoGuide executant in allBattlingGuides)
    {
      if (!LyokoGuerrier.GetByName(executant.nom).controleXana && !executant.__BB_OBFUSCATOR_44())
        ActionsComCarte.openFor(executant.nom, false);
    }
  }
#endif

#if DECOY
  public static void __BB_OBFUSCATOR_36(LyokoGuide executant, LyokoGuide opposant)
  {
    MazeSpecialTile maze = (MazeSpecialTile) null;
    if (executant.carthagePos == CarthagePos.nothing && opposant.carthagePos == CarthagePos.nothing)
    {
      if ((Object) executant.territoire.__BB_OBFUSCATOR_23() != (Object) null && (Object) executant.mazeTarget != (Object) null && (Object) executant.territoire.GetMaze().__BB_OBFUSCATOR_19(executant.mazeTarget.transform.position) != (Object) null)
        maze = executant.territoire.__BB_OBFUSCATOR_23().GetSpecialTile_IfClose(executant.mazeTarget.transform.position);
      else if ((Object) opposant.territoire.GetMaze() != (Object) null && (Object) opposant.mazeTarget != (Object) null && (Object) maze == (Object) null)
        maze = opposant.territoire.__BB_OBFUSCATOR_23().__BB_OBFUSCATOR_34(opposant.mazeTarget.transform.position);
      Debug.Log((object) "_RandomPos");
    }
    else
      Debug.Log((object) " ");
    foreach (ActionsCombat actionsCombat in ActionsCombat.liste)
    {
      if (actionsCombat.recyclable && actionsCombat.etat == FContenu.FocusState.maximized)
      {
        actionsCombat.recyclable = true;
        actionsCombat.Execution(true);
        actionsCombat.graph.combatScene.initNewBattle(executant, opposant, maze);
        break;
      }
    }
  }
#endif

#if DECOY
  public void __BB_OBFUSCATOR_19()
  {
    if (!this.battleInitiated)
      return;
    this.recyclable = false;
    base.__BB_OBFUSCATOR_73();
  }
#endif

  /// <summary>
  /// Only windows that have had a battle initiated can be ended. The window becomes recyclable
  /// again before it closes, so CreateNewBattle can reuse it once it is closed.
  /// </summary>
  public void endCurrentBattle()
  {
    if (!this.battleInitiated)
      return;
    this.recyclable = true;
    this.Fermer();
  }

#if DECOY
  public override void __BB_OBFUSCATOR_55()
  {
    this.graph.battleZone.showSign = false;
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 1910f;
    this.battleInitiated = false;
  }
#endif

  /// <summary>
  /// Binds both battle cameras to this window's slot textures and shows the same textures in the
  /// window images. Cameras and images share one texture per slot, so two windows with the same
  /// numero would show the same battle.
  /// </summary>
  public override void OnOpenCall()
  {
    this.graph.combatScene.camCards.targetTexture = GameScene.targetTextureBattleCARDSCam[this.numero];
    this.graph.combatScene.camPivotObj.camN.targetTexture = GameScene.targetTextureBattleCam[this.numero];
    this.graph.rawImage.texture = GameScene.targetTextureBattleCam[this.numero];
    this.graph.rawImageCartes.texture = GameScene.targetTextureBattleCARDSCam[this.numero];
    // The intro text animation runs at a tenth of normal speed only while no battle has been
    // initiated in this window.
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 0.1f;
  }

#if DECOY
  public override void __BB_OBFUSCATOR_17()
  {
    this.graph.battleZone.showSign = false;
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 1755f;
    this.battleInitiated = true;
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_35()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(true);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(true);
    this.graph.combatScene.camCards.targetTexture = (RenderTexture) null;
    this.graph.combatScene.camPivotObj.camN.targetTexture = (RenderTexture) null;
  }
#endif

#if DECOY
  public static void __BB_OBFUSCATOR_76(LyokoGuide executant, LyokoGuide opposant)
  {
    MazeSpecialTile maze = (MazeSpecialTile) null;
    if (executant.carthagePos == CarthagePos.nothing && opposant.carthagePos == CarthagePos.inMaze)
    {
      if ((Object) executant.territoire.__BB_OBFUSCATOR_23() != (Object) null && (Object) executant.mazeTarget != (Object) null && (Object) executant.territoire.GetMaze().GetSpecialTile_IfClose(executant.mazeTarget.transform.position) != (Object) null)
        maze = executant.territoire.GetMaze().GetSpecialTile_IfClose(executant.mazeTarget.transform.position);
      else if ((Object) opposant.territoire.__BB_OBFUSCATOR_23() != (Object) null && (Object) opposant.mazeTarget != (Object) null && (Object) maze == (Object) null)
        maze = opposant.territoire.GetMaze().__BB_OBFUSCATOR_19(opposant.mazeTarget.transform.position);
      Debug.Log((object) "meta.binary");
    }
    else
      Debug.Log((object) "territoire");
    foreach (ActionsCombat actionsCombat in ActionsCombat.liste)
    {
      if (actionsCombat.recyclable && actionsCombat.etat == FContenu.FocusState.maximized)
      {
        actionsCombat.recyclable = false;
        actionsCombat.__BB_OBFUSCATOR_103(true);
        actionsCombat.graph.combatScene.initNewBattle(executant, opposant, maze);
        break;
      }
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_56()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(false);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(true);
    this.graph.combatScene.camCards.targetTexture = (RenderTexture) null;
    this.graph.combatScene.camPivotObj.camN.targetTexture = (RenderTexture) null;
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_42()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(false);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(false);
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 1403f;
    this.graph.battleZone.showSign = true;
    List<LyokoGuide> allBattlingGuides = new List<LyokoGuide>();
    foreach (BattleGuide allBattleGuide in this.graph.combatScene.AllBattleGuides)
    {
      if (allBattleGuide.__BB_OBFUSCATOR_3() && allBattleGuide.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(allBattleGuide.linkedGuide);
    }
    foreach (LyokoGuide rajout in this.graph.combatScene.JeremieGuides_rajout)
    {
      if (rajout.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(rajout);
    }
    foreach (LyokoGuide GuideType in this.graph.combatScene.XanaGuides_rajout)
    {
      if (GuideType.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(GuideType);
    }
    foreach (LyokoGuide executant in allBattlingGuides)
    {
      if (!LyokoGuerrier.GetByName(executant.nom).controleXana && !executant.HasComCard())
        ActionsComCarte.__BB_OBFUSCATOR_15(executant.nom, false);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_60()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(true);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(true);
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 1762f;
    this.graph.battleZone.showSign = false;
    List<LyokoGuide> allBattlingGuides = new List<LyokoGuide>();
    foreach (BattleGuide allBattleGuide in this.graph.combatScene.AllBattleGuides)
    {
      if (allBattleGuide.doExists() && allBattleGuide.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(allBattleGuide.linkedGuide);
    }
    foreach (LyokoGuide rajout in this.graph.combatScene.JeremieGuides_rajout)
    {
      if (rajout.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(rajout);
    }
    foreach (LyokoGuide GuideType in this.graph.combatScene.XanaGuides_rajout)
    {
      if (GuideType.lgType == LyokoGuide.GuideType.LyokoGuide)
        allBattlingGuides.Add(GuideType);
    }
    foreach (LyokoGuide executant in allBattlingGuides)
    {
      if (!LyokoGuerrier.GetByName(executant.nom).controleXana && !executant.__BB_OBFUSCATOR_44())
        ActionsComCarte.__BB_OBFUSCATOR_15(executant.nom, true);
    }
  }
#endif

#if DECOY
  public static void __BB_OBFUSCATOR_31(LyokoGuide executant, LyokoGuide opposant)
  {
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) executant)
      executant.Reculer_interface(false);
    if ((Object) TerritoireCarthage.carthageInterfaceUser == (Object) opposant)
      opposant.Reculer_interface(true);
    Debug.Log((object) ("UnityEngine.Vector2" + executant.nom + ")" + opposant.nom));
    if (executant.inBattle && !opposant.inBattle)
    {
      Debug.Log((object) "cloneErreur2");
      executant.GetCurrentBattle().__BB_OBFUSCATOR_20(opposant, true);
      if (opposant.IsDriver())
        executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule, true);
    }
    else if (opposant.inBattle && !executant.inBattle)
    {
      Debug.Log((object) "IS NOT SECONDARY");
      opposant.GetCurrentBattle().AddBattleGuide(executant, true);
      if (executant.IsDriver())
        opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule, false);
    }
    else
    {
      if (opposant.inBattle && executant.inBattle)
        return;
      Debug.Log((object) "\n");
      ActionsCombat.__BB_OBFUSCATOR_36(executant, opposant);
    }
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_40()
  {
    this.graph.battleZone.showSign = false;
    if (!this.battleInitiated)
      this.graph.combatScene.generalTxt.anim.speed = 1970f;
    this.battleInitiated = true;
  }
#endif

  /// <summary>
  /// All parameters go straight to the base window. The defaults give an unnamed window with zero
  /// size at the origin.
  /// </summary>
  public ActionsCombat(
    float crdX = 0.0f,
    float crdY = 0.0f,
    string Nfenetre = "unnamed",
    bool LYOKOCONNECTneed = false,
    int sizeX = 0,
    int sizeY = 0)
    : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
  {
  }

#if DECOY
  public override void __BB_OBFUSCATOR_70()
  {
    this.graph.combatScene.camCards.gameObject.SetActive(true);
    this.graph.combatScene.camPivotObj.gameObject.SetActive(true);
    this.graph.combatScene.camCards.targetTexture = (RenderTexture) null;
    this.graph.combatScene.camPivotObj.camN.targetTexture = (RenderTexture) null;
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_61()
  {
    if ((bool) VarG.dbgVisible)
    {
      if (!this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(true);
      if (!this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(true);
    }
    else
    {
      if (this.graph.buttonFinish.gameObject.activeSelf)
        this.graph.buttonFinish.gameObject.SetActive(false);
      if (this.graph.buttonPause.gameObject.activeSelf)
        this.graph.buttonPause.gameObject.SetActive(false);
    }
  }
#endif
}
