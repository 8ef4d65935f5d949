using System.Collections.Generic;
using UnityEngine;

///<summary>Super class for any sea vehicule. Handles the UI, interaction and variables. Contains a LG to be piloted.<para>nested inside stage3DVirtual</para></summary>
public class SeaVehicle : VirtualBuild
{
	/// <summary>
	/// Registry read by getByName; an instance joins only through Initialisation, and no shown code
	/// removes one.
	/// </summary>
	public static List<SeaVehicle> listeSeaVehicles = new List<SeaVehicle>();

	/// <summary>Name of this instance.</summary>
	public string nom = "unnamedSeaVehicle";
	public bool canMaterialize = true;

	/// <summary>Current health.</summary>
	public float hp = 100f; //i didnt define its unit
	/// <summary>Max health.</summary>
	public float hpMax = 100f;

	public int missilesPrincipaux = 0;

	public LyokoGuerrier LGuerrierCockpit = null;

	//visual
	public GameObject UHD = null;
	public Animator UHDanimator = null;
    public LyokoGuide linkedLGuide = null;

	public SeaVehicle() { }

	public SeaVehicle Initialisation(string NOM)
	{
		nom = NOM;
		// The Contains check lets Initialisation run again on the same instance without adding it
		// twice.
		if (!listeSeaVehicles.Contains(this))
			listeSeaVehicles.Add(this);

		Init();
		return this;
	}

	///<summary>Endomage this SeaVehicle. Can kill it.</summary>
	///<param name="a">Amount of damages</param>
	///<param name="withFX">Shall it trigger a visual effect?</param>
	public void Endommager(float a = 0, bool withFX = false)
	{
		// A zero or negative amount is logged but still applied, so a negative amount raises hp
		// until the clamp at hpMax.
		if (a <= 0)
		{
			Debug.LogError("attaqueTrop basse sur la tour");
		}
		hp -= a;
		// With hpMax 100, hp 30 and a = 50 gives -20, clamped to 0.
		hp = Mathf.Clamp(hp, 0, hpMax);
		// This holds only while hp is above zero, so a hit that brings hp to 0 shows no effect.
		if (hp >= hpMax || hp > 0)
		{
			// The effect reads linkedLGuide, so with withFX true it needs FinishMater to have run
			// first.
			if (withFX) //do a fx da damage
				Fx_Vmap.create(FxType.attack, linkedLGuide.transform.localPosition, linkedLGuide.GetTerritoire(), linkedLGuide.gameObject.layer);
		}
	}

	///<summary>Called when it has been materialized.</summary>
	///<param name="_newlinkedLGuide">LyokoGuide of the Principal LG of this SeaVehicle, it also handles the UHD(Ultra High Definition) object</param>
	public void FinishMater(LyokoGuide _newlinkedLGuide)
	{
		// Store the guide before AddUHD and before the status change, since the UHD state names
		// and IsMater depend on it.
		linkedLGuide = _newlinkedLGuide;
        AddUHD(linkedLGuide);
		status = VirtualBuildStatus.created;
	}

	public void SetUHD(GameObject uhdNew)
	{
        UHD = uhdNew;
        UHD.transform.SetParent(GameScene.stage3D.transform); //should already be parented by class that call this one
        UHDanimator = UHD.GetComponent<Animator>();
		// The UHD starts hidden until its animation shows it.
		UHD.SetActive(false);

	}

    public void AddUHD(LyokoGuide lg){}

	///<summary>true if the UHD is not in its idle state</summary>
	public bool IsUHDanimatorPlaying() 
	{
		// The idle state name is built from the guide's nom, so both UHDanimator and linkedLGuide
		// must be set.
		return !UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base." + linkedLGuide.nom + "UHDidle");
	}

	///<summary>Start the lanim to dematerialize the UHD if it exist</summary>
	public void RemoveUHD()
	{
		// Before SetUHD there is no animator, so there is nothing to hide.
		if (UHDanimator == null)
			return;
		// if the UHD exist
			if (UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base." + linkedLGuide.nom + "UHDidle"))
			{
				UHD.transform.SetParent(GameScene.stage3D.transform);
				UHDanimator.Play(linkedLGuide.nom + "UHDdisappear", -1, 0f);
			}
	}
	///<summary>says if this SeaVehicle is materialized on the server.</summary>
	public bool IsMater()
	{
		return status == VirtualBuildStatus.created;
	}
	/// <summary>Says if any data is loaded on the server for this SeaVehicle.</summary>
	public bool IsUsed()
	{
		// Any status other than notCreated counts, including states before created.
		return status != VirtualBuildStatus.notCreated;
	}

	///<returns>The main LG that compose this SeaVehicle</returns>
	public LyokoGuide GetGuide() { return linkedLGuide; }

    public bool IsDocked()
    {
        return true;
    }

	///<returns>The SeaVehicle corresponding to the specified name. Null if not found.</returns>
	public static SeaVehicle getByName(string nomLG)
	{
		// Linear search that returns the first match, so a duplicate nom hides later vehicles.
		foreach (SeaVehicle sv in listeSeaVehicles)
			if (sv.nom == nomLG)
				return sv;
		return null;
	}

	///<returns>true if the specified name is the one of a SeaVehicle.</returns>
	public static bool isSeaVehicle(string _nom)
	{
		return _nom == "skidbladnir" || _nom == "navskidS" || _nom == "navskidY" || _nom == "navskidR" || _nom == "navskidP" || _nom == "rorkal";
	}

	///<summary>Generates the build info of this SeaVehicle.</summary>
	public virtual void Init()
	{
		// The main vessel gets different build parameters from the other sea vehicles.
		if (this == VarG.skidbladnir)
			GenerateBuildInfo(nom, VirtualBuildWindow.skidAssembler, 4);
		else
			GenerateBuildInfo(nom, VirtualBuildWindow.skidAssembler, 2, 30);
	}
	///<summary>called when this specific SeaVehicle is completey removed to the server</summary>
	public void Dematerialiser(bool rvlp) { status = VirtualBuildStatus.notCreated; }
	///<summary>call when this specific SeaVehicle is materialized and can no longer be buildable nor purchased again.</summary>
	public static void construire() { }
}
