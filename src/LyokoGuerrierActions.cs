/*
 * Moves a guerrier between places and statuses: lost, scanner, frontier, Earth blockers and city
 * or factory destinations. Placement lives in two places at once, the VarG name lists read by ask
 * and the world field, and these methods keep both in step. Earth travel goes through
 * realTeleport: it calls GetInFactoryMap or GetOutFactoryMap according to the destination's
 * worldType, then SetObjectif. SetObjectif steers the factory guide and adds a bridge or factory
 * waypoint when a guerrier in the city targets a point inside the factory.
 */
using Random = UnityEngine.Random;
using UnityEngine;
using System;
public partial class LyokoGuerrier
{
	public void SetLost_IfFront()
	{
		if(isFront())
		{
			SetAsLost();
		}
	}

	public void SetAsLost()
	{
		// Leaves every active list and joins the lost list once; losing "aelita" also offers a
		// game over.
		VarG.frontiereliste.Remove(nom);
		VarG.scannliste.Remove(nom);
		VarG.transfertliste.Remove(nom);
		VarG.virtliste.Remove(nom);
		if(!VarG.perdusliste.Contains(nom))
			VarG.perdusliste.Add(nom);
		world = WorldType.nothing;
		if (nom == "aelita") {
			FiltresSystem.instance.filterPopup.Appear( TypePopup.gameOverOffer );
		}
	}
	public bool SetInScanAndCheck()
	{
		// 99 from return_scannerlibre means no free scanner; the debug variant below also adds nom
		// to scannliste and moves the factory guide in.
		int i = ActionsF.scanners.return_scannerlibre ();
		if (i != 99) {
			Scanner.getScanner (i).activer_scann (nom);
			return true;
		} else {
			return false;
		}
	}

