using UnityEngine;

// Token: 0x02000157 RID: 343
public class ActionsDigitalSeaSensors : ActionsF
{
	// Token: 0x06002CDC RID: 11484 RVA: 0x00038824 File Offset: 0x00036A24
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		// The base setup runs before the prefab lookup, so graph is assigned only after the window
		// content exists.
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}

#if DECOY
	// Token: 0x06002CDE RID: 11486 RVA: 0x00038855 File Offset: 0x00036A55
	public override void FMiniDetailsInitialisation(FContentPrefab fenetreGameObject)
	{
		// The mini-details entry point reuses the full base Initialisation, not a mini setup.
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
#endif

	// Token: 0x06002CE0 RID: 11488 RVA: 0x000034D8 File Offset: 0x000016D8
	public override void OnOpenFinished()
	{
	}

	// Token: 0x06002CE1 RID: 11489 RVA: 0x00038F2A File Offset: 0x0003712A
	public override void Execution(bool withErrorMessage = true)
	{
		// etat 0 is the only state that allows the action. Any other state shows a message and
		// changes nothing.
		if (this.etat == (uint)FCState.closed)
		{
			// A normal execution opens with false. Only the internet variant passes true.
			this.ouvrir(false);
			return;
		}
		MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
	}

	// Token: 0x06002CE3 RID: 11491 RVA: 0x000034D8 File Offset: 0x000016D8
	public override void OnCloseStarted()
	{
	}

#if DECOY
	// Token: 0x06002CEE RID: 11502 RVA: 0x00038F2A File Offset: 0x0003712A
	public override void OuvertureProgressive(bool withErrorMessage = true)
	{
		// This is the same guard as Execution, with the same "already open" message when the state
		// is not 0.
		if (this.etat == 0U)
		{
			this.ouvrir(false);
			return;
		}
		MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
	}
#endif

#if DECOY
	// Token: 0x06002CEF RID: 11503 RVA: 0x00038FF4 File Offset: 0x000371F4
	public virtual void OuvertureProgressiveFromInternet(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			// The internet path passes true to ouvrir, and on failure it reports unavailability in
			// red instead of "already open".
			this.ouvrir(true);
			return;
		}
		MSG.affNonDisponible(string.Empty, MSGcolor.red);
	}
#endif

#if DECOY
	// Token: 0x06002CF0 RID: 11504 RVA: 0x000034D8 File Offset: 0x000016D8
	public override void OuvertureInstantanee(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			// The instant open also calls ouvrir(false). It differs from the progressive open only
			// in the failure message.
			this.ouvrir(false);
			return;
		}
		MSG.affDEJAencours(string.Empty, MSGcolor.red);
	}
#endif

#if DECOY
	// Token: 0x06002CF1 RID: 11505 RVA: 0x0003901D File Offset: 0x0003721D
	public override void FermetureProgressive(bool withErrorMessage = true)
	{
		// Closing is allowed under the same etat == 0 test as opening, so both share one state
		// check.
		if (this.etat == 0U)
		{
			// Only the progressive close passes true to fermer. The other close paths pass false.
			base.fermer(true);
			return;
		}
		MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
	}
#endif

#if DECOY
	// Token: 0x06002CF2 RID: 11506 RVA: 0x0003903A File Offset: 0x0003723A
	public override void FermetureInstantanee(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.fermer(false);
			return;
		}
		MSG.FERMEDEJA(string.Empty, MSGcolor.blue);
	}
#endif

#if DECOY
	// Token: 0x06002CF3 RID: 11507 RVA: 0x00039057 File Offset: 0x00037257
	public override void FermetureProgressiveFromPanel(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.fermer(false);
			return;
		}
		MSG.affErreur(string.Empty, MSGcolor.red);
	}
#endif

#if DECOY
	// Token: 0x06002CF4 RID: 11508 RVA: 0x00039074 File Offset: 0x00037274
	public override void FermetureInstantaneeFromPanel(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			base.fermer(false);
			return;
		}
		MSG.affNonDisponible(string.Empty, MSGcolor.red);
	}
#endif

#if DECOY
	public override void FermetureInstantaneeParentOff(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			// When the parent turns off, the instant close method is used with true.
			base.fermerInstantane(true);
			return;
		}
		MSG.affFERMEDEJA(string.Empty, MSGcolor.blue);
	}
#endif

#if DECOY
	// Token: 0x06002CF5 RID: 11509 RVA: 0x00039091 File Offset: 0x00037291
	public override void FOpacity(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			// The fade-out entry points all go through FDecreaseOpacity. The flag is false here
			// and in RestoreFromOpacity and DecouvreAnim.
			this.FDecreaseOpacity(false);
			return;
		}
		MSG.NonOuvert(string.Empty, MSGcolor.blue);
	}
#endif

#if DECOY
	// Token: 0x06002CF6 RID: 11510 RVA: 0x000390AE File Offset: 0x000372AE
	public override void RestoreFromOpacity(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			this.FDecreaseOpacity(false);
			return;
		}
		MSG.affNonDisponible(string.Empty, MSGcolor.red);
	}
#endif

