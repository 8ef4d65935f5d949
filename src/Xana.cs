using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Le camp de Xana. Une fois initialisé (fin du tutoriel des commandes), il attend son heure
/// d'attaque en temps fictif, plus courte avec xanaInitiativeLevel, puis vise une attaque: la
/// fenêtre du code Xana s'ouvre et sa fermeture (ActionsXanaCode.OnCloseFinished) lance DoAttack,
/// qui active une tour. Sur la tour activée Xana place une attaque sur Terre choisie parmi les
/// préférences xana*, des monstres pour la défendre et, selon xanaCoreAttacks, un groupe contre le
/// coeur. Il envoie aussi ses créatures uniques harceler les guerriers et manipule l'ADN des
/// virtualisés (xanaDnaManipulation).
/// </summary>
public class Xana : Camps
{
	private static string[] monstres = new string[] { "kankrelat", "krabe", "block", "tarentule", "frolion", "manta", "megatank", "rampant" };

	public bool nextAttackFaster = false;

	public bool used_clonePoly_ParDecryptage = false;

	private bool initialise = false;

	/// <summary>
	/// Faux pendant l'attente accélérée (FiltreWaitTime): Xana n'y attaque que par
	/// TryAttackWhileWaiting.
	/// </summary>
	private bool actif = true;

	private DateTime prochaineAttaque = DateTime.MinValue;

	/// <summary>
	/// Attaque visée: la fenêtre du code Xana est ouverte, DoAttack la lancera.
	/// </summary>
	private bool attaqueVisee = false;

	/// <summary>
	/// Vrai de l'activation de la tour jusqu'à ce que Xana n'en tienne plus aucune; le délai avant la
	/// prochaine attaque repart alors.
	/// </summary>
	private bool attaqueEnCours = false;

	private bool sansAttaqueTerre = false;

	private TowerTypeAttack attaqueForcee = TowerTypeAttack.nothing;

	private int nbClonesPoly = 0;

	private int Initiative()
	{
		return SavedPreferences.xanaInitiativeLevel.currentValue;
	}

	public void Initialisation()
	{
		initialise = true;
		actif = true;
		ResetAttackTime();
	}

	public void EnableXana()
	{
		actif = true;
	}

	public void DisableXana()
	{
		actif = false;
	}

	/// <summary>
	/// 24 h de temps fictif au niveau d'initiative 0, 12 h au niveau 1, 8 h au 2, 6 h au 3; deux
	/// fois moins après la destruction d'une tour de Xana.
	/// </summary>
	public void ResetAttackTime()
	{
		float heures = 24f / (Initiative() + 1);
		if (nextAttackFaster)
			heures /= 2f;
		nextAttackFaster = false;
		prochaineAttaque = VarG.fictionalTime.AddHours(heures);
	}

	public TimeSpan GetSpanTime_TillNextAttack()
	{
		TimeSpan ts = prochaineAttaque - VarG.fictionalTime;
		if (ts < TimeSpan.Zero)
			return TimeSpan.Zero;
		return ts;
	}

	public bool CanAttackAtAnyTime()
	{
		return initialise && VarG.fictionalTime >= prochaineAttaque;
	}

	private bool PeutLancerAttaque()
	{
		return initialise && !attaqueVisee && !attaqueEnCours && !HasTourActive() && VarG.MV_lyoko.GetExistingSurfaceSector().Count > 0;
	}

	/// <summary>
	/// Pendant l'attente accélérée, Xana attaque dès que son heure est passée; l'attente s'arrête.
	/// </summary>
	public bool TryAttackWhileWaiting()
	{
		if (!PeutLancerAttaque())
			return false;
		ViserAttaque();
		return true;
	}

	/// <summary>
	/// Vrai si Xana vise une attaque (code Xana ouvert), si ses monstres sont dans la salle du coeur
	/// ou si une attaque sur Terre est en cours, selon les parties demandées.
	/// </summary>
	public bool DoOrAim_Attack(bool viseeComprise, bool coeurCompris, bool terreComprise)
	{
		if (viseeComprise && attaqueVisee)
			return true;
		if (coeurCompris && LyokoGuideUtilities.IsThereEnemies_InCore())
			return true;
		if (terreComprise)
		{
			foreach (AttaqueTour at in AttaqueTour.liste)
			{
				if (!at.recyclable)
					return true;
			}
		}
		return false;
	}

