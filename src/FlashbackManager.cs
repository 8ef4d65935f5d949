using UnityEngine;

/// <summary>
/// Retours dans le passe. En flashback (VarG.isFl) seules les fenetres gardees isFlEnabled
/// s'ouvrent : le terminal et le retour vers le passe.
/// </summary>
public static class FlashbackManager
{
	// retour orange, 06/06/1994
	public static void CallFF()
	{
		DemarrerFlashback();
	}

	// retour bleu, 09/10/2003
	public static void CallCat()
	{
		VarG.isSr = true;
	}

	public static void CallKag()
	{
		DemarrerFlashback();
	}

	private static void DemarrerFlashback()
	{
		VarG.isFl = true;
		ActionsF.SetAllFlashBackFalse();
		ActionsF.terminal.isFlEnabled = true;
		ActionsF.rvlp.isFlEnabled = true;
	}

	// retour du joueur dans le scanner
	public static void BackInScanner()
	{
		RealPlayerParameters.instance.TeleportTo(RealObjectif.getByName("obj_scanners").gameObject);
	}
}
