/*
 * Manages a shared pool of picture-viewer windows. Each instance joins a static list when it is
 * initialised, and opening a picture reuses the first closed window in that list. The file is
 * loaded only once the open animation finishes. Each window's stored file name drives duplicate
 * detection and the bulk-close helpers.
 */
using System.Collections.Generic;
using UnityEngine;


public class ActionsPictureViewer : ActionsF
{
	public FPictureViewerPrefab graph;
	public ActionsPictureViewer(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }

	override public void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject as FPictureViewerPrefab;
		graph.ac = this;
		liste.Add(this);
	}

	/// <summary>
	/// Cancels pending invoked calls on the prefab before the window opens.
	/// </summary>
	override public void OnOpenCall() { graph.CancelInvoke(); }
	override public void OnOpenFinished() { graph.LoadFile(); }
	override public void OnCloseStarted() { graph.CancelInvoke(); }
	override public void OnCloseFinished() { fileName = string.Empty; }

	public string fileName = string.Empty;

	public static List<ActionsPictureViewer> liste = new List<ActionsPictureViewer>();
	public static void CloseJeremiesPictures() { foreach (ActionsPictureViewer a in liste) { if (a.IsOpen(false) && a.fileName.Contains("sps_jeremieFiles") || a.fileName.Contains("sps_AelitaPapers")) { a.Fermer(); } } }
	/// <summary>
	/// Closes each open window whose file name contains neither folder marker.
	/// </summary>
	public static void CloseHoppersPictures() { foreach (ActionsPictureViewer a in liste) { if (a.IsOpen(false) && !a.fileName.Contains("sps_jeremieFiles") && !a.fileName.Contains("sps_AelitaPapers")) { a.Fermer(); } } }

	/// <summary>
	/// If an open window already shows this file, it is brought to the front with a grey notice and
	/// nothing else opens; otherwise the first closed window takes the file, and if none is closed
	/// nothing happens.
	/// </summary>
	public static void ExecutionMultiple(string _fileName, Sprite[] _spritesheet = null){ foreach (ActionsPictureViewer a in liste) { if (a.IsOpen(false) && a.fileName == _fileName)	{ a.pushFront(false); MSG.affMultiple(MSG.GetWord("deja")+" "+MSG.GetWord("ouvert"), MSGcolor.grey); return; } } for (int c = 0; c < liste.Count; ++c) { if (liste[c].etat == (uint)FCState.closed) { liste[c].fileName = _fileName; if (_spritesheet != null) { liste[c].graph.SetFile(_spritesheet, _fileName); } else { liste[c].graph.SetFile(_fileName); } liste[c].ouvrir(false); break; } } }

	/// <summary>
	/// Blanks every stored name, then empties the pool.
	/// </summary>
	public static void RazALL() { foreach (ActionsPictureViewer a in liste) { a.fileName = string.Empty; } liste.Clear(); }
}
