using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Window actions for the Marabounta display; it only binds its prefab component on top of the base
/// setup.
/// </summary>
public class ActionsMarabounta : ActionsF
{

	public FMarabountaPrefab graph;


	public override void Initialisation(FContentPrefab fenetreGameObject)
	{//Executer a la premiere ouverture de l'application
		base.Initialisation (fenetreGameObject);
		// Base initialisation runs first so the window object is set up before its components are
		// read.
		graph  = fenetreGameObject.GetComponent<FMarabountaPrefab>(); //récupération des composants de la fenetre
	}

	public ActionsMarabounta(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	:	base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{

	}


}
