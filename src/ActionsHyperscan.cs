using UnityEngine;

/// <summary>
/// Window controller for the scanning screen; every action that opens the window first checks that
/// etat is 0 and otherwise only posts a notice, so the window is never opened twice.
/// </summary>
public class ActionsHyperscan : ActionsF
{
    /// <summary>
    /// Holds the FHyperscanPrefab on the window's object; it stays null until one of the setup
    /// overrides has run, and GetComponent leaves it null if the object has no such component.
    /// </summary>
    public FHyperscanPrefab graph;

    public override void Execution(bool withErrorMessage = true)
    {
        // Only state 0 lets the window open; any other value, including a state the base class
        // adds later, falls through to the notice.
        if (etat == (uint)FCState.closed)
        {
            // The argument is passed as false here; some other open paths pass true, so keep each
            // path's flag when editing it.
            ouvrir(false);
        }
        else
        {
            // The already-open notice takes an empty text and only a colour; nothing else changes
            // when the window is not idle.
            MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
        }
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        // The base setup runs before the lookup so the base class has its own state in place
        // before graph is assigned.
        base.Initialisation(fenetreGameObject);
        // Re-fetched on every setup so graph follows the window object currently passed in rather
        // than a previous one.
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }

    /// <summary>
    /// Intentionally empty: this window needs no work when it starts closing.
    /// </summary>
    public override void OnCloseStarted()
    {
    }

    public override void OnOpenFinished()
    {
    }

    /// <summary>
    /// All layout and naming values go straight to the base; the defaults give an unnamed window at
    /// the origin with zero size that does not require the LYOKOCONNECT connection.
    /// </summary>
    public ActionsHyperscan(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public virtual void __BB_OBFUSCATOR_18()
    {
    }

#if DECOY
    /// <summary>
    /// Same guard as Execution, but it opens with true and shows the red notice when the window is
    /// not idle.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_34(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            ouvrir(true);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_97(string.Empty, MSGcolor.red);
        }
    }
#endif

#if DECOY
    public virtual void __BB_OBFUSCATOR_1(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            ouvrir(false);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_22(string.Empty, MSGcolor.blue);
        }
    }
#endif

    public virtual void __BB_OBFUSCATOR_85()
    {
    }

#if DECOY
    public override void __BB_OBFUSCATOR_0()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_3()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_7()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_9()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_10()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_12()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_13()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_19(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            ouvrir(false);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.red);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_21()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_24()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_25(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            // Calls the base implementation directly, so an override of that member in this class
            // or a subclass is bypassed here.
            base.__BB_OBFUSCATOR_77(false);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_97(string.Empty, MSGcolor.red);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_26()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_27()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_28()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_30(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            // Virtual dispatch here, unlike the base-qualified calls elsewhere, so an override in
            // a subclass takes effect.
            __BB_OBFUSCATOR_44(true);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_97(string.Empty, MSGcolor.blue);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_31()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_35()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_37()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_38()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_39()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_40(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            __BB_OBFUSCATOR_44(false);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.blue);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_41()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_42(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            ouvrir(true);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_22(string.Empty, MSGcolor.blue);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_43()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_45()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_46()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public virtual void __BB_OBFUSCATOR_48(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            // Base-qualified so this reaches the base version and not the override of the same
            // name in this class, which would apply its own guard again.
            base.__BB_OBFUSCATOR_30(true);
        }
        else
        {
            MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_49(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            base.__BB_OBFUSCATOR_77(false);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_22(string.Empty, MSGcolor.red);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_52()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_53(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            __BB_OBFUSCATOR_44(true);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.blue);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_54(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            base.__BB_OBFUSCATOR_30(true);
        }
        else
        {
            MSG.affDEJAouvert(string.Empty, MSGcolor.red);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_55()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_56()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_57()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_59()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    /// <summary>
    /// Calls the base member of the same name; without the base qualifier this would call itself
    /// and recurse forever.
    /// </summary>
    public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
    {
        // The base is called before graph is assigned, the same order as every other setup
        // override.
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_63()
    {
    }
#endif

#if DECOY
    /// <summary>
    /// When the window is not idle the notice is red rather than blue; the guard is the same as in
    /// the other open paths.
    /// </summary>
    public override void __BB_OBFUSCATOR_64(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            base.__BB_OBFUSCATOR_30(false);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_71(string.Empty, MSGcolor.red);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_65()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_67()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_70()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_71(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_62(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_73(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            ouvrir(true);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_48(string.Empty, MSGcolor.red);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_74()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_75(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            ouvrir(false);
        }
        else
        {
            MSG.affDEJAouvert(string.Empty, MSGcolor.red);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_76()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_77(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_78()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_79()
    {
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_80(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_82(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            base.__BB_OBFUSCATOR_30(false);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_22(string.Empty, MSGcolor.blue);
        }
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_83(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_105(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
    }
#endif

#if DECOY
    public override void __BB_OBFUSCATOR_87(bool withErrorMessage = true)
    {
        if (etat == 0u)
        {
            base.__BB_OBFUSCATOR_30(false);
        }
        else
        {
            MSG.__BB_OBFUSCATOR_97(string.Empty, MSGcolor.red);
        }
    }
#endif
}
