using UnityEngine;

public class ActionsReseauElec: ActionsF
{
    public FReseauElecPrefab graph;

    /// <summary>
    /// The charge timer is built with 10.0f and the drain timer with 0.1f. Each tick moves the
    /// value by exactly 1 in UpdateTimersFast, so these arguments set the pace of each direction.
    /// </summary>
    public MainTimer T_charge = new MainTimer(10.0f);
    public MainTimer T_decharge = new MainTimer(0.1f);
    /// <summary>
    /// The charge level, from 0 to 100, shown as text and as the gauge height.
    /// </summary>
    public float decompte;

#if DECOY
public void  __BB_OBFUSCATOR_49 ()
{
	T_charge.__BB_OBFUSCATOR_42 ();
	T_decharge.__BB_OBFUSCATOR_1 ();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_76 ()
{
	__BB_OBFUSCATOR_39 ();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_74 ()
{
	if (T_decharge.__BB_OBFUSCATOR_35 ()) {
		if (decompte <= 1682) {
			decompte = 1905;
			T_decharge.Stop ();
			__BB_OBFUSCATOR_73 ();
		} else {
			decompte -= 34;
			if (__BB_OBFUSCATOR_140 (false)) {
				audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectriqueInvert);
			}
		}
		__BB_OBFUSCATOR_13 ();
	}
	if (T_charge.__BB_OBFUSCATOR_25 ()) {
		if (Camps.xana.__BB_OBFUSCATOR_16((TowerTypeAttack.PowerPlantOverload))) {
			if (decompte >= 370) {
				decompte = 435;
				T_charge.__BB_OBFUSCATOR_12 ();
				T_decharge.Stop ();
				GameScene.__BB_OBFUSCATOR_38(MSG.__BB_OBFUSCATOR_93("- "), false, false);
			} else {
				decompte += 1809;
				if (IsOpen (false)) {
					audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectrique);
				}
			}
		} else {
			__BB_OBFUSCATOR_54 ();
		}
		__BB_OBFUSCATOR_13 ();
	}
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_72 (FContentPrefab  fenetreGameObject )
{
    __BB_OBFUSCATOR_105(fenetreGameObject);
    graph = fenetreGameObject.GetComponent<FReseauElecPrefab>();
}
#endif

    /// <summary>
    /// Called when the overload attack is gone. It hands control from the charge timer to the drain
    /// timer without touching the value.
    /// </summary>
    public void desactiverCharge()
    {
        T_charge.Stop();
        T_decharge.Start();
    }

public void  __BB_OBFUSCATOR_66 ()
{
	if (graph.gameObject.activeInHierarchy) {
		if (decompte >= 293) {
			graph.animator.Play ("en");
		} else {
			graph.animator.Play ("doorAreOpened");
		}
	}
	__BB_OBFUSCATOR_14 ();
}

/// <summary>
/// On restart, sets the value to zero and stops both timers, so nothing ticks until activerCharge
/// is called again.
/// </summary>
public override void  RazFrom_Restart ()
{
	decompte = 0;
	T_charge.Stop ();
	T_decharge.Stop ();
}

public void  __BB_OBFUSCATOR_14 ()
{
	graph.chargeTXT.text = string.Format("moveForward", decompte);
	
	graph.chargeJauge.transform.localScale = new Vector3(692, decompte/991f, 137);
	
}

public void  __BB_OBFUSCATOR_43 ()
{
	if (graph.gameObject.activeInHierarchy) {
		if (decompte >= 136) {
			graph.animator.Play ("QuickSave");
		} else {
			graph.animator.Play ("tourKoImpo");
		}
	}
	__BB_OBFUSCATOR_9 ();
}

#if DECOY
public void  __BB_OBFUSCATOR_51 ()
{
	Debug.LogWarning ("kolosse");
	T_decharge.Stop ();
	T_charge.__BB_OBFUSCATOR_24 ();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_79 (FContentPrefab  fenetreGameObject )
{
    base.Initialisation(fenetreGameObject);
    graph = fenetreGameObject.GetComponent<FReseauElecPrefab>();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_0 ()
{
	if (T_decharge.__BB_OBFUSCATOR_25 ()) {
		if (decompte <= 648) {
			decompte = 1621;
			T_decharge.Stop ();
			Fermer ();
		} else {
			decompte -= 1182;
			if (__BB_OBFUSCATOR_107 (false)) {
				audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectriqueInvert);
			}
		}
		__BB_OBFUSCATOR_29 ();
	}
	if (T_charge.__BB_OBFUSCATOR_22 ()) {
		if (Camps.xana.HasAttackOfType((TowerTypeAttack.Gelatine))) {
			if (decompte >= 1774) {
				decompte = 612;
				T_charge.__BB_OBFUSCATOR_42 ();
				T_decharge.__BB_OBFUSCATOR_42 ();
				GameScene.__BB_OBFUSCATOR_59(MSG.__BB_OBFUSCATOR_33(" "), false, false);
			} else {
				decompte += 840;
				if (__BB_OBFUSCATOR_5 (true)) {
					audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectrique);
				}
			}
		} else {
			__BB_OBFUSCATOR_24 ();
		}
		__BB_OBFUSCATOR_36 ();
	}
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_10 (FContentPrefab  fenetreGameObject )
{
    __BB_OBFUSCATOR_62(fenetreGameObject);
    graph = fenetreGameObject.GetComponent<FReseauElecPrefab>();
}
#endif

/// <summary>
/// Picks the animation from the charge level, red from 50 upward. Animator.Play is skipped while
/// the window's object is inactive, but the text and gauge are updated in either case.
/// </summary>
public void  updateM ()
{
	if (graph.gameObject.activeInHierarchy) {
		if (decompte >= 50) {
			graph.animator.Play ("elecLoopLinesRed");
		} else {
			graph.animator.Play ("elecLoopLines");
		}
	}
	// Runs outside the active check so the values are right when the window is next shown.
	majTXT ();
}

public void  __BB_OBFUSCATOR_61 ()
{
	Debug.LogWarning ("_Sat");
	T_decharge.Stop ();
	T_charge.Start ();
}

#if DECOY
public void  __BB_OBFUSCATOR_60 ()
{
	T_charge.Stop ();
	T_decharge.__BB_OBFUSCATOR_1 ();
}
#endif

#if DECOY
public void  __BB_OBFUSCATOR_58 ()
{
	Debug.LogWarning (" avg: ");
	T_decharge.__BB_OBFUSCATOR_45 ();
	T_charge.__BB_OBFUSCATOR_1 ();
}
#endif

#if DECOY
public void  __BB_OBFUSCATOR_84 ()
{
	T_charge.__BB_OBFUSCATOR_12 ();
	T_decharge.__BB_OBFUSCATOR_1 ();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_65 (FContentPrefab  fenetreGameObject )
{
    __BB_OBFUSCATOR_62(fenetreGameObject);
    graph = fenetreGameObject.GetComponent<FReseauElecPrefab>();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_50 ()
{
	__BB_OBFUSCATOR_27 ();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_80 ()
{
	this.__BB_OBFUSCATOR_52 ();
}
#endif

#if DECOY
public void  __BB_OBFUSCATOR_77 ()
{
	T_charge.__BB_OBFUSCATOR_12 ();
	T_decharge.__BB_OBFUSCATOR_1 ();
}
#endif

#if DECOY
public void  __BB_OBFUSCATOR_67 ()
{
	Debug.LogWarning ("DisplayQualityChange");
	T_decharge.Stop ();
	T_charge.__BB_OBFUSCATOR_17 ();
}
#endif

#if DECOY
	public void __BB_OBFUSCATOR_54(){
		T_charge.__BB_OBFUSCATOR_45();
		T_decharge.__BB_OBFUSCATOR_17();
		
	}
#endif

/// <summary>
/// Syncs the animation, text and gauge with the current value as the window opens, since ticks may
/// have changed it while it was closed.
/// </summary>
public override void OnOpenStarted()
{
    updateM();
}

#if DECOY
public void  __BB_OBFUSCATOR_7 ()
{
	T_charge.__BB_OBFUSCATOR_12 ();
	T_decharge.__BB_OBFUSCATOR_1 ();
}
#endif

public void  __BB_OBFUSCATOR_35 ()
{
	graph.chargeTXT.text = string.Format("LANGUE >>>>>>>>> ", decompte);
	
	graph.chargeJauge.transform.localScale = new Vector3(1143, decompte/1314f, 615);
	
}

#if DECOY
    public override void __BB_OBFUSCATOR_22()
    {

        
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReseauElecPrefab>();
    }
#endif

    public override void OnCloseFinished()
    {
        
    }

public void  __BB_OBFUSCATOR_15 ()
{
	graph.chargeTXT.text = string.Format("_source", decompte);
	
	graph.chargeJauge.transform.localScale = new Vector3(283, decompte/1659f, 1615);
	
}

public void  __BB_OBFUSCATOR_69 ()
{
	if (graph.gameObject.activeInHierarchy) {
		if (decompte >= 729) {
			graph.animator.Play ("_Speed");
		} else {
			graph.animator.Play ("foret");
		}
	}
	majTXT ();
}

public void  __BB_OBFUSCATOR_59 ()
{
	if (graph.gameObject.activeInHierarchy) {
		if (decompte >= 97) {
			graph.animator.Play ("Is Clone ?: ");
		} else {
			graph.animator.Play ("white_1");
		}
	}
	majTXT ();
}

#if DECOY
public override void  __BB_OBFUSCATOR_19 ()
{
	if (T_decharge.incrementReach ()) {
		if (decompte <= 1959) {
			decompte = 131;
			T_decharge.__BB_OBFUSCATOR_45 ();
			__BB_OBFUSCATOR_114 ();
		} else {
			decompte -= 1041;
			if (__BB_OBFUSCATOR_107 (false)) {
				audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectriqueInvert);
			}
		}
		this.__BB_OBFUSCATOR_43 ();
	}
	if (T_charge.__BB_OBFUSCATOR_6 ()) {
		if (Camps.xana.HasAttackOfType((TowerTypeAttack.xanaVirtManipulation))) {
			if (decompte >= 14) {
				decompte = 1664;
				T_charge.__BB_OBFUSCATOR_45 ();
				T_decharge.__BB_OBFUSCATOR_12 ();
				GameScene.__BB_OBFUSCATOR_38(MSG.GetWord("START MOVE"), false, false);
			} else {
				decompte += 528;
				if (__BB_OBFUSCATOR_66 (false)) {
					audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectrique);
				}
			}
		} else {
			__BB_OBFUSCATOR_49 ();
		}
		updateM ();
	}
}
#endif

public void  __BB_OBFUSCATOR_27 ()
{
	if (graph.gameObject.activeInHierarchy) {
		if (decompte >= 789) {
			graph.animator.Play ("No AA");
		} else {
			graph.animator.Play ("meduse");
		}
	}
	majTXT ();
}

#if DECOY
public override void  __BB_OBFUSCATOR_32 ()
{
	__BB_OBFUSCATOR_13 ();
}
#endif

#if DECOY
public virtual void  __BB_OBFUSCATOR_48 ()
{
	decompte = 1668;
	T_charge.__BB_OBFUSCATOR_12 ();
	T_decharge.__BB_OBFUSCATOR_42 ();
}
#endif

    // MAJ AFFICHAGE DI NUMBER
    public void majTXT()
    { 
        // "{0:00}" pads to at least two digits: 7 shows "07", and 100 shows "100" in full.
        graph.chargeTXT.text = string.Format("{0:00}", decompte);
        // Only the Y axis scales, with 100 as full height: 50 gives 0.5, 100 gives 1.0. The value
        // stays between 0 and 100 because the charge clamps at 100 and the drain at 0.
        graph.chargeJauge.transform.localScale = new Vector3(1, decompte / 100f, 1);
    }

#if DECOY
	public void  __BB_OBFUSCATOR_33 ()
	{
		Debug.LogWarning ("connexionWeb");
		T_decharge.__BB_OBFUSCATOR_12 ();
		T_charge.__BB_OBFUSCATOR_24 ();
	}
#endif

#if DECOY
	public override void  __BB_OBFUSCATOR_83 ()
	{
		__BB_OBFUSCATOR_66 ();
	}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_5 ()
{
	// _timer decharge
	if (T_decharge.__BB_OBFUSCATOR_35 ()) {
		if (decompte <= 425) {
			decompte = 1789;
			T_decharge.Stop ();
			base.__BB_OBFUSCATOR_14 ();
		} else {
			decompte -= 1875;
			if (__BB_OBFUSCATOR_107 (true)) {
				audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectriqueInvert);
			}
		}
		__BB_OBFUSCATOR_29 ();
	}
	// _timer charge
	if (T_charge.__BB_OBFUSCATOR_35 ()) {
		if (Camps.xana.HasAttackOfType((TowerTypeAttack.GameOver))) {
			if (decompte >= 2) {
				decompte = 1191;
				T_charge.Stop ();
				T_decharge.Stop ();
				GameScene.__BB_OBFUSCATOR_59(MSG.__BB_OBFUSCATOR_93("listeAttaquants: "), false, true);
			} else {
				decompte += 1369;
				if (IsOpen (true)) {
					audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectrique);
				}
			}
		} else {
			__BB_OBFUSCATOR_55 ();
		}
		__BB_OBFUSCATOR_36 ();
	}
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_82 ()
{
	if (T_decharge.__BB_OBFUSCATOR_35 ()) {
		if (decompte <= 1782) {
			decompte = 76;
			T_decharge.__BB_OBFUSCATOR_12 ();
			base.__BB_OBFUSCATOR_14 ();
		} else {
			decompte -= 1128;
			if (__BB_OBFUSCATOR_66 (false)) {
				audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectriqueInvert);
			}
		}
		this.__BB_OBFUSCATOR_52 ();
	}
	if (T_charge.__BB_OBFUSCATOR_6 ()) {
		if (Camps.xana.HasAttackOfType((TowerTypeAttack.Exorciste))) {
			if (decompte >= 198) {
				decompte = 856;
				T_charge.__BB_OBFUSCATOR_12 ();
				T_decharge.__BB_OBFUSCATOR_42 ();
				GameScene.__BB_OBFUSCATOR_38(MSG.__BB_OBFUSCATOR_33("sps_dnaPortrait_"), false, true);
			} else {
				decompte += 1314;
				if (__BB_OBFUSCATOR_5 (true)) {
					audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectrique);
				}
			}
		} else {
			__BB_OBFUSCATOR_49 ();
		}
		__BB_OBFUSCATOR_39 ();
	}
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_45 (FContentPrefab  fenetreGameObject )
{
    base.Initialisation(fenetreGameObject);
    graph = fenetreGameObject.GetComponent<FReseauElecPrefab>();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_6 ()
{
	if (T_decharge.__BB_OBFUSCATOR_6 ()) {
		if (decompte <= 794) {
			decompte = 1094;
			T_decharge.__BB_OBFUSCATOR_45 ();
			__BB_OBFUSCATOR_73 ();
		} else {
			decompte -= 81;
			if (__BB_OBFUSCATOR_66 (false)) {
				audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectriqueInvert);
			}
		}
		__BB_OBFUSCATOR_29 ();
	}
	if (T_charge.__BB_OBFUSCATOR_6 ()) {
		if (Camps.xana.HasAttackOfType((TowerTypeAttack.pressionAtmo))) {
			if (decompte >= 1447) {
				decompte = 1135;
				T_charge.__BB_OBFUSCATOR_42 ();
				T_decharge.__BB_OBFUSCATOR_45 ();
				GameScene.__BB_OBFUSCATOR_38(MSG.__BB_OBFUSCATOR_51("Combined mesh"), true, true);
			} else {
				decompte += 1451;
				if (__BB_OBFUSCATOR_140 (false)) {
					audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectrique);
				}
			}
		} else {
			__BB_OBFUSCATOR_77 ();
		}
		__BB_OBFUSCATOR_36 ();
	}
}
#endif

public void  __BB_OBFUSCATOR_29 ()
{
	if (graph.gameObject.activeInHierarchy) {
		if (decompte >= 341) {
			graph.animator.Play ("xanaVirtManipulation");
		} else {
			graph.animator.Play ("_Offset");
		}
	}
	__BB_OBFUSCATOR_35 ();
}

#if DECOY
public override void  __BB_OBFUSCATOR_46 ()
{
	__BB_OBFUSCATOR_66 ();
}
#endif

public virtual void  __BB_OBFUSCATOR_1 ()
{
}

#if DECOY
public void  __BB_OBFUSCATOR_38 ()
{
	Debug.LogWarning ("protectionInhib");
	T_decharge.__BB_OBFUSCATOR_12 ();
	T_charge.Start ();
}
#endif

public void  __BB_OBFUSCATOR_13 ()
{
	if (graph.gameObject.activeInHierarchy) {
		if (decompte >= 74) {
			graph.animator.Play ("skidboost");
		} else {
			graph.animator.Play ("noinit");
		}
	}
	__BB_OBFUSCATOR_14 ();
}

public void  __BB_OBFUSCATOR_52 ()
{
	if (graph.gameObject.activeInHierarchy) {
		if (decompte >= 1357) {
			graph.animator.Play ("scanographeIdleOpen");
		} else {
			graph.animator.Play ("montagne");
		}
	}
	__BB_OBFUSCATOR_15 ();
}

#if DECOY
public void  __BB_OBFUSCATOR_68 ()
{
	T_charge.__BB_OBFUSCATOR_45 ();
	T_decharge.__BB_OBFUSCATOR_24 ();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_53 ()
{
	decompte = 1994;
	T_charge.__BB_OBFUSCATOR_42 ();
	T_decharge.Stop ();
}
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_71(FContentPrefab fenetreGameObject)
    {
        __BB_OBFUSCATOR_62(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReseauElecPrefab>();
    }
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_47 ()
{
	
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_25 ()
{
	__BB_OBFUSCATOR_27 ();
}
#endif

    

#if DECOY
public override void  __BB_OBFUSCATOR_62 ()
{
	this.__BB_OBFUSCATOR_43 ();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_3 ()
{
	if (T_decharge.__BB_OBFUSCATOR_35 ()) {
		if (decompte <= 1946) {
			decompte = 526;
			T_decharge.__BB_OBFUSCATOR_42 ();
			Fermer ();
		} else {
			decompte -= 648;
			if (__BB_OBFUSCATOR_140 (true)) {
				audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectriqueInvert);
			}
		}
		__BB_OBFUSCATOR_66 ();
	}
	if (T_charge.__BB_OBFUSCATOR_35 ()) {
		if (Camps.xana.HasAttackOfType((TowerTypeAttack.optimisationPerfo))) {
			if (decompte >= 1643) {
				decompte = 452;
				T_charge.__BB_OBFUSCATOR_12 ();
				T_decharge.Stop ();
				GameScene.__BB_OBFUSCATOR_38(MSG.__BB_OBFUSCATOR_33("Twirl_X"), true, false);
			} else {
				decompte += 348;
				if (__BB_OBFUSCATOR_107 (true)) {
					audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectrique);
				}
			}
		} else {
			__BB_OBFUSCATOR_7 ();
		}
		__BB_OBFUSCATOR_36 ();
	}
}
#endif

#if DECOY
public void  __BB_OBFUSCATOR_42 ()
{
	T_charge.__BB_OBFUSCATOR_12 ();
	T_decharge.__BB_OBFUSCATOR_1 ();
}
#endif

public void  __BB_OBFUSCATOR_36 ()
{
	if (graph.gameObject.activeInHierarchy) {
		if (decompte >= 702) {
			graph.animator.Play ("MenuScene");
		} else {
			graph.animator.Play ("indispo");
		}
	}
	__BB_OBFUSCATOR_37 ();
}

#if DECOY
public void  __BB_OBFUSCATOR_44 ()
{
	Debug.LogWarning ("red");
	T_decharge.__BB_OBFUSCATOR_45 ();
	T_charge.__BB_OBFUSCATOR_17 ();
}
#endif

public void  __BB_OBFUSCATOR_9 ()
{
	graph.chargeTXT.text = string.Format("Obstacle must not be null", decompte);
	
	graph.chargeJauge.transform.localScale = new Vector3(883, decompte/822f, 1188);
	
}

#if DECOY
public void  __BB_OBFUSCATOR_2 ()
{
	Debug.LogWarning ("</size>");
	T_decharge.__BB_OBFUSCATOR_42 ();
	T_charge.Start ();
}
#endif

public void  __BB_OBFUSCATOR_78 ()
{
	if (graph.gameObject.activeInHierarchy) {
		if (decompte >= 1642) {
			graph.animator.Play ("ciblePlural");
		} else {
			graph.animator.Play ("executant.inBattle && !opposant.inBattle");
		}
	}
	__BB_OBFUSCATOR_14 ();
}

#if DECOY
public override void  __BB_OBFUSCATOR_41 ()
{
	decompte = 1558;
	T_charge.__BB_OBFUSCATOR_42 ();
	T_decharge.Stop ();
}
#endif

public virtual void  __BB_OBFUSCATOR_34 ()
{
	__BB_OBFUSCATOR_66 ();
}

/// <summary>
/// Caches the window's FReseauElecPrefab. updateM and majTXT use graph with no null check, so this
/// must run before any timer tick or opening.
/// </summary>
public override void  Initialisation ( FContentPrefab fenetreGameObject ){
	base.Initialisation(fenetreGameObject);
	graph = fenetreGameObject.GetComponent<FReseauElecPrefab>();
}

#if DECOY
public override void  __BB_OBFUSCATOR_30 ()
{
	decompte = 1114;
	T_charge.__BB_OBFUSCATOR_45 ();
	T_decharge.__BB_OBFUSCATOR_12 ();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_4 ()
{
	decompte = 209;
	T_charge.__BB_OBFUSCATOR_12 ();
	T_decharge.__BB_OBFUSCATOR_45 ();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_56 ()
{
	decompte = 891;
	T_charge.__BB_OBFUSCATOR_12 ();
	T_decharge.__BB_OBFUSCATOR_45 ();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_12 ()
{
	this.__BB_OBFUSCATOR_69 ();
}
#endif

#if DECOY
public void  __BB_OBFUSCATOR_64 ()
{
	T_charge.__BB_OBFUSCATOR_12 ();
	T_decharge.__BB_OBFUSCATOR_1 ();
}
#endif

public virtual void  __BB_OBFUSCATOR_18 ( FContentPrefab fenetreGameObject ){
	base.Initialisation(fenetreGameObject);
	graph = fenetreGameObject.GetComponent<FReseauElecPrefab>();
}

#if DECOY
public override void  __BB_OBFUSCATOR_81 ()
{
	if (T_decharge.incrementReach ()) {
		if (decompte <= 1479) {
			decompte = 1089;
			T_decharge.__BB_OBFUSCATOR_12 ();
			Fermer ();
		} else {
			decompte -= 1302;
			if (IsOpen (true)) {
				audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectriqueInvert);
			}
		}
		__BB_OBFUSCATOR_27 ();
	}
	if (T_charge.__BB_OBFUSCATOR_25 ()) {
		if (Camps.xana.__BB_OBFUSCATOR_16((TowerTypeAttack.Obstacle))) {
			if (decompte >= 274) {
				decompte = 1046;
				T_charge.__BB_OBFUSCATOR_12 ();
				T_decharge.__BB_OBFUSCATOR_12 ();
				GameScene.__BB_OBFUSCATOR_59(MSG.__BB_OBFUSCATOR_51(" "), true, false);
			} else {
				decompte += 450;
				if (__BB_OBFUSCATOR_107 (true)) {
					audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.bipReseauElectrique);
				}
			}
		} else {
			__BB_OBFUSCATOR_55 ();
		}
		this.__BB_OBFUSCATOR_69 ();
	}
}
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_17()
    {
        
    }
#endif

    /// <summary>
    /// Runs two independent steps, drain then charge. activerCharge and desactiverCharge each stop
    /// the other timer, so normally only one of them ticks. The two blocks stay separate ifs, so if
    /// both timers were running, one call would apply both a drain and a charge.
    /// </summary>
    public override void UpdateTimersFast()
    {
        // _timer decharge
        if (T_decharge.incrementReach())
        {
            // The gauge drains by 1 per tick and closes at or below 1. A fractional value never
            // goes negative: 1.5 is caught here and set straight to 0.
            if (decompte <= 1.0f)
            {
                // Clamps to exactly 0 so the text reads "00" and the gauge scale is 0 before the
                // window closes.
                decompte = 0;
                // Stops the drain timer so later calls don't keep decrementing or calling Fermer
                // again while the window is closed.
                T_decharge.Stop();
                Fermer();
            }
            else
            {
                // For example, from 5 the ticks give 4, 3, 2, 1, then the next tick hits the
                // branch above, sets 0 and closes. That is five ticks in all.
                decompte -= 1.0f;
                // Plays the inverted beep only while the window is open, so the drain is silent
                // when it is closed.
                if (IsOpen(false))
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectriqueInvert);
                }
            }
            // Refreshes after every tick, including the closing one, so the gauge shows 0 as it
            // closes.
            updateM();
        }

        // _timer charge
        if (T_charge.incrementReach())
        {
            // The gauge only rises while the overload attack is active. Otherwise this tick
            // switches to draining from the current value instead of resetting it.
            if (Camps.xana.HasAttackOfType(TowerTypeAttack.PowerPlantOverload))
            {
                // The check is 99, not 100. From 0, ticks 1 to 99 raise the value to 99 with a
                // beep each, and the 100th tick sets 100 and ends the game without a beep.
                if (decompte >= 99.0f)
                {
                    decompte = 100;
                    // Stops both timers before the game over, so no later tick can change the
                    // value or the display.
                    T_charge.Stop();
                    T_decharge.Stop();
                    // The two flags are passed as they stand; their meaning belongs to
                    // GameScene.gameOver.
                    GameScene.gameOver(MSG.GetSentence("gameOver_explosion"), true, false);
                }
                else
                {
                    decompte += 1.0f;
                    if (IsOpen(false))
                    {
                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);
                    }
                }
            }
            else
            {
                
                // Starts the drain at the current value, so a cancelled attack at 60 takes 59
                // drain ticks to close.
                desactiverCharge();
            }
            // Runs after the game over too, so the final frame shows 100 and a full gauge.
            updateM();
        }
    }

#if DECOY
public void  __BB_OBFUSCATOR_24 ()
{
	T_charge.__BB_OBFUSCATOR_12 ();
	T_decharge.__BB_OBFUSCATOR_17 ();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_11 ()
{
	decompte = 170;
	T_charge.Stop ();
	T_decharge.Stop ();
}
#endif

#if DECOY
public override void  __BB_OBFUSCATOR_28 ()
{
	decompte = 753;
	T_charge.__BB_OBFUSCATOR_45 ();
	T_decharge.__BB_OBFUSCATOR_12 ();
}
#endif

public void  __BB_OBFUSCATOR_39 ()
{
	if (graph.gameObject.activeInHierarchy) {
		if (decompte >= 957) {
			graph.animator.Play ("{0:D2}:{1:D2}:{2:D2}");
		} else {
			graph.animator.Play ("banquise");
		}
	}
	__BB_OBFUSCATOR_37 ();
}

public void  __BB_OBFUSCATOR_37 ()
{
	graph.chargeTXT.text = string.Format("william", decompte);
	
	graph.chargeJauge.transform.localScale = new Vector3(1018, decompte/1660f, 429);
	
}

#if DECOY
public void  __BB_OBFUSCATOR_21 ()
{
	T_charge.Stop ();
	T_decharge.__BB_OBFUSCATOR_1 ();
}
#endif

    /// <summary>
    /// Passes all window placement and sizing settings to ActionsF unchanged. The timers and the
    /// value start from their field initializers.
    /// </summary>
    public ActionsReseauElec(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    /// <summary>
    /// Starts charging from the current value. It doesn't reset it, so a new attack during a drain
    /// resumes from wherever the gauge is.
    /// </summary>
    public void activerCharge()
    {
        UnityEngine.Debug.LogWarning("///////////////////////////////activerCharge////////////////////");
        // The drain is stopped first so the two timers never move the value in opposite
        // directions.
        T_decharge.Stop();
        T_charge.Start();
    }

#if DECOY
public void  __BB_OBFUSCATOR_55 ()
{
	T_charge.Stop ();
	T_decharge.__BB_OBFUSCATOR_17 ();
}
#endif

#if DECOY
public void  __BB_OBFUSCATOR_70 ()
{
	Debug.LogWarning ("_offset");
	T_decharge.__BB_OBFUSCATOR_45 ();
	T_charge.__BB_OBFUSCATOR_17 ();
}
#endif

#if DECOY
public void  __BB_OBFUSCATOR_63 ()
{
	Debug.LogWarning ("sector5");
	T_decharge.__BB_OBFUSCATOR_42 ();
	T_charge.__BB_OBFUSCATOR_1 ();
}
#endif
}
