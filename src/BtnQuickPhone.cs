/*
 * Drives one quick-call button for a LyokoGuerrier: SetLG shows the character's capitalised
 * initial, Raz clears and hides it, and Maj recolours it. Maj picks red when the character has a
 * blocker, orange for the current caller, green when IsVirt is true, otherwise blue, and hides the
 * button when no character is set. A click dials a non-virtual character who is not the current
 * caller; for the current caller it clears realFollow instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnQuickPhone : MonoBehaviour
{
	//Variables Initiales
	public LyokoGuerrier lg;

	//objects
	public Text letter;
	public Image colorBg;

	public string character;

	public void Maj()
	{
		// Leaves the colours unchanged while paused or restarting.
		if (VarG.modePause || RAZ.restarting)
		{
			return;
		}
		if (this.lg != null)
		{
			if (lg.getBloqueur() != null)
			{
				this.letter.color = Color.grey;
				this.colorBg.color = ActionsF.telephone.graph.phoneDestinationSystem.red;
			}
			else if (this.lg == ActionsF.telephone.appelLG)
			{
				this.letter.color = Color.white;
				this.colorBg.color = ActionsF.telephone.graph.phoneDestinationSystem.orange;
			}
			else if (this.lg.IsVirt())
			{
				this.letter.color = Color.grey;
				this.colorBg.color = ActionsF.telephone.graph.phoneDestinationSystem.green;
			}
			else
			{
				this.letter.color = Color.grey;
				this.colorBg.color = ActionsF.telephone.graph.phoneDestinationSystem.blue;
			}
		}
		else
			gameObject.SetActive(false);

	}

	//Ajoute un lg dans le quick call
	public void SetLG(LyokoGuerrier _lg)
	{
		gameObject.SetActive(true);
		this.lg = _lg;
		this.character = lg.nomTraduit;
		this.letter.text = lg.nomTraduit.Substring(0, 1).ToUpper();
		this.gameObject.SetActive(lg.missionDisponible);
	}

	public void Raz()
	{
		this.lg = null;
		this.letter.text = "-";
		this.gameObject.SetActive(false);
	}

	//Quand le bouton est cliqué, un petit menu s'affiche pour composer le numéro
	public void OnClick()
	{
		Debug.Log("Open phone for this LG");
		// A virtual character who is not the current caller does nothing on click.
		if (lg != ActionsF.telephone.appelLG && !lg.IsVirt())
		{
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneCallFollower);
			ActionsF.telephone.autoComposer("0" + lg.telephoneNumInt);
		}
		else if (lg == ActionsF.telephone.appelLG)
		{
			ActionsF.telephone.appelLG.realFollow = null;
		}
	}
}
