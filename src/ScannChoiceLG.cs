using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives one RawImage preview of a character and switches between two scene objects: RTCam_LG_virt
/// and RTCam_LG_virtComplete. Each setMode* variant first tints the image from the character's
/// state. It then sets both objects and transLG.pl from one flag, MyMode. The variants differ only
/// in MyMode's starting value, the value each branch assigns, and whether each target gets MyMode
/// or !MyMode. Every CallInit* must run before any setMode*, because setMode* dereferences transLG
/// without a check.
/// </summary>
public class ScannChoiceLG : MonoBehaviour {
	
	/// <summary>
	/// Tint used when the character passes the first test, or is at the frontier without
	/// effacementActif.
	/// </summary>
	public Color32 virtCompleteColor;
	/// <summary>
	/// Tint used only for a frontier character whose frontiereProfil.effacementActif is true.
	/// </summary>
	public Color32 frontiereColor;
	/// <summary>
	/// Shared by both tinted branches. The fallback branch sets the material to null, so the
	/// RawImage reverts to its default UI material.
	/// </summary>
	public Material virtCompleteMaterial;
	
	/// <summary>
	/// These fields are filled at runtime by a CallInit* method, not in the Inspector, so they stay
	/// hidden.
	/// </summary>
	[HideInInspector]
	public GameObject RTCam_LG_virtComplete;
	[HideInInspector]
	public GameObject RTCam_LG_virt;
	[HideInInspector]
	public TransLG transLG;
	[HideInInspector]
	public MeshFilter meshFilter;
	[HideInInspector]
	public MeshRenderer meshRenderer;
	[HideInInspector]
	public Animator transLG_anim;
	
#if DECOY
	public void setModeAlpha(LyokoGuerrier lg = null)
	{
		bool MyMode=false;
		
		// lg is checked for null before every call, so a null lg always falls through to the
		// untinted branch.
		if (lg != null && lg.__BB_OBFUSCATOR_44())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			// Only the colour depends on effacementActif. The material is the same for both
			// frontier cases.
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else
		{
			// Resets the image fully so that a tint from an earlier character does not persist.
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		// Unity's bool conversion treats a destroyed object the same as null. In either case a
		// warning is logged and that target is left in its current active state.
		if(!RTCam_LG_virt){
			Debug.LogWarning("_Alpha");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("ouvert");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		// Not null-checked: throws if no CallInit* has assigned transLG or if pl is missing.
		transLG.pl.enabled = MyMode;
	}
#endif

	/// <summary>
	/// The lookups must come before the setMode call, which reads the fields they assign.
	/// GameObject.Find returns only active objects, and it returns null when nothing matches, so a
	/// missing "annuler" object throws in GetComponent.
	/// </summary>
	public void CallInitAnnuler()
	{
		transLG = GameObject.Find("annuler").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		// GetComponent<TransLG> here returns the same component already held in transLG.
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		// The two target objects are not checked here. A null result is handled later by the
		// warning branches in setMode*.
		RTCam_LG_virtComplete = GameObject.Find("UHDappear");
		RTCam_LG_virt = GameObject.Find("Hospital");
		
		setModeVerticalJump(null);
	}

	/// <summary>
	/// With a null lg, MyMode stays true, so RTCam_LG_virt is off, RTCam_LG_virtComplete is on and
	/// pl is off. IsVirt gives the same result; isFront gives the opposite on all three.
	/// </summary>
	public void setModeAelita(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("aelita");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("/ GiveCarthageOrder ");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}

	/// <summary>
	/// Both targets receive MyMode, so they are always on or off together. The null-lg default
	/// turns both on with pl off; IsVirt or isFront turns both off with pl on.
	/// </summary>
	public void setModeVal(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("_Val");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("Randomized Path. Finds a path with a specified length in a random direction or biased towards some point when using a larger aim strenggth.");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}

#if DECOY
	public void setModeIndispo(LyokoGuerrier lg = null)
	{
		bool MyMode=false;
		
		if (lg != null && lg.__BB_OBFUSCATOR_44())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("indispo");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("popup_disappear");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}
#endif

#if DECOY
	/// <summary>
	/// Every path leaves MyMode false, so both targets and pl always end up off. Only the RawImage
	/// tint depends on lg.
	/// </summary>
	public void setModeFogSoftness(LyokoGuerrier lg = null)
	{
		bool MyMode=false;
		
		if (lg != null && lg.__BB_OBFUSCATOR_44())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("_FogVolumeShadowMapEdgeSoftness");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("CARTESCANN - ShutdownLG_forDevirt");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}
#endif

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeXanaAttack with no
	/// character.
	/// </summary>
	public void CallInitCancelled()
	{
		transLG = GameObject.Find(" CANCELLED because chances are too low").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("yellow");
		RTCam_LG_virt = GameObject.Find("att_normale_description");
		
		setModeXanaAttack(null);
	}

#if DECOY
	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeScanner with no
	/// character.
	/// </summary>
	public void CallInitLayoutList()
	{
		transLG = GameObject.Find("You need to have a child LayoutGroup content set for the list: ").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("{");
		RTCam_LG_virt = GameObject.Find(" taux actuel : ");
		
		setModeScanner(null);
	}
#endif

#if DECOY
	/// <summary>
	/// Every path leaves MyMode false, so both targets and pl always end up off, whatever lg is.
	/// </summary>
	public void setModeCryptoNumbers(LyokoGuerrier lg = null)
	{
		bool MyMode=false;
		
		if (lg != null && lg.__BB_OBFUSCATOR_44())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("BitmapContent/Spritesheet/sps_cryptoNumbers");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("The node closest to the start point could not be traversed");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}
#endif

#if DECOY
	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModePath with no
	/// character.
	/// </summary>
	public void CallInitCoordX()
	{
		transLG = GameObject.Find("[x: ").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("diffvirt");
		RTCam_LG_virt = GameObject.Find("z");
		
		setModePath(null);
	}
#endif

	/// <summary>
	/// With a null lg, RTCam_LG_virt is off, RTCam_LG_virtComplete is on and pl is on. A frontier
	/// character flips all three.
	/// </summary>
	public void setModeX(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("x");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning(":");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}

	/// <summary>
	/// Both targets and pl all follow MyMode. A null lg turns everything off, while IsVirt or
	/// isFront turns everything on.
	/// </summary>
	public void setModeSansNom(LyokoGuerrier lg = null)
	{
		bool MyMode=false;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("sansnom");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("Error while updating graphs\n");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}

#if DECOY
	public void setModeDistortion(LyokoGuerrier lg = null)
	{
		bool MyMode=false;
		
		if (lg != null && lg.__BB_OBFUSCATOR_44())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("_Distortion");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("meduse");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}
#endif

	/// <summary>
	/// Every path leaves MyMode true, so RTCam_LG_virt is always off, RTCam_LG_virtComplete is
	/// always on and pl is always on.
	/// </summary>
	public void setModeDecrypt(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("decrypt.");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("IsAloneInTower appelé alors que le guide n'existe pas!");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}

	/// <summary>
	/// With a null lg, RTCam_LG_virt is on, RTCam_LG_virtComplete is off and pl is on. Only a
	/// frontier character (not IsVirt) flips them.
	/// </summary>
	public void setModeVerticalJump(LyokoGuerrier lg = null)
	{
		bool MyMode=false;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("_VerticalJump");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("_Distortion");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModePlayer with no
	/// character.
	/// </summary>
	public void CallInitFactoryMap()
	{
		transLG = GameObject.Find("GetOutFactoryMap ").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("dnaCorrectionInit");
		RTCam_LG_virt = GameObject.Find("keyboardInput_Up");
		
		setModePlayer(null);
	}

#if DECOY
	public void setModeScanner(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.__BB_OBFUSCATOR_44())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("scanner");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("quality");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}
#endif

	/// <summary>
	/// With a null lg, RTCam_LG_virt is on, RTCam_LG_virtComplete is off and pl is off. IsVirt
	/// flips all three.
	/// </summary>
	public void setModePlayer(LyokoGuerrier lg = null)
	{
		bool MyMode=false;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("Player");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("territoireVmap");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}

#if DECOY
	public void setModeOverlay(LyokoGuerrier lg = null)
	{
		bool MyMode=false;
		
		if (lg != null && lg.__BB_OBFUSCATOR_44())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("Overlay");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("dinbar");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}
#endif

	/// <summary>
	/// With a null lg, RTCam_LG_virt is on, RTCam_LG_virtComplete is off and pl is on. IsVirt or
	/// isFront flips all three.
	/// </summary>
	public void setModeXana(LyokoGuerrier lg = null)
	{
		bool MyMode=false;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning(": Xana");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("elevatorMoving");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}

	/// <summary>
	/// Both targets and pl follow MyMode. They are on for a null lg or IsVirt, and off for a
	/// frontier character.
	/// </summary>
	public void setModeCarteGraph(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("carteGraph_distributeEnd");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("_FOG_NOISE_ON");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeDecrypt, whose result
	/// does not depend on lg.
	/// </summary>
	public void CallInitTourEtape3()
	{
		transLG = GameObject.Find("TOUR_etape3").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("tutoOldCommandsFinished");
		RTCam_LG_virt = GameObject.Find("-");
		
		setModeDecrypt(null);
	}

#if DECOY
	/// <summary>
	/// Every path leaves MyMode true, so both targets and pl are always on.
	/// </summary>
	public void setModeSpectre(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.__BB_OBFUSCATOR_44())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("xana_spectreAnmLoop");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("devirtImpoParalyser");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}
#endif

#if DECOY
	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeScanner with no
	/// character.
	/// </summary>
	public void CallInitBlank()
	{
		transLG = GameObject.Find(" ").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("{0:D2}:{1:D2}:{2:D2}");
		RTCam_LG_virt = GameObject.Find("Forest");
		
		setModeScanner(null);
	}
#endif

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeDecrypt.
	/// </summary>
	public void CallInitShortcut7()
	{
		transLG = GameObject.Find("shortcut7").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("analysisConfusion3D");
		RTCam_LG_virt = GameObject.Find("_Offset");
		
		setModeDecrypt(null);
	}

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeAntiAlias with no
	/// character.
	/// </summary>
	public void CallInitEdgeSoftener()
	{
		transLG = GameObject.Find("_PrimitiveEdgeSoftener").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("xanaNonHumanXanatif");
		RTCam_LG_virt = GameObject.Find("</i></size> \n ");
		
		setModeAntiAlias(null);
	}

#if DECOY
	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeAlpha with no
	/// character.
	/// </summary>
	public void CallInitR()
	{
		transLG = GameObject.Find("R").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("_Offset");
		RTCam_LG_virt = GameObject.Find("RT_OpacityBlur");
		
		setModeAlpha(null);
	}
#endif

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeAelita with no
	/// character.
	/// </summary>
	public void CallInitBox()
	{
		transLG = GameObject.Find("box").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("Sprites/Default");
		RTCam_LG_virt = GameObject.Find("_OffsetX");
		
		setModeAelita(null);
	}

	/// <summary>
	/// With a null lg, RTCam_LG_virt is off, RTCam_LG_virtComplete is on and pl is on. IsVirt flips
	/// all three; isFront keeps the null-lg result.
	/// </summary>
	public void setModeAntiAlias(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("4x AA");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("Point ");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}

	/// <summary>
	/// Every path leaves MyMode true, so RTCam_LG_virt is always off, RTCam_LG_virtComplete is
	/// always on and pl is always off.
	/// </summary>
	public void setModeJeremie(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("jeremie");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("...");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}

#if DECOY
	public void setModeSubtitle(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.__BB_OBFUSCATOR_44())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("stopSubtitleBanner of ");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("ItemTemplate");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}
#endif

	/// <summary>
	/// With a null lg or IsVirt, both targets are on and pl is off. A frontier character reverses
	/// all three.
	/// </summary>
	public void setModeXanaAttack(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("xanaCanAttack");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("orange");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}

#if DECOY
	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeAlpha with no
	/// character.
	/// </summary>
	public void CallInitVidageScanner()
	{
		transLG = GameObject.Find("vidageScanner ").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("terrainSurvol");
		RTCam_LG_virt = GameObject.Find("tourTerritoire ");
		
		setModeAlpha(null);
	}
#endif

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeAntiAlias with no
	/// character.
	/// </summary>
	public void CallInitLocalImpo()
	{
		transLG = GameObject.Find("localImpo").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("symbole_clone");
		RTCam_LG_virt = GameObject.Find("gestion tunnel");
		
		setModeAntiAlias(null);
	}

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeCounter with no
	/// character.
	/// </summary>
	public void CallInitShadowCamera()
	{
		transLG = GameObject.Find(" Shadow Camera").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("jérémie");
		RTCam_LG_virt = GameObject.Find("digitalSea");
		
		setModeCounter(null);
	}

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeLightColor, whose
	/// result does not depend on lg.
	/// </summary>
	public void CallInitX()
	{
		transLG = GameObject.Find("x").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find(" ");
		RTCam_LG_virt = GameObject.Find("structureCompiler");
		
		setModeLightColor(null);
	}

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeYumi with no
	/// character.
	/// </summary>
	public void CallInitAvg()
	{
		transLG = GameObject.Find(" avg: ").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find(": ");
		RTCam_LG_virt = GameObject.Find("terminal");
		
		setModeYumi(null);
	}

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeLightColor.
	/// </summary>
	public void CallInitMatercode()
	{
		transLG = GameObject.Find("matercodeCarthage").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("pressKeyToSkip");
		RTCam_LG_virt = GameObject.Find("TValue");
		
		setModeLightColor(null);
	}

#if DECOY
	/// <summary>
	/// With a null lg, RTCam_LG_virt is off, RTCam_LG_virtComplete is on and pl is on. Either
	/// tinted branch flips all three.
	/// </summary>
	public void setModeGrain(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.__BB_OBFUSCATOR_44())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("GrainLookup");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("green");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}
#endif

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeJeremie, whose result
	/// does not depend on lg.
	/// </summary>
	public void CallInitOverlay()
	{
		transLG = GameObject.Find("Overlay").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("initTerminer");
		RTCam_LG_virt = GameObject.Find("forward");
		
		setModeJeremie(null);
	}

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setMode with no character.
	/// </summary>
	public void CallInitCloseNode()
	{
		transLG = GameObject.Find("Couldn't find a close node to the start point").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("_editor.json");
		RTCam_LG_virt = GameObject.Find("SAVEplayerPREF");
		
		setMode(null);
	}

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeColorTag, whose
	/// result does not depend on lg.
	/// </summary>
	public void CallInitTransferV()
	{
		transLG = GameObject.Find("transferV").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("SomeCoroutineX");
		RTCam_LG_virt = GameObject.Find("<color=#28FF00FF>");
		
		setModeColorTag(null);
	}

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeDecrypt.
	/// </summary>
	public void CallInitLessThan()
	{
		transLG = GameObject.Find("<").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("EValue");
		RTCam_LG_virt = GameObject.Find(" ");
		
		setModeDecrypt(null);
	}

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeZ, whose result does
	/// not depend on lg.
	/// </summary>
	public void CallInitGardien()
	{
		transLG = GameObject.Find("gardien").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("The LegacyRichAI component only works with the legacy RVOController, not the latest one. Please upgrade this component");
		RTCam_LG_virt = GameObject.Find("09 / 10 / 2003");
		
		setModeZ(null);
	}

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeXanaAttack with no
	/// character.
	/// </summary>
	public void CallInitDownsample()
	{
		transLG = GameObject.Find("DOWNSAMPLE_DEPTH_MODE_CHESSBOARD").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("http://www.social.example/fanpage");
		RTCam_LG_virt = GameObject.Find("franz");
		
		setModeXanaAttack(null);
	}

#if DECOY
	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeIndispo with no
	/// character.
	/// </summary>
	public void CallInitSuperscan()
	{
		transLG = GameObject.Find("tsuperscan").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("Sprite/SpriteColorRampMask");
		RTCam_LG_virt = GameObject.Find("_Value4");
		
		setModeIndispo(null);
	}
#endif