	public bool HasAttackOfType(TowerTypeAttack type)
	{
		foreach (AttaqueTour at in AttaqueTour.liste)
		{
			if (!at.recyclable && at.typeAttaque == type)
				return true;
		}
		return false;
	}

	/// <summary>
	/// Chaque seconde (Camps.updateTimers): fin d'attaque, puis, l'heure passée, une chance sur
	/// cent par niveau d'initiative de viser une attaque.
	/// </summary>
	public override void UpdateTimer()
	{
		if (attaqueEnCours && !HasTourActive())
		{
			attaqueEnCours = false;
			ResetAttackTime();
		}
		if (actif && CanAttackAtAnyTime() && PeutLancerAttaque() && Random.Range(0, 100) <= Initiative())
			ViserAttaque();
	}

	/// <summary>
	/// Le code Xana s'affiche (il faut la connexion à Lyoko pour l'ouvrir); sinon l'attaque part
	/// tout de suite.
	/// </summary>
	private void ViserAttaque()
	{
		attaqueVisee = true;
		if (ActionsF.connexionLyoko.etatConnexion)
			ActionsF.xanaCode.Execution(false);
		else
			DoAttack();
	}

	public void DoAttack()
	{
		if (RAZ.restarting)
			return;
		attaqueVisee = false;
		ActiverTourRandom(false, true, false);
	}

	/// <summary>
	/// Active une tour libre au hasard dans un territoire créé (le 5e territoire seulement si
	/// demandé), avec ou sans attaque sur Terre.
	/// </summary>
	public void ActiverTourRandom(bool immediat = false, bool avecAttaque = true, bool carthageAutorisee = false)
	{
		if (HasTourActive())
			return;
		List<Tour> libres = new List<Tour>();
		foreach (Tour t in Tour.liste)
		{
			if (t.IsActivatedBy("lyoko") && !t.IsKo() && t.GetTerritoire().GetStatus() == VirtualBuildStatus.created && (carthageAutorisee || t.GetTerritoire() != VarG.carthage))
				libres.Add(t);
		}
		if (libres.Count == 0)
			return;
		sansAttaqueTerre = !avecAttaque;
		ActiverTour(libres[Random.Range(0, libres.Count)].ID_universel, immediat);
	}

	/// <summary>
	/// Comme pour Franz, une tour tenue par un autre camp reçoit son énergie totale plus trois
	/// maintiens, une tour libre un maintien; la tour passe à Xana par Tour.TestPriseDeControle.
	/// </summary>
	public override void ActiverTour(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		Tour tour = Tour.getByID(numTour);
		if (tour.IsKo())
			return;
		int taux = DepensesEnergy.tour.maintien;
		if (tour.IsActivatedBy("jeremie") || tour.IsActivatedBy("franz"))
			taux += tour.energieProfile.getEnergieTotale() + DepensesEnergy.tour.maintien * 2;
		if (!energyManager.hasEnoughEnergie(taux))
			return;
		attaqueForcee = forcedAttaque;
		energyManager.SendTo(tour.energieProfile, taux, immediat);
	}

	/// <summary>
	/// Appelé par Tour.activer quand une tour passe à Xana.
	/// </summary>
	public void OnTowerActivationReaction(Tour tour)
	{
		attaqueEnCours = true;
		if (!sansAttaqueTerre)
		{
			TowerTypeAttack type = attaqueForcee != TowerTypeAttack.nothing ? attaqueForcee : ChoisirAttaque();
			if (type != TowerTypeAttack.nothing)
				tour.MontrerAttaque(this, type);
		}
		sansAttaqueTerre = false;
		attaqueForcee = TowerTypeAttack.nothing;

		Territoire t = tour.GetTerritoire();
		LyokoGuide.Create(monstres[Random.Range(0, monstres.Length)], CRDManager.c(t, tour.ID_de_secteur + 1), Initiative()).GiveTowerDefenseOrder(tour.ID_universel);

		if (VarG.carthage.GetStatus() == VirtualBuildStatus.created && Random.Range(0, 4) < SavedPreferences.xanaCoreAttacks.currentValue)
			LyokoGuide.Create("rampant", CRDManager.c(VarG.carthage, 1), Initiative()).GiveCoreDestructionOrder();
	}