	public bool SetInScanAsDebug()
	{
		int i = ActionsF.scanners.return_scannerlibre ();
		if (i != 99) {
			Scanner.getScanner (i).activer_scann (nom);
			VarG.scannliste.AddMany (nom);
			if (factoryGuide) {
				factoryGuide.entrer_scanner ();
			}
			return true;
		} else {
			Debug.LogWarning ("pas de scanner libre de trouvé");
			return false;
		}
	}
	public void GetOutScanList()
	{
		VarG.scannliste.Remove (nom);
		if (!RAZ.restarting) {
			factoryGuide.sortir_scanner ();
		}
	}
	public void SetInFront(bool withErrorMessage = false, string messageType = "")
	{
		// Under definitive Xana control the guerrier goes to the Xana pocket and stays on Lyoko
		// instead of entering the frontier; both branches leave the virt, scan and transfer lists
		// and cancel any DNA operation.
		if(controleXana && isDefinitiveControl)
		{
			Debug.Log("reroute standart front to xanaPocketList");

			GetByName (nom).world = WorldType.lyoko;
			if (!VarG.xanaPocketliste.Contains (nom)) 
				VarG.xanaPocketliste.Add (nom);
			VarG.virtliste.Remove (nom);

			VarG.scannliste.Remove (nom);
			VarG.transfertliste.Remove (nom);
			dna_cancelOperations (true);
		}else{
			if (withErrorMessage) {
				ActionsAnomalie.ExecutionMultiple (messageType);
			}
			affichageADN = false;
			VarG.frontiereliste.Add (nom);
			// Starts the frontier profile's erasing process.
			frontiereProfil.startEffacement ();
			GetByName (nom).world = WorldType.frontiere;
			Debug.Log ("virtlisteREMOVING " + nom);
			VarG.virtliste.Remove (nom);
			VarG.scannliste.Remove (nom);
			VarG.transfertliste.Remove (nom);
			dna_cancelOperations (true);
		}
	}
	public bool IsInScanner()
	{
		foreach (Scanner scanner in Scanner.liste) {
			// A scanner matches when its id_int equals nom.
			if(scanner.id_int == nom)
			{
				return true;
			}
		}
		return false;
	}
	public void scanner()
	{
		int i2 = 0;
		if(VarG.scannliste.Count > 0)
		{
			// The loop stops on its first entry: an empty first slot is overwritten with nom,
			// otherwise nom is appended; the list is then sorted.
			foreach (string entree in VarG.scannliste) 
			{
				if(entree == string.Empty)
				{
					VarG.scannliste[i2] = nom;
					break;
				}
				else if (i2 < 3)
				{
					VarG.scannliste.AddMany (nom);
					break;
				}
				i2++;
			}
		}
		else
		{
			VarG.scannliste.AddMany(nom);
		}
		VarG.scannliste.Sort ();
		// Drops nom and empty entries from the transfer list, re-sorting after each removal.
		for (int i5 = 0; i5 < VarG.transfertliste.Count; i5++) {
			if (VarG.transfertliste [i5] == nom || VarG.transfertliste [i5] == string.Empty) {
				VarG.transfertliste.RemoveAt (i5);
				VarG.transfertliste.Sort ();
			}
		}
		int i = ActionsF.scanners.return_scannerid(nom);
		Scanner.getScanner (i).activer_scann (nom);
	}
	public void setBloqueurAuto(bool rememberOnRttp = false)
	{
		// Only applies off Lyoko. The candidates are eight shared callers plus extras by name,
		// drawn uniformly; "odd" has 9 candidates, so each has a 1 in 9 chance.
		if (world != WorldType.lyoko) {
			liberationProgress = 0;
			var tel = new System.Collections.Generic.List<VoixAppel> ();
			tel.AddMany(VoixAppel.delmas);
			tel.AddMany(VoixAppel.jimmorales);
			tel.AddMany(VoixAppel.hertz);
			tel.AddMany(VoixAppel.nicolas);
			tel.AddMany(VoixAppel.herve);
			tel.AddMany(VoixAppel.sissi);
			tel.AddMany(VoixAppel.milly);
			tel.AddMany(VoixAppel.tamiya);
			switch (nom.ToLower()) {
			case "odd":
				tel.AddMany(VoixAppel.dellarobbia);
				break;
			case "ulrich":
				tel.AddMany(VoixAppel.stern);
				break;
			case "yumi":
				tel.AddMany(VoixAppel.ishiyama);
				tel.AddMany(VoixAppel.hiroki);
				tel.AddMany(VoixAppel.johnny);
				break;
			case "william":
				tel.AddMany(VoixAppel.dunbar);
				break;
			}
			// Range(int, int) excludes its upper bound, so any index in tel can be drawn; the
			// choice is remembered for RepositionAfterRTTP.
			blocageSurTerre = tel[UnityEngine.Random.Range (0, tel.Count)];
			bloqueurRemember = blocageSurTerre;
			endAutoTeleport ();
			factoryGuide.DisableGuide();
		}
	}
	private void endAutoTeleport()
	{
		// Each blocker sends the guerrier to a fixed place; callers not listed go to the
		// classroom.
		if (blocageSurTerre == VoixAppel.ishiyama) {
			realTeleport ("obj_Yumishouse");
		} else if (blocageSurTerre == VoixAppel.jimmorales || blocageSurTerre == VoixAppel.hertz) {
			realTeleport ("obj_Forestroad");
		} else if (blocageSurTerre == VoixAppel.milly || blocageSurTerre == VoixAppel.tamiya) {
			realTeleport ("obj_Park");
		} else if (blocageSurTerre == VoixAppel.sissi || blocageSurTerre == VoixAppel.herve || blocageSurTerre == VoixAppel.nicolas) {
			realTeleport ("obj_Canteen");
		} else {
			realTeleport ("obj_Classroom");
		}
	}
	public void setBloqueur(VoixAppel va)
	{
		// Unlike setBloqueurAuto, this leaves bloqueurRemember and the factory guide untouched.
		if( world != WorldType.lyoko )
		{
			liberationProgress = 0;
			blocageSurTerre = va;
			endAutoTeleport();
		}
	}
	public VoixAppel getBloqueur()
	{
		return blocageSurTerre;
	}

	public void randomCityTeleport(bool rememberOnRttp = false)
	{
		var theList = new System.Collections.Generic.List<RealObjectif> ();
		// Only city points qualify: those with a subObjGroup and not inside the factory.
		foreach (RealObjectif ob in RealObjectif.liste) {
			if (ob.subObjGroup != null) {
				if(!ob.inUsine)
				{
					theList.Add (ob);
				}
			}
		}
		realTeleport (theList [UnityEngine.Random.Range (0, theList.Count)]);
		// realTeleport has just set objectif to the drawn point, so that point is what gets
		// remembered.
		randomCityRemember = objectif;
	}

