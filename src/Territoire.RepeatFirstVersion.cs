/*
 * Territoire is a Unity component for one sector of a virtual world, which appears and disappears
 * through a radial dissolve driven by shader properties. Initialisation registers the sector in
 * its MondeVirtuel and in the static listeAllTerritoires, then sets up energy, towers, jump points
 * and high-detail props. Creer and Detruire check the indispo flag, open a 45- or 80-second window
 * in fictional time, and then either start timerCreationDestruction or finish at once. On each
 * timer tick, Update turns the remaining-time fraction into a dissolve radius and creates or
 * destroys towers as that radius passes them. Conclude settles status and energy and runs the
 * Carthage cascade.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using System;
using static Filtre_visuel;

public class Territoire : VirtualBuild
{

    #region parametres

    /// <summary>
    /// Lower bounds of the dissolve shader values. Destruction ends once both are reached, and
    /// Conclude resets a destroyed sector to them.
    /// </summary>
    public static float dissolveDistanceMin = 1;
    public static float dissolveInterpolationMin = 10;
    /// <summary>
    /// Full edge softness, used at the start of a destruction and at the end of a creation. Update
    /// scales it by the progress fraction.
    /// </summary>
    public static float dissolveInterpolationMax = 200;

    /// <summary>
    /// Built from a Vector2Int and converted implicitly, so it holds (-600, -300).
    /// </summary>
    public static Vector2 surfaceDigitalSeaMinMax = new Vector2Int(-600, -300);
    /// <summary>
    /// Extra depth subtracted from the sea level of the sector named carthage. With the -300 set at
    /// initialisation, its plane sits at -600.
    /// </summary>
    public static int carthageAdditionalSeaValue = 300;
    #endregion

    private string Nom = string.Empty;
    /// <summary>
    /// True while the sector is not created. Creer proceeds only when it is true and clears it at
    /// once. Detruire proceeds only when it is false. Conclude sets it back to true after a
    /// destruction.
    /// </summary>
    [HideInInspector] public bool indispo = true;
    public int sectorID;

    /// <summary>
    /// Local point the dissolve sphere grows from or shrinks toward. SetDissolveValues adds the
    /// sector's world position to it to get the shader's _Center.
    /// </summary>
    public Vector3 destructionCreation_LocalOrigin = Vector3.zero;

    public Camps lastlyDestroyedBy = Camps.neutre;

    //variables diverses
    public float dissolveDistance = 1;
    public float dissolveInterpolation = 1;
    /// <summary>
    /// Radius the dissolve reaches. Creer and Detruire recompute it from the distance to the
    /// starting point, and network sectors use 9999.
    /// </summary>
    public float dissolveDistanceMax = 1060;

    /// <summary>
    /// Base added to the start point's distance. A tower 200 units away gives 1260 on creation, and
    /// 1160 on destruction, where the distance is halved.
    /// </summary>
    private float dissolveDistanceMax_Base = 1060;//distance max du dissolve temps mis à arriver au bout de la map

    public bool autoSetWayTower = false;

    public GameObject graph;
    public GameObject seaPlane;
    public Material[] dissolveMaterials;

    public Camps camp = Camps.jeremie;

    public TerritoireType tType = TerritoireType.surface;

    [HideInInspector] public GameObject rebootWave;

    /// <summary>
    /// Update only drives the dissolve on this timer's ticks, between its Start in Creer or
    /// Detruire and its Stop in Conclude.
    /// </summary>
    private MainTimer timerCreationDestruction = new MainTimer(0.01f);

    #region tours
    public List<Tour> listeTours = new List<Tour>();
    #endregion

    #region Emplacements
    public List<LyokoElement> listeEmplacements = new List<LyokoElement>();
    #endregion

    #region energie
    public EnergieNeeder energieProfile = null;


    #endregion

    #region mondeVirtuel
    public MondeVirtuel mondeV;//monde virtuel
    #endregion

    #region exitPoints
    /// <summary>
    /// Filled by Initialisation with every child LyokoElement of type JumpPoint. They start hidden,
    /// and DisplayAllJumpPoints toggles them.
    /// </summary>
    [HideInInspector] public List<LyokoElement> listeJumps = new List<LyokoElement>();

    #endregion


    #region carthage params
    public bool materCodesObtenus = true;
    #endregion

    #region UHD
    public Transform elementTerritoires = null;
    public Transform elementTerritoiresUHD = null;
    #endregion
    #region camera

    [HideInInspector] public Vector2 cameraBoundY_offsetMinMax = Vector2.zero;//contient la valeur d'y pour la limite camera de base, et le % d'accroissement du bound-y quand la camera est en vue orthographique

    #endregion

    #region iris
    public Color32 BgVisuelColor;
    #endregion

    #region maze
    public List<MazeSpecialTile> mazeSpecialTiles = new List<MazeSpecialTile>();
    #endregion

    #region carthage
    public List<CarthageBridge> bridges = new List<CarthageBridge>();
    #endregion

    #region diagram data
    /// <summary>
    /// Start and end of the current creation or destruction window in fictional time.
    /// GetProgressValue is derived from these two values.
    /// </summary>
    public DateTime dateTime_ReachNextStatus = new DateTime();
    public DateTime dateTime_StartNextStatus = new DateTime();
    #endregion

    #region basic build info

    [Header("virtualBuild parameters")]
    public string wayTowerRoad = "001001";//chemin tour code
    public string wayTowerAccess = "ATCCGCAA";//accès tour code
    public int energyAllocation = -1;//code
    public Vector2Int bipolarCoordinates = new Vector2Int(-1, -1);

    /// <summary>
    /// The submitted fields use -1 or "-1" to mean nothing was submitted, and ResetSubmits restores
    /// that state.
    /// </summary>
    [Header("submitted values")]
    public int submittedSeaLevel = -1;
    public string submittedWayTowerAccess = "-1";
    public string submittedWayTowerRoad = "-1";
    public int submittedEnergy = -1;
    public Vector2Int submittedBipolarCoordinates = new Vector2Int(-1, -1);

    #endregion

    /// <summary>
    /// Holds every initialised sector of every world. Name lookups, random picks and jump-point
    /// toggling all walk this list, and RazALL empties it.
    /// </summary>
    public static List<Territoire> listeAllTerritoires = new List<Territoire>();

    public static bool areJumpPointsVisible = false;

    /// <summary>
    /// Asks the owning camp's energy manager whether it can cover energyAllocation. Initialisation
    /// sets that value to the maintenance cost of the sector type.
    /// </summary>
    public bool AskForEnergy()
    {
        return camp.energyManager.hasEnoughEnergie(energyAllocation);
    }

    public void SetStatus(VirtualBuildStatus status) { this.status = status; }

    /// <summary>
    /// Sets the name, sector index, coordinates and two fresh random tower codes. It then wires the
    /// sector into its world, the global list, energy, towers, jump points and high-detail props,
    /// and returns this.
    /// </summary>
    public virtual Territoire Initialisation(string a, int _sectorID, Vector2Int _bipolarCoordinates, MondeVirtuel MONDEV, TerritoireType tType, bool withMazeManager = false, bool _materCodesObtenus = false)
    {
        Nom = a;
        sectorID = _sectorID;
        bipolarCoordinates = _bipolarCoordinates;
        wayTowerAccess = GenerateWayTowerAccessCodes();
        wayTowerRoad = GeneratewayTowerRoadCodes();
        materCodesObtenus = _materCodesObtenus;

        // The reboot wave is instantiated inactive and parented at the sector's origin.
        // CallRebootWave only activates it, so it must exist first.
        rebootWave = GameObject.Instantiate(Resources.Load("Autres/RebootWavePrefab"), Vector3.zero, Quaternion.identity) as GameObject;
        rebootWave.SetActive(false);
        rebootWave.transform.SetParent(gameObject.transform);
        rebootWave.transform.localPosition = Vector3.zero;

        mondeV = MONDEV;
        camp = mondeV.camp;

        // Registration comes before the energy and tower setup below, so lookups by world or by
        // name can already find this sector.
        mondeV.AddTerritoire(this);
        listeAllTerritoires.AddMany(this);

        Debug.Log(name);

        // A carthage-type sector uses the main-sector cost, and every other type uses the surface
        // cost. energyAllocation is what Conclude later sends once creation finishes.
        if (this.tType == TerritoireType.carthage)
        {
            energieProfile = new EnergieNeeder(DepensesEnergy.territoireMain, 0, GetNomTraduit());
            energyAllocation = DepensesEnergy.territoireMain.maintien;
            Debug.Log("CARTHAGE ENERGY ALLOCATION RECOGNIZED: " + energyAllocation);
        }
        else
        {
            energieProfile = new EnergieNeeder(DepensesEnergy.territoireSurface, 0, GetNomTraduit());
            energyAllocation = DepensesEnergy.territoireSurface.maintien;
        }

        // Starts the shader at the smallest radius and softness (1 and 10), the fully dissolved
        // look of a sector not yet created.
        SetDissolveValues(dissolveDistanceMin, dissolveInterpolationMin); 
        graph = gameObject;
        DisplaySea(false);

        // Each tower receives its index in listeTours.
        int i = 0;
        foreach (Tour T in listeTours)
        {
            T.Initialisation(this, i, "lyoko");
            i++;
        }

        foreach (LyokoElement E in listeEmplacements)
        {
            if (E.gameObject.GetComponent<Extremity>() != null)
                E.gameObject.GetComponent<Extremity>();
        }

        GenerateBuildInfo(GetBasicName(), VirtualBuildWindow.structureAssembler, 2, 0, false);

        // Cleared first so a repeated initialisation does not duplicate entries. Jump points are
        // deactivated until DisplayAllJumpPoints turns them on.
        listeJumps.Clear();

        LyokoElement[] allChildren = gameObject.GetComponentsInChildren<LyokoElement>();
        foreach (LyokoElement child in allChildren)
        {
            if (child.elementType == ElementTypes.JumpPoint)
            {
                listeJumps.Add(child);
                child.gameObject.SetActive(false);
            }
        }
        allChildren = null;
        
        // -300 is the upper end of surfaceDigitalSeaMinMax. The sector named carthage ends at
        // -600.
        SetDigitalSeaLevel(-300);

        // When elementTerritoiresUHD is set, elementTerritoires must be set as well. Each tagged
        // mesh child gets a copy if a prefab named "<lowercase name without whitespace>_UHD"
        // exists under Resources. The copy keeps the child's world position, rotation and local
        // scale.
        if (elementTerritoiresUHD)
        {
            foreach (Transform child in elementTerritoires)
            {
                if (child.GetComponent<MeshRenderer>())
                {
                    string childName = child.GetComponent<MeshRenderer>().name.ToLower();
                    childName = GameScene.RemoveWhitespace(childName);

                    if (child.tag == "elementTerritoire" && Resources.Load("TerritoireUHDPrefabs/" + childName + "_UHD"))
                    {
                        GameObject newProp = GameObject.Instantiate(Resources.Load("TerritoireUHDPrefabs/" + childName + "_UHD")) as GameObject;
                        newProp.transform.SetParent(elementTerritoiresUHD.transform);
                        newProp.transform.position = child.position;
                        newProp.transform.rotation = child.rotation;
                        newProp.transform.localScale = child.localScale;
                    }
                }
            }

            // Each tower gets a tour_UHD copy, and the copy's TourUHD component is stored on the
            // tower.
            foreach (Tour T in listeTours)
            {
                GameObject newProp = GameObject.Instantiate(Resources.Load("TerritoireUHDPrefabs/tour_UHD")) as GameObject;
                newProp.transform.SetParent(elementTerritoiresUHD.transform);
                newProp.transform.position = T.gameObject.transform.position;
                newProp.transform.rotation = T.gameObject.transform.rotation;
                T.graphUHD = newProp.GetComponent<TourUHD>();
            }

            // The whole high-detail set is built hidden.
            elementTerritoiresUHD.gameObject.SetActive(false);
        }

        // The maze manager is added to the GameScene object and stored on the world, so every
        // sector of that world shares it through GetMaze.
        if (withMazeManager)
        {
            mondeV.mazeManager = GameScene.Instance.gameObject.AddComponent<MazeKeyManager>();
            mondeV.mazeManager.Init(this);
        }

        return this;
    }

    public string GetBasicName()
    {
        return Nom;
    }

    /// <summary>
    /// Toggles both the sea renderer and its animation, and does nothing when seaPlane is not
    /// assigned.
    /// </summary>
    public void DisplaySea(bool onOFF)
    {
        if (seaPlane)
        {
            seaPlane.GetComponent<MeshRenderer>().enabled = onOFF;
            seaPlane.GetComponent<MerNumeriqueAnim>().enabled = onOFF;
        }
    }

    /// <summary>
    /// Only empties the static registry. The sectors themselves and their worlds' lists are left as
    /// they are.
    /// </summary>
    public static void RazALL()
    {
        listeAllTerritoires.Clear();
    }

    /// <summary>
    /// Starts creation only for a sector that is not created, and only if the camp can pay
    /// energyAllocation. Otherwise it shows the not-enough-energy message, unless the call was
    /// immediate.
    /// </summary>
    public void Creer(bool immediat = false, bool _autoSetWayTower = false)
    {
        if (!indispo)
            return;

        _autoSetWayTower = true;

        if (AskForEnergy())
        {
            autoSetWayTower = _autoSetWayTower;
            dateTime_StartNextStatus = VarG.fictionalTime;
            // Creation spans 45 seconds of fictional time, and GetProgressValue is measured
            // against this window.
            dateTime_ReachNextStatus = VarG.fictionalTime.AddSeconds(45);
            SetStatus(VirtualBuildStatus.inCreation);
            graph.SetActive(true);
            // Cleared at once, so a second Creer returns early while this creation runs.
            indispo = false;

            // Network sectors always complete at once, from the origin with a 9999 radius. Every
            // other type grows from the first tower, so listeTours needs at least one entry.
            if (tType == TerritoireType.reseau)
            {
                immediat = true;
                destructionCreation_LocalOrigin = Vector3.zero;
                dissolveDistanceMax = 9999f;
            }
            else
            {
                destructionCreation_LocalOrigin = listeTours[0].transform.localPosition;
                dissolveDistanceMax = dissolveDistanceMax_Base + Vector3.Distance(transform.position, listeTours[0].transform.position);
            }

            // Resets the shader to the small starting radius, centred on the new origin.
            SetDissolveValues(dissolveDistanceMin, dissolveInterpolationMin);


            // On the timed path, towers are prepared and Update creates each one as the radius
            // reaches it. On the immediate path, all towers are created and the sector concludes
            // now.
            if (!immediat)
            {
                foreach (Tour T in listeTours)
                {
                    T.SetReadyForCreation();
                }

                timerCreationDestruction.Start();
            }
            else
            {
                foreach (Tour T in listeTours)
                {
                    T.Create(true);
                }

                Conclude();
            }
        }
        else
        {
            if (immediat == false)
                MSG.aff("pasAssezEnergie", MSGcolor.grey);
        }
    }

    public void OnDisable()
    {
    }

    /// <summary>
    /// Fraction of the window already elapsed: 0 at the start, 1 at the end.
    /// </summary>
    public float GetInvertedProgressValue()
    {
        return 1 - GetProgressValue();
    }

    public static bool isThereOneInDestruction()
    {
        return false;
    }

    public string GetNom()
    {
        return Nom;
    }

    /// <summary>
    /// Fraction of the window still remaining. The divisor, start minus end, is a negative
    /// duration, hence the sign flip. With 45 seconds and 9 elapsed, 36 / -45 = -0.8, which is
    /// returned as 0.8. The value is 1 at the start, 0 at the end and negative after it.
    /// </summary>
    public float GetProgressValue()
    {
        var ret = (float)GetSpanTime_TillNextStatus().TotalSeconds / (float)(dateTime_StartNextStatus - dateTime_ReachNextStatus).TotalSeconds;
        return ret * -1;
    }

    /// <summary>
    /// Stores both values and writes them to each dissolve material, changing a shader property
    /// only when it differs. The centre is the world position plus destructionCreation_LocalOrigin.
    /// During an animation this runs on every tick and refreshes the 3D view and the transition
    /// status each time.
    /// </summary>
    public void SetDissolveValues(float _newDissolveDistance, float _newDissolveInterpolation)
    {
        dissolveDistance = _newDissolveDistance;
        dissolveInterpolation = _newDissolveInterpolation;

        foreach (Material M in dissolveMaterials)
        {
            // A null entry leaves the whole method, so later materials keep their old values and
            // the two refresh calls below are skipped too.
            if (M == null)
                return;//lit des projectiles

            if (M.GetColor("_DissolveColor") != Color.white)
                M.SetColor("_DissolveColor", Color.white);

            {
                Vector3 origin = M.GetVector("_Center");
                if (origin != transform.position + destructionCreation_LocalOrigin)
                    M.SetVector("_Center", transform.position + destructionCreation_LocalOrigin);
            }
            if (M.GetFloat("_Distance") != dissolveDistance)
                M.SetFloat("_Distance", dissolveDistance);
            if (M.GetFloat("_Interpolation") != dissolveInterpolation)
                M.SetFloat("_Interpolation", dissolveInterpolation);
        }

        GameScene.lyoko3D.UpdateStatus();
        ActionsF.transition.UpdateSectorStatus();
    }

    /// <summary>
    /// Builds eight random binary digits, giving 256 possible codes. Integer Random.Range excludes
    /// its upper bound, so each index is 0 or 1.
    /// </summary>
    public string GeneratewayTowerRoadCodes()
    {
        string Res = string.Empty;
        string[] codeBase = new string[] { "0", "1" };

        for (int a = 0; a < 8; a++)
        {
            var b = UnityEngine.Random.Range(0, codeBase.Length);
            Res += codeBase[b];
        }
        return Res;
    }

    /// <summary>
    /// Starts destruction only for a sector that is created or being created, and records a null
    /// camp as neutre. The dissolve starts at full radius and shrinks toward the chosen origin over
    /// 80 fictional seconds.
    /// </summary>
    public void Detruire(bool immediat = false, Tour _tourOrigin = null, Camps origin = null)
    {
        if (indispo)
            return;
        if (origin == null)
            origin = Camps.neutre;

        lastlyDestroyedBy = origin;
        Debug.Log("<<début destruction territoire " + Nom + " - immediat: " + immediat);
        status = VirtualBuildStatus.inDestruction;
        dateTime_StartNextStatus = VarG.fictionalTime;
        dateTime_ReachNextStatus = VarG.fictionalTime.AddSeconds(80);

        // Network sectors always finish at once, from the local origin.
        if(tType == TerritoireType.reseau)
        {
            destructionCreation_LocalOrigin = Vector3.zero;
            dissolveDistanceMax = 9999f;
            immediat = true;
        }else if(tType == TerritoireType.carthage)
        {
            // Carthage shrinks toward its core. It first calls Detruire on every surface sector of
            // the same world, and each of those runs its own destruction.
            destructionCreation_LocalOrigin = VarG.carthageParam.core.transform.localPosition;
            dissolveDistanceMax = dissolveDistanceMax_Base + Vector3.Distance(transform.position, VarG.carthageParam.core.transform.position) / 2;
            foreach (Territoire T in mondeV.listeTerritoires)
            {
                if (T.tType == TerritoireType.surface)//les territoires de types surface sont détruits en premier lors de la destruction de carthage!
                {
                    T.Detruire();
                }
            }
            VarG.carthageParam.OnDestruction();
        }
        else
        {
            // Other types shrink toward the given tower, or toward the first one when none is
            // given. Here the distance term is halved, unlike in Creer.
            if (_tourOrigin == null)
                _tourOrigin = listeTours[0];
            destructionCreation_LocalOrigin = _tourOrigin.transform.localPosition;
            dissolveDistanceMax = dissolveDistanceMax_Base + Vector3.Distance(transform.position, _tourOrigin.transform.position) / 2;
        }

        Debug.Log(GetNomTraduit() + " - dissolveDistanceMaxTotal:" + dissolveDistanceMax);

        // The origin tower is destroyed straight away. For carthage, no tower is chosen unless one
        // is passed in.
        if(_tourOrigin != null)
            _tourOrigin.Detruire();

        // Sets full radius and softness, so the sector shows whole before Update shrinks it.
        SetDissolveValues(dissolveDistanceMax, dissolveInterpolationMax);

        if (!immediat)
        {
            timerCreationDestruction.Start();
        }
        else
        {
            foreach (Tour T in listeTours)
            {
                T.Detruire(true);
            }
            Conclude();
        }
    }

    /// <summary>
    /// Compares the exact string with the name translated into each language of VarG.langagesListe,
    /// so the match is case-sensitive. Either Carthage reference also accepts the four fixed
    /// aliases.
    /// </summary>
    public bool isNamed(string a)//renvoie si le nom donné correspond au nom traduit du territoire
    {
        foreach (string lg in VarG.langagesListe)
        {
            if (a == MSG.getNameIN(lg, Nom))
                return true;
        }

        if (this == VarG.carthageParam || this == VarG.carthage)
        {
            if (a == "carthage" || a == "s5" || a == "sector5" || a == "5eterritoire")
                return true;
        }

        return false;
    }

    /// <summary>
    /// True when any registered sector accepts the name under isNamed.
    /// </summary>
    public static bool IsATerritoire(string _nom)
    {
        bool isTerritoire = false;
        foreach (Territoire territoire in listeAllTerritoires)
        {
            if (territoire.isNamed(_nom))
            {
                isTerritoire = true;
                break;
            }
        }

        return isTerritoire;
    }

    public string GetNomTraduit()
    {
        return MSG.getName(Nom);
    }

    public bool getIndispo()
    {
        return indispo;
    }

    /// <summary>
    /// Negative once the end time has passed.
    /// </summary>
    public TimeSpan GetSpanTime_TillNextStatus() { TimeSpan ts = dateTime_ReachNextStatus - VarG.fictionalTime; return ts; }

    public void ResetSubmits()
    {
        submittedSeaLevel = -1;
        submittedWayTowerAccess = "-1";
        submittedWayTowerRoad = "-1";
        submittedBipolarCoordinates = new Vector2Int(-1, -1);
        submittedEnergy = -1;
    }

    /// <summary>
    /// Draws eight letters from A, T, G and C, with repeats allowed, giving 4^8 = 65536 possible
    /// codes.
    /// </summary>
    public string GenerateWayTowerAccessCodes()
    {
        string Res = string.Empty;
        string[] codeBase = new string[] { "A", "T", "G", "C" };

        for (int Compteur = 0; Compteur < 8; Compteur++)
        {
            var RandNumber = UnityEngine.Random.Range(0, codeBase.Length);
            Res += codeBase[RandNumber];
        }
        return Res;
    }

    public void Update()
    {
        // The dissolve moves only on ticks reported by the timer. A tick that finds no creation or
        // destruction in progress stops the timer.
        if (timerCreationDestruction.incrementReach())
        {
            if (status == VirtualBuildStatus.inDestruction)
            {
                // Radius = 1 + max × remaining fraction, and softness = 10 + 200 × remaining. With
                // max 1160 and half the time left, that gives 581 and 110.
                SetDissolveValues(dissolveDistanceMin + ((dissolveDistanceMax) * GetProgressValue()), dissolveInterpolationMin + ((dissolveInterpolationMax) * GetProgressValue()));
                foreach (Tour T in listeTours)
                {
                        // Towers farther from the origin than the shrinking radius are destroyed,
                        // the farthest ones first. Towers already destroyed or not created are
                        // skipped.
                        if (Vector3.Distance(T.transform.localPosition, destructionCreation_LocalOrigin) > dissolveDistance)
                        {
                            if (T.status == VirtualBuildStatus.created || T.status == VirtualBuildStatus.inCreation)
                            {
                                T.Detruire();
                            }
                        }
                }
                // Both values only reach their minimums once the remaining fraction is 0 or less.
                if (dissolveDistance <= dissolveDistanceMin && dissolveInterpolation <= dissolveInterpolationMin)
                {
                    Conclude();
                }
            }
            else if (status == VirtualBuildStatus.inCreation)
            {
                // Radius = max × elapsed fraction, and softness = 200 × remaining. With max 1260
                // and a quarter of the time elapsed, that gives 315 and 150.
                SetDissolveValues(dissolveDistanceMax * GetInvertedProgressValue(), dissolveInterpolationMax * GetProgressValue());
                foreach (Tour T in listeTours)
                {
                    // Towers the growing radius has reached are created, unless they are already
                    // created or being created.
                    if (Vector3.Distance(T.transform.localPosition, destructionCreation_LocalOrigin) < dissolveDistance)
                    {
                        if (T.status == VirtualBuildStatus.inDestruction || T.status == VirtualBuildStatus.notCreated)
                        {
                            T.Create(false);
                        }
                    }
                }

                // The radius reaches max only when the elapsed fraction is 1 or more, and by then
                // the softness is 0 or below.
                if (dissolveDistance >= dissolveDistanceMax && dissolveInterpolation <= dissolveInterpolationMin)
                {
                    Conclude();
                }
            }
            else
            {
                timerCreationDestruction.Stop();
            }
        }
    }

    //renvoie un territoire aléatoire
    public static Territoire GetRandomTerritoire(bool dispoOnly = true, bool seulementSurface = true)
    {
        // dispoOnly keeps only sectors with indispo false, meaning created or being created.
        // seulementSurface keeps only surface sectors. Returns null if nothing matches, otherwise
        // a uniform random pick.
        List<Territoire> terrRes = new List<Territoire>();

        foreach (Territoire ter in listeAllTerritoires)
        {
            if (dispoOnly)
            {
                if (ter.getIndispo() == false)
                {
                    if (seulementSurface)
                    {
                        if (ter.tType == TerritoireType.surface)
                            terrRes.Add(ter);
                    }
                    else
                    {
                        terrRes.Add(ter);
                    }
                }
            }
            else
            {
                if (seulementSurface)
                {
                    if (ter.tType == TerritoireType.surface)
                        terrRes.Add(ter);
                }
                else
                {
                    terrRes.Add(ter);
                }
            }
        }

        if (terrRes.Count == 0)
            return null;
        int randomN = UnityEngine.Random.Range(0, terrRes.Count);
        return terrRes[randomN];
    }

    public string getMondeVName()
    {
        return mondeV.nom;
    }

    public VirtualBuildStatus GetStatus() { return status; }

    /// <summary>
    /// Matches either the element's nom or its GameObject name, ignoring case. The first match
    /// wins, and a miss logs and returns null.
    /// </summary>
    public GameObject GetEmplacementByName(string _nom)//renvoie l'emplacement du nom donné
    {
        foreach (LyokoElement E in listeEmplacements)
        {
            if (E.nom.ToLower() == _nom.ToLower() || E.name.ToLower() == _nom.ToLower())
                return E.gameObject;
        }
        Debug.Log("emplacement " + _nom + " not found in " + GetTranslatedName());
        return null;
    }

    public MazeKeyManager GetMaze()
    {
        return mondeV.mazeManager;
    }

    public void RegenAllTowers()
    {
        foreach (Tour T in listeTours)
        {
            T.RegenDirect();
        }
    }

    /// <summary>
    /// Returns the first registered sector that isNamed accepts, or null.
    /// </summary>
    public static Territoire getByName(string _nom)
    {
        foreach (Territoire ter in listeAllTerritoires)
        {
            if (ter.isNamed(_nom))
                return ter;
        }
        return null;
    }

    /// <summary>
    /// Finishes a creation by marking the sector created, setting the full dissolve and sending
    /// energyAllocation from the camp. Finishes a destruction by marking it not created, resetting
    /// the dissolve to its minimum and returning the energy. Any other status only reaches the
    /// Carthage effect step at the end.
    /// </summary>
    private void Conclude()
    {
        timerCreationDestruction.Stop();
        if (status == VirtualBuildStatus.inCreation)
        {
            status = VirtualBuildStatus.created;
            indispo = false;
            SetDissolveValues(dissolveDistanceMax, dissolveInterpolationMax);
            camp.energyManager.SendTo(energieProfile, energyAllocation, false);
            Debug.Log(">>création territoire terminée " + Nom);
            GameScene.lyoko3D.UpdateStatus();

            if (this == VarG.carthage)
            {
                ActionsF.carthageTunnel.CloseAllTunneOnCreation();
            }
        }
        else if (status == VirtualBuildStatus.inDestruction)
        {
            status = VirtualBuildStatus.notCreated;
            indispo = true;
            // Closes the map filter when this sector is the one on display.
            if (ActionsF.carteVirtuelle.secteurAff == this)
                ActionsF.carteVirtuelle.CallDestroyFilter();
            SetDissolveValues(dissolveDistanceMin, dissolveInterpolationMin);
            energieProfile.rendreEnergie(true, true);
            UnityEngine.Debug.Log(">>destruction territoire terminée " + Nom);
            GameScene.lyoko3D.UpdateStatus();

            // Losing Carthage cascades: the core status is notified, its maze is disabled and
            // VarG.MV_lyoko is destroyed at once. The world's virtual heart is also told, if the
            // world has one.
            if (this == VarG.carthage)
            {
                ActionsF.carthageCoreStatus.OnCarthageDestroyed();
                VarG.carthageParam.EnableMaze(false);
                VarG.MV_lyoko.Detruire(true);
                if (ActionsVirtualHeart.GetByMV(mondeV) != null)
                {
                    ActionsVirtualHeart.GetByMV(mondeV).OnMainSectorDestruction();
                }
            }
            ActionsF.transition.OnSectorDestroyed(this);
        }

        // Runs after either branch. Every destructionCarthage effect under Carthage is told to
        // end.
        if (this == VarG.carthage)
        {
            Fx_Vmap[] allChildren = VarG.carthage.GetComponentsInChildren<Fx_Vmap>();
            foreach (Fx_Vmap child in allChildren)
            {
                if (child.fxType == FxType.destructionCarthage)
                {
                    child.EndAnim();
                }
            }
        }
    }

    public float GetDigitalSeaLevel()
    {
        return seaPlane.transform.localPosition.y;
    }

    /// <summary>
    /// Places the sea plane and stores its resulting height as the camera's base bound, with 200 or
    /// 0 as the second value. For a = -300, that gives -300 for most sectors and -600 for the one
    /// named carthage.
    /// </summary>
    public void SetDigitalSeaLevel(int a)
    {
        if (Nom == "carthage")
        {
            seaPlane.transform.localPosition = new Vector3(0, a - carthageAdditionalSeaValue, 0);
            cameraBoundY_offsetMinMax[1] = 200;
        }
        else
        {
            seaPlane.transform.localPosition = new Vector3(0, a, 0);
            cameraBoundY_offsetMinMax[1] = 0;
        }
        cameraBoundY_offsetMinMax[0] = seaPlane.transform.localPosition.y;
    }

    public void CallRebootWave()
    {
        rebootWave.SetActive(true);
    }

    /// <summary>
    /// Indexes the world's list directly, so the ID must be a valid position. An out-of-range value
    /// makes List throw ArgumentOutOfRangeException.
    /// </summary>
    public static Territoire GetBySectorID(MondeVirtuel _mv, int _a)
    {
        return _mv.listeTerritoires[_a];
    }

    public MondeVirtuel GetMondeV()
    {
        return mondeV;
    }

    /// <summary>
    /// Applies to every registered sector and records the new visibility in areJumpPointsVisible.
    /// </summary>
    public static void DisplayAllJumpPoints(bool onOff)
    {
        foreach (Territoire ter in listeAllTerritoires)
        {
            foreach (LyokoElement jump in ter.listeJumps)
            {
                jump.gameObject.SetActive(onOff);
            }
        }
        areJumpPointsVisible = onOff;
    }
}
