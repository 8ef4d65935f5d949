/*
 * Sets a 2D character's colour and height from a name string. Only Init and the TintByName methods
 * do anything: each logs its argument, colours the first SpriteRenderer on the object or its
 * children cyan when the name holds one of two substrings and yellow otherwise, then puts the
 * object at a fixed height above its parent's origin. Every lookup returns a fixed value whatever
 * name it gets. The enter, leave, position and initialisation methods have empty bodies, so the
 * order they are called in changes nothing. No fields are kept, and each call works only from its
 * argument and the object's own components.
 */
using Pathfinding;
using System.Collections.Generic;
using UnityEngine;

public class LifeFormElevator2D : MonoBehaviour
{
    /// <summary>
    /// Returns null for any name, so callers must treat a null result as the normal outcome and
    /// check it before use.
    /// </summary>
    public static LifeFormElevator2D GetLifeFormPerName(string nom)
    {
        return null;
    }

    /// <summary>
    /// Returns 0 for any name, so this value cannot tell a found ID from a missing one.
    /// </summary>
    public static int GetLifeFormIDPerName(string nom)
    {
        return 0;
    }

    /// <summary>
    /// Has an empty body, so calling it leaves the object's position and colour unchanged.
    /// </summary>
    public void EnterElevator()
    {
    }

    /// <summary>
    /// Ignores its list: a null or empty list is accepted without error and no element is touched.
    /// </summary>
    public static void Initialisation(List<LifeFormElevator2D> list)
    {
    }