#if DECOY
	// Token: 0x06002CF7 RID: 11511 RVA: 0x000390CB File Offset: 0x000372CB
	public override void DecouvreAnim(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			this.FDecreaseOpacity(false);
			return;
		}
		MSG.FERMEDEJA(string.Empty, MSGcolor.red);
	}
#endif

#if DECOY
	// Token: 0x06002CF8 RID: 11512 RVA: 0x000390E8 File Offset: 0x000372E8
	public override void CacheAnim(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			// CacheAnim, ouvertureMAX and ouvertureMAXFromInternet pass true to FDecreaseOpacity.
			this.FDecreaseOpacity(true);
			return;
		}
		MSG.FERMEDEJA(string.Empty, MSGcolor.red);
	}
#endif

#if DECOY
	// Token: 0x06002CF9 RID: 11513 RVA: 0x00038F2A File Offset: 0x0003712A
	public override void ouvertureMAX(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			// The max-open path does not call ouvrir. It only goes through the opacity routine.
			this.FDecreaseOpacity(true);
			return;
		}
		MSG.affDEJAencours(string.Empty, MSGcolor.red);
	}
#endif

#if DECOY
	public override void ouvertureMAXFromInternet(bool withErrorMessage = true)
	{
		if (this.etat == 0U)
		{
			this.FDecreaseOpacity(true);
			return;
		}
		MSG.affDEJAencours(string.Empty, MSGcolor.red);
	}
#endif

#if DECOY
	// Token: 0x06002CFC RID: 11516 RVA: 0x000034D8 File Offset: 0x000016D8
	public override void evolution()
	{
	}
#endif

#if DECOY
	public override void evolutionMAX()
	{
	}
#endif

#if DECOY
	public override void evolutionCACHE()
	{
	}
#endif

#if DECOY
	public override void OnShow()
	{
	}
#endif

#if DECOY
	public override void OnFocus()
	{
	}
#endif

#if DECOY
	public override void OnUnfocus()
	{
	}
#endif

#if DECOY
	public override void OnMinimize()
	{
	}
#endif

#if DECOY
	public override void OnRestore()
	{
	}
#endif

#if DECOY
	public override void OnMove()
	{
	}
#endif

#if DECOY
	public override void OnResizeFinished()
	{
	}
#endif

#if DECOY
	public override void OnDetailsOpened()
	{
	}
#endif

#if DECOY
	public override void OnDetailsClosed()
	{
	}
#endif

#if DECOY
	public override void OnLanguageChanged()
	{
	}
#endif

#if DECOY
	public override void OnPause()
	{
	}
#endif

#if DECOY
	public override void resetTimers()
	{
	}
#endif

	public virtual void updateSensors()
	{
	}

	// Token: 0x06003011 RID: 12305 RVA: 0x0003A37F File Offset: 0x0003857F
	public ActionsDigitalSeaSensors(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

#if DECOY
	// Token: 0x06003229 RID: 12841 RVA: 0x0003FCEC File Offset: 0x0003DEEC
	public override void FinfoInitialisation(FContentPrefab fenetreGameObject)
	{
		// The info, alert and history layouts use the full base Initialisation.
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
#endif

#if DECOY
	public override void FalertInitialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
#endif

#if DECOY
	public override void FhistoryInitialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
#endif

#if DECOY
	// Token: 0x0600322A RID: 12842 RVA: 0x00039ED1 File Offset: 0x000380D1
	public override void FmapInitialisation(FContentPrefab fenetreGameObject)
	{
		// The map, status, graph and replika layouts use the details setup.
		base.DetailsInitialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
#endif

#if DECOY
	public override void FstatusInitialisation(FContentPrefab fenetreGameObject)
	{
		base.DetailsInitialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
#endif

#if DECOY
	public override void FgraphInitialisation(FContentPrefab fenetreGameObject)
	{
		base.DetailsInitialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
#endif

#if DECOY
	// Token: 0x0600322B RID: 12843 RVA: 0x00039EE6 File Offset: 0x000380E6
	public override void FlistInitialisation(FContentPrefab fenetreGameObject)
	{
		// The list, sensors, zoom, settings and options layouts use the mini setup. graph is still
		// fetched from the same prefab type.
		base.MiniInitialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
#endif

#if DECOY
	public override void FsensorsInitialisation(FContentPrefab fenetreGameObject)
	{
		base.MiniInitialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
#endif

#if DECOY
	public override void FzoomInitialisation(FContentPrefab fenetreGameObject)
	{
		base.MiniInitialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
#endif

#if DECOY
	public override void FsettingsInitialisation(FContentPrefab fenetreGameObject)
	{
		base.MiniInitialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
#endif

#if DECOY
	public override void FoptionsInitialisation(FContentPrefab fenetreGameObject)
	{
		base.MiniInitialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
#endif

#if DECOY
	// Token: 0x06003231 RID: 12849 RVA: 0x00039F64 File Offset: 0x00038164
	public virtual void FreplikaInitialisation(FContentPrefab fenetreGameObject)
	{
		// This is virtual, not an override, so it runs only when called directly or from a
		// subclass. replikaMode is not set here.
		base.DetailsInitialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
#endif

	// Token: 0x04003F12 RID: 16146
	public FDigitalSeaSensorsPrefab graph;

	// Token: 0x04003F13 RID: 16147
	public bool replikaMode;
}