	/// <summary>
	/// Both targets and pl follow MyMode. They are on for a null lg or a frontier character, and
	/// off for IsVirt.
	/// </summary>
	public void setModeCounter(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("{0:0000} | {1:0000}");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("e");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}

#if DECOY
	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeAlpha with no
	/// character.
	/// </summary>
	public void CallInitDash()
	{
		transLG = GameObject.Find("-").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("_LerpRgbTex");
		RTCam_LG_virt = GameObject.Find("_WaveTimeY");
		
		setModeAlpha(null);
	}
#endif

	/// <summary>
	/// Every path leaves MyMode false, so both targets and pl are always off.
	/// </summary>
	public void setModeColorTag(LyokoGuerrier lg = null)
	{
		bool MyMode=false;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("<i><color=#ABCEE7FF><size=16>");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("DO FOLLOW");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}

#if DECOY
	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeAlpha with no
	/// character.
	/// </summary>
	public void CallInitMaxCoC()
	{
		transLG = GameObject.Find("_MaxCoC").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("Guid Conflict when importing graphs additively. Imported graph will get a new Guid.\nThis message is (relatively) harmless.");
		RTCam_LG_virt = GameObject.Find("  ");
		
		setModeAlpha(null);
	}
#endif

	/// <summary>
	/// With a null lg, both targets are on and pl is off. IsVirt or isFront reverses all three.
	/// </summary>
	public void setModeYumi(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("yumi");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("meta.binary");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModePlayer with no
	/// character.
	/// </summary>
	public void CallInitPhotoNotFound()
	{
		transLG = GameObject.Find("NOTFOUND photo : ").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("Traces a path to where the FloodPath started. Compare the claculation times for this path with ABPath!\nGreat for TD games");
		RTCam_LG_virt = GameObject.Find("annexeCarteOpen");
		
		setModePlayer(null);
	}

	/// <summary>
	/// This is the variant whose lookup names match the field names. The fields must be assigned
	/// before setMode runs, since setMode reads all of them.
	/// </summary>
	public void CallInit()
	{
		transLG = GameObject.Find("transLG").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("RTCam_LG_virtComplete");
		RTCam_LG_virt = GameObject.Find("RTCam_LG_virt");
		
		setMode(null);
	}

#if DECOY
	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeGrain with no
	/// character.
	/// </summary>
	public void CallInitChargeGauche()
	{
		transLG = GameObject.Find("ChargeGaucheTransApparition").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("<color=grey>/3: </color>");
		RTCam_LG_virt = GameObject.Find("ChangeMusic");
		
		setModeGrain(null);
	}
#endif

#if DECOY
	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeIndispo with no
	/// character.
	/// </summary>
	public void CallInitIndispo()
	{
		transLG = GameObject.Find("indispo").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("_Alpha");
		RTCam_LG_virt = GameObject.Find("console");
		
		setModeIndispo(null);
	}
#endif

#if DECOY
	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeDistortion with no
	/// character.
	/// </summary>
	public void CallInitMainTex2()
	{
		transLG = GameObject.Find("_MainTex2").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("xana_");
		RTCam_LG_virt = GameObject.Find("Jump");
		
		setModeDistortion(null);
	}
#endif

#if DECOY
	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeDepth, whose result
	/// does not depend on lg.
	/// </summary>
	public void CallInitDevImpo()
	{
		transLG = GameObject.Find("devImpoAelita").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("_ClipLeft");
		RTCam_LG_virt = GameObject.Find("repairEarthCode");
		
		setModeDepth(null);
	}
#endif

	/// <summary>
	/// Every path leaves MyMode false, so both targets are always off and pl is always on.
	/// </summary>
	public void setModeLightColor(LyokoGuerrier lg = null)
	{
		bool MyMode=false;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("_LightColor");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("GameScene");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeColorTag.
	/// </summary>
	public void CallInitVirtualBuilder()
	{
		transLG = GameObject.Find("virtualBuilder_Error").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("transfCaseSelectOFF");
		RTCam_LG_virt = GameObject.Find("OK");
		
		setModeColorTag(null);
	}

#if DECOY
	public void setModePath(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.__BB_OBFUSCATOR_44())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("ABPath");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning(": ");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}
#endif

	/// <summary>
	/// Every path leaves MyMode false, so RTCam_LG_virt is always on, RTCam_LG_virtComplete is
	/// always off and pl is always on.
	/// </summary>
	public void setModeZ(LyokoGuerrier lg = null)
	{
		bool MyMode=false;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = false;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning(" / Z= ");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("_FOG_MULTIPLY");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}

#if DECOY
	/// <summary>
	/// Every path leaves MyMode true, so RTCam_LG_virt is always off, RTCam_LG_virtComplete is
	/// always on and pl is always on.
	/// </summary>
	public void setModeDepth(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.__BB_OBFUSCATOR_44())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("RT_Depth");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("LyokoVN Editor");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = MyMode;
	}
#endif

