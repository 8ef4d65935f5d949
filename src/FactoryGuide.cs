/*
 * Moves one warrior's guide object around the factory map: between floors in the shared elevator,
 * and into and out of its scanner. Each frame, Update reparents the guide to the elevator cabin or
 * the stage. It then either manages waiting for, boarding or leaving the elevator, or chooses the
 * warrior's next objective and checks whether it has been reached. Boarding and leaving are chains
 * of DOTween tweens and the moveForward coroutine joined by OnComplete callbacks. The transition
 * field marks a chain in progress, during which pathfinding and RVO avoidance are off. Every
 * started guide registers in the static liste, which EnterElevatorEnd scans and RazALL resets.
 */
using System;
using UnityEngine;
using System.Collections;
using Pathfinding.RVO;
using System.Collections.Generic;
using Pathfinding;
using DG.Tweening;

public class FactoryGuide : MonoBehaviour
{

	/// <summary>
	/// Used to find this guide's scanner and to pick its model or mesh; CreateNew overwrites the
	/// default.
	/// </summary>
	public string nom = "recyclable";

	[HideInInspector]
	public AIPathEnhanced AI;

	[HideInInspector]
	public RVOController rvoController;
		
	public GameObject meshObject;
	/// <summary>
	/// Set by EnterElevatorEnd and cleared by LeaveElevatorEnd; it decides the parent chosen in
	/// Update and the direction moveForward walks.
	/// </summary>
	public bool isInsideElevator;
	/// <summary>
	/// Set when the guide reaches an elevator objective; while it is true, Update only deals with
	/// the elevator and returns early.
	/// </summary>
	public bool waitAscenseur;
	public int distancePercentageFromObjective = 100;

	/// <summary>
	/// Current floor of the guide, turned into an elevator level by GetLevelFromSousGroupe.
	/// </summary>
	public RoSousGroupes sousGroupe;

    public LyokoGuerrier lg;

	/// <summary>
	/// Not nothing while a scanner or elevator sequence runs; the entry methods return early on a
	/// matching value, so repeated calls from Update start only one sequence.
	/// </summary>
	public TransitionFG transition;



    public LifeFormElevator2D elevator2D_lifeForm;

