/*
 * Turns mazeManager.statusM into a status text and colour, and plays the window's sounds on maze
 * events. capteursActifs gates the status refresh: DisableSensors clears it and greys the text,
 * and only SetMazeManager or OnMazeOpenEvent set it again. Until SetMazeManager runs, a null
 * mazeManager leaves the text as it is.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Capteurs du 5e territoire : suit l'etat du labyrinthe (MazeKeyManager) et l'affiche.
/// </summary>
public class ActionsCarthageSensors : ActionsF
{
	public FCarthageSensorsPrefab graph;
	public MazeKeyManager mazeManager;
	public bool capteursActifs = true;

	public ActionsCarthageSensors(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCarthageSensorsPrefab>();
	}

	public void SetMazeManager(MazeKeyManager m)
	{
		mazeManager = m;
		capteursActifs = true;
		UpdateTextColor_FromMaze();
	}

	public override void OnOpenStarted()
	{
		UpdateTextColor_FromMaze();
	}

	/// <summary>
	/// texte et couleur du statut selon mazeManager.statusM
	/// </summary>
	public void UpdateTextColor_FromMaze()
	{
		// For example, after DisableSensors, reopening the window keeps the greyed "indispo" text,
		// because this check returns first.
		if (mazeManager == null || !capteursActifs)
		{
			return;
		}
		switch (mazeManager.statusM)
		{
			// Opening and opened both count as a started maze, so both show the same green text.
			case MazeStatus.opening:
			case MazeStatus.opened:
				graph.statut.text = MSG.GetWord("mazeStarted");
				graph.statut.color = VarG.instance.colorParameters.accTextGreen;
				break;
			case MazeStatus.closing:
				graph.statut.text = MSG.GetWord("mazeIsClosing");
				graph.statut.color = VarG.instance.colorParameters.accTextRed;
				break;
			case MazeStatus.resolved:
				graph.statut.text = MSG.GetWord("mazeResolved");
				graph.statut.color = VarG.instance.colorParameters.accTextGreen;
				break;
			// Any other status gets the neutral colour and the "mazeClosing" word.
			default:
				graph.statut.text = MSG.GetWord("mazeClosing");
				graph.statut.color = VarG.instance.colorParameters.accTextColor;
				break;
		}
	}

	public void OnMazeOpenEvent()
	{
		capteursActifs = true;
		UpdateTextColor_FromMaze();
		MSG.affMultiple(MSG.GetWord("mazeStarted"), MSGcolor.blue);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCarthageLabyrinthe);
	}

	public void MazeClosing_CallAnim()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCarthageSensors_Fail);
	}

	public void KeyActivated_CallAnim()
	{
		// This writes the resolved status directly, without checking capteursActifs or statusM.
		graph.statut.text = MSG.GetWord("mazeResolved");
		graph.statut.color = VarG.instance.colorParameters.accTextGreen;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCarthageSensors_Win);
	}

	/// <summary>
	/// le 5e territoire n'est plus lisible : statut grise jusqu'a la prochaine ouverture du labyrinthe
	/// </summary>
	public void DisableSensors()
	{
		capteursActifs = false;
		graph.statut.text = MSG.GetWord("indispo");
		graph.statut.color = VarG.instance.colorParameters.accTextColor;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCarthageLabyrintheEnd);
	}

	public void OnCarthageDestruction()
	{
		// The sensors are disabled before the window closes, so the greyed status is already in
		// place when it next opens.
		DisableSensors();
		Fermer();
	}
}