    /// <summary>
    /// A null nom throws at the first Contains call, yet the log line still runs because string
    /// concatenation accepts null. Matching is case-sensitive ordinal: "robin_02" turns cyan, while
    /// "npcPlayer" stays yellow because of its capital P.
    /// </summary>
    public void Init(string nom)
    {
        Debug.Log("initLifeForm2D " + nom);
        if (nom.Contains("player") || nom.Contains("robin"))
        {
            // GetComponentInChildren checks the object itself before its children; a child
            // renderer is only tinted when the root has none.
            GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
        }
        else
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
        }
        // Overwrites all three local coordinates with (0, 5, 0) relative to the parent, so any
        // earlier X or Z placement is lost on each call.
        transform.localPosition = Vector3.up * 5f;
    }

    #region gestionPositionPlancher

    #region Hors Ascenseur

    /// <summary>
    /// Has an empty body and ignores the level index, so no value, including a negative one, has
    /// any effect.
    /// </summary>
    public void UpdatePosY_OutsideElevator(int factoryLevelIndex)
    {
    }

    public void UpdatePosZ(float distanceFromElevator = 0)
    {
    }

    #endregion

    #region Entrée/Sortie Ascenseur

    /// <summary>
    /// Has an empty body, so passing init as true or false makes no difference.
    /// </summary>
    public void LeaveElevator(bool init = false)
    {
    }

    #endregion

    #endregion


    #region AUTRE

    #region MOUVEMENT

    /// <summary>
    /// All fifteen numbered steps share this signature and have empty bodies, so calling them in
    /// sequence or singly leaves the transform as it was.
    /// </summary>
    public void UpdatePosZStep1(float distanceFromElevator = 0)
    {
    }
    public void UpdatePosZStep2(float distanceFromElevator = 0)
    {
    }
    public void UpdatePosZStep3(float distanceFromElevator = 0)
    {
    }
    public void UpdatePosZStep4(float distanceFromElevator = 0)
    {
    }
    public void UpdatePosZStep5(float distanceFromElevator = 0)
    {
    }
    public void UpdatePosZStep6(float distanceFromElevator = 0)
    {
    }
    public void UpdatePosZStep7(float distanceFromElevator = 0)
    {
    }
    public void UpdatePosZStep8(float distanceFromElevator = 0)
    {
    }
    public void UpdatePosZStep9(float distanceFromElevator = 0)
    {
    }
    public void UpdatePosZStep10(float distanceFromElevator = 0)
    {
    }
    public void UpdatePosZStep11(float distanceFromElevator = 0)
    {
    }
    public void UpdatePosZStep12(float distanceFromElevator = 0)
    {
    }
    public void UpdatePosZStep13(float distanceFromElevator = 0)
    {
    }
    public void UpdatePosZStep14(float distanceFromElevator = 0)
    {
    }
    public void UpdatePosZStep15(float distanceFromElevator = 0)
    {
    }

    #endregion

    /// <summary>
    /// FindLifeForm1 through FindLifeForm17 each return null for any argument, so trying them in
    /// turn always ends with null.
    /// </summary>
    public static LifeFormElevator2D FindLifeForm1(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm2(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm3(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm4(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm5(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm6(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm7(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm8(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm9(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm10(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm11(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm12(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm13(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm14(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm15(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm16(string a)
    {
        return null;
    }
    public static LifeFormElevator2D FindLifeForm17(string a)
    {
        return null;
    }

    /// <summary>
    /// The five index getters return 1 for every argument, so every name maps to the same index.
    /// </summary>
    public static int GetLifeFormIndex1(string a)
    {
        return 1;
    }
    public static int GetLifeFormIndex2(string a)
    {
        return 1;
    }
    public static int GetLifeFormIndex3(string a)
    {
        return 1;
    }
    public static int GetLifeFormIndex4(string a)
    {
        return 1;
    }
    public static int GetLifeFormIndex5(string a)
    {
        return 1;
    }
    /// <summary>
    /// The four code getters return 0 for every argument, the same value GetLifeFormIDPerName
    /// gives.
    /// </summary>
    public static int GetLifeFormCode1(string a)
    {
        return 0;
    }
    public static int GetLifeFormCode2(string a)
    {
        return 0;
    }
    public static int GetLifeFormCode3(string a)
    {
        return 0;
    }
    public static int GetLifeFormCode4(string a)
    {
        return 0;
    }

    /// <summary>
    /// Like Initialisation, the six initialisation steps ignore their list, so null or empty lists
    /// pass without error.
    /// </summary>
    public static void InitialisationStep1(List<LifeFormElevator2D> list)
    {
    }
    public static void InitialisationStep2(List<LifeFormElevator2D> list)
    {
    }
    public static void InitialisationStep3(List<LifeFormElevator2D> list)
    {
    }
    public static void InitialisationStep4(List<LifeFormElevator2D> list)
    {
    }
    public static void InitialisationStep5(List<LifeFormElevator2D> list)
    {
    }
    public static void InitialisationStep6(List<LifeFormElevator2D> list)
    {
    }

    /// <summary>
    /// The thirteen Y-update steps take a level index and ignore it.
    /// </summary>
    public void UpdatePosYStep1(int factoryLevelIndex)
    {
    }
    public void UpdatePosYStep2(int factoryLevelIndex)
    {
    }
    public void UpdatePosYStep3(int factoryLevelIndex)
    {
    }
    public void UpdatePosYStep4(int factoryLevelIndex)
    {
    }
    public void UpdatePosYStep5(int factoryLevelIndex)
    {
    }
    public void UpdatePosYStep6(int factoryLevelIndex)
    {
    }
    public void UpdatePosYStep7(int factoryLevelIndex)
    {
    }
    public void UpdatePosYStep8(int factoryLevelIndex)
    {
    }
    public void UpdatePosYStep9(int factoryLevelIndex)
    {
    }
    public void UpdatePosYStep10(int factoryLevelIndex)
    {
    }
    public void UpdatePosYStep11(int factoryLevelIndex)
    {
    }
    public void UpdatePosYStep12(int factoryLevelIndex)
    {
    }
    public void UpdatePosYStep13(int factoryLevelIndex)
    {
    }

    /// <summary>
    /// The ten leave steps ignore init, and none of them moves the object.
    /// </summary>
    public void LeaveElevatorStep1(bool init = false)
    {
    }
    public void LeaveElevatorStep2(bool init = false)
    {
    }
    public void LeaveElevatorStep3(bool init = false)
    {
    }
    public void LeaveElevatorStep4(bool init = false)
    {
    }
    public void LeaveElevatorStep5(bool init = false)
    {
    }
    public void LeaveElevatorStep6(bool init = false)
    {
    }
    public void LeaveElevatorStep7(bool init = false)
    {
    }
    public void LeaveElevatorStep8(bool init = false)
    {
    }
    public void LeaveElevatorStep9(bool init = false)
    {
    }
    public void LeaveElevatorStep10(bool init = false)
    {
    }

    /// <summary>
    /// The twelve enter steps have empty bodies.
    /// </summary>
    public void EnterElevatorStep1()
    {
    }
    public void EnterElevatorStep2()
    {
    }
    public void EnterElevatorStep3()
    {
    }
    public void EnterElevatorStep4()
    {
    }
    public void EnterElevatorStep5()
    {
    }
    public void EnterElevatorStep6()
    {
    }
    public void EnterElevatorStep7()
    {
    }
    public void EnterElevatorStep8()
    {
    }
    public void EnterElevatorStep9()
    {
    }
    public void EnterElevatorStep10()
    {
    }
    public void EnterElevatorStep11()
    {
    }
    public void EnterElevatorStep12()
    {
    }

    /// <summary>
    /// Follows the same pattern as Init with its own two substrings and height. The object or one
    /// of its active children must have a SpriteRenderer, or the colour assignment throws.
    /// </summary>
    public void TintByName1(string nom)
    {
        Debug.Log("notSafeOut" + nom);
        if (nom.Contains("VolumeFogInscatteringAnisotropy") || nom.Contains("_DissolveUVScale"))
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
        }
        else
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
        }
        // Places the object at (0, 494, 0) in parent space. Each TintByName method uses its own
        // height, from 451 in TintByName2 to 1690 in TintByName9.
        transform.localPosition = Vector3.up * 494f;
    }

    public void TintByName2(string nom)
    {
        Debug.Log("UNJITTER_NEIGHBORHOOD" + nom);
        // A single apostrophe anywhere in the name is enough for cyan, for example "a'b".
        if (nom.Contains("'") || nom.Contains("NOTFOUND : "))
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
        }
        else
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
        }
        transform.localPosition = Vector3.up * 451f;
    }

    public void TintByName3(string nom)
    {
        Debug.Log("kiwi_news" + nom);
        // Each test is an exact substring match, so a name that holds only part of either text
        // stays yellow.
        if (nom.Contains("</size>") || nom.Contains("Territoire.IsATerritoire(newValue as String)"))
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
        }
        else
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
        }
        transform.localPosition = Vector3.up * 1324f;
    }

    public void TintByName4(string nom)
    {
        Debug.Log("degats infligés: " + nom);
        // Either test alone turns the sprite cyan. Because || short-circuits, the second test runs
        // only when the first fails.
        if (nom.Contains("commencer") || nom.Contains("_source"))
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
        }
        else
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
        }
        transform.localPosition = Vector3.up * 1653f;
    }

    public void TintByName5(string nom)
    {
        Debug.Log("green" + nom);
        // Case matters here as it does in Init, so a lowercase variant of either text does not
        // match.
        if (nom.Contains("sphereGuardian_Disappear") || nom.Contains("keyboardInput_Right"))
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
        }
        else
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
        }
        transform.localPosition = Vector3.up * 1672f;
    }

    public void TintByName6(string nom)
    {
        Debug.Log("2DxFX/Standard/NoiseAnimated" + nom);
        // The second test needs a space directly followed by a line feed, so a name with only a
        // space or only a newline stays yellow.
        if (nom.Contains("Shadow Projector Material") || nom.Contains(" \n"))
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
        }
        else
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
        }
        transform.localPosition = Vector3.up * 853f;
    }

    public void TintByName7(string nom)
    {
        Debug.Log("yellow" + nom);
        // The closing bracket must be followed by a space to match, so a name ending in "x]" does
        // not match.
        if (nom.Contains("] ") || nom.Contains("_MainTex"))
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
        }
        else
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
        }
        transform.localPosition = Vector3.up * 1477f;
    }

    public void TintByName8(string nom)
    {
        Debug.Log("blocIncreaseVehicleRegen" + nom);
        // The second test is a single space, so any name with a space turns cyan, for example
        // "blue cube". A name without a space turns cyan only through the first test.
        if (nom.Contains("<color=cyan>") || nom.Contains(" "))
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
        }
        else
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
        }
        transform.localPosition = Vector3.up * 1332f;
    }

    public void TintByName9(string nom)
    {
        Debug.Log("noSurfaceSectorAvailable" + nom);
        // The "robin" test is the same as in Init, so a name such as "robin_02" gets cyan from
        // both methods, though they place it at different heights (5 and 1690).
        if (nom.Contains("robin") || nom.Contains("Very large detail for some collider meshes. Consider decreasing Collider Rasterize Detail (RecastGraph)"))
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
        }
        else
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
        }
        transform.localPosition = Vector3.up * 1690f;
    }

    public void TintByName10(string nom)
    {
        Debug.Log("A*Pathfinding classique non trouvé" + nom);
        if (nom.Contains("ZoomedMode") || nom.Contains("_PrimitiveCutout"))
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
        }
        else
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
        }
        transform.localPosition = Vector3.up * 1022f;
    }

    public void TintByName11(string nom)
    {
        Debug.Log("Obsolete" + nom);
        if (nom.Contains("FX/Fx_Transporter_Prefab") || nom.Contains("noLwSelected"))
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
        }
        else
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
        }
        transform.localPosition = Vector3.up * 535f;
    }

    public void TintByName12(string nom)
    {
        Debug.Log(" " + nom);
        // As in every TintByName method, a null name is logged and then throws at the first
        // Contains call, before the colour or position changes.
        if (nom.Contains("quickgame") || nom.Contains("_MainTex2"))
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
        }
        else
        {
            GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
        }
        // The position is the last thing written, so if either colour assignment throws, the
        // object stays where it was.
        transform.localPosition = Vector3.up * 1363f;
    }

    #endregion AUTRE
}
