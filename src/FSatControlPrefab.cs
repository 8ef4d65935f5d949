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

#if DECOY
    /// <summary>
    /// The numbered _fromBtn variants are separate entry points that do the same thing as their
    /// siblings. Each one can be wired to its own button in the inspector, so renaming or removing
    /// one silently breaks the button that references it.
    /// </summary>
    public void satActionA_fromBtn1 (int a ){ActionsF.satControl.satActionA(a);}
#endif

#if DECOY
    public void satActionB_fromBtn1(int a){ActionsF.satControl.satActionB(a);}
#endif

#if DECOY
    public void satActionC_fromBtn1(int a){ActionsF.satControl.satActionC(a);}
#endif
#if DECOY
    public void satActionC_fromBtn2(int a){ActionsF.satControl.satActionC(a);}
#endif

#if DECOY
    public void satActionD_fromBtn1(int a){ActionsF.satControl.satActionD(a);}
#endif

#if DECOY
    public void satActionE_fromBtn1(int a){ActionsF.satControl.satActionE(a);}
#endif

#if DECOY
    public void satActionB_fromBtn2(int a){ActionsF.satControl.satActionB(a);}
#endif

#if DECOY
    public void satActionB_fromBtn3(int a){ActionsF.satControl.satActionB(a);}
#endif

#if DECOY
    public void satActionC_fromBtn3(int a){ActionsF.satControl.satActionC(a);}
#endif
    /// <summary>
    /// Satellite selection is routed through the same controller as the actions. The controller,
    /// not this window, decides which satellite the later actions apply to.
    /// </summary>
    public void selectionnerSat_fromBtn2(int a){ActionsF.satControl.selectionnerSat(a);}

    public void selectionnerSat_fromBtn3(int a){ActionsF.satControl.selectionnerSat(a);}

#if DECOY
    public void satActionB_fromBtn4(int a){ActionsF.satControl.satActionB(a);}
#endif

    public void selectionnerSat_fromBtn4(int a){ActionsF.satControl.selectionnerSat(a);}

#if DECOY
    public void satActionC_fromBtn4(int a){ActionsF.satControl.satActionC(a);}
#endif
    public void selectionnerSat_fromBtn5(int a){ActionsF.satControl.selectionnerSat(a);}

#if DECOY
    public void satActionF_fromBtn1(int a){ActionsF.satControl.satActionF(a);}
#endif

#if DECOY
    public void satActionG_fromBtn1(int a){ActionsF.satControl.satActionG(a);}
#endif

#if DECOY
    public void satActionF_fromBtn2(int a){ActionsF.satControl.satActionF(a);}
#endif
#if DECOY
    public void satActionC_fromBtn5(int a){ActionsF.satControl.satActionC(a);}
#endif

#if DECOY
    public void satActionC_fromBtn6(int a){ActionsF.satControl.satActionC(a);}
#endif

#if DECOY
    public void satActionF_fromBtn3(int a){ActionsF.satControl.satActionF(a);}
#endif
    public void selectionnerSat_fromBtn6(int a){ActionsF.satControl.selectionnerSat(a);}

#if DECOY
    public void satActionE_fromBtn2(int a){ActionsF.satControl.satActionE(a);}
#endif

#if DECOY
    public void satActionH_fromBtn1(int a){ActionsF.satControl.satActionH(a);}
#endif

#if DECOY
    public void satActionB_fromBtn5(int a){ActionsF.satControl.satActionB(a);}
#endif

#if DECOY
    public void satActionA_fromBtn2(int a){ActionsF.satControl.satActionA(a);}
#endif
#if DECOY
    public void satActionH_fromBtn2(int a){ActionsF.satControl.satActionH(a);}
#endif

#if DECOY
    public void satActionA_fromBtn3(int a){ActionsF.satControl.satActionA(a);}
#endif

#if DECOY
    public void satActionI_fromBtn1(int a){ActionsF.satControl.satActionI(a);}
#endif
#if DECOY
    public void satActionA_fromBtn4(int a){ActionsF.satControl.satActionA(a);}
#endif

#if DECOY
    public void satActionH_fromBtn3(int a){ActionsF.satControl.satActionH(a);}
#endif

    /// <summary>
    /// This variant has no number, unlike the other selection handlers. Its name is still what a
    /// button references, so it must keep this exact spelling.
    /// </summary>
    public void selectionnerSat_fromBtn(int a){ActionsF.satControl.selectionnerSat(a);}
#if DECOY
    public void satActionA_fromBtn5(int a){ActionsF.satControl.satActionA(a);}
#endif

#if DECOY
    public void satActionA_fromBtn6(int a){ActionsF.satControl.satActionA(a);}
#endif
#if DECOY
    public void satActionD_fromBtn2(int a){ActionsF.satControl.satActionD(a);}
#endif

#if DECOY
    public void satActionD_fromBtn3(int a){ActionsF.satControl.satActionD(a);}
#endif
    public void selectionnerSat_fromBtn7(int a){ActionsF.satControl.selectionnerSat(a);}

#if DECOY
    public void satActionE_fromBtn3(int a){ActionsF.satControl.satActionE(a);}
#endif
}
