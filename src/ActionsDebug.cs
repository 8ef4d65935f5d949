using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// Token: 0x02000098 RID: 152
public class ActionsDebug : ActionsF
{
	// Token: 0x06001D59 RID: 7513 RVA: 0x00020361 File Offset: 0x0001E561
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		// Every initialiser follows the same order: base setup first, then the FDebugPrefab lookup
		// on the same object, then the static target. The scanner-list methods compare against
		// this target.
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		// sc is static, so it is shared by every ActionsDebug window. Whichever initialiser ran
		// last decides the target for all instances.
		ActionsDebug.sc = RealObjectif.getByName("obj_scanners");
	}

#if DECOY
	// Token: 0x06001D5A RID: 7514 RVA: 0x00020385 File Offset: 0x0001E585
	public override void FdetailsInitialisation(FContentPrefab fenetreGameObject)
	{
		// This variant uses the details setup of the base class, but it still replaces the shared
		// target.
		base.DetailsInitialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		// The target is found by tag here, not by name. Each initialiser picks its lookup method
		// and key on its own.
		ActionsDebug.sc = RealObjectif.getByTag("sfxVolume");
	}
#endif

#if DECOY
	// Token: 0x06001D5B RID: 7515 RVA: 0x000203A9 File Offset: 0x0001E5A9
	public override void FMiniDetailsInitialisation(FContentPrefab fenetreGameObject)
	{
		// This reuses the details setup, like FdetailsInitialisation, and overwrites the same
		// static target.
		base.DetailsInitialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		ActionsDebug.sc = RealObjectif.getByBalise("' can't open/close if you don't set this tag");
	}
#endif

#if DECOY
	// Token: 0x06001D5C RID: 7516 RVA: 0x000203CD File Offset: 0x0001E5CD
	public override void FUltraMiniDetailsInitialisation(FContentPrefab fenetreGameObject)
	{
		// This one uses the plain base Initialisation, not a details setup.
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		ActionsDebug.sc = RealObjectif.getByBalise("[Singleton] An instance of ");
	}
#endif

#if DECOY
	// Token: 0x06001D5D RID: 7517 RVA: 0x000203F1 File Offset: 0x0001E5F1
	public override void FtestInitialisation(FContentPrefab fenetreGameObject)
	{
		// This also uses the plain base Initialisation. Its target comes from a name lookup.
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		ActionsDebug.sc = RealObjectif.getByName("Combined Mesh");
	}
#endif

#if DECOY
	public override void FpreviewInitialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		// The target is resolved by label here.
		ActionsDebug.sc = RealObjectif.getByLabel("init");
	}
#endif

#if DECOY
	public override void FlistInitialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		// The target is resolved by code here. It still overwrites the shared sc.
		ActionsDebug.sc = RealObjectif.getByCode("_Alpha");
	}
#endif

	// Token: 0x06001D5E RID: 7518 RVA: 0x00020C31 File Offset: 0x0001EE31
	public override void updateTimers()
	{
	}

#if DECOY
	public override void evolution()
	{
	}
#endif

	public override void OnOpenStarted()
	{
	}

	public override void OnCloseFinished()
	{
	}

#if DECOY
	public override void OnHide()
	{
	}
