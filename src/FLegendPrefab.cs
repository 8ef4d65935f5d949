using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Scrollable legend. Each CreateBloc method loads a prefab from Resources, fills its LegendBloc
/// and appends it under contentToScroll.
/// </summary>
public class FLegendPrefab : FContentPrefab
{
    public Transform contentToScroll;
    public Scrollbar scrollbar;

    #region CREATES
    /// <summary>
    /// Resources.Load returns null when no asset exists at the path, and Instantiate then throws.
    /// The loaded prefab must also carry a LegendBloc, or GetComponent returns null and the next
    /// call throws.
    /// </summary>
    public void CreateBloc0(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load(" ")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(a, b);
        // SetParent here keeps world position. Placement in the list relies on whatever layout is
        // on contentToScroll, and child order follows call order.
        T.transform.SetParent(contentToScroll);
    }

    public void CreateBloc1(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("kawa")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(a, b);
        T.transform.SetParent(contentToScroll);
    }

#if DECOY
    public void CreateBloc2(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("_BoxMin")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_11(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

    public void CreateBloc3(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("_Distortion")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(a, b);
        T.transform.SetParent(contentToScroll);
    }

    public void CreateBloc5(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("mataelita")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(a, b);
        T.transform.SetParent(contentToScroll);
    }

    public void CreateBloc6(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load(" supersmokedBy ? => ")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(a, b);
        T.transform.SetParent(contentToScroll);
    }

    public void CreateBloc12(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("Degenerate triangles might have been generated.\nUsually this is not a problem, but if you have a static level, try to modify the graph settings slightly to avoid this edge case.")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(a, b);
        T.transform.SetParent(contentToScroll);
    }

    public void CreateBloc13(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load(" (")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(a, b);
        T.transform.SetParent(contentToScroll);
    }

#if DECOY
    public void CreateBloc15(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load(": ")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_10(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif
#if DECOY
    public void CreateBloc16(string a, string b)
    {
        // The same path as CreateBloc26 and CreateBloc45; only the fill method differs.
        GameObject T = Instantiate(Resources.Load("_Alpha")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_10(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

#if DECOY
    public void CreateBloc17(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("franz")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_10(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

#if DECOY
    public void CreateBloc20(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("redimensionneIndispo")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_10(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

#if DECOY
    public void CreateBloc22(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("Sprites/Default")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_2(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

    public void CreateBloc23(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load(" isn't VIRT !")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(a, b);
        T.transform.SetParent(contentToScroll);
    }

#if DECOY
    public void CreateBloc24(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("block")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_10(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

#if DECOY
    public void CreateBloc26(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("_Alpha")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_12(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

#if DECOY
    public void CreateBloc27(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("UI")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_12(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

#if DECOY
    public void CreateBloc28(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("entrerT")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_11(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif
#if DECOY
    public void CreateBloc29(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("FasterCamera")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_10(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

#if DECOY
    public void CreateBloc33(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("odd")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_10(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

    public void CreateBloc36(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("</color>")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(a, b);
        T.transform.SetParent(contentToScroll);
    }

    public void CreateBloc38(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("attaqueTrop basse sur la tour")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(a, b);
        T.transform.SetParent(contentToScroll);
    }
    public void CreateBloc39(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("\n")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(a, b);
        T.transform.SetParent(contentToScroll);
    }

#if DECOY
    public void CreateBloc41(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("xanaDigitalSeaRise")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_10(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

#if DECOY
    public void CreateBloc44(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("CRDManager_TargetVector3 ")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_11(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif
#if DECOY
    public void CreateBloc45(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("_Alpha")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_11(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif
#if DECOY
    public void CreateBloc46(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("Finding Meshes")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_2(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

#if DECOY
    public void CreateBloc47(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("NOTFOUND")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_2(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif
#if DECOY
    public void CreateBloc51(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("graph")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_11(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif
#if DECOY
    public void CreateBloc52(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("timeBeforeXanaAttacksDESCR")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_2(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

#if DECOY
    public void CreateBloc53(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("Vertical")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_2(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif
#if DECOY
    public void CreateBloc60(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("Autres/CombatScenePrefab")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_11(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif
    public void CreateBloc62(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("indispo")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(a, b);
        T.transform.SetParent(contentToScroll);
    }
    public void CreateBloc63(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("\nwt. access:")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(a, b);
        T.transform.SetParent(contentToScroll);
    }
#if DECOY
    public void CreateBloc66(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("yellow")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_12(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif
#if DECOY
    public void CreateBloc67(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("razAllVb_FromRestart")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_2(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

#if DECOY
    public void CreateBloc73(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("LGrecherche:")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_2(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif
#if DECOY
    public void CreateBloc74(string a, string b)
    {
        // Same path as CreateBloc76 but filled differently.
        GameObject T = Instantiate(Resources.Load(" ")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_11(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif
#if DECOY
    public void CreateBloc76(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load(" ")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_2(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

#if DECOY
    public void CreateBloc78(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("procedure")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_12(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif
#if DECOY
    public void CreateBloc79(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("no fin LOC")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_12(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif
    public void CreateBloc81(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("CAMERA_ORTHOGRAPHIC")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(a, b);
        T.transform.SetParent(contentToScroll);
    }

#if DECOY
    public void CreateBloc82(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("devirtImpoParalyser")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_11(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

#if DECOY
    public void CreateBloc84(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("g")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_11(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif
#if DECOY
    public void CreateBloc85(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("2DxFX/Standard/Frozen")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_10(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

#if DECOY
    public void CreateBloc89(string a, string b)
    {
        GameObject T = Instantiate(Resources.Load("04")) as GameObject;
        T.GetComponent<LegendBloc>().__BB_OBFUSCATOR_10(a, b);
        T.transform.SetParent(contentToScroll);
    }
#endif

    /// <summary>
    /// Generic entry creation. It loads Autres/LegendBlocPrefab and sets the name and description
    /// through setValues. Every call adds a new child, so calling it twice with the same name gives
    /// two entries.
    /// </summary>
    public void createLegendBloc(string nom, string desc)
    {
        GameObject T = Instantiate(Resources.Load("Autres/LegendBlocPrefab")) as GameObject;
        T.GetComponent<LegendBloc>().setValues(nom, desc);
        T.transform.SetParent(contentToScroll);
    }


    #endregion
}
