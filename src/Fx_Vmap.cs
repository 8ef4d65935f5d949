/*
 * Pools the visual effects shown on a territory, one prefab per FxType. create picks a Resources
 * path from the type, reuses the first pooled instance of that type whose recyclable flag is set,
 * or else instantiates the prefab and adds it to the shared static list. Launch attaches the
 * instance under the territory's graph, restarts its animation and plays its sound only when that
 * sector is on display. EndAnim hides it and frees it for reuse, and RazALL calls EndAnim on every
 * pooled effect. While the effect exists, Update fades its volume with the distance to the
 * strategy camera.
 */
using System.Collections.Generic;
using UnityEngine;

public class Fx_Vmap : MonoBehaviour
{
    //Type de l'effet, voir enum FxType
    public FxType fxType;
    //Chemin de l'animation qui se joue a chaque fois
    public string animName;
    //Audiosource de l'effet
    public AudioSource ad;
    //Secteur du visuel de l'effet
    private Territoire territoire;

    /// <summary>
    /// Read by create to find a reusable instance. Launch and Start clear it, and only EndAnim sets
    /// it again.
    /// </summary>
    public bool recyclable = true;

    /// <summary>
    /// One pool shared by all instances. Entries are never removed, so destroyed objects stay as
    /// null and are skipped.
    /// </summary>
    private static List<Fx_Vmap> liste = new List<Fx_Vmap>();

    private void Launch(FxType _fxType, Vector3 CRD_V3, Territoire _territoire, int layerID)
	{
        recyclable = false;
        fxType = _fxType;
        territoire = _territoire;
        gameObject.SetActive(true);
		// CRD_V3 is local to the territory's graph, so the parent must be set before
		// localPosition.
		transform.parent = territoire.graph.transform;
		transform.localPosition = CRD_V3;
        gameObject.layer = layerID;
        // Playing from normalized time 0 makes a reused instance restart its animation instead of
        // resuming it.
        if(animName != string.Empty)
        {
            GetComponent<Animator>().Play(animName, -1, 0f);
        }
        // Sound plays only if the virtual map is visible and shows this same sector, scene init
        // has ended and the game is not paused.
        if (ActionsF.carteVirtuelle.isVisible() && ActionsF.carteVirtuelle.secteurAff == territoire && GameScene.initEnd && !VarG.modePause && ad != null)
        {
            ad.Play();
        }
    }

    // Lancement des effets metiers
    public static Fx_Vmap create(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID)
    {
        string path = string.Empty;
        switch (_fxType)
        {
            case FxType.transporter:
                path = "FX/Fx_Transporter_Prefab";
                break;
            case FxType.mantaBirth:
                path = "FX/Fx_MantaBirth_Prefab";
                break;
            case FxType.chuteColumn:
                path = "FX/Fx_ChuteColumn_Prefab";
                break;
            case FxType.cloneAnalysis:
                path = "FX/Fx_CloneAnalysis_Prefab";
                break;
            case FxType.blipTower:
                path = "FX/Fx_BlipTower_Prefab";
                break;
            case FxType.supersmoked:
                path = "FX/Fx_Supersmoke_Prefab";
                break;
            case FxType.controled:
                path = "FX/Fx_Controled_Prefab";
                break;
            case FxType.attack:
                // Offsets lift the effect above the given point: 1 unit for attack and teleport,
                // 21 for tower attacked and tower regen.
                _localCRD += new Vector3(0f,1f,0f);
                path = "FX/Fx_Attack_Prefab";
                break;
            case FxType.towerAttacked:
                _localCRD += new Vector3(0f,21f,0f);
                path = "FX/Fx_TowerAttacked_Prefab";
                break;
            case FxType.towerRegen:
                _localCRD += new Vector3(0f,21f,0f);
                path = "FX/Fx_TowerRgen_Prefab";
                break;
            case FxType.teleport:
                _localCRD += new Vector3(0f,1f,0f);
                path = "FX/Fx_Teleport_Prefab";
                break;
            case FxType.destructionCarthage:
                path = "FX/Fx_DestructionCarthage_Prefab";
                break;
            case FxType.towerExpulsion:
                path = "FX/Fx_TowerExpulsion_Prefab";
                break;
        }
        // Reuse is tried before loading, and the first free match wins. The offset above was
        // already added to _localCRD, so a reused instance gets it too.
        foreach (Fx_Vmap fx in liste)
        {
            if (fx != null && fx.recyclable && fx.fxType == _fxType)
            {
                fx.Launch(_fxType, _localCRD, _territoire, _layerID);
                return fx;
            }
        }
        GameObject clone = (GameObject)Instantiate(Resources.Load(path));
        clone.GetComponent<Fx_Vmap>().Launch(_fxType, _localCRD, _territoire, _layerID);
        liste.Add(clone.GetComponent<Fx_Vmap>());
        return clone.GetComponent<Fx_Vmap>();
    }

    public void EndAnim()
    {
        // While RAZ.restarting is set, nothing is hidden or freed, so RazALL leaves every effect
        // as it is.
        if (RAZ.restarting)
        {
            return;
        }
        gameObject.SetActive(false);
        recyclable = true;
    }

    public static void RazALL()
    {
        foreach (Fx_Vmap fx in liste)
        {
            if (fx != null)
            {
                fx.EndAnim();
            }
        }
    }

    public void SetColor(Color32 _color)
    {
        this.gameObject.GetComponent<MeshRenderer>().material.SetColor("_TintColor", _color);
    }

    public void SetRotation(Quaternion _rotation)
    {
        this.transform.rotation = _rotation;
    }

    private void Start()
    {
        // On a fresh clone, Launch has already run inside create, so this keeps the instance
        // reserved.
        recyclable = false;
    }

    private void Update()
    {
        if (ad == null)
        {
            return;
        }
        float distance;
        distance = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position);
        if (distance < 500f)
        {
            // The volume falls in a straight line: 0.9 next to the camera, 0.4 at 250 units, and 0
            // at 450.
            ad.volume = 1f - (distance/500f) - 0.1f;
        }
        else
        {
            ad.volume = 0f;
        }
    }
}
