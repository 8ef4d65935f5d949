/*
 * Drives one phone menu button. Init hides the loading gauge and passes the name through setName
 * to setNameEnd. setNameEnd stores the name, sets the menu type, looks up lowercase text with
 * MSG.getName, colours it and shows or hides the button. Btn plays a sound and sends the menu
 * type, index and stored name to PhoneDestinations.BTN.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class BtnComPhone : MonoBehaviour {

    public TypeMenu typeParentMenu;
    public GameObject cross;
    public GameObject btn;
    public int index;

    public Text txt;
    public bool isSecondary = false;

    public Image jaugeChargement;

    public string nom;

    public void Init(ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false)
    {
        this.typeParentMenu = typeM;
        if (withCross)
        {
        }

        if (this.jaugeChargement != null)
        {
            this.jaugeChargement.gameObject.SetActive(false);
        }

        // setNameEnd sets typeParentMenu from main, so with main false it ends as secondaire
        // whatever typeM was.
        this.setName(nom, false, false);

        if (!this.gameObject.activeSelf && nom != string.Empty)
        {
            this.gameObject.SetActive(true);
        }
    }

    public void setName(string n, bool crossON, bool main,string nameReplacer="")
    {
        this.setNameEnd(n, crossON, main, 0f,nameReplacer);
    }

    private void setNameEnd(string n, bool crossON = false, bool main = false, float jaugeChargementV = 0f,string n_Replacer="") {

        if (main) {
            this.typeParentMenu = TypeMenu.principal;
        } else {
            this.typeParentMenu = TypeMenu.secondaire;
        }
        this.nom = n;

        // An empty name clears the text and hides the button, so Init with its default name leaves
        // it inactive.
        if (n == string.Empty) {
            this.txt.text = string.Empty;
            this.gameObject.SetActive(false);

        } else {

            // A replacer only changes the shown text; n is still stored and sent by Btn. For
            // example, "obj_ScannerEntree2" lowercased contains "obj_scannerentree" and becomes
            // "obj_scanners".
            if (n_Replacer != string.Empty) {
                if (n_Replacer.ToLower () == "obj_cathedrale_arrivee") {
                    n_Replacer = "obj_cathedrale";
                }

                if (n_Replacer.ToLower ().Contains ("obj_scannerinside") ||
                    n_Replacer.ToLower ().Contains ("obj_scannerentree") ||
                    n_Replacer.ToLower ().Contains ("obj_scannersortie") ||
                    n_Replacer == "obj_AscenseurScanners"
                ) {
                    n_Replacer = "obj_scanners";
                }
                this.txt.text = MSG.getName (n_Replacer.ToLower ()).ToLower ();

            } else {
                this.txt.text = MSG.getName (n.ToLower ()).ToLower ();
            }



            this.gameObject.SetActive(true);
            // crossON gives white text; otherwise the phone accent colour from VarG is used.
            if (crossON) {
                this.txt.color = Color.white;

            } else {
                this.txt.color = VarG.instance.colorParameters.accTextColorPhone;

            }

        }
    }

    public void Btn()
    {
        ActionsF.telephone.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonComCardQTE);
        // index is not assigned in this class, so it must be set on the component.
        PhoneDestinations.BTN (this.typeParentMenu, this.index , this.nom);
    }

	public void OnPointerEnter()
	{
	}


	public void OnPointerExit()
	{
	}

	public void CrossBtn()
	{
		
	}

}