	/// <summary>
	/// Tirage pondéré par les préférences "xana" + type (xanaHumanXanatif, xanaMeteore...); rien si
	/// toutes sont à 0.
	/// </summary>
	private TowerTypeAttack ChoisirAttaque()
	{
		List<TowerTypeAttack> types = new List<TowerTypeAttack>();
		List<int> poids = new List<int>();
		int total = 0;
		foreach (TowerTypeAttack type in Enum.GetValues(typeof(TowerTypeAttack)))
		{
			foreach (LevelPreference lp in LevelPreference.liste)
			{
				if (lp.nom == "xana" + type && lp.currentValue > 0)
				{
					types.Add(type);
					poids.Add(lp.currentValue);
					total += lp.currentValue;
					break;
				}
			}
		}
		int tirage = Random.Range(0, total);
		for (int i = 0; i < types.Count; i++)
		{
			if (tirage < poids[i])
				return types[i];
			tirage -= poids[i];
		}
		return TowerTypeAttack.nothing;
	}

	/// <summary>
	/// Chaque seconde: pendant un décryptage du journal, un clone polymorphe va harceler Aelita (une
	/// fois par décryptage); et, pendant une attaque ou avec xanaRandomMonster, une créature unique
	/// peut être envoyée harceler un guerrier virtualisé (chances pour mille, selon les
	/// préférences).
	/// </summary>
	public void UsualBossToHarassCheck()
	{
		if (!initialise || !actif)
			return;

		Tour tourDecryptage = ActionsF.journalDecrypt.tourDecryptage;
		if (tourDecryptage != null && ActionsF.journalDecrypt.TDecryptage.IsRunning() && !used_clonePoly_ParDecryptage && CouldSpawnPolyClone() && VarG.aelita.IsVirt())
		{
			used_clonePoly_ParDecryptage = true;
			nbClonesPoly++;
			LyokoGuide.Create("clone_polymorphe", CRDManager.c(tourDecryptage.GetTerritoire(), tourDecryptage.ID_de_secteur + 1)).GiveHarassOrder(VarG.aelita.nom);
			return;
		}

		if (!HasTourActive() && !SavedPreferences.xanaRandomMonster.toBool())
			return;

		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (!lg.IsVirt() || lg.controleXana || lg.GetGuide().GetTerritoire().listeTours.Count == 0)
				continue;
			int chancesXanatifie = LyokoGuerrierUtilities.CouldVirtXanafiedLW() ? 2 : 0;
			int chancesMeduse = VarG.meduseFonction.CouldSpawn() ? SavedPreferences.xanaScyphozoaSteal.currentValue + SavedPreferences.xanaScyphozoaXanafie.currentValue + SavedPreferences.xanaScyphozoaDrain.currentValue : 0;
			int chancesGardien = VarG.gardienFonction.CouldSpawn() ? SavedPreferences.xanaGuardianUse.currentValue : 0;
			int chancesClone = CouldSpawnPolyClone() ? SavedPreferences.xanaPolymorphUse.currentValue : 0;

			int tirage = Random.Range(0, 1000);
			string boss = string.Empty;
			if (tirage < chancesXanatifie)
				boss = LyokoGuerrierUtilities.GetRandomXanafiedLW_ToVirt().nom;
			else if (tirage < chancesXanatifie + chancesMeduse)
				boss = "meduse";
			else if (tirage < chancesXanatifie + chancesMeduse + chancesGardien)
				boss = "gardien";
			else if (tirage < chancesXanatifie + chancesMeduse + chancesGardien + chancesClone)
			{
				boss = "clone_polymorphe";
				nbClonesPoly++;
			}
			if (boss == string.Empty)
				continue;

			Territoire t = lg.GetGuide().GetTerritoire();
			LyokoGuide.Create(boss, CRDManager.c(t, Random.Range(1, t.listeTours.Count + 1))).GiveHarassOrder(lg.nom);
			return;
		}
	}

	/// <summary>
	/// Appelé à chaque xanatification: les guerriers xanatifiés virtualisés vont harceler un
	/// guerrier libre de leur territoire. Aelita xanatifiée peut, selon xanaSectorAttacks (chances
	/// sur quatre), aller détruire son territoire de surface depuis une de ses tours de passage.
	/// </summary>
	public void Gerer_Xanatifies()
	{
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (!lg.controleXana || !lg.IsVirt())
				continue;
			if (lg == VarG.aelita && lg.GetGuide().GetTerritoire() != VarG.carthage && Random.Range(0, 4) < SavedPreferences.xanaSectorAttacks.currentValue && lg.GetGuide().GiveSectorDestructionOrder())
				continue;
			foreach (LyokoGuerrier cible in LyokoGuerrier.liste)
			{
				if (cible.IsVirt() && !cible.controleXana && cible.GetGuide().GetTerritoire() == lg.GetGuide().GetTerritoire())
				{
					lg.GetGuide().GiveHarassOrder(cible.nom);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Case spéciale du labyrinthe: la méduse une fois par labyrinthe si elle est disponible,
	/// sinon un groupe de monstres.
	/// </summary>
	public void CreateMonsters_ForMaze(bool isKey, Vector3 pos)
	{
		if (!VarG.meduseFonction.usedOncePerMaze && VarG.meduseFonction.CouldSpawn())
		{
			VarG.meduseFonction.usedOncePerMaze = true;
			LyokoGuide.Create("meduse", CRDManager.c(VarG.carthage, pos));
			return;
		}
		LyokoGuide.Create("rampant", CRDManager.c(VarG.carthage, pos), Initiative() + (isKey ? 1 : 0));
	}

	public void ResetClonePolyUsage()
	{
		nbClonesPoly = 0;
	}

	/// <summary>
	/// xanaPolymorphUse clones au plus entre deux remises à zéro (nouveau décryptage, nouvelle
	/// partie).
	/// </summary>
	public static bool CouldSpawnPolyClone()
	{
		return Camps.xana.nbClonesPoly < SavedPreferences.xanaPolymorphUse.currentValue;
	}

	/// <summary>
	/// À la virtualisation (xanaDnaManipulation): ADN confondu ou mélangé avec le guerrier virtualisé
	/// juste avant, sinon code terrestre bogué ou séquences manquantes.
	/// </summary>
	public static void OnVirt_ManipDna(string nomScan, string lastScan)
	{
		LyokoGuerrier lg = LyokoGuerrier.GetByName(nomScan);
		LyokoGuerrier precedent = LyokoGuerrier.GetByName(lastScan);
		if (lg == null || !lg.IsVirt())
			return;
		if (precedent != null && precedent != lg && precedent.IsVirt() && precedent.Dna_getState() == DnaModes.nothing && Random.Range(0, 2) == 0)
			LyokoGuerrierUtilities.dna_setStateMultiple(Random.Range(0, 2) == 0 ? DnaModes.confusion : DnaModes.melange, lg, precedent);
		else
			lg.dna_setState(Random.Range(0, 2) == 0 ? DnaModes.bugEarthCode : DnaModes.manquant, false);
	}

	/// <summary>
	/// Nouvelle partie: Xana attend sa réinitialisation. Retour vers le passé: il reste actif, seule
	/// l'attaque en cours ou visée est oubliée.
	/// </summary>
	public void raz(bool fromRVLP = false)
	{
		attaqueVisee = false;
		attaqueEnCours = false;
		sansAttaqueTerre = false;
		attaqueForcee = TowerTypeAttack.nothing;
		nextAttackFaster = false;
		used_clonePoly_ParDecryptage = false;
		if (!fromRVLP)
		{
			initialise = false;
			actif = true;
			ResetClonePolyUsage();
		}
		ResetAttackTime();
	}
}
