/*
 * Serves as a reload animation's event target: animation events call its public methods to swap a
 * mesh texture, play sounds through the reload window's audio source, add one point via AjouterAP,
 * and close the window. The sound and close callbacks do nothing until Instance is set in Awake
 * and GameScene.initEnd is true. Between startEnumeration and stopEnumeration, Update advances a
 * padded counter in a text field.
 */
using UnityEngine;

using UnityEngine.UI;

using System;

public class ReloadLwAnmScript : MonoBehaviour

	{
		public static ReloadLwAnmScript Instance;
		public Texture tex1;
		public Texture tex2;
		public MeshRenderer mr;
		public Text ammoValueTextField;
		public MainTimer FLA= new MainTimer(2f);
		public int nbINT=0;
		public Image card;
		public Image cardIcon;

		[Header("colors")]
		public Color32 CardColor_Odd;
		public Color32 CardColor_Aelita;
		public Color32 CardColor_Ulrich;
		public Color32 CardColor_Yumi;
		public Color32 CardColor_William;
		
		[Header("icons")]
		public Sprite CardIcon_Odd;
		public Sprite CardIcon_Aelita;
		public Sprite CardIcon_Ulrich;
		public Sprite CardIcon_Yumi;
		public Sprite CardIcon_William;

		void Awake()
		{
			Instance = this;         
		}

	public void Update()
	{
		if (FLA.incrementReach() && ammoValueTextField != null)
		{
			// Each tick shows the value before adding 111, so successive ticks read 000000,
			// 000111, 000222.
			ammoValueTextField.text = string.Format("{0:000000}", nbINT);
			nbINT += 111;
		}
	}

	public void startEnumeration()
	{
		// Resetting before starting the timer makes the display restart from 000000.
		nbINT = 0;
		FLA.Start();
	}

	public void stopEnumeration()
	{
		FLA.Stop();
	}

	public void setMat1()
	{
		// sharedMaterial edits the material that every renderer using it shares, not a per-object
		// copy.
		mr.sharedMaterial.mainTexture = tex1;
	}

	public void setMat2()
	{
		mr.sharedMaterial.mainTexture = tex2;
	}

	public void addAP_toODD()
	{
		if (VarG.odd.IsVirt())
		{
			VarG.odd.GetGuide().AjouterAP(1);
		}
	}

	public void callEndAnim()
	{
		if (Instance != null && GameScene.initEnd)
		{
			ActionsF.reloadLw.Fermer();
		}
	}

	public void callSoundHandAnm()
	{
		if (Instance != null && GameScene.initEnd)
		{
			ActionsF.reloadLw.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonReload);
		}
	}

	public void callSoundChargeAnm()
	{
		if (Instance != null && GameScene.initEnd)
		{
			ActionsF.reloadLw.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonReloadCharge);
		}
	}

	public void callSoundLyokoGuideBipAnm()
	{
		if (Instance != null && GameScene.initEnd)
		{
			ActionsF.reloadLw.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLyokoGuideBip);
		}
	}
	
	public void Setup(Color32 cardColor, Sprite _cardIcon)
    {
        card.color = cardColor;
        // overrideSprite changes what is drawn while leaving Image.sprite as it was.
        cardIcon.overrideSprite = _cardIcon;
    }
    public void SetLw(string lw)
    {
        // Matching ignores case; a name with no case leaves the card as it was.
        switch(lw.ToLower())
        {
            case "odd":
                Setup(CardColor_Odd,CardIcon_Odd);
            break;

            case "ulrich":
                Setup(CardColor_Ulrich,CardIcon_Ulrich);
            break;

            case "yumi":
                Setup(CardColor_Yumi,CardIcon_Yumi);
            break;

            case "aelita":
                Setup(CardColor_Aelita,CardIcon_Aelita);
            break;

            case "william":
                Setup(CardColor_William,CardIcon_William);
            break;
        }
    }    
}