    public	void	DisableGuide ()
	{
		gameObject.SetActive (false);
		if (elevator2D_lifeForm)
		{
			elevator2D_lifeForm.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// If lg is null, only a warning is logged and the position is left unchanged.
	/// </summary>
	public	void	EnableGuide ()
    {
		if (lg == null)
		{
			Debug.LogWarning ("lg not defined");
		}
		gameObject.SetActive (true);
        if (lg != null && lg.objectifLastReached != null)
        { 
            gameObject.transform.position = lg.objectifLastReached.transform.position;
        }
		if (elevator2D_lifeForm)
		{
			elevator2D_lifeForm.gameObject.SetActive (true);
		}
    }

	//SCANNER
	public void entrer_scanner()
	{
		// Already in a scanner sequence: return so the tween is not restarted.
		if (transition == TransitionFG.scanner) { return; }
		if (ActionsF.telephone.appelLG == lg) { ActionsF.telephone.raccrocher (); }
		transition = TransitionFG.scanner;
		// Pathfinding and avoidance are turned off so they do not push against the tween.
		AI.enabled = false;
		rvoController.enabled = false;
        //entrer sur le scano
        transform.DOMove (Scanner.getScannerByName (nom).scanographe.inside.transform.position, 2f).OnComplete (entrer_scannerSuite);
	}
	public	void	entrer_scannerSuite ()
	{
		entrer_scannerEnd ();
	}

    /// <summary>
    /// Transition is cleared, but AI stays off, so the guide stays inside the scanner until
    /// sortir_scanner runs.
    /// </summary>
    public void entrer_scannerEnd()
    {
        transition = TransitionFG.nothing;
        AI.enabled = false;
        rvoController.enabled = false;
    }

    //SORTIE SCANNER
    public void sortir_scanner()
	{
		// Uses the same scanner flag as entrer_scanner, so a call made before the entry tween
		// completes does nothing.
		if (transition == TransitionFG.scanner) { return; }
		transition = TransitionFG.scanner;
		AI.enabled = false;
		rvoController.enabled = false;

		//sort du scano
		transform.DOMove (Scanner.getScannerByName (nom).scanographe.sortie.transform.position, 3.5f).OnComplete (sortir_scannerSuite);
	}
	public	void	sortir_scannerSuite ()
	{
		sortir_scannerEnd ();
	}
	public void sortir_scannerEnd()
	{
		transition = TransitionFG.nothing;
		AI.enabled = true;
		rvoController.enabled = true;
		lg.SetObjectif (RealObjectif.getByName ("obj_scanners"), false);
	}

	//ASCENCEUR

	public void LeaveElevator ()
	{
		Debug.Log ("LeaveElevator");
		if (transition == TransitionFG.monteCharge) { return; }
		transition = TransitionFG.monteCharge;
		// The exit floor is wherever the cabin now is, e.g. positionIndex 2 gives scanners.
		sousGroupe = GetSousGroupeFromLevel (Elevator3D.Instance.positionIndex);
		AI.enabled = false;
		rvoController.enabled = false;
		this.DOKill (false);
		transform.DORotate (RealObjectif.getByName ("obj_ElevatorPos0").transform.eulerAngles, 0.3f, RotateMode.Fast);
		// isInsideElevator is still true, so moveForward walks the guide forward until x is no
		// longer above 1432, then calls LeaveElevatorSuite.
		StartCoroutine ("moveForward");
	}

    public void LeaveElevatorSuite ()
	{
		this.DOKill (false);
		// Target name is built from the enum name, e.g. labo gives "obj_ascenseur_labo".
		transform.DOMove (RealObjectif.getByName ("obj_ascenseur_" + sousGroupe).transform.position, 1f).OnComplete (LeaveElevatorEnd);
	}
	public	void	LeaveElevatorEnd ()
	{
		transition = TransitionFG.nothing;
		isInsideElevator = false;
		AI.enabled = true;
		rvoController.enabled = true;
		Debug.Log ("LeaveElevatorEnd");
	}

	public void EnterElevator ()
	{
		if (transition == TransitionFG.monteCharge) { return; }
		transition = TransitionFG.monteCharge;
		AI.enabled = false;
		rvoController.enabled = false;
		this.DOKill (false);
		transform.DORotate (RealObjectif.getByName ("obj_ascenseur_" + sousGroupe).transform.eulerAngles, 0.3f, RotateMode.Fast);
		// isInsideElevator is false here, so moveForward walks while x is below 1432 and then
		// calls EnterElevatorSuite.
		transform.DOMove (RealObjectif.getByName ("obj_ascenseur_" + sousGroupe).transform.position, 0.4f).OnComplete (StartMoveForward);
	}

	private void StartMoveForward ()
	{
		StartCoroutine ("moveForward");
	}

	public	void	EnterElevatorEnd ()
	{
		Debug.Log ("EnterElevatorEnd");
		transition = TransitionFG.nothing;
		isInsideElevator = true;
		AI.enabled = false;
		rvoController.enabled = false;
		// If another active guide outside the cabin is on this floor and its objective is on
		// another floor, return without sending the elevator, leaving the cabin here for it.
		foreach (FactoryGuide g in liste)
		{
			if (g != this && g.gameObject.activeSelf && !g.isInsideElevator)
			{
				if (g.sousGroupe == sousGroupe && g.lg.objectif.sousGroupe != sousGroupe)
				{
					return;
				}
			}
		}
		transform.DORotate (RealObjectif.getByName ("obj_ElevatorPos0").transform.eulerAngles, 1f, RotateMode.Fast);
		// Sends the cabin to the floor of this guide's main objective.
		Elevator3D.Instance.StackNewMoveCall (GetLevelFromSousGroupe (lg.objectif.sousGroupe), false);
	}

	/// <summary>
	/// nothing, cathedrale and any unlisted value all map to level 0.
	/// </summary>
	public static int GetLevelFromSousGroupe (RoSousGroupes sg)
	{
		switch (sg)
		{
		case RoSousGroupes.nothing:
			return 0;
		case RoSousGroupes.cathedrale:
			return 0;
		case RoSousGroupes.labo:
			return 1;
		case RoSousGroupes.scanners:
			return 2;
		case RoSousGroupes.superc:
			return 3;
		case RoSousGroupes.immusroom:
			return 4;
		}
		return 0;
	}

	/// <summary>
	/// Out-of-range levels fall back to cathedrale, so nothing maps to 0 and back to cathedrale.
	/// </summary>
	public static RoSousGroupes GetSousGroupeFromLevel (int a)
	{
		switch (a)
		{
		case 0:
			return RoSousGroupes.cathedrale;
		case 1:
			return RoSousGroupes.labo;
		case 2:
			return RoSousGroupes.scanners;
		case 3:
			return RoSousGroupes.superc;
		case 4:
			return RoSousGroupes.immusroom;
		}
		return RoSousGroupes.cathedrale;
	}

	//BOUGER
	public IEnumerator moveForward ()
	{
		// Does nothing unless an elevator sequence is running.
		if (transition == TransitionFG.monteCharge)
		{
			if (isInsideElevator)
			{
				// Moves 0.1 units along forward per physics step until the x threshold is crossed.
				while (transform.position.x > 1432f)
				{
					transform.position += transform.forward * 0.1f;
					yield return new WaitForFixedUpdate ();
				}
				StopCoroutine ("moveForward");
				LeaveElevatorSuite ();
			}
			else
			{
				while (transform.position.x < 1432f)
				{
					transform.position += transform.forward * 0.1f;
					yield return new WaitForFixedUpdate ();
				}
				StopCoroutine ("moveForward");
				EnterElevatorSuite ();
			}
		}
	}

	public void EnterElevatorSuite ()
	{
		this.DOKill (false);
		transform.DOMove (RealObjectif.getByName ("obj_ElevatorPos0").transform.position, 1f).OnComplete (() => {
			EnterElevatorEnd ();
		});
	}

	public void ConfirmInFactory ()
	{
		transform.DOKill ();
		gameObject.SetActive (true);

		// Order matters: "scan" is tested before "sc", so "obj_scanners" gives scanners, while a
		// name containing "sc" but not "scan" gives superc. objectifLastReached must not be null.
		if (lg.objectifLastReached.nom.Contains ("cat"))
		{
			sousGroupe = RoSousGroupes.cathedrale;
		}
		else if (lg.objectifLastReached.nom.Contains ("scan"))
			sousGroupe = RoSousGroupes.scanners;
		else if (lg.objectifLastReached.nom.Contains ("lab"))
			sousGroupe = RoSousGroupes.labo;
		else if (lg.objectifLastReached.nom.Contains ("sc") || lg.objectifLastReached.nom.Contains ("superc"))
			sousGroupe = RoSousGroupes.superc;
		else
			sousGroupe = RoSousGroupes.nothing;
		
		EnableGuide ();
	}

    /// <summary>
    /// Leaving: the warrior leaves the factory map and the guide is hidden. Otherwise the guide
    /// jumps to objective _a, takes it as last reached with its floor, and drops any alternative
    /// objective.
    /// </summary>
    public void teleportOA (string _a  , bool is_GO_OUT_factory)
    {
		Debug.Log ("teleportOA : " + _a + " started");
		if (is_GO_OUT_factory)
        {
			lg.GetOutFactoryMap ();
			DisableGuide ();
		}
		else
		{
			// The factory map is entered when arriving at the cathedral arrival point or when the
			// guide is inactive; the guide is not reactivated here.
			if (_a == "obj_cathedrale_arrivee" || gameObject.activeSelf == false) { lg.GetInFactoryMap (); }
			transform.position = RealObjectif.getByName (_a)
			                                 .transform.position;
			lg.objectifLastReached = RealObjectif.getByName (_a);
			lg.objectifAlternatif = null;
			sousGroupe = RealObjectif.getByName (_a).sousGroupe;
			Debug.Log ("teleportOA " + _a + " ended");
		}
		Debug.Log ("teleportOA_END");
	}

	private	void	Awake ()
	{
		// Both components are assumed present by every method that toggles AI or rvoController.
		rvoController = GetComponent<RVOController> ();
		AI = GetComponent<AIPathEnhanced> ();
	}
	private	void	Start ()
	{
		StopCoroutine ("moveForward");
		// Guides register in Start, so a guide that never starts is not seen by EnterElevatorEnd
		// or RazALL.
		liste.Add (this);
	}

	private	void	Update ()
	{
		if (GameScene.initEnd && !VarG.modePause && lg != null)
		{
			if (lg.objectif == null || lg.world != WorldType.factory) { return; }

			// Parenting to the cabin makes the guide ride with it; leaving it moves the guide back
			// under the stage.
			if (isInsideElevator && transform.parent != Elevator3D.Instance.transform)
			{
				transform.SetParent (Elevator3D.Instance.transform);
			}
			else if (!isInsideElevator && transform.parent == Elevator3D.Instance.transform)
			{
				transform.SetParent (RealWorldStage.instance.transform);
			}

			if (waitAscenseur)
			{
				if (Elevator3D.locked) { return; }
				if (!isInsideElevator)//si out => entre
				{
					// Cabin on this floor: TryOpenDoor is called every frame, and boarding starts
					// only once the door reports Open.
					if (Elevator3D.Instance.isAt (GetLevelFromSousGroupe (sousGroupe)))//si à l'etage
					{
						if (transition == TransitionFG.nothing && !Elevator3D.Instance.isMoving)
						{
							Elevator3D.Instance.TryOpenDoor ();
							if (Elevator3D.Instance.dc.currentStatus == DoorStatus.Open)
							{
								EnterElevator ();
							}
						}
					}
					else//si pas à l'etage
					{
						// Calls the cabin only if this level is neither queued nor its
						// destination, so frames spent waiting do not stack duplicate calls.
						if (!Elevator3D.Instance.calledLevels.Contains (GetLevelFromSousGroupe (sousGroupe)) && Elevator3D.Instance.destinationIndex != GetLevelFromSousGroupe (sousGroupe))//si l'asc n'est pas appelé et pas en destination
						{
							Elevator3D.Instance.StackNewMoveCall (GetLevelFromSousGroupe (sousGroupe), false);//l'appelle
						}
					}
				}
				else//si in => sort
				{
					// Inside: exit once the cabin is stopped with its door open at the floor of
					// the alternative objective if there is one, otherwise at the main objective's
					// floor.
					if (transition == TransitionFG.nothing && !Elevator3D.Instance.isMoving && Elevator3D.Instance.dc.currentStatus == DoorStatus.Open)
					{
						bool goOut = false;
						if (lg.objectifAlternatif != null)
						{
							if (Elevator3D.Instance.isAt (GetLevelFromSousGroupe (lg.objectifAlternatif.sousGroupe)))
							{
								goOut = true;
							}
						}
						else if (lg.objectif != null)
						{
							if (Elevator3D.Instance.isAt (GetLevelFromSousGroupe (lg.objectif.sousGroupe)))
							{
								goOut = true;
							}
						}
						if (goOut)
						{
							LeaveElevator ();
							waitAscenseur = false;
						}
					}
				}
				return;
			}

			if (transition != TransitionFG.nothing)
			{
				return;
			}

			// Objectives are chosen only when there is no alternative. A factory objective on
			// another floor sends the guide to its own floor's elevator, e.g. "obj_labo". An
			// objective outside the factory must be reached through the cathedral arrival point,
			// so guides on other floors head to their elevator first.
			if (lg.objectifAlternatif == null)
			{
				if (lg.objectif.inUsine)//si son objectif est dans l'usine
				{
					if (sousGroupe != lg.objectif.sousGroupe && sousGroupe != RoSousGroupes.nothing)
					{//cas ou est dans une sous groupe different de son objectif vas au ascenseur de son sousgroupe
						lg.SetObjectif (RealObjectif.getByName ("obj_" + sousGroupe.ToString ().ToLower ()).GetAscenseurRO (), true);
					}
					else if (sousGroupe == RoSousGroupes.nothing)//si il est dans l'usine on panique met toi prés ou il est arrivé[]random
					{
						sousGroupe = RoSousGroupes.cathedrale;
						lg.SetObjectif (RealObjectif.getByName ("obj_cathedrale_arrivee"), true);
					}
				}
				else//si c son obj est un objectif HORS USINE
				{
					if (sousGroupe != RoSousGroupes.cathedrale && sousGroupe != RoSousGroupes.nothing)
					{//cas ou est dans une sous groupe etranger a sont objectif niveau sous tour
						lg.SetObjectif (RealObjectif.getByName ("obj_" + sousGroupe.ToString ().ToLower ()).GetAscenseurRO (), true);
					}
					else
					{
						if (sousGroupe == RoSousGroupes.nothing)//si il est dans l'usine on panique met toi prés ou il est arrivé[]random 
						{
							sousGroupe = RoSousGroupes.cathedrale;
						}
						lg.SetObjectif (RealObjectif.getByName ("obj_cathedrale_arrivee"), true);
						
					}
				}
			}
			if (lg.objectif != null)
			{
				// The int cast truncates, so a distance of 39.9 becomes 39 and counts as reached.
				if ((int)Vector3.Distance (lg.objectif.transform.position, transform.position) < 40)//si pret
				{
					lg.objectifLastReached = lg.objectif;
					if (lg.objectif != null && lg.objectif.isAscenseur)
					{
						waitAscenseur = true;
					}
					if (lg.objectifAlternatif != null)
					{
						lg.objectifAlternatif = null;
					}
				}
				else//si pas pret
				{
					// An alternative objective counts as reached within 25. Reaching the cathedral
					// arrival point as an alternative takes the guide out of the factory and
					// disables it.
					if (lg.objectifAlternatif != null && (int)Vector3.Distance (lg.objectifAlternatif.transform.position, transform.position) < 25)
					{//si pret de atl
						lg.objectifLastReached = lg.objectifAlternatif;
						if (lg.objectifAlternatif.isAscenseur)
						{
							waitAscenseur = true;
						}
						else
						{
							var TppPosition = lg.objectifAlternatif.nom;
							switch (TppPosition)
							{
							case "obj_cathedrale_arrivee":
								teleportOA ("obj_factory" , true);
								break;
							default:
								break;
							}
						}
						lg.objectifAlternatif = null;
						Debug.Log ("objectifAlternatif To NULL");
					}

				}
			}
			// Logged on every frame that passes the checks above while lockWhenNotMoving is off.
			if (!rvoController.lockWhenNotMoving)
			{
				Debug.LogWarning ("impossible de faire l'update du factory guide");
			}
		}
    }

    public static	List<FactoryGuide>	liste = new List<FactoryGuide>();

	/// <summary>
	/// After Clear, existing guides are not added back, because Start runs only once per component.
	/// </summary>
	public static void RazALL ()
	{
		foreach (FactoryGuide f in liste)
		{
			f.StopCoroutine ("moveForward");
			f.transition = TransitionFG.nothing;
			f.isInsideElevator = false;
			f.waitAscenseur = false;
		}
		liste.Clear ();
	}


	/// <summary>
	/// Instantiates the guide and its elevator life form as a child, then places both under the
	/// stage at the scanners objective in factory mode. It uses the warrior's 3D model if a
	/// LyokoGuerrier with that name exists, and otherwise a mesh from the stage.
	/// </summary>
	public static FactoryGuide CreateNew (string NOM, LyokoGuerrier lguerrier)
	{
		GameObject obj = Instantiate (Resources.Load ("Autres/FactoryGuidePrefab")) as GameObject;
		Debug.Log (NOM + " : create factory guide");
		FactoryGuide spwn = obj.GetComponent<FactoryGuide> ();
		spwn.lg = lguerrier;
		spwn.nom = NOM;
		spwn.name = "FactoryGuide " + spwn.nom;

        GameObject lifeformGO = Instantiate(Resources.Load("Autres/ElevatorLifeFormPrefab"), spwn.transform) as GameObject;
        spwn.elevator2D_lifeForm = lifeformGO.GetComponent<LifeFormElevator2D>();
        spwn.elevator2D_lifeForm.Init(spwn.nom);
		
		spwn.transform.SetParent (RealWorldStage.instance.gameObject.transform);

		spwn.lg.objectif = RealObjectif.getByName("obj_scanners");
		spwn.lg.objectifLastReached = RealObjectif.getByName("obj_scanners");
		spwn.lg.objectifAlternatif = null;
		Debug.Log (NOM + " : factoryGuide created AT" + spwn.lg.objectifLastReached.nom);
		spwn.gameObject.transform.position = spwn.lg.objectifLastReached.transform.position;
		spwn.sousGroupe = spwn.lg.objectifLastReached.sousGroupe;
        spwn.lg.world = WorldType.factory;
        
		if (LyokoGuerrier.GetByName (spwn.nom) != null)
			spwn.gameObject.GetComponent<LG_3dSwap> ().SetLyokoModel (spwn.nom, 4, 1, true, GameScene.Instance.factoryGuideController , false);
		else
			spwn.meshObject.GetComponent<MeshFilter> ().mesh = RealWorldStage.getMesh (spwn.nom);

		return spwn;
	}
}
