/// <summary>
/// Shows the player's remaining energy as a percentage in a window of four gauge blocks, plus a
/// list of what is drawing on it. Initialisation binds the window's blocks and starts a timer, and
/// must run before updateTimers or OnOpenStarted, which read listeBlocs and graph. On each tick
/// while the window is open and no restart is under way, updateTimers refreshes every gauge and the
/// live consumer list. OnOpenStarted resets the gauges and rebuilds the reference cost list.
/// </summary>
public class ActionsEnergieStat:ActionsF
{
	public FEnergieStatPrefab graph;

	public System.Collections.Generic.List<BlocEnergie> listeBlocs=new System.Collections.Generic.List<BlocEnergie>();
	string listeNomsRef=string.Empty;
	string listeNoms=string.Empty;
	public System.Collections.Generic.List<int> separationTAUXenergie = new System.Collections.Generic.List<int>();

	public MainTimer T_Update=new MainTimer(0.01f);

	public ActionsEnergieStat(float crdX=0,float crdY=0,string Nfenetre="unnamed",bool LYOKOCONNECTneed=false,int sizeX=0,int sizeY=0):base(crdX,crdY,Nfenetre,LYOKOCONNECTneed,sizeX,sizeY)
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{base.Initialisation(fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FEnergieStatPrefab>();
		listeBlocs.Clear();
		listeBlocs.AddMany<BlocEnergie>(graph.blocEnergie0,graph.blocEnergie1,graph.blocEnergie2,graph.blocEnergieUse);
		separationTAUXenergie.Clear();separationTAUXenergie.AddMany<int>(150,100,0);

		listeBlocs[0].initialiser(40,300);
		listeBlocs[1].initialiser(25,100);
		listeBlocs[2].initialiser(10,50);
		listeNomsRef=string.Empty;
		graph.txtDisplay.text=MSG.GetWord("displayValues");
		T_Update.Start();
	}

	public override void updateTimers()
	{
		if(IsOpen(false)){
			if(!(RAZ.restarting)){
				if(T_Update.incrementReach()){
					// For example, tauxACTUEL 75 against an initial 150 gives 50.0, floored to 50;
					// each block then receives 50 minus its own decalageBarres.
					float mult=(Camps.jeremie.energyManager.tauxACTUEL/(float)Camps.jeremie.tauxEnergieInitial)*100;int @decimal=UnityEngine.Mathf.FloorToInt(mult);
					// Negative energy is clamped so the gauges never get a value below their
					// offsets.
					if(@decimal<0){@decimal=0;}
					foreach (BlocEnergie blocentry in listeBlocs)
					{blocentry.jauges.UpdateJaugesValue(@decimal-blocentry.decalageBarres);}
					// The name list is rebuilt only while its text is visible.
					if(graph.blocEnergieUse.nomsLISTEtxt.gameObject.activeInHierarchy){listeNoms=string.Empty;
						// Insert at position 0 puts later entries first, so the list shows in
						// reverse order.
						foreach (EnergieNeeder item in EnergieNeeder.liste)
						{if(item.getCampDominant_name()=="jeremie" && item.typeNeeder!="climsc"){listeNoms=listeNoms.Insert(0,item.getName()+"\n");} }
						// Added after the loop, so the cooldown bonus line always appears at the
						// top.
						if(ActionsF.climSc.etatclim)
						{listeNoms=listeNoms.Insert(0,MSG.GetWord("cooldownBonus")+"\n");}
						graph.blocEnergieUse.nomsLISTEtxt.text=listeNoms;	}
					foreach (BlocEnergie blocentry in listeBlocs)
					{blocentry.MAJaffCroixVerif();}				} } }}

	/// <summary>
	/// Each Depense entry is listed with its maintien value, newest inserted first.
	/// </summary>
	public override void OnOpenStarted()
	{foreach (BlocEnergie blocentry in listeBlocs)
		{blocentry.jauges.raz();}listeNomsRef=string.Empty;foreach (Depense item in Depense.liste)
		{listeNomsRef=listeNomsRef.Insert(0,item.nom+" "+item.maintien+"\n");}graph.overblock.nomsLISTEtxt.text=listeNomsRef;
		foreach (BlocEnergie blocentry in listeBlocs)
		{blocentry.affEnergieNames(false);}
		graph.overblock.affEnergieNames(false);}

	public override void OnCloseFinished()
	{}
}
