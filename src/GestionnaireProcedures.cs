/*
 * Holds one Procedure object per named procedure, each built with its own label when the manager
 * is created. It also supplies the message shown when a procedure is not available.
 */
using UnityEngine;

public class GestionnaireProcedures
{
	public Procedure transf = new Procedure("transf");

	public Procedure transp = new Procedure("transp");

	public Procedure virt = new Procedure("virt");

	public Procedure diffvirt = new Procedure("diffvirt");

	/// <summary>
	/// The label given here, link, differs from the field name transition.
	/// </summary>
	public Procedure transition = new Procedure("link");

	public Procedure cdprog = new Procedure("cd prog");

	public Procedure rvlp = new Procedure("retour temporel");

	public Procedure modif_voix = new Procedure("modif voix");

	public Procedure carteville = new Procedure("carte ville");

	public Procedure inhibiteurs = new Procedure("inhibiteurs");

	public Procedure cryptosmasher = new Procedure("cryptosmash");

	public Procedure spiraleWeb = new Procedure("spirale web access");

	public Procedure virtualAccess = new Procedure("virtual access");

	public Procedure tunnel = new Procedure("gestion tunnel");

	public Procedure montecharge = new Procedure("monte-charges");

	public Procedure superscan = new Procedure("superscan");

	public Procedure connectLyoko = new Procedure("connectLyoko");

	public Procedure connexionWeb = new Procedure("connexionWeb");

	public Procedure phone = new Procedure("phone");

	public Procedure clone = new Procedure("clone");

	public Procedure reloadLw = new Procedure("reload");

	public Procedure cartevilleRecherchePhone = new Procedure("cmap phone research");

	/// <summary>
	/// Shows the unavailable text from stringPasDispo through MSG.affMultiple in blue, without
	/// naming any procedure.
	/// </summary>
	public void msg_pas_init_sansNom()
	{
		MSG.affMultiple(stringPasDispo(), MSGcolor.blue);
	}

	/// <summary>
	/// Joins the words MSG.GetWord returns for the keys procedure and indispo, with one space
	/// between them.
	/// </summary>
	public string stringPasDispo()
	{
		return MSG.GetWord("procedure") + " " + MSG.GetWord("indispo");
	}
}
