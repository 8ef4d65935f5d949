/*
 * Moves a warrior's guide object around the factory map with A* pathfinding and an RVO controller.
 * createNew builds it from a prefab, links it to a LyokoGuerrier and places it at the scanners
 * objective. Each frame, Update picks an objective or elevator detour from the guide's sub-group,
 * then checks whether the objective or the alternative lies within 40 units. Reaching an elevator
 * or the cathedral arrival point calls teleportOA, which updates the warrior's last-reached
 * objective and the guide's sub-group. The inBetween flag keeps Update from checking distances
 * during a teleport.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Pathfinding;
using Pathfinding.RVO;

public class ReplikaGuide : MonoBehaviour
{
	public static ReplikaGuide createNew(string NOM, LyokoGuerrier lguerrier)
	{
		// Loads the prefab by resource path, then casts it with `as` and calls GetComponent, so
		// the prefab must exist and carry a ReplikaGuide.
		ReplikaGuide replikaGuide = (UnityEngine.Object.Instantiate(Resources.Load("Autres/ReplikaGuidePrefab")) as GameObject).GetComponent<ReplikaGuide>();
		replikaGuide.lg = lguerrier;
		replikaGuide.nom = NOM;
		replikaGuide.name = "ReplikaGuide " + replikaGuide.nom;
		replikaGuide.gameObject.SetActive(false);
		replikaGuide.transform.SetParent(RealWorldStage.instance.gameObject.transform);
		// The guide starts at the scanners objective, and sousGroupe is set to scanners to match
		// that position.
		replikaGuide.lg.objectifLastReached = RealObjectif.getByName("obj_scanners");
		replikaGuide.gameObject.transform.position = replikaGuide.lg.objectifLastReached.transform.position;
		replikaGuide.sousGroupe = RoSousGroupes.scanners;
		replikaGuide.gameObject.SetActive(true);
		// The mesh key is the costume of the warrior registered under nom; if no warrior has that
		// name, nom itself is the key.
		if (LyokoGuerrier.GetByName(replikaGuide.nom) != null)
		{
			replikaGuide.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(LyokoGuerrier.GetByName(replikaGuide.nom).GetCostumeName());
		}
		else
		{
			replikaGuide.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(replikaGuide.nom);
		}
		return replikaGuide;
	}

	private void Update()
	{
		if (GameScene.initEnd && !VarG.modePause && this.lg != null && this.lg.objectif != null && this.lg.world == WorldType.factory)
		{
			// A detour is chosen only while no alternative objective is pending. For example, with
			// sousGroupe scanners it looks up "obj_scanners" and takes its elevator.
			if (this.lg.objectifAlternatif == null)
			{
				if (this.lg.objectif.inUsine)
				{
					if (this.sousGroupe != this.lg.objectif.sousGroupe)
					{
						this.lg.SetObjectif(RealObjectif.getByName("obj_" + this.sousGroupe.ToString().ToLower()).GetAscenseurRO(), true);
					}
				}
				else if (this.sousGroupe != RoSousGroupes.cathedrale)
				{
					this.lg.SetObjectif(RealObjectif.getByName("obj_" + this.sousGroupe.ToString().ToLower()).GetAscenseurRO(), true);
				}
				else
				{
					this.lg.SetObjectif(RealObjectif.getByName("obj_cathedrale_arrivee"), true);
				}
			}
			// 40 is the reach radius in world units; the checks are skipped during a teleport.
			if (!this.inBetween && this.lg.objectif != null)
			{
				if (Vector3.Distance(this.lg.objectif.transform.position, base.transform.position) < 40)
				{
					this.lg.objectifLastReached = this.lg.objectif;
					// Clearing the alternative lets the next frame choose a new detour.
					this.lg.objectifAlternatif = null;
				}
				else if (this.lg.objectifAlternatif != null && Vector3.Distance(this.lg.objectifAlternatif.transform.position, base.transform.position) < 40)
				{
					this.lg.objectifLastReached = this.lg.objectifAlternatif;
					if (this.lg.objectifAlternatif.isAscenseur)
					{
						UnityEngine.Debug.Log("Ascenseurteleport");
						// From an elevator, it goes to the target's elevator when the target is in
						// another factory sub-group, and otherwise to the cathedral's elevator.
						if (this.lg.objectif.inUsine && this.lg.objectif.sousGroupe != this.sousGroupe)
						{
							this.teleportOA(this.lg.objectif.GetAscenseur());
						}
						else
						{
							this.teleportOA(RealObjectif.getByName("obj_cathedrale").GetAscenseur());
						}
					}
					else
					{
						string nom = this.lg.objectifAlternatif.nom;
						if (nom != null)
						{
							if (nom == "obj_cathedrale_arrivee")
							{
								this.teleportOA("obj_bridge");
							}
						}
					}
				}
				else
				{
					UnityEngine.Debug.Log("aucun des deux objectifs n'est atteint, on relance la demande");
					// The path is requested again only when the pathfinder's target is neither the
					// objective nor the alternative, so an active path is not reset every frame.
					if (this.AI.target == null || (this.AI.target != this.lg.objectif.transform && (this.lg.objectifAlternatif == null || this.AI.target != this.lg.objectifAlternatif.transform)))
					{
						this.lg.SetObjectif(this.lg.objectif, false);
					}
				}
			}
		}
	}

	public void entrer_Scanner()
	{
		// Hangs up the phone only when the current call is with this guide's warrior.
		if (ActionsF.telephone.appelLG == this.lg)
		{
			ActionsF.telephone.raccrocher();
		}
	}

	public void teleportOA(string a)
	{
		this.inBetween = true;
		if (a == "obj_bridge")
		{
			this.lg.GetOutFactoryMap();
		}
		else
		{
			// Arriving at the cathedral arrival point or the factory objective enters the factory
			// map before the move.
			if (a == "obj_cathedrale_arrivee" || a == "obj_factory")
			{
				this.lg.GetInFactoryMap();
			}
			this.rvoController.Teleport(RealObjectif.getByName(a).transform.position);
			this.lg.objectifLastReached = RealObjectif.getByName(a);
			this.lg.objectifAlternatif = null;
			// The sub-group comes from the destination, so Update plans its next detours from the
			// new area.
			this.sousGroupe = RealObjectif.getByName(a).sousGroupe;
			UnityEngine.Debug.Log("endTeleport to " + a);
			this.inBetween = false;
		}
	}

	public void sortir_Scanner()
	{
	}

	private void Start()
	{
		ReplikaGuide.liste.Add(this);
	}

	public AIPath AI;

	public EnhancedRvoController rvoController;

	public GameObject meshObject;

	public static List<ReplikaGuide> liste = new List<ReplikaGuide>();

	public bool waitAscenseur;

	public RoSousGroupes sousGroupe;

	/// <summary>
	/// createNew overwrites this default.
	/// </summary>
	public string nom = "recyclable";

	public bool inBetween;

	public LyokoGuerrier lg;

	public int distancePercentageFromObjective = 100;
}