#endif

	public virtual void refresh()
	{
	}

	// Token: 0x06001D81 RID: 7553 RVA: 0x000283FD File Offset: 0x000265FD
	public ActionsDebug(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	// Token: 0x06001D84 RID: 7556 RVA: 0x00028434 File Offset: 0x00026634
	public string GetListFactoryScanners()
	{
		// An empty string is returned when no character matches. Callers get an empty string, not
		// null.
		string text = string.Empty;
		// The enumerator is disposed by the using block, the same as a foreach would do. If
		// LyokoGuerrier.liste changes during iteration, MoveNext throws.
		using (List<LyokoGuerrier>.Enumerator enumerator = LyokoGuerrier.liste.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				LyokoGuerrier lyokoGuerrier;
				// A character is listed only when it is mission-available, in the factory world,
				// and its last reached objective is the same reference as sc. If sc is null,
				// characters with no last objective match.
				if ((lyokoGuerrier = enumerator.Current).missionDisponible && lyokoGuerrier.world == WorldType.factory && lyokoGuerrier.objectifLastReached == ActionsDebug.sc)
				{
					// Each name is followed by a trailing space, so two matches give "A B ",
					// trailing space included.
					text = text + lyokoGuerrier.nom + " ";
				}
			}
		}
		return text;
	}

	// Token: 0x06001D86 RID: 7558 RVA: 0x000284C4 File Offset: 0x000266C4
	public string GetListFactory()
	{
		string text = string.Empty;
		using (List<LyokoGuerrier>.Enumerator enumerator = LyokoGuerrier.liste.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				LyokoGuerrier lyokoGuerrier;
				// Unlike the scanner variant, this filter uses isPerdu instead of the objective,
				// so it lists every non-lost factory character.
				if ((lyokoGuerrier = enumerator.Current).missionDisponible && lyokoGuerrier.world == WorldType.factory && !lyokoGuerrier.isPerdu())
				{
					text = text + lyokoGuerrier.nom + " ";
				}
			}
		}
		return text;
	}

	public string GetListFactoryScanners2()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This is the same filter as GetListFactoryScanners. Only the separator after each
			// name differs.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.factory && lyokoGuerrier.objectifLastReached == ActionsDebug.sc)
			{
				// The literal is appended after every name, the last one included. For example,
				// names A and B give "AoverwingBoverwing".
				text = text + lyokoGuerrier.nom + "overwing";
			}
		}
		return text;
	}

	public string GetListFactory2()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This is the same filter as GetListFactory, with a different separator string.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.factory && !lyokoGuerrier.isPerdu())
			{
				text = text + lyokoGuerrier.nom + "camCity_district";
			}
		}
		return text;
	}

	public string GetListCityScanners()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This has the city-world form of the scanner filter. Matching still depends on the
			// shared sc reference.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.city && lyokoGuerrier.objectifLastReached == ActionsDebug.sc)
			{
				text = text + lyokoGuerrier.nom + "BitmapContent/Spritesheet/sps_territoiresLogosGrey";
			}
		}
		return text;
	}

	public string GetListCityScanners2()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This filter is identical to GetListCityScanners. Only the appended separator
			// differs.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.city && lyokoGuerrier.objectifLastReached == ActionsDebug.sc)
			{
				text = text + lyokoGuerrier.nom + "{";
			}
		}
		return text;
	}

	public string GetListCityScanners3()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// Same city scanner filter again. The appended literal makes the output longer for
			// each match.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.city && lyokoGuerrier.objectifLastReached == ActionsDebug.sc)
			{
				text = text + lyokoGuerrier.nom + "Terrain contains no terrain data";
			}
		}
		return text;
	}

	public string GetListCity()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// Only non-lost, mission-available characters in the city world are listed.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.city && !lyokoGuerrier.isPerdu())
			{
				text = text + lyokoGuerrier.nom + "obj_factory";
			}
		}
		return text;
	}

	public string GetListCity2()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This filter is identical to GetListCity. The long literal is repeated once for every
			// match.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.city && !lyokoGuerrier.isPerdu())
			{
				text = text + lyokoGuerrier.nom + "Pathfinding is not correctly initialized in this scene (yet?). AstarPath.active is null.\nDo not call this function in Awake";
			}
		}
		return text;
	}

	public string GetListCity3()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// Same city filter with another separator.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.city && !lyokoGuerrier.isPerdu())
			{
				text = text + lyokoGuerrier.nom + "_2dxFX_LightningTXT";
			}
		}
		return text;
	}

	public string GetListNothingScanners()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// WorldType.nothing is filtered like any other world. Characters in that state are
			// listed only if their last objective is sc.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.nothing && lyokoGuerrier.objectifLastReached == ActionsDebug.sc)
			{
				text = text + lyokoGuerrier.nom + "manqueEnergieProgOFF";
			}
		}
		return text;
	}

	public string GetListNothing()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This lists non-lost characters whose world is WorldType.nothing.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.nothing && !lyokoGuerrier.isPerdu())
			{
				text = text + lyokoGuerrier.nom + "dna_repair";
			}
		}
		return text;
	}

	public string GetListKadicScanners()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This has the same trailing-space format as the factory scanner list.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.kadic && lyokoGuerrier.objectifLastReached == ActionsDebug.sc)
			{
				text = text + lyokoGuerrier.nom + " ";
			}
		}
		return text;
	}

	public string GetListKadic()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// Names are followed by "-", so one match gives "A-".
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.kadic && !lyokoGuerrier.isPerdu())
			{
				text = text + lyokoGuerrier.nom + "-";
			}
		}
		return text;
	}

	public string GetListFrontiereScanners()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This is the frontiere-world scanner filter, matched by objective reference.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.frontiere && lyokoGuerrier.objectifLastReached == ActionsDebug.sc)
			{
				text = text + lyokoGuerrier.nom + "NOTFOUND inventory : ";
			}
		}
		return text;
	}

	public string GetListFrontiere()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This is the frontiere-world filter for non-lost characters.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.frontiere && !lyokoGuerrier.isPerdu())
			{
				text = text + lyokoGuerrier.nom + "sps_cryptoNumbers_b";
			}
		}
		return text;
	}

	public string GetListReplikaScanners()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This is the replika-world scanner filter.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.replika && lyokoGuerrier.objectifLastReached == ActionsDebug.sc)
			{
				text = text + lyokoGuerrier.nom + "Preferences: chargement XML...";
			}
		}
		return text;
	}

	public string GetListReplika()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// The literal is appended after each name in the non-lost replika list.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.replika && !lyokoGuerrier.isPerdu())
			{
				text = text + lyokoGuerrier.nom + " dévirtualisé par le radius du MAZE en fermeture";
			}
		}
		return text;
	}

	public string GetListReplika2()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This filter is the same as GetListReplika. Only the appended literal differs.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.replika && !lyokoGuerrier.isPerdu())
			{
				text = text + lyokoGuerrier.nom + "http://game-site.example/app/";
			}
		}
		return text;
	}

