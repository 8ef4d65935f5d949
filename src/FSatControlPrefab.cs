using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Window content for the satellite control panel. Every public method forwards the button's int
/// argument unchanged to the shared controller in ActionsF.satControl, so the range and meaning of
/// that index are checked there, not here.
/// </summary>
public class FSatControlPrefab : FContentPrefab {
    public GameObject satCadreSelection;
    public List<Transform> CrdSats;

    public Image cible;
    public Image cibleLigneV;
    public Image cibleLigneH;
    public CanvasGroup passwordEnsemble;
    public GameObject cross;
    public Text VGtext;

    /// <summary>
    /// The numbered _fromBtn variants are separate entry points that do the same thing as their
    /// siblings. Each one can be wired to its own button in the inspector, so renaming or removing
    /// one silently breaks the button that references it.
    /// </summary>
    public void satActionA_fromBtn1 (int a ){ActionsF.satControl.satActionA(a);}

    public void satActionB_fromBtn1(int a){ActionsF.satControl.satActionB(a);}

    public void satActionC_fromBtn1(int a){ActionsF.satControl.satActionC(a);}
    public void satActionC_fromBtn2(int a){ActionsF.satControl.satActionC(a);}

    public void satActionD_fromBtn1(int a){ActionsF.satControl.satActionD(a);}

    public void satActionE_fromBtn1(int a){ActionsF.satControl.satActionE(a);}

    public void satActionB_fromBtn2(int a){ActionsF.satControl.satActionB(a);}

    public void satActionB_fromBtn3(int a){ActionsF.satControl.satActionB(a);}

    public void satActionC_fromBtn3(int a){ActionsF.satControl.satActionC(a);}
    /// <summary>
    /// Satellite selection is routed through the same controller as the actions. The controller,
    /// not this window, decides which satellite the later actions apply to.
    /// </summary>
    public void selectionnerSat_fromBtn2(int a){ActionsF.satControl.selectionnerSat(a);}

    public void selectionnerSat_fromBtn3(int a){ActionsF.satControl.selectionnerSat(a);}

    public void satActionB_fromBtn4(int a){ActionsF.satControl.satActionB(a);}

    public void selectionnerSat_fromBtn4(int a){ActionsF.satControl.selectionnerSat(a);}

    public void satActionC_fromBtn4(int a){ActionsF.satControl.satActionC(a);}
    public void selectionnerSat_fromBtn5(int a){ActionsF.satControl.selectionnerSat(a);}

    public void satActionF_fromBtn1(int a){ActionsF.satControl.satActionF(a);}

    public void satActionG_fromBtn1(int a){ActionsF.satControl.satActionG(a);}

    public void satActionF_fromBtn2(int a){ActionsF.satControl.satActionF(a);}
    public void satActionC_fromBtn5(int a){ActionsF.satControl.satActionC(a);}

    public void satActionC_fromBtn6(int a){ActionsF.satControl.satActionC(a);}

    public void satActionF_fromBtn3(int a){ActionsF.satControl.satActionF(a);}
    public void selectionnerSat_fromBtn6(int a){ActionsF.satControl.selectionnerSat(a);}

    public void satActionE_fromBtn2(int a){ActionsF.satControl.satActionE(a);}

    public void satActionH_fromBtn1(int a){ActionsF.satControl.satActionH(a);}

    public void satActionB_fromBtn5(int a){ActionsF.satControl.satActionB(a);}

    public void satActionA_fromBtn2(int a){ActionsF.satControl.satActionA(a);}
    public void satActionH_fromBtn2(int a){ActionsF.satControl.satActionH(a);}

    public void satActionA_fromBtn3(int a){ActionsF.satControl.satActionA(a);}

    public void satActionI_fromBtn1(int a){ActionsF.satControl.satActionI(a);}
    public void satActionA_fromBtn4(int a){ActionsF.satControl.satActionA(a);}

    public void satActionH_fromBtn3(int a){ActionsF.satControl.satActionH(a);}

    /// <summary>
    /// This variant has no number, unlike the other selection handlers. Its name is still what a
    /// button references, so it must keep this exact spelling.
    /// </summary>
    public void selectionnerSat_fromBtn(int a){ActionsF.satControl.selectionnerSat(a);}
    public void satActionA_fromBtn5(int a){ActionsF.satControl.satActionA(a);}

    public void satActionA_fromBtn6(int a){ActionsF.satControl.satActionA(a);}
    public void satActionD_fromBtn2(int a){ActionsF.satControl.satActionD(a);}

    public void satActionD_fromBtn3(int a){ActionsF.satControl.satActionD(a);}
    public void selectionnerSat_fromBtn7(int a){ActionsF.satControl.selectionnerSat(a);}

    public void satActionE_fromBtn3(int a){ActionsF.satControl.satActionE(a);}
}