	/// <summary>
	/// An unreached objectifAlternatif overrides the main target as the factory destination, and a
	/// null target clears the destination. In the city, a target inside the factory with no
	/// waypoint gets one: the factory point after reaching the factory or the bridge, otherwise the
	/// bridge. Coming from the park toward the scanners, the guerrier first heads for the bridge.
	/// The inner call passes alternatif true, so it cannot recurse again.
	/// </summary>
	public void SetObjectif(RealObjectif nouvelObjectif = null, bool alternatif = false)
	{
		if (alternatif) {
			objectifAlternatif = nouvelObjectif;
		} else {
			objectif = nouvelObjectif;
		}
		if (nouvelObjectif == null) {
			factoryGuide.AI.SetDestination (null);
		} else {
			if (objectifAlternatif != null && objectifLastReached != objectifAlternatif) {
				nouvelObjectif = objectifAlternatif;
			}
			if (world == WorldType.factory) {
				if (nouvelObjectif != null) {
					factoryGuide.AI.SetDestination (nouvelObjectif.gameObject.transform);
				} else {
					factoryGuide.AI.SetDestination (null);
				}
			}
		}
		if (!alternatif && objectifAlternatif == null && world == WorldType.city && objectif != null && objectif.inUsine) {
			if (objectifLastReached == RealObjectif.getByName ("obj_factory")) {
				SetObjectif (RealObjectif.getByName ("obj_factory"), true);
			} else if (objectifLastReached == RealObjectif.getByName ("obj_bridge")) {
				SetObjectif (RealObjectif.getByName ("obj_factory"), true);
			} else {
				SetObjectif (RealObjectif.getByName ("obj_bridge"), true);
			}
		}
	}

	public void GetInFactoryMap()
	{
		Debug.Log(nom + " getInFactoryMap");
		world = WorldType.factory;
		// With no target the arrival point becomes the target; otherwise it becomes the waypoint.
		if (objectif == null) {
			objectif = RealObjectif.getByName ("obj_cathedrale_arrivee");
			objectifAlternatif = null;
		} else {
			objectifAlternatif = RealObjectif.getByName ("obj_cathedrale_arrivee");
		}
		SetObjectif (objectif);
		SetObjectif (objectifAlternatif, true);
		// Set only after both SetObjectif calls, so during them the arrival point still counted as
		// unreached and is where the factory guide was sent.
		objectifLastReached = RealObjectif.getByName("obj_cathedrale_arrivee");
		factoryGuide.ConfirmInFactory ();
	}
	public void GetOutFactoryMap()
	{
		Debug.Log ("GetOutFactoryMap " + nom);
		// Clears the factory sub-group and the waypoint, marks the factory as last reached and
		// reapplies the target, so a target still inside the factory gets the factory point as
		// waypoint.
		factoryGuide.sousGroupe = RoSousGroupes.nothing;
		world = WorldType.city;
		objectifAlternatif = null;
		Debug.Log (nom +" objectifAlternatif To NULL");
		objectifLastReached = RealObjectif.getByName("obj_factory");
		factoryGuide.DisableGuide ();
		SetObjectif (objectif);
	}

	public void GoOverVoid()
	{
	}

	public void realTeleport(string destination)
	{
		realTeleport (RealObjectif.getByName (destination));
	}
	public void realTeleport(RealObjectif destination)
	{
		Debug.Log("DESTINATION :"+destination+" / World : "+destination.worldType);
		world = destination.worldType;
		// GetOutFactoryMap sets world to city for every non-factory destination, after the
		// assignment above.
		if (destination.worldType == WorldType.factory) {
			GetInFactoryMap ();
			factoryGuide.teleportOA (destination.nom, false);
		} else{
			GetOutFactoryMap ();
			phoneGuide.teleport (destination);
		}
		// The waypoint is cleared before the target is set, so no old waypoint overrides the new
		// destination.
		SetObjectif (null, true);
		SetObjectif (destination);
	}
}