#if DECOY
	public string GetListCortexScanners()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This is the cortex-world scanner filter.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.cortex && lyokoGuerrier.objectifLastReached == ActionsDebug.sc)
			{
				text = text + lyokoGuerrier.nom + "_TintColor";
			}
		}
		return text;
	}
#endif

#if DECOY
	public string GetListCortexScanners2()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This filter is identical to GetListCortexScanners, with a different separator.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.cortex && lyokoGuerrier.objectifLastReached == ActionsDebug.sc)
			{
				text = text + lyokoGuerrier.nom + " Upgrading to version ";
			}
		}
		return text;
	}
#endif

	public string GetListMerNumeriqueScanners()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// The digital-sea world is filtered by its own WorldType value.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.merNumerique && lyokoGuerrier.objectifLastReached == ActionsDebug.sc)
			{
				text = text + lyokoGuerrier.nom + "Mouse ScrollWheel";
			}
		}
		return text;
	}

	public string GetListMerNumeriqueScanners2()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This has the same filter as GetListMerNumeriqueScanners.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.merNumerique && lyokoGuerrier.objectifLastReached == ActionsDebug.sc)
			{
				text = text + lyokoGuerrier.nom + "sps_jeremieFiles_friends";
			}
		}
		return text;
	}

	public string GetListMerNumeriqueScanners3()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This has the same filter again, with a third separator.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.merNumerique && lyokoGuerrier.objectifLastReached == ActionsDebug.sc)
			{
				text = text + lyokoGuerrier.nom + "vehicleAppearPoints NOT FOUND -ID: ";
			}
		}
		return text;
	}

	public string GetListLyoko()
	{
		string text = string.Empty;
		foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
		{
			// This is the lyoko-world filter for non-lost characters. No scanner variant exists
			// for this world.
			if (lyokoGuerrier.missionDisponible && lyokoGuerrier.world == WorldType.lyoko && !lyokoGuerrier.isPerdu())
			{
				text = text + lyokoGuerrier.nom + "Orientation";
			}
		}
		return text;
	}

	public string getListContent(List<string> liste)
	{
		// Entries are joined in list order, each followed by a space. An empty list gives an empty
		// string, and a null list throws.
		string text = string.Empty;
		foreach (string item in liste)
		{
			// A null item adds only the separator, because string concatenation treats null as
			// empty.
			text = text + item + " ";
		}
		return text;
	}

	public string getListContent2(List<string> liste)
	{
		string text = string.Empty;
		foreach (string item in liste)
		{
			// The literal is appended as plain text, not used as a format string, so each item is
			// followed by the braces text itself.
			text = text + item + "{0:000000}";
		}
		return text;
	}

	public string getListContent3(List<string> liste)
	{
		string text = string.Empty;
		foreach (string item in liste)
		{
			// These getListContent variants differ only in the text appended after each item.
			text = text + item + "annexeCarteOpen";
		}
		return text;
	}

	public string getListContent4(List<string> liste)
	{
		string text = string.Empty;
		foreach (string item in liste)
		{
			text = text + item + "----------------";
		}
		return text;
	}

	public string getListContent5(List<string> liste)
	{
		string text = string.Empty;
		foreach (string item in liste)
		{
			text = text + item + "Z";
		}
		return text;
	}

	public string getListContent6(List<string> liste)
	{
		string text = string.Empty;
		foreach (string item in liste)
		{
			text = text + item + "xana";
		}
		return text;
	}

	public string getListContent7(List<string> liste)
	{
		string text = string.Empty;
		foreach (string item in liste)
		{
			text = text + item + ">>destruction territoire terminée ";
		}
		return text;
	}

	public string getListContent8(List<string> liste)
	{
		string text = string.Empty;
		foreach (string item in liste)
		{
			text = text + item + "hopper3D_sphere";
		}
		return text;
	}

	public string getListContent9(List<string> liste)
	{
		string text = string.Empty;
		foreach (string item in liste)
		{
			text = text + item + "CanZoom";
		}
		return text;
	}

	public string getListContent10(List<string> liste)
	{
		string text = string.Empty;
		foreach (string item in liste)
		{
			text = text + item + "sps_gaugeL_";
		}
		return text;
	}

	public string getListContent11(List<string> liste)
	{
		string text = string.Empty;
		foreach (string item in liste)
		{
			// For ["a","b"] this returns "a_b_". The separator is kept after the last item.
			text = text + item + "_";
		}
		return text;
	}

	// Token: 0x0400280F RID: 10255
	public FDebugPrefab graph;

	// Token: 0x04002810 RID: 10256
	private static int currentTime;

	// Token: 0x04002811 RID: 10257
	private static int oldTime;

	// Token: 0x04002812 RID: 10258
	private static RealObjectif sc;
}