	/// <summary>
	/// Default mode used by CallInit. A virtualised or frontier character shows
	/// RTCam_LG_virtComplete and disables pl. Anything else, including a null lg, shows
	/// RTCam_LG_virt and enables pl. The two targets are always set opposite to each other.
	/// </summary>
	public void setMode(LyokoGuerrier lg = null)
	{
		bool MyMode=false;
		
		if (lg != null && lg.IsVirt())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("RT cam LG virt non trouvée!");
			
		}else{
			RTCam_LG_virt.SetActive(!MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("RT cam LG virt Complete non trouvée!");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}

#if DECOY
	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeGrain with no
	/// character.
	/// </summary>
	public void CallInitVG212()
	{
		transLG = GameObject.Find("VG212").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("0.0 MB");
		RTCam_LG_virt = GameObject.Find("_MainTex2");
		
		setModeGrain(null);
	}
#endif

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeDecrypt.
	/// </summary>
	public void CallInitAelitaException()
	{
		transLG = GameObject.Find("aelitaException").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("franz");
		RTCam_LG_virt = GameObject.Find("_Curves");
		
		setModeDecrypt(null);
	}

#if DECOY
	/// <summary>
	/// Every path leaves MyMode true, so both targets are always on and pl is always off.
	/// </summary>
	public void setModeBattles(LyokoGuerrier lg = null)
	{
		bool MyMode=true;
		
		if (lg != null && lg.__BB_OBFUSCATOR_44())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else if (lg != null && lg.isFront())
		{
			GetComponent<RawImage>().material = virtCompleteMaterial;
			if (lg.frontiereProfil.effacementActif)
				GetComponent<RawImage>().color = frontiereColor;
			else
				GetComponent<RawImage>().color = virtCompleteColor;
			MyMode = true;
		}
		else
		{
			GetComponent<RawImage>().material = null;
			GetComponent<RawImage>().color = Color.white;
		}
		
		
		if(!RTCam_LG_virt){
			Debug.LogWarning("---------------------RE INIT BATTLES---------------");
			
		}else{
			RTCam_LG_virt.SetActive(MyMode);
		} 
		
		if(!RTCam_LG_virtComplete){
			Debug.LogWarning("keyboardInput_Up");	
		}else{
			RTCam_LG_virtComplete.SetActive(MyMode);
		}
		
		transLG.pl.enabled = !MyMode;
	}
#endif

	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeJeremie.
	/// </summary>
	public void CallInitColon()
	{
		transLG = GameObject.Find(": ").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("keyboardInput_Up");
		RTCam_LG_virt = GameObject.Find("GoOut");
		
		setModeJeremie(null);
	}

#if DECOY
	/// <summary>
	/// Same lookup order and failure rules as CallInitAnnuler. Applies setModeScanner with no
	/// character.
	/// </summary>
	public void CallInitDistanceX()
	{
		transLG = GameObject.Find("_DistanceX").GetComponent<TransLG>();
		transLG_anim = transLG.gameObject.GetComponent<Animator>();
		meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
		meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();
		
		RTCam_LG_virtComplete = GameObject.Find("_MainTex2");
		RTCam_LG_virt = GameObject.Find("strategies");
		
		setModeScanner(null);
	}
#endif
}
